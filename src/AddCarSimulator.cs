/*
 * Sets up whichever one of nine vehicle slots the player picked, using a slot number shared by
 * every array here (0 Ursus, 1 Bizon, 2 Pickup, 3 CornHarv, 4 Backhoe, 5 JD, 6 Modern, 7 Cabrio, 8
 * Class). Start reads the stored selection, calls the matching Car_ method and logs a start event
 * to Google Analytics and Firebase Analytics when each is ready. Each Car_ method at once shows
 * that slot's citizen and sound among indices 0 to 8 and hides the rest. When a night or rain key
 * exists it does the same for the lights, and three of the methods also pick one header and pipe
 * controller. Half a second later a Wait_ coroutine gives that slot the only enabled
 * VehicleControl and the only non-kinematic Rigidbody among indices 0 to 8.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AddCarSimulator : MonoBehaviour
{
    public GameObject[] carObj;

    /// <summary>
    /// One citizen object per slot. The Car_ methods write indices 0 to 8 directly, so this array
    /// needs at least nine elements or setup throws IndexOutOfRangeException partway through and
    /// leaves the scene half switched.
    /// </summary>
    public GameObject[] citizenObj;

    /// <summary>
    /// One body per slot. After the delay only the selected slot's body is non-kinematic, so
    /// forces, gravity and collisions move that vehicle alone while the other eight are held where
    /// they are.
    /// </summary>
    public Rigidbody[] rigidbodyObj;

    /// <summary>
    /// One sound object per slot. It is switched in the same call as the citizen, not after the
    /// delay, so the chosen vehicle's audio starts half a second before its controller does.
    /// </summary>
    public GameObject[] soundsObj;

    /// <summary>
    /// One controller per slot. Only the Wait_ coroutines touch these, so during the first half
    /// second every controller keeps the enabled state it had in the scene.
    /// </summary>
    public VehicleControl[] vehicleControlObj;

    /// <summary>
    /// Front lights per slot. They are written only when a night or rain key exists; otherwise all
    /// nine keep the active state they had in the scene.
    /// </summary>
    public GameObject[] lightsFrontObj;

    /// <summary>
    /// Back lights per slot, switched in the same block and under the same weather condition as the
    /// front lights.
    /// </summary>
    public GameObject[] lightsBackObj;

    /// <summary>
    /// Three-entry array indexed differently from the slots: Car_Bizon uses index 0, Car_CornHarv
    /// index 1 and Car_Class index 2. The other six Car_ methods never write it, so for them every
    /// header keeps its scene state.
    /// </summary>
    public headerController[] headerObj;

    /// <summary>
    /// Pipe controllers, paired one to one with headerObj and written by the same three methods
    /// with the same indices 0, 1 and 2.
    /// </summary>
    public pipeController[] pipeObj;

    /// <summary>
    /// Set to the last AddCarSimulator to run Awake; with two in a scene the later one overwrites
    /// the earlier. Being public and static, it gives other code access to the Car_ methods without
    /// a scene reference.
    /// </summary>
    public static AddCarSimulator Instance;

    /// <summary>
    /// Runs before any Start in the scene, so Instance is already set when other objects read it
    /// during their own Start.
    /// </summary>
    void Awake()
    {
        Instance = this;
    }

    /// <summary>
    /// The nine checks are separate ifs, but a single id can match only one. An id outside 0 to 8
    /// calls no setup and logs nothing, so the scene stays exactly as authored.
    /// </summary>
    void Start()
    {
        // GetInt returns 0 when the key was never saved, so a player with no stored choice gets
        // slot 0 through Car_Ursus.
        int id = PlayerPrefs.GetInt("selectedCar");
        // Slot 0. Each branch below follows the same order: vehicle setup first, then the two
        // analytics calls, so a failure in setup stops the events from being sent.
        if (id == 0)
        {
            Car_Ursus();

            // The Google Analytics singleton may not exist in this scene; when it is null the
            // screen log is skipped rather than throwing.
            if (GoogleAnalyticsV4.instance != null)
            {
                GoogleAnalyticsV4.instance.LogScreen("BFR - Farm_Start_Ursus");
            }

            // Firebase events are sent only once the shared initialisation flag is set; a start
            // that happens before that sends no Firebase event at all and does not retry.
            if (firebase_init_bfr.isFirebaseInit)
            {
                Firebase.Analytics.FirebaseAnalytics.LogEvent("gamemode_farm_start_ursus");
            }
        }

        // Slot 1, the first of the three vehicles that also select a header and pipe controller.
        if (id == 1)
        {
            Car_Bizon();

            if (GoogleAnalyticsV4.instance != null)
            {
                GoogleAnalyticsV4.instance.LogScreen("BFR - Farm_Start_Bizon");
            }

            if (firebase_init_bfr.isFirebaseInit)
            {
                Firebase.Analytics.FirebaseAnalytics.LogEvent("gamemode_farm_start_bizon");
            }
        }

        // Slot 2.
        if (id == 2)
        {
            Car_Pickup();

            if (GoogleAnalyticsV4.instance != null)
            {
                GoogleAnalyticsV4.instance.LogScreen("BFR - Farm_Start_Pickup");
            }

            if (firebase_init_bfr.isFirebaseInit)
            {
                Firebase.Analytics.FirebaseAnalytics.LogEvent("gamemode_farm_start_pickup");
            }
        }

        // Slot 3, which also selects header and pipe index 1.
        if (id == 3)
        {
            Car_CornHarv();

            if (GoogleAnalyticsV4.instance != null)
            {
                GoogleAnalyticsV4.instance.LogScreen("BFR - Farm_Start_NewCorny");
            }

            if (firebase_init_bfr.isFirebaseInit)
            {
                Firebase.Analytics.FirebaseAnalytics.LogEvent("gamemode_farm_start_newcorny");
            }
        }

        // Slot 4.
        if (id == 4)
        {
            Car_Backhoe();

            if (GoogleAnalyticsV4.instance != null)
            {
                GoogleAnalyticsV4.instance.LogScreen("BFR - Farm_Start_Backohe");
            }

            if (firebase_init_bfr.isFirebaseInit)
            {
                Firebase.Analytics.FirebaseAnalytics.LogEvent("gamemode_farm_start_backhoe");
            }
        }

        // Slot 5.
        if (id == 5)
        {
            Car_JD();

            if (GoogleAnalyticsV4.instance != null)
            {
                GoogleAnalyticsV4.instance.LogScreen("BFR - Farm_Start_JohnMoose");
            }

            if (firebase_init_bfr.isFirebaseInit)
            {
                Firebase.Analytics.FirebaseAnalytics.LogEvent("gamemode_farm_start_johnmoose");
            }
        }

        // Slot 6.
        if (id == 6)
        {
            Car_Modern();

            if (GoogleAnalyticsV4.instance != null)
            {
                GoogleAnalyticsV4.instance.LogScreen("BFR - Farm_Start_Devastator");
            }

            if (firebase_init_bfr.isFirebaseInit)
            {
                Firebase.Analytics.FirebaseAnalytics.LogEvent("gamemode_farm_start_devastator");
            }
        }

        // Slot 7.
        if (id == 7)
        {
            Car_Cabrio();

            if (GoogleAnalyticsV4.instance != null)
            {
                GoogleAnalyticsV4.instance.LogScreen("BFR - Farm_Start_Cabrio");
            }

            if (firebase_init_bfr.isFirebaseInit)
            {
                Firebase.Analytics.FirebaseAnalytics.LogEvent("gamemode_farm_start_cabrio");
            }
        }

        // Slot 8, the last slot and the last header and pipe index (2).
        if (id == 8)
        {
            Car_Class();

            if (GoogleAnalyticsV4.instance != null)
            {
                GoogleAnalyticsV4.instance.LogScreen("BFR - Farm_Start_Classy");
            }

            if (firebase_init_bfr.isFirebaseInit)
            {
                Firebase.Analytics.FirebaseAnalytics.LogEvent("gamemode_farm_start_classy");
            }
        }
    }

    /// <summary>
    /// Slot 0 setup. Citizen and sound index 0 turn on and 1 to 8 turn off immediately, controller
    /// and physics follow in Wait_Ursus, and headerObj and pipeObj are left as they are.
    /// </summary>
    public void Car_Ursus()
    {
        // citizen
        citizenObj[0].SetActive(true);
        citizenObj[1].SetActive(false);
        citizenObj[2].SetActive(false);
        citizenObj[3].SetActive(false);
        citizenObj[4].SetActive(false);
        citizenObj[5].SetActive(false);
        citizenObj[6].SetActive(false);
        citizenObj[7].SetActive(false);
        citizenObj[8].SetActive(false);

        // sounds
        soundsObj[0].SetActive(true);
        soundsObj[1].SetActive(false);
        soundsObj[2].SetActive(false);
        soundsObj[3].SetActive(false);
        soundsObj[4].SetActive(false);
        soundsObj[5].SetActive(false);
        soundsObj[6].SetActive(false);
        soundsObj[7].SetActive(false);
        soundsObj[8].SetActive(false);

        // The coroutine's first statement is its wait, so nothing in it runs during this call; the
        // light block below always finishes before the controller and body swap.
        StartCoroutine(Wait_Ursus());

        // HasKey tests only that a key exists, not what it holds, so a saved 0 still counts. With
        // neither key present both light arrays keep their scene state, even lights left on for
        // another slot.
        if ((PlayerPrefs.HasKey("Weather_Night") == true || PlayerPrefs.HasKey("Weather_Rain") == true))
        {
            // front car
            lightsFrontObj[0].SetActive(true);
            lightsFrontObj[1].SetActive(false);
            lightsFrontObj[2].SetActive(false);
            lightsFrontObj[3].SetActive(false);
            lightsFrontObj[4].SetActive(false);
            lightsFrontObj[5].SetActive(false);
            lightsFrontObj[6].SetActive(false);
            lightsFrontObj[7].SetActive(false);
            lightsFrontObj[8].SetActive(false);

            // back car
            lightsBackObj[0].SetActive(true);
            lightsBackObj[1].SetActive(false);
            lightsBackObj[2].SetActive(false);
            lightsBackObj[3].SetActive(false);
            lightsBackObj[4].SetActive(false);
            lightsBackObj[5].SetActive(false);
            lightsBackObj[6].SetActive(false);
            lightsBackObj[7].SetActive(false);
            lightsBackObj[8].SetActive(false);
        }
    }

    /// <summary>
    /// Slot 1 setup. Besides citizen and sound index 1 it enables header 0 and pipe 0 and disables
    /// the other two of each, so here the header index is one lower than the slot number.
    /// </summary>
    public void Car_Bizon()
    {
        // citizen
        citizenObj[0].SetActive(false);
        citizenObj[1].SetActive(true);
        citizenObj[2].SetActive(false);
        citizenObj[3].SetActive(false);
        citizenObj[4].SetActive(false);
        citizenObj[5].SetActive(false);
        citizenObj[6].SetActive(false);
        citizenObj[7].SetActive(false);
        citizenObj[8].SetActive(false);

        // sounds
        soundsObj[0].SetActive(false);
        soundsObj[1].SetActive(true);
        soundsObj[2].SetActive(false);
        soundsObj[3].SetActive(false);
        soundsObj[4].SetActive(false);
        soundsObj[5].SetActive(false);
        soundsObj[6].SetActive(false);
        soundsObj[7].SetActive(false);
        soundsObj[8].SetActive(false);

        // headerObj
        headerObj[0].enabled = true;
        headerObj[1].enabled = false;
        headerObj[2].enabled = false;

        // pipes
        pipeObj[0].enabled = true;
        pipeObj[1].enabled = false;
        pipeObj[2].enabled = false;

        // The 0.5 s delay applies only to the controller and body swap; citizen, sound, header and
        // pipe are already set.
        StartCoroutine(Wait_Bizon());

        // Same key-existence test as every Car_ method; with no night or rain key, lightsFrontObj
        // and lightsBackObj are not touched.
        if ((PlayerPrefs.HasKey("Weather_Night") == true || PlayerPrefs.HasKey("Weather_Rain") == true))
        {
            // front car
            lightsFrontObj[0].SetActive(false);
            lightsFrontObj[1].SetActive(true);
            lightsFrontObj[2].SetActive(false);
            lightsFrontObj[3].SetActive(false);
            lightsFrontObj[4].SetActive(false);
            lightsFrontObj[5].SetActive(false);
            lightsFrontObj[6].SetActive(false);
            lightsFrontObj[7].SetActive(false);
            lightsFrontObj[8].SetActive(false);

            // back car
            lightsBackObj[0].SetActive(false);
            lightsBackObj[1].SetActive(true);
            lightsBackObj[2].SetActive(false);
            lightsBackObj[3].SetActive(false);
            lightsBackObj[4].SetActive(false);
            lightsBackObj[5].SetActive(false);
            lightsBackObj[6].SetActive(false);
            lightsBackObj[7].SetActive(false);
            lightsBackObj[8].SetActive(false);
        }
    }

    /// <summary>
    /// Slot 2 setup. It switches citizen, sound and lights to index 2 and does not touch headerObj
    /// or pipeObj.
    /// </summary>
    public void Car_Pickup()
    {
        // citizen
        citizenObj[0].SetActive(false);
        citizenObj[1].SetActive(false);
        citizenObj[2].SetActive(true);
        citizenObj[3].SetActive(false);
        citizenObj[4].SetActive(false);
        citizenObj[5].SetActive(false);
        citizenObj[6].SetActive(false);
        citizenObj[7].SetActive(false);
        citizenObj[8].SetActive(false);

        // sounds
        soundsObj[0].SetActive(false);
        soundsObj[1].SetActive(false);
        soundsObj[2].SetActive(true);
        soundsObj[3].SetActive(false);
        soundsObj[4].SetActive(false);
        soundsObj[5].SetActive(false);
        soundsObj[6].SetActive(false);
        soundsObj[7].SetActive(false);
        soundsObj[8].SetActive(false);

        // Starts the delayed swap that makes slot 2 the only driven, physically simulated vehicle.
        StartCoroutine(Wait_Pickup());

        if ((PlayerPrefs.HasKey("Weather_Night") == true || PlayerPrefs.HasKey("Weather_Rain") == true))
        {
            // front car
            lightsFrontObj[0].SetActive(false);
            lightsFrontObj[1].SetActive(false);
            lightsFrontObj[2].SetActive(true);
            lightsFrontObj[3].SetActive(false);
            lightsFrontObj[4].SetActive(false);
            lightsFrontObj[5].SetActive(false);
            lightsFrontObj[6].SetActive(false);
            lightsFrontObj[7].SetActive(false);
            lightsFrontObj[8].SetActive(false);

            // back car
            lightsBackObj[0].SetActive(false);
            lightsBackObj[1].SetActive(false);
            lightsBackObj[2].SetActive(true);
            lightsBackObj[3].SetActive(false);
            lightsBackObj[4].SetActive(false);
            lightsBackObj[5].SetActive(false);
            lightsBackObj[6].SetActive(false);
            lightsBackObj[7].SetActive(false);
            lightsBackObj[8].SetActive(false);
        }
    }

    /// <summary>
    /// Slot 3 setup. Besides citizen, sound and lights at index 3, it enables header 1 and pipe 1
    /// and disables indices 0 and 2 of each.
    /// </summary>
    public void Car_CornHarv()
    {
        // citizen
        citizenObj[0].SetActive(false);
        citizenObj[1].SetActive(false);
        citizenObj[2].SetActive(false);
        citizenObj[3].SetActive(true);
        citizenObj[4].SetActive(false);
        citizenObj[5].SetActive(false);
        citizenObj[6].SetActive(false);
        citizenObj[7].SetActive(false);
        citizenObj[8].SetActive(false);

        // sounds
        soundsObj[0].SetActive(false);
        soundsObj[1].SetActive(false);
        soundsObj[2].SetActive(false);
        soundsObj[3].SetActive(true);
        soundsObj[4].SetActive(false);
        soundsObj[5].SetActive(false);
        soundsObj[6].SetActive(false);
        soundsObj[7].SetActive(false);
        soundsObj[8].SetActive(false);

        // headerObj
        headerObj[0].enabled = false;
        headerObj[1].enabled = true;
        headerObj[2].enabled = false;

        // pipes
        pipeObj[0].enabled = false;
        pipeObj[1].enabled = true;
        pipeObj[2].enabled = false;

        // Calling a second Car_ method within half a second leaves two coroutines pending. The one
        // started later finishes last, so its slot ends up with the controller and the free body.
        StartCoroutine(Wait_CornHarv());

        if ((PlayerPrefs.HasKey("Weather_Night") == true || PlayerPrefs.HasKey("Weather_Rain") == true))
        {
            // front car
            lightsFrontObj[0].SetActive(false);
            lightsFrontObj[1].SetActive(false);
            lightsFrontObj[2].SetActive(false);
            lightsFrontObj[3].SetActive(true);
            lightsFrontObj[4].SetActive(false);
            lightsFrontObj[5].SetActive(false);
            lightsFrontObj[6].SetActive(false);
            lightsFrontObj[7].SetActive(false);
            lightsFrontObj[8].SetActive(false);

            // back car
            lightsBackObj[0].SetActive(false);
            lightsBackObj[1].SetActive(false);
            lightsBackObj[2].SetActive(false);
            lightsBackObj[3].SetActive(true);
            lightsBackObj[4].SetActive(false);
            lightsBackObj[5].SetActive(false);
            lightsBackObj[6].SetActive(false);
            lightsBackObj[7].SetActive(false);
            lightsBackObj[8].SetActive(false);
        }
    }

    /// <summary>
    /// Slot 4 setup. It switches citizen, sound and lights to index 4 and leaves headerObj and
    /// pipeObj unchanged.
    /// </summary>
    public void Car_Backhoe()
    {
        // citizen
        citizenObj[0].SetActive(false);
        citizenObj[1].SetActive(false);
        citizenObj[2].SetActive(false);
        citizenObj[3].SetActive(false);
        citizenObj[4].SetActive(true);
        citizenObj[5].SetActive(false);
        citizenObj[6].SetActive(false);
        citizenObj[7].SetActive(false);
        citizenObj[8].SetActive(false);

        // sounds
        soundsObj[0].SetActive(false);
        soundsObj[1].SetActive(false);
        soundsObj[2].SetActive(false);
        soundsObj[3].SetActive(false);
        soundsObj[4].SetActive(true);
        soundsObj[5].SetActive(false);
        soundsObj[6].SetActive(false);
        soundsObj[7].SetActive(false);
        soundsObj[8].SetActive(false);

        // Delayed controller and body swap for slot 4.
        StartCoroutine(Wait_Backhoe());

        if ((PlayerPrefs.HasKey("Weather_Night") == true || PlayerPrefs.HasKey("Weather_Rain") == true))
        {
            // front car
            lightsFrontObj[0].SetActive(false);
            lightsFrontObj[1].SetActive(false);
            lightsFrontObj[2].SetActive(false);
            lightsFrontObj[3].SetActive(false);
            lightsFrontObj[4].SetActive(true);
            lightsFrontObj[5].SetActive(false);
            lightsFrontObj[6].SetActive(false);
            lightsFrontObj[7].SetActive(false);
            lightsFrontObj[8].SetActive(false);

            // back car
            lightsBackObj[0].SetActive(false);
            lightsBackObj[1].SetActive(false);
            lightsBackObj[2].SetActive(false);
            lightsBackObj[3].SetActive(false);
            lightsBackObj[4].SetActive(true);
            lightsBackObj[5].SetActive(false);
            lightsBackObj[6].SetActive(false);
            lightsBackObj[7].SetActive(false);
            lightsBackObj[8].SetActive(false);
        }
    }

    /// <summary>
    /// Slot 5 setup. It switches citizen, sound and lights to index 5 and leaves headerObj and
    /// pipeObj unchanged.
    /// </summary>
    public void Car_JD()
    {
        // citizen
        citizenObj[0].SetActive(false);
        citizenObj[1].SetActive(false);
        citizenObj[2].SetActive(false);
        citizenObj[3].SetActive(false);
        citizenObj[4].SetActive(false);
        citizenObj[5].SetActive(true);
        citizenObj[6].SetActive(false);
        citizenObj[7].SetActive(false);
        citizenObj[8].SetActive(false);

        // sounds
        soundsObj[0].SetActive(false);
        soundsObj[1].SetActive(false);
        soundsObj[2].SetActive(false);
        soundsObj[3].SetActive(false);
        soundsObj[4].SetActive(false);
        soundsObj[5].SetActive(true);
        soundsObj[6].SetActive(false);
        soundsObj[7].SetActive(false);
        soundsObj[8].SetActive(false);

        // Delayed controller and body swap for slot 5.
        StartCoroutine(Wait_JD());

        if ((PlayerPrefs.HasKey("Weather_Night") == true || PlayerPrefs.HasKey("Weather_Rain") == true))
        {
            // front car
            lightsFrontObj[0].SetActive(false);
            lightsFrontObj[1].SetActive(false);
            lightsFrontObj[2].SetActive(false);
            lightsFrontObj[3].SetActive(false);
            lightsFrontObj[4].SetActive(false);
            lightsFrontObj[5].SetActive(true);
            lightsFrontObj[6].SetActive(false);
            lightsFrontObj[7].SetActive(false);
            lightsFrontObj[8].SetActive(false);

            // back car
            lightsBackObj[0].SetActive(false);
            lightsBackObj[1].SetActive(false);
            lightsBackObj[2].SetActive(false);
            lightsBackObj[3].SetActive(false);
            lightsBackObj[4].SetActive(false);
            lightsBackObj[5].SetActive(true);
            lightsBackObj[6].SetActive(false);
            lightsBackObj[7].SetActive(false);
            lightsBackObj[8].SetActive(false);
        }
    }

    /// <summary>
    /// Slot 6 setup. It switches citizen, sound and lights to index 6 and leaves headerObj and
    /// pipeObj unchanged.
    /// </summary>
    public void Car_Modern()
    {
        // citizen
        citizenObj[0].SetActive(false);
        citizenObj[1].SetActive(false);
        citizenObj[2].SetActive(false);
        citizenObj[3].SetActive(false);
        citizenObj[4].SetActive(false);
        citizenObj[5].SetActive(false);
        citizenObj[6].SetActive(true);
        citizenObj[7].SetActive(false);
        citizenObj[8].SetActive(false);

        // sounds
        soundsObj[0].SetActive(false);
        soundsObj[1].SetActive(false);
        soundsObj[2].SetActive(false);
        soundsObj[3].SetActive(false);
        soundsObj[4].SetActive(false);
        soundsObj[5].SetActive(false);
        soundsObj[6].SetActive(true);
        soundsObj[7].SetActive(false);
        soundsObj[8].SetActive(false);

        // Delayed controller and body swap for slot 6.
        StartCoroutine(Wait_Modern());

        if ((PlayerPrefs.HasKey("Weather_Night") == true || PlayerPrefs.HasKey("Weather_Rain") == true))
        {
            // front car
            lightsFrontObj[0].SetActive(false);
            lightsFrontObj[1].SetActive(false);
            lightsFrontObj[2].SetActive(false);
            lightsFrontObj[3].SetActive(false);
            lightsFrontObj[4].SetActive(false);
            lightsFrontObj[5].SetActive(false);
            lightsFrontObj[6].SetActive(true);
            lightsFrontObj[7].SetActive(false);
            lightsFrontObj[8].SetActive(false);

            // back car
            lightsBackObj[0].SetActive(false);
            lightsBackObj[1].SetActive(false);
            lightsBackObj[2].SetActive(false);
            lightsBackObj[3].SetActive(false);
            lightsBackObj[4].SetActive(false);
            lightsBackObj[5].SetActive(false);
            lightsBackObj[6].SetActive(true);
            lightsBackObj[7].SetActive(false);
            lightsBackObj[8].SetActive(false);
        }
    }

    /// <summary>
    /// Slot 7 setup. It switches citizen, sound and lights to index 7 and leaves headerObj and
    /// pipeObj unchanged.
    /// </summary>
    public void Car_Cabrio()
    {
        // citizen
        citizenObj[0].SetActive(false);
        citizenObj[1].SetActive(false);
        citizenObj[2].SetActive(false);
        citizenObj[3].SetActive(false);
        citizenObj[4].SetActive(false);
        citizenObj[5].SetActive(false);
        citizenObj[6].SetActive(false);
        citizenObj[7].SetActive(true);
        citizenObj[8].SetActive(false);

        // sounds
        soundsObj[0].SetActive(false);
        soundsObj[1].SetActive(false);
        soundsObj[2].SetActive(false);
        soundsObj[3].SetActive(false);
        soundsObj[4].SetActive(false);
        soundsObj[5].SetActive(false);
        soundsObj[6].SetActive(false);
        soundsObj[7].SetActive(true);
        soundsObj[8].SetActive(false);

        // Delayed controller and body swap for slot 7.
        StartCoroutine(Wait_Cabrio());

        if ((PlayerPrefs.HasKey("Weather_Night") == true || PlayerPrefs.HasKey("Weather_Rain") == true))
        {
            // front car
            lightsFrontObj[0].SetActive(false);
            lightsFrontObj[1].SetActive(false);
            lightsFrontObj[2].SetActive(false);
            lightsFrontObj[3].SetActive(false);
            lightsFrontObj[4].SetActive(false);
            lightsFrontObj[5].SetActive(false);
            lightsFrontObj[6].SetActive(false);
            lightsFrontObj[7].SetActive(true);
            lightsFrontObj[8].SetActive(false);

            // back car
            lightsBackObj[0].SetActive(false);
            lightsBackObj[1].SetActive(false);
            lightsBackObj[2].SetActive(false);
            lightsBackObj[3].SetActive(false);
            lightsBackObj[4].SetActive(false);
            lightsBackObj[5].SetActive(false);
            lightsBackObj[6].SetActive(false);
            lightsBackObj[7].SetActive(true);
            lightsBackObj[8].SetActive(false);
        }
    }

    /// <summary>
    /// Slot 8 setup. Besides citizen, sound and lights at index 8, it enables header 2 and pipe 2
    /// and disables indices 0 and 1 of each.
    /// </summary>
    public void Car_Class()
    {
        // citizen
        citizenObj[0].SetActive(false);
        citizenObj[1].SetActive(false);
        citizenObj[2].SetActive(false);
        citizenObj[3].SetActive(false);
        citizenObj[4].SetActive(false);
        citizenObj[5].SetActive(false);
        citizenObj[6].SetActive(false);
        citizenObj[7].SetActive(false);
        citizenObj[8].SetActive(true);

        // sounds
        soundsObj[0].SetActive(false);
        soundsObj[1].SetActive(false);
        soundsObj[2].SetActive(false);
        soundsObj[3].SetActive(false);
        soundsObj[4].SetActive(false);
        soundsObj[5].SetActive(false);
        soundsObj[6].SetActive(false);
        soundsObj[7].SetActive(false);
        soundsObj[8].SetActive(true);

        // headerObj
        headerObj[0].enabled = false;
        headerObj[1].enabled = false;
        headerObj[2].enabled = true;

        // pipes
        pipeObj[0].enabled = false;
        pipeObj[1].enabled = false;
        pipeObj[2].enabled = true;

        // Delayed controller and body swap for slot 8; the light block below still runs first
        // because the coroutine yields before doing anything.
        StartCoroutine(Wait_Class());

        // A key that exists with any value turns slot 8's lights on here.
        if ((PlayerPrefs.HasKey("Weather_Night") == true || PlayerPrefs.HasKey("Weather_Rain") == true))
        {
            // front car
            lightsFrontObj[0].SetActive(false);
            lightsFrontObj[1].SetActive(false);
            lightsFrontObj[2].SetActive(false);
            lightsFrontObj[3].SetActive(false);
            lightsFrontObj[4].SetActive(false);
            lightsFrontObj[5].SetActive(false);
            lightsFrontObj[6].SetActive(false);
            lightsFrontObj[7].SetActive(false);
            lightsFrontObj[8].SetActive(true);

            // back car
            lightsBackObj[0].SetActive(false);
            lightsBackObj[1].SetActive(false);
            lightsBackObj[2].SetActive(false);
            lightsBackObj[3].SetActive(false);
            lightsBackObj[4].SetActive(false);
            lightsBackObj[5].SetActive(false);
            lightsBackObj[6].SetActive(false);
            lightsBackObj[7].SetActive(false);
            lightsBackObj[8].SetActive(true);
        }
    }

    /// <summary>
    /// Second half of slot 0 setup, run half a second after Car_Ursus. It enables only controller 0
    /// and makes only body 0 non-kinematic among indices 0 to 8.
    /// </summary>
    IEnumerator Wait_Ursus()
    {
        // WaitForSeconds counts scaled time, so with Time.timeScale at 0 the swap waits until time
        // runs again. If this object is disabled or destroyed first, Unity stops the coroutine and
        // no controller or body is switched.
        yield return new WaitForSeconds(.5f);
        // Controllers are switched before bodies in the same frame, so no frame has a newly
        // enabled controller driving a body that is still kinematic.
        vehicleControlObj[0].enabled = true;
        vehicleControlObj[1].enabled = false;
        vehicleControlObj[2].enabled = false;
        vehicleControlObj[3].enabled = false;
        vehicleControlObj[4].enabled = false;
        vehicleControlObj[5].enabled = false;
        vehicleControlObj[6].enabled = false;
        vehicleControlObj[7].enabled = false;
        vehicleControlObj[8].enabled = false;

        // Kinematic bodies ignore forces and gravity, so the eight unused vehicles stay where the
        // scene put them while slot 0 is simulated.
        rigidbodyObj[0].isKinematic = false;
        rigidbodyObj[1].isKinematic = true;
        rigidbodyObj[2].isKinematic = true;
        rigidbodyObj[3].isKinematic = true;
        rigidbodyObj[4].isKinematic = true;
        rigidbodyObj[5].isKinematic = true;
        rigidbodyObj[6].isKinematic = true;
        rigidbodyObj[7].isKinematic = true;
        rigidbodyObj[8].isKinematic = true;
    }

    /// <summary>
    /// Slot 1's delayed step. After 0.5 s, controller 1 is the only one enabled and body 1 the only
    /// one left to physics among indices 0 to 8.
    /// </summary>
    IEnumerator Wait_Bizon()
    {
        yield return new WaitForSeconds(.5f);
        vehicleControlObj[0].enabled = false;
        vehicleControlObj[1].enabled = true;
        vehicleControlObj[2].enabled = false;
        vehicleControlObj[3].enabled = false;
        vehicleControlObj[4].enabled = false;
        vehicleControlObj[5].enabled = false;
        vehicleControlObj[6].enabled = false;
        vehicleControlObj[7].enabled = false;
        vehicleControlObj[8].enabled = false;

        // Body 1 becomes non-kinematic and every other body is made kinematic, including any a
        // previous setup call had freed.
        rigidbodyObj[0].isKinematic = true;
        rigidbodyObj[1].isKinematic = false;
        rigidbodyObj[2].isKinematic = true;
        rigidbodyObj[3].isKinematic = true;
        rigidbodyObj[4].isKinematic = true;
        rigidbodyObj[5].isKinematic = true;
        rigidbodyObj[6].isKinematic = true;
        rigidbodyObj[7].isKinematic = true;
        rigidbodyObj[8].isKinematic = true;
    }

    /// <summary>
    /// Slot 2's delayed step, the same shape with index 2 as the one enabled controller and one
    /// simulated body.
    /// </summary>
    IEnumerator Wait_Pickup()
    {
        yield return new WaitForSeconds(.5f);
        vehicleControlObj[0].enabled = false;
        vehicleControlObj[1].enabled = false;
        vehicleControlObj[2].enabled = true;
        vehicleControlObj[3].enabled = false;
        vehicleControlObj[4].enabled = false;
        vehicleControlObj[5].enabled = false;
        vehicleControlObj[6].enabled = false;
        vehicleControlObj[7].enabled = false;
        vehicleControlObj[8].enabled = false;

        // Only body 2 ends non-kinematic.
        rigidbodyObj[0].isKinematic = true;
        rigidbodyObj[1].isKinematic = true;
        rigidbodyObj[2].isKinematic = false;
        rigidbodyObj[3].isKinematic = true;
        rigidbodyObj[4].isKinematic = true;
        rigidbodyObj[5].isKinematic = true;
        rigidbodyObj[6].isKinematic = true;
        rigidbodyObj[7].isKinematic = true;
        rigidbodyObj[8].isKinematic = true;
    }

    /// <summary>
    /// Slot 3's delayed step. It runs after Car_CornHarv has already chosen header 1 and pipe 1,
    /// which this coroutine does not touch.
    /// </summary>
    IEnumerator Wait_CornHarv()
    {
        yield return new WaitForSeconds(.5f);
        vehicleControlObj[0].enabled = false;
        vehicleControlObj[1].enabled = false;
        vehicleControlObj[2].enabled = false;
        vehicleControlObj[3].enabled = true;
        vehicleControlObj[4].enabled = false;
        vehicleControlObj[5].enabled = false;
        vehicleControlObj[6].enabled = false;
        vehicleControlObj[7].enabled = false;
        vehicleControlObj[8].enabled = false;

        // Only body 3 ends non-kinematic.
        rigidbodyObj[0].isKinematic = true;
        rigidbodyObj[1].isKinematic = true;
        rigidbodyObj[2].isKinematic = true;
        rigidbodyObj[3].isKinematic = false;
        rigidbodyObj[4].isKinematic = true;
        rigidbodyObj[5].isKinematic = true;
        rigidbodyObj[6].isKinematic = true;
        rigidbodyObj[7].isKinematic = true;
        rigidbodyObj[8].isKinematic = true;
    }

    /// <summary>
    /// Slot 4's delayed step, enabling controller 4 and freeing body 4 alone.
    /// </summary>
    IEnumerator Wait_Backhoe()
    {
        yield return new WaitForSeconds(.5f);
        vehicleControlObj[0].enabled = false;
        vehicleControlObj[1].enabled = false;
        vehicleControlObj[2].enabled = false;
        vehicleControlObj[3].enabled = false;
        vehicleControlObj[4].enabled = true;
        vehicleControlObj[5].enabled = false;
        vehicleControlObj[6].enabled = false;
        vehicleControlObj[7].enabled = false;
        vehicleControlObj[8].enabled = false;

        // Only body 4 ends non-kinematic.
        rigidbodyObj[0].isKinematic = true;
        rigidbodyObj[1].isKinematic = true;
        rigidbodyObj[2].isKinematic = true;
        rigidbodyObj[3].isKinematic = true;
        rigidbodyObj[4].isKinematic = false;
        rigidbodyObj[5].isKinematic = true;
        rigidbodyObj[6].isKinematic = true;
        rigidbodyObj[7].isKinematic = true;
        rigidbodyObj[8].isKinematic = true;
    }

    /// <summary>
    /// Slot 5's delayed step, enabling controller 5 and freeing body 5 alone.
    /// </summary>
    IEnumerator Wait_JD()
    {
        yield return new WaitForSeconds(.5f);
        vehicleControlObj[0].enabled = false;
        vehicleControlObj[1].enabled = false;
        vehicleControlObj[2].enabled = false;
        vehicleControlObj[3].enabled = false;
        vehicleControlObj[4].enabled = false;
        vehicleControlObj[5].enabled = true;
        vehicleControlObj[6].enabled = false;
        vehicleControlObj[7].enabled = false;
        vehicleControlObj[8].enabled = false;

        // Only body 5 ends non-kinematic.
        rigidbodyObj[0].isKinematic = true;
        rigidbodyObj[1].isKinematic = true;
        rigidbodyObj[2].isKinematic = true;
        rigidbodyObj[3].isKinematic = true;
        rigidbodyObj[4].isKinematic = true;
        rigidbodyObj[5].isKinematic = false;
        rigidbodyObj[6].isKinematic = true;
        rigidbodyObj[7].isKinematic = true;
        rigidbodyObj[8].isKinematic = true;
    }

    /// <summary>
    /// Slot 6's delayed step, enabling controller 6 and freeing body 6 alone.
    /// </summary>
    IEnumerator Wait_Modern()
    {
        yield return new WaitForSeconds(.5f);
        vehicleControlObj[0].enabled = false;
        vehicleControlObj[1].enabled = false;
        vehicleControlObj[2].enabled = false;
        vehicleControlObj[3].enabled = false;
        vehicleControlObj[4].enabled = false;
        vehicleControlObj[5].enabled = false;
        vehicleControlObj[6].enabled = true;
        vehicleControlObj[7].enabled = false;
        vehicleControlObj[8].enabled = false;

        // Only body 6 ends non-kinematic.
        rigidbodyObj[0].isKinematic = true;
        rigidbodyObj[1].isKinematic = true;
        rigidbodyObj[2].isKinematic = true;
        rigidbodyObj[3].isKinematic = true;
        rigidbodyObj[4].isKinematic = true;
        rigidbodyObj[5].isKinematic = true;
        rigidbodyObj[6].isKinematic = false;
        rigidbodyObj[7].isKinematic = true;
        rigidbodyObj[8].isKinematic = true;
    }

    /// <summary>
    /// Slot 7's delayed step, enabling controller 7 and freeing body 7 alone.
    /// </summary>
    IEnumerator Wait_Cabrio()
    {
        yield return new WaitForSeconds(.5f);
        vehicleControlObj[0].enabled = false;
        vehicleControlObj[1].enabled = false;
        vehicleControlObj[2].enabled = false;
        vehicleControlObj[3].enabled = false;
        vehicleControlObj[4].enabled = false;
        vehicleControlObj[5].enabled = false;
        vehicleControlObj[6].enabled = false;
        vehicleControlObj[7].enabled = true;
        vehicleControlObj[8].enabled = false;

        // Only body 7 ends non-kinematic.
        rigidbodyObj[0].isKinematic = true;
        rigidbodyObj[1].isKinematic = true;
        rigidbodyObj[2].isKinematic = true;
        rigidbodyObj[3].isKinematic = true;
        rigidbodyObj[4].isKinematic = true;
        rigidbodyObj[5].isKinematic = true;
        rigidbodyObj[6].isKinematic = true;
        rigidbodyObj[7].isKinematic = false;
        rigidbodyObj[8].isKinematic = true;
    }

    /// <summary>
    /// Slot 8's delayed step. It enables the last controller and frees the last body, so both
    /// arrays need at least nine entries for index 8 to exist.
    /// </summary>
    IEnumerator Wait_Class()
    {
        yield return new WaitForSeconds(.5f);
        vehicleControlObj[0].enabled = false;
        vehicleControlObj[1].enabled = false;
        vehicleControlObj[2].enabled = false;
        vehicleControlObj[3].enabled = false;
        vehicleControlObj[4].enabled = false;
        vehicleControlObj[5].enabled = false;
        vehicleControlObj[6].enabled = false;
        vehicleControlObj[7].enabled = false;
        vehicleControlObj[8].enabled = true;

        // Bodies 0 to 7 are made kinematic and body 8 alone is left to physics.
        rigidbodyObj[0].isKinematic = true;
        rigidbodyObj[1].isKinematic = true;
        rigidbodyObj[2].isKinematic = true;
        rigidbodyObj[3].isKinematic = true;
        rigidbodyObj[4].isKinematic = true;
        rigidbodyObj[5].isKinematic = true;
        rigidbodyObj[6].isKinematic = true;
        rigidbodyObj[7].isKinematic = true;
        rigidbodyObj[8].isKinematic = false;
    }
}
