/*
 * On the first trigger entry while attachVehicle_cysterna.cysternaConnected is false, calls
 * featuresGUIController.Instance.WaterField once per component instance.
 */
using UnityEngine;

public class wateringFieldTrigger : MonoBehaviour
{
    private bool showOnce;

    public void OnTriggerEnter(Collider collision)
    {   
        if(!showOnce && !attachVehicle_cysterna.cysternaConnected)
        {
            featuresGUIController.Instance.WaterField();
            showOnce = true;
        }
    }


}
