/*
 * Attaches this machine to the current tractor through the ConfigurableJoint on cysternaObj, and
 * releases it. Trigger_Cysterna picks the tractor and camera mode from selectedCar, shows the
 * detach button and joins the tractor's Rigidbody. It also turns on waterParticle and lets physics
 * move the machine. Detach_Vehicle_Cysterna undoes each step and clears the joint after a short
 * delay. The static cysternaConnected mirrors the connection so other code can read it without an
 * instance.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class attachVehicle_cysterna : MonoBehaviour
{
    public bool isConnected;
    public GameObject cysternaObj;
    GameObject touchedObject;
    Rigidbody touchedObjectRb;
    Rigidbody machineRb;
    int carNumber;
    public static bool cysternaConnected;
    public GameObject waterParticle;

    public static attachVehicle_cysterna Instance;

    private void Awake()
    {
        Instance = this;
    }

    void Start()
    {
        // Statics keep their value across scene loads, so the flag is reset here to match the
        // unattached start state.
        cysternaConnected = false;
        machineRb = gameObject.GetComponent<Rigidbody>();
        machineRb.isKinematic = true;
    }

    public void Trigger_Cysterna()
    {
        // The static flag is set before anything else, so it is already true while the rest of the
        // attach runs.
        cysternaConnected = true;
        WhichCar();
        featuresGUIController.Instance.Detach_Machine_Button_Activate();
        isConnected = true;
        touchedObjectRb = touchedObject.GetComponent<Rigidbody>();
        cysternaObj.GetComponent<ConfigurableJoint>().connectedBody = touchedObjectRb;
        waterParticle.SetActive(true);
        machineRb.isKinematic = false;

        if (GoogleAnalyticsV4.instance)
        {
            GoogleAnalyticsV4.instance.LogScreen("BFR - Farm_Attached_Cysterna");
        }
        mapManager.Instance.Firebase_Attached_Cysterna();
    }

    /// <summary>
    /// Only values 0, 4, 5 and 6 are handled, each finding one tractor by name and setting the
    /// matching camera mode.
    /// </summary>
    void WhichCar()
    {
        carNumber = PlayerPrefs.GetInt("selectedCar");
        if (carNumber == 0)
        {
            touchedObject = GameObject.Find("TRACTOR_CLASSIC");
            VehicleCamera.Instance.Machine_Attached_Cysterna_Classic();
        }
        else if (carNumber == 4)
        {
            touchedObject = GameObject.Find("TRACTOR_BACKHOE");
            VehicleCamera.Instance.Machine_Attached_Cysterna_Backhoe();
        }
        else if (carNumber == 5)
        {
            touchedObject = GameObject.Find("TRACTOR_NEW");
            VehicleCamera.Instance.Machine_Attached_Cysterna_JD();
        }
        else if (carNumber == 6)
        {
            touchedObject = GameObject.Find("TRACTOR_FL");
            VehicleCamera.Instance.Machine_Attached_Cysterna_Modern();
        }
    }

    public void Detach_Vehicle_Cysterna()
    {
        // The particle is switched off together with the flag, so water shows only while the
        // machine is attached.
        cysternaConnected = false;
        machineRb.isKinematic = true;
        waterParticle.SetActive(false);
        isConnected = false;
        VehicleCamera.Instance.Machine_Detached_Cysterna();
        featuresGUIController.Instance.Detach_Machine_Button_Deactivate();
        StartCoroutine(WaitBeforeDetach());
    }

    /// <summary>
    /// The joint is cleared 0.1 s after the machine became kinematic. The machine then moves one
    /// unit backward along its local axis.
    /// </summary>
    IEnumerator WaitBeforeDetach()
    {
        yield return new WaitForSeconds(0.1f);
        cysternaObj.GetComponent<ConfigurableJoint>().connectedBody = null;
        transform.Translate(-Vector3.forward, Space.Self);
    }
}
