/*
 * Attaches this machine to the current tractor through the ConfigurableJoint on przyczepaObj, and
 * releases it. Trigger_Przyczepa picks the tractor and camera mode from selectedCar, shows the
 * detach button, joins the tractor's Rigidbody and makes the machine dynamic. In night or rain
 * weather it also lights rearLights, then enables picking through mapManager and reports the
 * attach. Detach_Vehicle_Przyczepa reverses these steps and frees the joint after a delay.
 * Cover_ON and Cover_OFF toggle the cover separately.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class attachVehicle_przyczepa : MonoBehaviour
{
    public bool isConnected;
    public GameObject przyczepaObj;
    GameObject touchedObject;
    Rigidbody touchedObjectRb;
    Rigidbody machineRb;
    int carNumber;
    public GameObject coverPrzyczepy;
    public GameObject rearLights;

    public static attachVehicle_przyczepa Instance;

    private void Awake()
    {
        Instance = this;
    }

    void Start()
    {
        machineRb = gameObject.GetComponent<Rigidbody>();
        // Kept kinematic while unattached, so physics does not move it.
        machineRb.isKinematic = true;
    }

    public void Trigger_Przyczepa()
    {
        WhichCar();
        featuresGUIController.Instance.Detach_Machine_Button_Activate();
        isConnected = true;
        touchedObjectRb = touchedObject.GetComponent<Rigidbody>();
        przyczepaObj.GetComponent<ConfigurableJoint>().connectedBody = touchedObjectRb;
        machineRb.isKinematic = false;
        // Only the presence of either weather key matters, not its value. Detach uses the same
        // test, so lights switched on here are switched off there.
        if (PlayerPrefs.HasKey("Weather_Night") || PlayerPrefs.HasKey("Weather_Rain"))
        {
            rearLights.SetActive(true);
        }
        if (GoogleAnalyticsV4.instance)
        {
            GoogleAnalyticsV4.instance.LogScreen("BFR - Farm_Attached_Przyczepa");
        }
        // Picking is enabled only after the joint is connected. Detach disables it again before
        // the joint is released.
        mapManager.Instance.TurnOn_PickPrzyczepa();
        mapManager.Instance.Firebase_Attached_Przyczepa();
    }

    /// <summary>
    /// Sets touchedObject and the camera mode for selectedCar 0, 4, 5 or 6, finding each tractor by
    /// name.
    /// </summary>
    void WhichCar()
    {
        carNumber = PlayerPrefs.GetInt("selectedCar");
        if (carNumber == 0)
        {
            touchedObject = GameObject.Find("TRACTOR_CLASSIC");
            VehicleCamera.Instance.Machine_Attached_Przyczepa_Classic();
        }
        else if(carNumber == 4)
        {
            touchedObject = GameObject.Find("TRACTOR_BACKHOE");
            VehicleCamera.Instance.Machine_Attached_Przyczepa_Backhoe();
        }
        else if (carNumber == 5)
        {
            touchedObject = GameObject.Find("TRACTOR_NEW");
            VehicleCamera.Instance.Machine_Attached_Przyczepa_JD();
        }
        else if (carNumber == 6)
        {
            touchedObject = GameObject.Find("TRACTOR_FL");
            VehicleCamera.Instance.Machine_Attached_Przyczepa_Modern();
        }
    }

    public void Detach_Vehicle_Przyczepa()
    {
        // Freezing the body first keeps the machine still during the 0.1 s before the joint is
        // cleared.
        machineRb.isKinematic = true;
        isConnected = false;
        VehicleCamera.Instance.Machine_Detached_Przyczepa();
        featuresGUIController.Instance.Detach_Machine_Button_Deactivate();
        if (PlayerPrefs.HasKey("Weather_Night") || PlayerPrefs.HasKey("Weather_Rain"))
        {
            rearLights.SetActive(false);
        }
        mapManager.Instance.TurnOff_PickPrzyczepa();
        StartCoroutine(WaitBeforeDetach());
    }

    /// <summary>
    /// After the delay the joint is released, and the machine steps one unit backward along its
    /// local axis.
    /// </summary>
    IEnumerator WaitBeforeDetach()
    {
        yield return new WaitForSeconds(0.1f);
        przyczepaObj.GetComponent<ConfigurableJoint>().connectedBody = null;
        transform.Translate(-Vector3.forward, Space.Self);
    }

    /// <summary>
    /// The cover is independent of the connection state: neither method checks isConnected.
    /// </summary>
    public void Cover_ON()
    {
        coverPrzyczepy.SetActive(true);
    }

    public void Cover_OFF()
    {
        coverPrzyczepy.SetActive(false);
    }
}
