/*
 * On the bike's first entry, starts the harvest tutorial, hides the arrows and stores Arrows_Done
 * so it never repeats.
 */
using UnityEngine;

public class arrowsController : MonoBehaviour
{
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "bike" && !PlayerPrefs.HasKey("Arrows_Done"))
        {
            featuresGUIController.Instance.Harvest_tutorial();
            PlayerPrefs.SetString("Arrows_Done", "arrd");
            mapManager.Instance.Arrows_off();
        }
    }
}
