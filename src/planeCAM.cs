/*
 * Moves the player from the bike to a scripted plane ride. A "bike"-tagged collider entering the
 * trigger swaps cameras, hides the steering buttons, enables CarPath, starts the engine loop and
 * turns on lights at night or in rain. Plane_Off reverses the camera and UI swap. Plane_Eject sets
 * crash, stops CarPath and the sound, and hands the plane to physics with a forward impulse. Once
 * crash is set, the trigger no longer starts the plane.
 */
using UnityEngine;

public class planeCAM : MonoBehaviour
{
    public GameObject CamMoto;
    public GameObject CamPlane;
    public GameObject UI_ButtonsSteering;
    public CarPath _carPathScript;
    public GameObject button_Plane;
    public GameObject button_eject;
    public GameObject auraParticle;

    public AudioSource planeSoundGlobal;
    public AudioClip plane_engineoff;

    public Rigidbody rbPlane;
    public Animator _animator;
    public Transform _transformPlane;
    public GameObject _NodeParents;
    public GameObject lightsPlane;

    private bool isPlaneOn;
    private bool crash;

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "bike" && isPlaneOn == false && crash == false)
        {
            Plane_On();
        }
    }

    void Plane_On() 
    {
        CamMoto.SetActive(false);
        CamPlane.SetActive(true);
        UI_ButtonsSteering.SetActive(false);
        _carPathScript.enabled = true;
        Plane_Start();
        button_Plane.SetActive(true);
        isPlaneOn = true;

        VehicleControl.Instance.StopPointEventsWhenCrash();

        // Weather is read from the mere presence of PlayerPrefs keys; their stored values do not
        // matter.
        if (PlayerPrefs.HasKey("Weather_Night") == true || PlayerPrefs.HasKey("Weather_Rain") == true)
        {
            lightsPlane.SetActive(true);
        }

        if (GoogleAnalyticsV4.instance)
        {
            GoogleAnalyticsV4.instance.LogScreen("BFR - Plane On");
        }
        mapManager.Instance.Firebase_Plane();
    }

    public void Plane_Off()
    {
        CamMoto.SetActive(true);
        CamPlane.SetActive(false);
        UI_ButtonsSteering.SetActive(true);
        button_Plane.SetActive(false);
        isPlaneOn = false;

        if (PlayerPrefs.HasKey("Weather_Night") == true || PlayerPrefs.HasKey("Weather_Rain") == true)
        {
            lightsPlane.SetActive(false);
        }

        if (GoogleAnalyticsV4.instance)
        {
            GoogleAnalyticsV4.instance.LogScreen("BFR - Plane Off");
        }
    }

    public void Plane_Start() 
    {
        planeSoundGlobal.Play();
        
    }

    public void Plane_Stop() 
    {
        _carPathScript.PlaneStop_CarPath();
        planeSoundGlobal.Stop();
    }

    public void Plane_Eject()
    {
        crash = true;
        auraParticle.SetActive(false);
        button_eject.SetActive(false);
        // The Animator is disabled and the body made non-kinematic so that physics moves the
        // plane. The 10000 impulse along its forward axis throws it ahead.
        _animator.enabled = false;
        planeSoundGlobal.Stop();
        planeSoundGlobal.PlayOneShot(plane_engineoff);
        _carPathScript.PlaneStop_CarPath();
        rbPlane.isKinematic = false;
        rbPlane.AddForce(_transformPlane.forward * 10000, ForceMode.Impulse);
        _NodeParents.SetActive(false);
        mapManager.Instance.Firebase_PlaneCrash();
    }
}
