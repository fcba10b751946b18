/*
 * Opens mapManager's oil skup panel whenever a collider tagged "bike" enters this trigger;
 * Open_Skup_Oil can also be called directly.
 */
using UnityEngine;

public class skupController_oil : MonoBehaviour
{
    public void OnTriggerEnter(Collider collision)
    {
        if (collision.gameObject.tag == "bike")
        {
            Open_Skup_Oil();
        }
    }

    public void Open_Skup_Oil()
    {
        mapManager.Instance.Open_Skup_Oil_Panel();
    }
}
