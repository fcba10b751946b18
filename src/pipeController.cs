/*
 * Swings this pipe's local Y angle between 0 and 90 degrees and, once it is fully open, releases
 * grain prefabs for the selected harvester. PipeOpen and PipeClosed set a direction flag that
 * Update follows, so each swing takes about two seconds. Reaching the open end calls
 * Release_Ziarno, which starts a spawn every 0.25 s. After 50 spawns the spawner empties the
 * matching koszenieScript tank and adds to a static score, which is doubled when pickPrzyczepa
 * reports the helper active. The static iterator_performance_counter limits the releases before
 * the spawners open the crop sale instead.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class pipeController : MonoBehaviour
{
    public AudioSource _audioS;
    public AudioClip liftRotatorSound;

    private bool isOpen;
    private bool isClosed;
    private bool _pipeOpen;
    private bool _pipeClosed = true;

    private Vector3 rotation;
    /// <summary>
    /// t is static, so every pipeController instance shares one animation progress value and any
    /// moving pipe advances it.
    /// </summary>
    private static float t = 0.0f;

    private float valueDown;

    private string LvlName;

    public GameObject ziarnoPrefab;
    public Transform ziarnoTransformPos;
    public Transform ziarnoParent;

    public GameObject ziarnoPrefab_Rice;
    public Transform ziarnoTransformPos_Rice;
    public Transform ziarnoParent_Rice;

    private int releaseCount;
    /// <summary>
    /// Incremented by Release_Ziarno once for each release run it starts. Every spawn tick compares
    /// it with 4, and at 4 or more the tick opens Sell_Crops instead of spawning.
    /// </summary>
    public static int iterator_performance_counter;

    /// <summary>
    /// Static totals shared by all instances and zeroed in Start. They accumulate 200/400 (wheat,
    /// corn) or 300/600 (rice) per emptied tank.
    /// </summary>
    public static int ziarno_wheat_score;
    public static int ziarno_corn_score;
    public static int ziarno_rice_score;

    public koszenieScript koszenieScript_bizon;
    public koszenieScript koszenieScript_corn;
    public koszenieScript koszenieScript_class;

    public static pipeController Instance;
    private int carNumber;

    void Awake()
    {
        Instance = this;
    }

    // Start is called before the first frame update
    void Start()
    {
        // The level name and the car number gate Release_Ziarno: only "A_MainMap" with car 1, 3 or
        // 8 releases grain.
        LvlName = SceneManager.GetActiveScene().name;
        carNumber = PlayerPrefs.GetInt("selectedCar");
        ziarno_wheat_score = 0;
        ziarno_rice_score = 0;
        ziarno_corn_score = 0;

        iterator_performance_counter = 0;
    }

    // Update is called once per frame
    void Update()
    {
        // Opening: t climbs at 0.5 per second, so the Lerp reaches 90 degrees after about 2 s (at
        // 60 fps, roughly 120 frames of 0.0083 each). The t >= 1 check runs before the step, so
        // the pipe is marked open, t is reset and the release starts on the frame after t crosses
        // 1. After that, _pipeOpen stops the stepping, t stays at 0 and the release does not
        // repeat while isOpen stays set.
        if (isOpen == true)
        {
            _pipeClosed = false;
            if (t >= 1)
            {
                _pipeOpen = true;
                t = 0;
                Release_Ziarno();
            }
            if (_pipeOpen == false) 
            {
                t += 0.5f * Time.deltaTime;
                valueDown = Mathf.Lerp(0,90, t);
                transform.localEulerAngles = new Vector3(transform.localEulerAngles.x, valueDown, transform.localEulerAngles.z);
            }
        }

        // Closing mirrors opening, lerping from 90 back to 0 over about 2 s, and releases nothing.
        if (isClosed == true)
        {
            _pipeOpen = false;
            if (t >= 1)
            {
                _pipeClosed = true;
                t = 0;
            }
            if (_pipeClosed == false)
            {
                t += 0.5f * Time.deltaTime;
                valueDown = Mathf.Lerp(90, 0, t);
                transform.localEulerAngles = new Vector3(transform.localEulerAngles.x, valueDown, transform.localEulerAngles.z);                     
            }
        }
    }

    public void PipeOpen()
    {
        // Ignored unless the pipe has finished closing, so a call in the middle of a swing does
        // nothing. _pipeClosed starts true, so the first open works.
        if (_pipeClosed == true)
        {
            isOpen = true;
            isClosed = false;
            _audioS.PlayOneShot(liftRotatorSound);
        }       
    }

    public void PipeClosed()
    {
        // Takes effect only once the pipe is fully open. The object named "rura" closes without
        // the rotator sound.
        if (_pipeOpen == true)
        {
            isOpen = false;
            isClosed = true;
            if (this.gameObject.name == "rura")
            {
                //No sound
            }
            else
            {
                _audioS.PlayOneShot(liftRotatorSound);
            }
        }
    }

    /// <summary>
    /// Resets t and the flags so that the next Update frames take the closing path from t = 0. If
    /// _pipeClosed is still false, the angle starts near 90 and swings down to 0. If it is already
    /// true, nothing moves.
    /// </summary>
    public void PipeClosed_Force()
    {
        _pipeOpen = true;
        valueDown = 0;
        isOpen = false;
        isClosed = false;
        t = 0;

        if (_pipeOpen == true)
        {
            isOpen = false;
            isClosed = true;
        }    
    }

    private void Release_Ziarno() 
    {
        // The car number is read again here, so a vehicle chosen after Start decides which tank is
        // released.
        carNumber = PlayerPrefs.GetInt("selectedCar");

        // Each block needs its harvester reference, that harvester's full-tank flag, the main map
        // and the matching car number. For car 1, isRice chooses between the rice and the wheat
        // spawner.
        if (koszenieScript_bizon != null && koszenieScript_bizon.tankFull == true && LvlName == "A_MainMap" && carNumber == 1)
        {
            //Release Rice
            if (koszenieScript_bizon.isRice == true)
            {
                InvokeRepeating("Invoke_Release_Ziarno_Rice", 0.0f, 0.25f);
            }
            // Release Wheat
            else
            {
                InvokeRepeating("Invoke_Release_Ziarno", 0.0f, 0.25f);
            }
            iterator_performance_counter++;
        }

        if (koszenieScript_corn != null && koszenieScript_corn.tankFull_corn == true && LvlName == "A_MainMap" && carNumber == 3)
        {
            InvokeRepeating("Invoke_Release_Ziarno", 0.0f, 0.25f);
            iterator_performance_counter++;
        }

        if (koszenieScript_class != null && koszenieScript_class.tankFull_class == true && LvlName == "A_MainMap" && carNumber == 8)
        {
            InvokeRepeating("Invoke_Release_Ziarno", 0.0f, 0.25f);
            iterator_performance_counter++;
        }

        // Logged every time the pipe finishes opening, even when no release block matched.
        if (GoogleAnalyticsV4.instance)
        {
            GoogleAnalyticsV4.instance.LogScreen("BFR - Farm_Pipe_Release_Ziarno");
        }
    }

    public void Invoke_Release_Ziarno() 
    {
        // Runs every 0.25 s, so the 50 spawns of a full tank take about 12.5 s.
        if (iterator_performance_counter < 4)
        {
            Instantiate(ziarnoPrefab, ziarnoTransformPos.position, ziarnoTransformPos.rotation, ziarnoParent);

            releaseCount++;

            // The 50th prefab ends the run: the repeat is cancelled, the count resets, the tank is
            // emptied and the score is added. That is 200 without the helper or 400 with it, and
            // for car 1 wheat is counted only when isRice is false.
            if (releaseCount >= 50)
            {
                CancelInvoke("Invoke_Release_Ziarno");
                releaseCount = 0;

                //kupione kombajny
                if (carNumber == 1)
                {
                    koszenieScript_bizon.Tank_Empty();
                    if (pickPrzyczepa.Instance.isHelperActive == false)
                    {
                        if (koszenieScript_bizon.isRice == false)
                        {
                            ziarno_wheat_score = ziarno_wheat_score + 200;
                        }
                    }
                    if (pickPrzyczepa.Instance.isHelperActive == true)
                    {
                        if (koszenieScript_bizon.isRice == false)
                        {
                            ziarno_wheat_score = ziarno_wheat_score + 400;
                        }
                    }
                }

                else if (carNumber == 3)
                {
                    koszenieScript_corn.Tank_Empty_Corn();
                    if (pickPrzyczepa.Instance.isHelperActive == false)
                    {
                        ziarno_corn_score = ziarno_corn_score + 200;
                    }
                    if (pickPrzyczepa.Instance.isHelperActive == true)
                    {
                        ziarno_corn_score = ziarno_corn_score + 400;
                    }
                }

                else if (carNumber == 8)
                {
                    koszenieScript_class.Tank_Empty_Class();
                    if (pickPrzyczepa.Instance.isHelperActive == false)
                    {
                        ziarno_wheat_score = ziarno_wheat_score + 200;
                    }
                    if (pickPrzyczepa.Instance.isHelperActive == true)
                    {
                        ziarno_wheat_score = ziarno_wheat_score + 400;
                    }
                }

                // The first release ever, tracked by a persisted key, also opens the crop sale
                // panel.
                if (PlayerPrefs.HasKey("FirstTime_PipeRelease") == false)
                {
                    PlayerPrefs.SetString("FirstTime_PipeRelease", "ftpr");
                    featuresGUIController.Instance.Sell_Crops();
                }

            }
        }           
        else
        {
            // Past the limit, the tick cancels its own repeat and opens Sell_Crops without
            // spawning, and releaseCount keeps whatever partial count it had.
            CancelInvoke("Invoke_Release_Ziarno");
            featuresGUIController.Instance.Sell_Crops();
        }           
    }

    /// <summary>
    /// Rice counterpart of Invoke_Release_Ziarno, with the same 50-tick cycle and limit. It scores
    /// only for car 1: 300 per tank, or 600 with the helper active.
    /// </summary>
    public void Invoke_Release_Ziarno_Rice()
    {
        if (iterator_performance_counter < 4)
        {
        Instantiate(ziarnoPrefab_Rice, ziarnoTransformPos_Rice.position, ziarnoTransformPos_Rice.rotation, ziarnoParent_Rice);

        releaseCount++;

        if (releaseCount >= 50)
        {
            CancelInvoke("Invoke_Release_Ziarno_Rice");
            releaseCount = 0;

            if (carNumber == 1)
            {
                koszenieScript_bizon.Tank_Empty();
                if (pickPrzyczepa.Instance.isHelperActive == false)
                {
                    ziarno_rice_score = ziarno_rice_score + 300;
                }
                if (pickPrzyczepa.Instance.isHelperActive == true)
                {
                    ziarno_rice_score = ziarno_rice_score + 600;
                }
            }
            if (PlayerPrefs.HasKey("FirstTime_PipeRelease") == false)
            {
                PlayerPrefs.SetString("FirstTime_PipeRelease", "ftpr");
                featuresGUIController.Instance.Sell_Crops();
            }
        }
        }
        else
        {
            CancelInvoke("Invoke_Release_Ziarno_Rice");
            featuresGUIController.Instance.Sell_Crops();
        }
    }


}
