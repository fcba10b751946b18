/*
 * Attaches this machine to the current tractor with the ConfigurableJoint on plugObj, and releases
 * it. Trigger_Plug finds the tractor from the selectedCar preference and sets the matching
 * VehicleCamera mode. It shows the detach button, joins the tractor's Rigidbody, makes this
 * machine dynamic and reports the attach. Detach_Vehicle_Plug freezes the machine, restores the
 * camera and button, and clears the joint after a short delay.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class attachVehicle_plug : MonoBehaviour
{
    public bool isConnected;
    public GameObject plugObj;
    GameObject touchedObject;
    Rigidbody touchedObjectRb;
    Rigidbody machineRb;
    int carNumber;
    public GameObject plugParticle;
    public GameObject colliderAttacher;

    public static attachVehicle_plug Instance;

    private void Awake()
    {
        Instance = this;
    }

    void Start()
    {
        machineRb = gameObject.GetComponent<Rigidbody>();
        // Kinematic until attached, so the machine rests where it was placed.
        machineRb.isKinematic = true;
    }

    public void Trigger_Plug()
    {
        // touchedObject is only set inside WhichCar, so this call must come before its Rigidbody
        // is read.
        WhichCar();
        featuresGUIController.Instance.Detach_Machine_Button_Activate();
        isConnected = true;
        touchedObjectRb = touchedObject.GetComponent<Rigidbody>();
        plugObj.GetComponent<ConfigurableJoint>().connectedBody = touchedObjectRb;
        machineRb.isKinematic = false;

        if (GoogleAnalyticsV4.instance)
        {
            GoogleAnalyticsV4.instance.LogScreen("BFR - Farm_Attached_Plug");
        }
        mapManager.Instance.Firebase_Attached_Plug();
    }

    /// <summary>
    /// selectedCar values 0, 4, 5 and 6 each map to one named tractor and one camera mode; other
    /// values match no branch.
    /// </summary>
    void WhichCar()
    {
        carNumber = PlayerPrefs.GetInt("selectedCar");
        if (carNumber == 0)
        {
            touchedObject = GameObject.Find("TRACTOR_CLASSIC");
            VehicleCamera.Instance.Machine_Attached_Plug_Classic();
        }
        else if (carNumber == 4)
        {
            touchedObject = GameObject.Find("TRACTOR_BACKHOE");
            VehicleCamera.Instance.Machine_Attached_Plug_Backhoe();
        }
        else if (carNumber == 5)
        {
            touchedObject = GameObject.Find("TRACTOR_NEW");
            VehicleCamera.Instance.Machine_Attached_Plug_JD();
        }
        else if (carNumber == 6)
        {
            touchedObject = GameObject.Find("TRACTOR_FL");
            VehicleCamera.Instance.Machine_Attached_Plug_Modern();
        }
    }

    public void Detach_Vehicle_Plug()
    {
        // Making the body kinematic first keeps the machine in place while the joint stays
        // connected for 0.1 s.
        machineRb.isKinematic = true;
        isConnected = false;
        VehicleCamera.Instance.Machine_Detached_Plug();
        featuresGUIController.Instance.Detach_Machine_Button_Deactivate();
        StartCoroutine(WaitBeforeDetach());
    }

    /// <summary>
    /// Once the joint is released, the machine is moved one unit forward along its own axis.
    /// </summary>
    IEnumerator WaitBeforeDetach()
    {
        yield return new WaitForSeconds(0.1f);
        plugObj.GetComponent<ConfigurableJoint>().connectedBody = null;
        transform.Translate(Vector3.forward, Space.Self);
    }
}
