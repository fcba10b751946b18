/*
 * Holds a static oil score and switches scene objects on or off through public methods: ground
 * barrels, barrels_przyczepa, the oil pour object and the barrels dialog trigger. It also keeps a
 * trailer-connected flag. Awake stores this component in the static Instance so other scripts can
 * call it, and Start sets the score back to zero.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class oilScript : MonoBehaviour
{

    bool doOnce;

    /// <summary>
    /// Static, so one value is shared by every instance, and it lasts until Start sets it back to
    /// 0.
    /// </summary>
    public static int oilScore;

    public GameObject barrels_ground;
    public GameObject barrels_przyczepa;
    public GameObject oil_pour;
    public GameObject trigger_barrelsDialog;

    public bool isTrailerConnected;

    public static oilScript Instance;

    private void Awake()
    {
        Instance = this;
    }

    void Start()
    {
        oilScore = 0;
    }



    public void Trigger_Main_Collider()
    {
        trigger_barrelsDialog.SetActive(true);
    }

    public void oilScore_Update()
    {
        // Each call adds 10, so three calls starting from 0 give 30.
        oilScore += 10;
    }

    public void Barrels_Ground_On()
    {
        barrels_ground.SetActive(true);
    }

    public void Barrels_Ground_Off()
    {
        barrels_ground.SetActive(false);
    }

    public void Barrels_Przyczepa_On()
    {
        barrels_przyczepa.SetActive(true);
    }

    public void Barrels_Przyczepa_Off()
    {
        barrels_przyczepa.SetActive(false);
    }

    public void Trailer_Connected()
    {
        isTrailerConnected = true;
    }

    public void Trailer_Disconnected()
    {
        isTrailerConnected = false;
    }

    public void Oil_Pouring_On()
    {
        oil_pour.SetActive(true);
    }

    public void Oil_Pouring_Off()
    {
        oil_pour.SetActive(false);
    }
}
