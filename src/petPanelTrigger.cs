/*
 * When an object tagged "bike" enters this trigger, it opens the pet panel, turns on the pet
 * cameras, selects a button, stops point events, then calls Firebase_PetPanel_Trigger.
 */
using UnityEngine;

public class petPanelTrigger : MonoBehaviour
{
    void OnTriggerEnter(Collider other)
    {
        if(other.gameObject.tag == "bike")
        {
            mapManager.Instance.Open_PetSelect_Panel();
            petSelector.Instance.CamPets_On();
            petSelector.Instance.SelectButton();
            VehicleControl.Instance.StopPointEventsWhenCrash();
            mapManager.Instance.Firebase_PetPanel_Trigger();
        }
    }
}
