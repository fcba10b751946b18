/*
 * Opens mapManager's skup panel whenever a collider tagged "bike" enters this trigger.
 */
using UnityEngine;

public class skupController : MonoBehaviour
{
    public void OnTriggerEnter(Collider collision)
    {
        if (collision.gameObject.tag == "bike")
        {
            Open_Skup();
        }
    }

    public void Open_Skup()
    {
        mapManager.Instance.Open_Skup_Panel();
    }

}
