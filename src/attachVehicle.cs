/*
 * Attaches this machine to the current tractor through the ConfigurableJoint on prasaObj and
 * releases it again. Trigger_Prasa finds the tractor from the selectedCar preference and sets the
 * matching camera. It shows the detach button, joins the tractor's Rigidbody, makes this machine's
 * Rigidbody dynamic and reports the attach. Detach_Vehicle_Prasa reverses these steps, and a
 * coroutine clears the joint a moment later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class attachVehicle : MonoBehaviour
{
    public bool isConnected;
    public GameObject prasaObj;
    GameObject touchedObject;
    Rigidbody touchedObjectRb;
    Rigidbody machineRb;
    int carNumber;
    AudioSource audioSource;

    public static attachVehicle Instance;

    private void Awake()
    {
        Instance = this;
    }

    void Start()
    {
        audioSource = gameObject.GetComponent<AudioSource>();
        machineRb = gameObject.GetComponent<Rigidbody>();
        // The machine stays kinematic while unattached, so physics does not move it until a
        // tractor pulls it.
        machineRb.isKinematic = true;
    }

    public void Trigger_Prasa()
    {
        audioSource.enabled = true;
        // WhichCar must run first: it sets touchedObject, whose Rigidbody is read two lines below.
        WhichCar();
        featuresGUIController.Instance.Detach_Machine_Button_Activate();
        isConnected = true;
        touchedObjectRb = touchedObject.GetComponent<Rigidbody>();
        prasaObj.GetComponent<ConfigurableJoint>().connectedBody = touchedObjectRb;
        machineRb.isKinematic = false;

        if (GoogleAnalyticsV4.instance)
        {
            GoogleAnalyticsV4.instance.LogScreen("BFR - Farm_Attached_Prasa");
        }
        mapManager.Instance.Firebase_Attached_Prasa();
    }

    /// <summary>
    /// Only selectedCar values 0, 4, 5 and 6 set touchedObject and a camera mode. Each value maps
    /// to one tractor object found by name.
    /// </summary>
    void WhichCar()
    {
        carNumber = PlayerPrefs.GetInt("selectedCar");
        if (carNumber == 0)
        {
            touchedObject = GameObject.Find("TRACTOR_CLASSIC");
            VehicleCamera.Instance.Machine_Attached_Prasa_Classic();
        }
        else if (carNumber == 4)
        {
            touchedObject = GameObject.Find("TRACTOR_BACKHOE");
            VehicleCamera.Instance.Machine_Attached_Prasa_Backhoe();
        }
        else if (carNumber == 5)
        {
            touchedObject = GameObject.Find("TRACTOR_NEW");
            VehicleCamera.Instance.Machine_Attached_Prasa_JD();
        }
        else if (carNumber == 6)
        {
            touchedObject = GameObject.Find("TRACTOR_FL");
            VehicleCamera.Instance.Machine_Attached_Prasa_Modern();
        }
    }

    public void Detach_Vehicle_Prasa()
    {
        // Becoming kinematic before the joint is cleared holds the machine still during the 0.1 s
        // delay.
        machineRb.isKinematic = true;
        audioSource.enabled = false;
        isConnected = false;
        VehicleCamera.Instance.Machine_Detached_Prasa();
        featuresGUIController.Instance.Detach_Machine_Button_Deactivate();
        StartCoroutine(WaitBeforeDetach());
    }

    /// <summary>
    /// After 0.1 s the joint is released, and the machine is shifted one unit along its own forward
    /// axis.
    /// </summary>
    IEnumerator WaitBeforeDetach()
    {
        yield return new WaitForSeconds(0.1f);
        prasaObj.GetComponent<ConfigurableJoint>().connectedBody = null;
        transform.Translate(Vector3.forward, Space.Self);    
    }
}
