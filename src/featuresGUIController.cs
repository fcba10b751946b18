/*
 * Drives the in-game HUD. It picks which control buttons are visible from the vehicle index saved
 * in PlayerPrefs under "selectedCar" and from the active scene, tints and blinks the pipe buttons
 * as a tank fills, and shows timed popup panels. Awake publishes a static Instance so other
 * scripts can call these methods, and Start reads the car and scene name and then runs
 * FunctionSelector. Each popup is a coroutine that activates a panel, waits a fixed number of
 * seconds and deactivates it, and a boolean flag drops any new request while a panel guarded by
 * the same flag is still on screen.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class featuresGUIController : MonoBehaviour {
    /// <summary>
    /// Vehicle index read from PlayerPrefs "selectedCar"; PlayerPrefs.GetInt returns 0 when the key
    /// is missing, so the vehicle-0 branch is used by default. Harvest_tutorial also checks this
    /// value.
    /// </summary>
    int carNumber;
    public GameObject backhoeSlider;
    public GameObject backhoeRelease_button;
    public GameObject header_button;
    public GameObject header_button_closed;
    public GameObject pipe_button;
    public GameObject pipe_button_closed;
    public GameObject horn_button;
    public GameObject detach_button;
    public GameObject tankFull_UI;
    public GameObject harvest_tut_UI;
    public GameObject wheatWarning_UI;
    public GameObject cornWarning_UI;
    public GameObject riceWarning_UI;
    public GameObject waterField_UI;
    public GameObject sellCrops_UI;
    public GameObject sellHay_UI;
    public GameObject seedRice_UI;
    public GameObject readyRice_UI;
    public GameObject animalLover_UI;
    public GameObject AnimalLover_Badge_UI;
    public koszenieScript koszenie_bizon;
    public koszenieScript koszenie_corn;
    public koszenieScript koszenie_class;
    private string LevelName;
    /// <summary>
    /// True while the two blink invokes are scheduled, so repeated Blink_Pipe calls do not stack
    /// extra InvokeRepeating timers; only Pipe_Empty clears it.
    /// </summary>
    private bool invokeOnce;
    /// <summary>
    /// Shared by the harvest, water-field, wheat, corn and rice popups, so at most one of those
    /// five panels is visible at a time; a request made while one is showing is dropped, not
    /// queued.
    /// </summary>
    private bool showOnce;
    /// <summary>
    /// Shared by the seed-rice and ready-rice popups, so those two panels never overlap.
    /// </summary>
    private bool showOnceSeed;
    private bool showOnceCrops;
    private bool showOnceHay;
    private bool showOnceAnimalLoverCow;
    private bool showOnceAnimalLover;
    public Animator _animator_map;
    /// <summary>
    /// Singleton handle assigned in Awake; if several instances exist, the one whose Awake ran last
    /// wins.
    /// </summary>
    public static featuresGUIController Instance;


    void Awake()
    {
        // Assigned in Awake rather than Start so other scripts can reach Instance from their own
        // Start.
        Instance = this;
    }

    void Start () {
		carNumber = PlayerPrefs.GetInt("selectedCar");
        LevelName = SceneManager.GetActiveScene().name;
        // LevelName must be set before this call because every branch compares it with
        // "A_MainMap".
        FunctionSelector();
    }

    public void FunctionSelector()
    {
        // Rereads the saved vehicle so a later call picks up a changed selection; LevelName is not
        // refreshed here. An index with no matching branch leaves every button as it was.
        carNumber = PlayerPrefs.GetInt("selectedCar");
        //Combine
        if (carNumber == 1)
        {
            // Harvester layout: the header and pipe buttons are shown in any scene, but their
            // closed variants are hidden and the pipe status is synced only on the main map.
            header_button.SetActive(true);
            pipe_button.SetActive(true);

            horn_button.SetActive(false);

            if (LevelName == "A_MainMap")
            {
                koszenie_bizon.Status_Pipe_Bizon();
                detach_button.SetActive(false);
                backhoeSlider.SetActive(false);

                header_button_closed.SetActive(false);
                pipe_button_closed.SetActive(false);
            }
        }

        else if (carNumber == 0)
        {
            if (LevelName == "A_MainMap")
            {
                header_button.SetActive(false);
                header_button_closed.SetActive(false);
                pipe_button.SetActive(false);
                pipe_button_closed.SetActive(false);

                horn_button.SetActive(true);
                backhoeSlider.SetActive(false);

                // For vehicles 0, 4, 5 and 6, the detach button's visibility on the main map is
                // left to VehicleCamera.Set_Detach_Button; vehicles 2 and 7 hide it directly
                // instead.
                VehicleCamera.Instance.Set_Detach_Button();
            }
        }
        
        else if (carNumber == 5)
        {
            if (LevelName == "A_MainMap")
            {
                header_button.SetActive(false);
                header_button_closed.SetActive(false);
                pipe_button.SetActive(false);
                pipe_button_closed.SetActive(false);

                horn_button.SetActive(true);
                backhoeSlider.SetActive(false);

                VehicleCamera.Instance.Set_Detach_Button();
            }
        }

        //Combine Corn
        else if (carNumber == 3)
        {
            header_button.SetActive(true);
            pipe_button.SetActive(true);

            horn_button.SetActive(false);

            if (LevelName == "A_MainMap")
            {
                // Each harvester branch (1, 3, 8) calls the pipe-status method on its own
                // koszenieScript reference, and only in A_MainMap.
                koszenie_corn.Status_Pipe_Corn();
                backhoeSlider.SetActive(false);
                detach_button.SetActive(false);
                pipe_button_closed.SetActive(false);
                header_button_closed.SetActive(false);
            }
        }

        else if (carNumber == 4)
        {
            if ((LevelName == "A_MainMap"))
            {
                header_button.SetActive(false);
                header_button_closed.SetActive(false);
                pipe_button.SetActive(false);
                pipe_button_closed.SetActive(false);

                // Vehicle 4 is the only branch that shows the backhoe slider, and the only
                // non-harvester that changes anything outside A_MainMap: there it shows the horn.
                backhoeSlider.SetActive(true);

                horn_button.SetActive(false);

                VehicleCamera.Instance.Set_Detach_Button();
            }
            else
            {
                horn_button.SetActive(true);
            }   

        }

        else if (carNumber == 2)
        {
            if (LevelName == "A_MainMap")
            {
                header_button.SetActive(false);
                header_button_closed.SetActive(false);
                pipe_button.SetActive(false);
                pipe_button_closed.SetActive(false);

                horn_button.SetActive(true);
                detach_button.SetActive(false);
                backhoeSlider.SetActive(false);
            }
                
        }

        else if (carNumber == 6)
        {
            if (LevelName == "A_MainMap")
            {
                header_button.SetActive(false);
                header_button_closed.SetActive(false);
                pipe_button.SetActive(false);
                pipe_button_closed.SetActive(false);

                horn_button.SetActive(true);
                backhoeSlider.SetActive(false);

                VehicleCamera.Instance.Set_Detach_Button();
            }

        }

        else if (carNumber == 7)
        {
            if (LevelName == "A_MainMap")
            {
                header_button.SetActive(false);
                header_button_closed.SetActive(false);
                pipe_button.SetActive(false);
                pipe_button_closed.SetActive(false);

                horn_button.SetActive(true);
                detach_button.SetActive(false);
                backhoeSlider.SetActive(false);
            }
        }


        else if (carNumber == 8)
        {
            header_button.SetActive(true);
            pipe_button.SetActive(true);

            horn_button.SetActive(false);

            if (LevelName == "A_MainMap")
            {
                koszenie_class.Status_Pipe_Class();
                detach_button.SetActive(false);
                backhoeSlider.SetActive(false);

                header_button_closed.SetActive(false);
                pipe_button_closed.SetActive(false);
            }
        }
    }

    public void ShowButton_Release()
    {
        backhoeRelease_button.SetActive(true);
    }

    public void HideButton_Release()
    {
        backhoeRelease_button.SetActive(false);
    }

    public void Detach_Machine_Button_Activate()
    {
        detach_button.SetActive(true);
    }

    public void Detach_Machine_Button_Deactivate()
    {
        detach_button.SetActive(false);
    }

    /// <summary>
    /// The four tint methods colour both pipe buttons, lowering green and blue together at full
    /// alpha: 0.75, 0.5, 0.25 and 0 step from pale pink to pure red as the level rises.
    /// </summary>
    public void HeaderButton_Color_075()
    {
        pipe_button.GetComponent<Image>().color = new Color(1f, .75f, .75f, 1f);
        pipe_button_closed.GetComponent<Image>().color = new Color(1f, .75f, .75f, 1f);
    }

    public void HeaderButton_Color_05()
    {
        pipe_button.GetComponent<Image>().color = new Color(1f, .5f, .5f, 1f);
        pipe_button_closed.GetComponent<Image>().color = new Color(1f, .5f, .5f, 1f);
    }

    public void HeaderButton_Color_025()
    {
        pipe_button.GetComponent<Image>().color = new Color(1f, .25f, .25f, 1f);
        pipe_button_closed.GetComponent<Image>().color = new Color(1f, .25f, .25f, 1f);
    }

    public void HeaderButton_Color_0()
    {
        pipe_button.GetComponent<Image>().color = new Color(1f, 0f, 0f, 1f);
        pipe_button_closed.GetComponent<Image>().color = new Color(1f, 0f, 0f, 1f);
    }

    public void Blink_Pipe_Full_0()
    {
        // Alpha 0 hides the button image; Blink_Pipe_Full_1 restores opaque red. Both are
        // scheduled by name through InvokeRepeating and CancelInvoke, so renaming either method
        // breaks the blinking silently.
        pipe_button.GetComponent<Image>().color = new Color(1f, 0f, 0f, 0f);
        pipe_button_closed.GetComponent<Image>().color = new Color(1f, 0f, 0f, 0f);
    }

    public void Blink_Pipe_Full_1()
    {
        pipe_button.GetComponent<Image>().color = new Color(1f, 0f, 0f, 1f);
        pipe_button_closed.GetComponent<Image>().color = new Color(1f, 0f, 0f, 1f);
    }

    public void Pipe_Empty()
    {
        // Resets both images to untinted white, stops both blink timers and clears invokeOnce so
        // the next Blink_Pipe can start blinking again.
        pipe_button.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
        pipe_button_closed.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
        CancelInvoke("Blink_Pipe_Full_0");
        CancelInvoke("Blink_Pipe_Full_1");
        invokeOnce = false;
    }

    public void Blink_Pipe()
    {
        if (!invokeOnce){
            // With a 1 s period and the second timer offset by 0.5 s, _0 runs at t=0, 1, 2… and _1
            // at t=0.5, 1.5…, so the image is hidden for half a second and red for half a second.
            InvokeRepeating("Blink_Pipe_Full_0", 0f, 1f);
            InvokeRepeating("Blink_Pipe_Full_1", 0.5f, 1f);
            invokeOnce = true;
            // The tank-full popup starts once per blink start, not on every blink.
            StartCoroutine(TankIsFull_UI());
        }
    }

    public void CheckPipeStatus()
    {
    }

    /// <summary>
    /// Shows the tank-full panel for one second and plays the map warning sound; the finger hint at
    /// the pipe is requested only while the "PointFingerPipe_Done" key is absent.
    /// </summary>
    IEnumerator TankIsFull_UI()
    {
        tankFull_UI.SetActive(true);
        
        if (PlayerPrefs.HasKey("PointFingerPipe_Done") == false)
        {
            mapManager.Instance.PointAt_Finger_Pipe();
        }

        mapManager.Instance.AudioMap_Warning();
        yield return new WaitForSeconds(1);

        tankFull_UI.SetActive(false);
    }

    public void Harvest_tutorial()
    {
        // The tutorial is skipped for vehicles 1, 3 and 8, the three harvester branches in
        // FunctionSelector.
        if (carNumber != 1 && carNumber != 3 && carNumber != 8)
        {
            StartCoroutine(Harvest_tutorial_UI());
        }

    }

    public void CornOnWheat()
    {
        StartCoroutine(CornOnWheat_UI());
    }

    public void BizonOnCorn()
    {
        StartCoroutine(BizonOnCorn_UI());
    }

    public void WaterField()
    {
        StartCoroutine(Water_Field_UI());
    }

    public void OnRice()
    {
        StartCoroutine(OnRice_UI());
    }

    public void SeedRice()
    {
        StartCoroutine(SeedRice_UI());
    }

    IEnumerator SeedRice_UI()
    {
        // StartCoroutine runs the body synchronously up to the first yield, so the flag is already
        // set when the call returns, and a second call in the same frame is dropped.
        if (!showOnceSeed)
        {
            showOnceSeed = true;
            seedRice_UI.SetActive(true);
            yield return new WaitForSeconds(7);
            seedRice_UI.SetActive(false);
            showOnceSeed = false;
        }
    }

    public void readyRice()
    {
        StartCoroutine(ready_Rice_UI());
    }

    IEnumerator ready_Rice_UI()
    {
        // Uses showOnceSeed, not a flag of its own, so a ready-rice request is dropped while the
        // seed-rice panel is up, and the reverse.
        if (!showOnceSeed)
        {
            showOnceSeed = true;
            readyRice_UI.SetActive(true);
            yield return new WaitForSeconds(7);
            readyRice_UI.SetActive(false);
            showOnceSeed = false;
        }
    }

    IEnumerator Harvest_tutorial_UI()
    {
        if (!showOnce)
        {
            showOnce = true;
            harvest_tut_UI.SetActive(true);
            yield return new WaitForSeconds(5);
            harvest_tut_UI.SetActive(false);
            showOnce = false;
        }

    }

    IEnumerator Water_Field_UI()
    {

        // The counter rises only when the panel is actually shown. On the first show i becomes 1;
        // on the second i becomes 2, which is greater than 1, so "WaterField_Off" is saved and the
        // hint never appears again on this device.
        if (!showOnce && PlayerPrefs.HasKey("WaterField_Off") == false)
        {
            int i = PlayerPrefs.GetInt("count_waterfield", 0);
            i++;
            PlayerPrefs.SetInt("count_waterfield", i);
            if (i > 1)
            {
                PlayerPrefs.SetString("WaterField_Off", "wfoff");
            }

            showOnce = true;
            waterField_UI.SetActive(true);
            yield return new WaitForSeconds(5);
            waterField_UI.SetActive(false);
            showOnce = false;
        }
    }

    IEnumerator CornOnWheat_UI()
    {
        if (!showOnce)
        {
            showOnce = true;
            wheatWarning_UI.SetActive(true);
            yield return new WaitForSeconds(5);
            wheatWarning_UI.SetActive(false);
            showOnce = false;
        }

    }

    IEnumerator BizonOnCorn_UI()
    {
        if (!showOnce)
        {
            showOnce = true;
            cornWarning_UI.SetActive(true);
            yield return new WaitForSeconds(5);
            cornWarning_UI.SetActive(false);
            showOnce = false;
        }
        
    }

    IEnumerator OnRice_UI()
    {
        if (!showOnce)
        {
            showOnce = true;
            riceWarning_UI.SetActive(true);
            yield return new WaitForSeconds(5);
            riceWarning_UI.SetActive(false);
            showOnce = false;
        }
        
    }

    public void Sell_Crops()
    {
        StartCoroutine(Sell_Crops_UI());
    }

    IEnumerator Sell_Crops_UI()
    {
        if (!showOnceCrops)
        {
            showOnceCrops = true;
            sellCrops_UI.SetActive(true);
            yield return new WaitForSeconds(7);
            // After 7 s the map animator plays "map_on" just before the panel is hidden; the hay
            // popup does the same after 6 s.
            _animator_map.Play("map_on");
            sellCrops_UI.SetActive(false);
            showOnceCrops = false;
        }
    }

    public void Sell_Hay()
    {
        StartCoroutine(Sell_Hay_UI());
    }

    IEnumerator Sell_Hay_UI()
    {
        if (!showOnceHay)
        {
            showOnceHay = true;
            sellHay_UI.SetActive(true);
            yield return new WaitForSeconds(6);
            _animator_map.Play("map_on");
            sellHay_UI.SetActive(false);
            showOnceHay = false;
        }
    }

    public void AnimalLover_Cow()
    {
        // The cow hint is offered only while the "AnimalLover_Badge" key is absent.
        if (PlayerPrefs.HasKey("AnimalLover_Badge") == false)
        {
            StartCoroutine(AnimalLover_Cow_UI());
        }
    }

    IEnumerator AnimalLover_Cow_UI()
    {
        if (!showOnceAnimalLoverCow)
        {
            showOnceAnimalLoverCow = true;
            animalLover_UI.SetActive(true);
            yield return new WaitForSeconds(6);
            animalLover_UI.SetActive(false);
            showOnceAnimalLoverCow = false;
        }
    }

    public void AnimalLover_Badge()
    {
        StartCoroutine(AnimalLoverBadge_UI());
    }

    /// <summary>
    /// Shows the badge panel for 8 s; this method does not write the "AnimalLover_Badge" key.
    /// </summary>
    IEnumerator AnimalLoverBadge_UI()
    {
        if (!showOnceAnimalLover)
        {
            showOnceAnimalLover = true;
            AnimalLover_Badge_UI.SetActive(true);
            yield return new WaitForSeconds(8);
            AnimalLover_Badge_UI.SetActive(false);
            showOnceAnimalLover = false;
        }
    }
}
