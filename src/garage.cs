/*
 * Builds and drives the vehicle-selection garage menu, using PlayerPrefs as the store for the
 * selected index, per-vehicle unlock flags and the farm and oil scores that unlock some vehicles.
 * Awake checks the saved selection and publishes the static Instance. Start renames vehicles to
 * Chinese, computes how much time, kg or oil each locked vehicle still needs, and finds the scene
 * UI objects by name. It then shows the chosen vehicle and retranslates every matching UI Text
 * label. After that, right() steps the selection forward, and Check_Vehicles_Buy and
 * leftRightButtonHandler refresh the lock panel, buy buttons, arrows and crop icons for whichever
 * index is now stored.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;
using UnityEngine.Purchasing;
public partial class garage : MonoBehaviour
{
    /// <summary>
    /// Indexed by the "selectedCar" PlayerPrefs value. Each entry's carName is also the PlayerPrefs
    /// key of its unlock flag: a value of 0 or no key means locked, and any nonzero value means
    /// unlocked.
    /// </summary>
    public List<Car> cars;
    /// <summary>
    /// Static and only assigned in Start by GameObject.Find, so other classes see null until this
    /// component's Start has run.
    /// </summary>
    public static GameObject startPanel;
    public static GameObject startPanelContent;
    public GameObject garageMenu;
    private GameObject loading;
    private GameObject currentCar;
    private GameObject leftButton;
    private GameObject rightButton;
    public GameObject raceButton;
    private GameObject carName;
    private GameObject carLock;
    private GameObject carPrice;
    private GameObject coinsLabel;
    private GameObject locationPanel;
    private GameObject steeringPanel;
    private GameObject musicObject;

    private GameObject garagePanel;

    public GameObject back_button_carChoose;
    public GameObject text_notready_unlock,
    text_notready_unlock_kg,
    text_notready_unlock_48h,
    text_notready_unlock_oil;
    public GameObject text_ready_unlock,
    text_ready_unlock_kg,
    text_ready_unlock_48h,
    text_ready_unlock_oil,
    text_ready_unlock_PowerEngine;

    public GameObject text_notready_unlock_PowerEngine;
    public GameObject button_power_engine_global;

    public GameObject button_customization_button;
    
    public GameObject button_muteoff,
    button_muteon;
    public GameObject button_hiQuality_off,
    button_hiQuality_on;
    public GameObject button_musicoff,
    button_musicon;
    public GameObject button_gif_off,
    button_gif_on,
    button_gif_text;
    public GameObject button_kmh,
    button_mph;
    public GameObject button_cheat;


    public GameObject button_PE_global_Dodge,
    button_PE_global_Hummer,
    button_PE_global_Shelby;
    public GameObject button_roof_off,
    button_roof_on;
    public GameObject button_goldrims_off,
    button_goldrims_on;
    public GameObject button_hoodengine_off,
    button_hoodengine_on;
    public GameObject button_power_engine_Dodge_off,
    button_power_engine_Dodge_on;
    public GameObject button_flames_off,
    button_flames_on,
    button_bumpers_off,
    button_bumpers_on;
    public GameObject button_goldrims_Hummer_off,
    button_goldrims_Hummer_on,
    button_power_engine_Hummer_off,
    button_power_engine_Hummer_on;
    public GameObject button_stripes_off,
    button_stripes_on;
    public GameObject button_whiteStripes_off,
    button_whiteStripes_on,
    button_goldrims_Shelby_off,
    button_goldrims_Shelby_on,
    button_power_engine_Shelby_off,
    button_power_engine_Shelby_on;
    public GameObject button_CornHarv_roof_off,
    button_CornHarv_roof_on;
    public GameObject button_blackrims_off,
    button_blackrims_on;
    public GameObject button_CornHarv_header_off,
    button_CornHarv_header_on;
    public GameObject button_Backhoe_roof_off,
    button_Backhoe_roof_on;
    public GameObject button_Backhoe_blackrims_off,
    button_Backhoe_blackrims_on;
    public GameObject button_goldrims_Pickup_on, button_goldrims_Pickup_off;
    public GameObject button_Modern_roof_off,
    button_Modern_roof_on;
    public GameObject button_goldrims_Modern_on,
    button_goldrims_Modern_off,
    button_goldrims_Cabrio_on,
    button_goldrims_Cabrio_off;
    public GameObject button_Class_roof_off,
    button_Class_roof_on;
    public GameObject button_Class_blackrims_off,
    button_Class_blackrims_on;
    public GameObject button_Class_header_off,
    button_Class_header_on;

    public GameObject buttons_custom_Dodge,
    buttons_custom_Hummer,
    buttons_custom_Shelby,
    buttons_custom_CornHarv,
    buttons_custom_Backhoe,
    buttons_custom_Pickup,
    buttons_custom_Modern,
    buttons_custom_Cabrio,
    buttons_custom_Class;

    public GameObject videoAdsPanel;
    public GameObject ppPanel;
    public GameObject settingsPanel;


    public GameObject CreditsObj;

    public GameObject Credits_background;
    public GameObject quitPanel;
    public GameObject buyPanel;
    public GameObject ratePanel;
    public GameObject skinsPanel;
    public GameObject customizationPanel;
    public GameObject powerEnginePanel;
    public GameObject starterPackPanel;
    public GameObject LastOfferPanel;
    public GameObject cabrioOfferPanel;

    public GameObject crashlyticsTest;
      
    /// <summary>
    /// Text fields for ad and offer countdowns; none of them is written in this part of the class.
    /// </summary>
    public Text TimerAds, TimerAds_SP, TimerAds_48h;
    public Text timeLeftSuperbike;
    int numberToCheat = 6;
    int numberOfPlayToShowInterstitial = 1;
    public bool fading;
    bool firstTimeVideoAd;
    public GameObject buyPanel_vehicleName;
    public GameObject buyButtonFree;
    public GameObject buyButtonFreeKG;
    public GameObject buyButtonFree48h;
    public GameObject buyButtonFreeOil;
    public int timeLeftBike;
    public int timeLeftPolice;
    /// <summary>
    /// Inspector-set score targets for the vehicles unlocked by farm kg (indices 3, 4, 7) or oil
    /// barrels (index 8).
    /// </summary>
    public int CornHarv_kg,
    Backhoe_kg,
    Cabrio_kg,
    Classy_oil;
    /// <summary>
    /// Read once from "SaveFarmScore" in Start and compared against the kg targets in
    /// Check_Vehicles_Buy.
    /// </summary>
    int farmScore_kg;
    int oilScore_barrels;

    // Cornharverster, Backhoe, Cabrio Classy
    int kgLeftCornHarv,
    kgLeftBackhoe,
    kgLeftCabrio,
    oilLeftClassy;
    /// <summary>
    /// Only set in Start, when the pickup's remaining time drops below 1 and no "Pickup_Unlocked"
    /// key exists; Check_Vehicles_Buy treats it like that key.
    /// </summary>
    bool timeToUnlockBike;
    bool timeToUnlockPolice;
    bool kgToUnlockCornHarv, kgToUnlockBackhoe, kgToUnlockCabrio;
    public GameObject carPrice_kg,
    carPrice_oil,
    textDecrease,
    textDecrease_farmscore;
    public GameObject unlockParticle;
    public Image touchControls;
    public Image tiltControls;
    /// <summary>
    /// Fetched from this GameObject in Start; right() plays through it, so it must not be called
    /// before Start.
    /// </summary>
    AudioSource _audioSource;
    public AudioClip sound_accessdenied;
    public AudioClip sound_plop;
    public AudioClip sound_unlockedMoto;
    public AudioClip sound_cowMoo;
    public AudioClip sound_thunder;
    /// <summary>
    /// Cached copy of the "selectedCar" pref, used for indexing cars and by leftRightButtonHandler;
    /// right() re-syncs it after each change.
    /// </summary>
    int selectedMoto;
    public GameObject cameraDefault;
    public GameObject cameraSkins;
    public rotateCar _rotateCar;
    public rotateSkins _rotateSkins;

    public GameObject carNumber;
    public GameObject badge_AnimalLover;
    public GameObject badge_vip;
    public GameObject icoWheat, icoCorn, icoRice;
    public GameObject no_internet;

    public GameObject GDPR_Panel;
    public GameObject SP_70perc, SP_50perc;
    public GameObject SP_Price_70perc, SP_Price_50perc;
    public GameObject button_StarterPack;
    public GameObject button_buy;
    public GameObject button_achv;
    public GameObject button_lead;

    /// <summary>
    /// Runs before any Start, so Instance is available to other scripts' Start methods. It also
    /// repairs a stale saved selection before Start indexes cars with it.
    /// </summary>
    void Awake()
    {
        // Forces a 2280x1080 fullscreen resolution on every load of this scene.
        Screen.SetResolution(2280, 1080, true);
        try
        {

            // The logged value itself is incidental. Indexing cars with the saved selection throws
            // ArgumentOutOfRangeException when the index is outside the list, for example 9 on a
            // nine-entry list, and that exception is what triggers the repair below.
            Debug.Log(PlayerPrefs.GetInt("" + cars[PlayerPrefs.GetInt("selectedCar")].carName));
        }
        catch (ArgumentOutOfRangeException)
        {
            Debug.Log("EXCEPTION System.ArgumentOutOfRangeException ex");
            Debug.Log("PlayerPrefs.GetInt(selectedCar)" + PlayerPrefs.GetInt("selectedCar"));
            // Resets the selection to index 1, so Start's many cars[selectedCar] lookups do not
            // throw.
            PlayerPrefs.SetInt("selectedCar", 1);
            // The analytics singleton may be absent in this scene, so it is checked before each
            // LogScreen call.
            if (GoogleAnalyticsV4.instance)
            {
                GoogleAnalyticsV4.instance.LogScreen("BFR - EXCEPTION System.ArgumentOutOfRangeException");
            }
        }
        Instance = this;
    }

    public static garage Instance;
    /// <summary>
    /// The order matters here. Names are changed first, then scores and prices are computed, UI
    /// objects are found and shown, and the texts are translated last.
    /// </summary>
    void Start()
    {
        // Runs before any carName-keyed PlayerPrefs read in Start, so from here on unlock flags
        // are stored and read under the Chinese names. Awake, which runs earlier, still looked up
        // the English name.
        foreach (Car c in cars)
        {
            if (c.carName == "URSON")
            {
                c.carName = "乌尔森";
            }
            if (c.carName == "BUFFALO")
            {
                c.carName = "水牛";
            }
            if (c.carName == "PICKUP")
            {
                c.carName = "皮卡";
            }
            if (c.carName == "NEW CORNY")
            {
                c.carName = "收割机";
            }
            if (c.carName == "BACKHOE")
            {
                c.carName = "挖掘机";
            }
            if (c.carName == "JOHN MOOSE")
            {
                c.carName = "驼鹿拖拉机";
            }
            if (c.carName == "DEVASTATOR")
            {
                c.carName = "毁灭号拖拉机";
            }
            if (c.carName == "CABRIO")
            {
                c.carName = "敞篷车";
            }
            if (c.carName == "CLASSY")
            {
                c.carName = "高级收割机";
            }
        }

        // Caps rendering at 60 fps and resets timeScale to 1, so a scene reached from a paused
        // state does not stay frozen.
        Application.targetFrameRate = 60;
        Time.timeScale = 1f;
        _audioSource = GetComponent<AudioSource>();

        // Marks the first two vehicles as unlocked on every Start, under their possibly renamed
        // keys.
        PlayerPrefs.SetInt("" + cars[0].carName, 1);

        PlayerPrefs.SetInt("" + cars[1].carName, 1);
        PlayerPrefs.SetString("Pickup_Unlocked", "vp");
        // Time_InGame is overwritten with 200 each Start. For example, if cars[2].carPrice is 1800
        // in the inspector, timeLeftPolice becomes 1800 - 200 = 1600.
        PlayerPrefs.SetInt("Time_InGame", 200);
        timeLeftPolice = cars[2].carPrice - PlayerPrefs.GetInt("Time_InGame");
        farmScore_kg = PlayerPrefs.GetInt("SaveFarmScore");
        oilScore_barrels = PlayerPrefs.GetInt("SaveOilScore");
        // Remaining amounts can go negative once the saved score passes the target. For example,
        // Classy_oil 300 with a SaveOilScore of 350 gives -50, and that figure is shown as-is in
        // Check_Vehicles_Buy.
        oilLeftClassy = Classy_oil - PlayerPrefs.GetInt("SaveOilScore");
        kgLeftCornHarv = CornHarv_kg - PlayerPrefs.GetInt("SaveFarmScore");
        kgLeftBackhoe = Backhoe_kg - PlayerPrefs.GetInt("SaveFarmScore");
        kgLeftCabrio = Cabrio_kg - PlayerPrefs.GetInt("SaveFarmScore");
        // The pickup's displayed price is replaced by the remaining time, so the car price label
        // shows time left rather than the inspector price.
        cars[2].carPrice = timeLeftPolice;

        if (timeLeftPolice < 1 && !PlayerPrefs.HasKey("Pickup_Unlocked"))
        {
            cars[2].carPrice = 0;
            timeToUnlockPolice = true;
            if (GoogleAnalyticsV4.instance)
            {
                GoogleAnalyticsV4.instance.LogScreen("BFR - 30min Pickup");
            }
        }
        // All of these objects are looked up by exact scene name. A renamed or missing object
        // makes the following SetActive or GetComponent call throw a NullReferenceException and
        // stop the rest of Start.
        carLock = GameObject.Find("locked car panel");
        carPrice = GameObject.Find("car price");
        carPrice.GetComponent<Text>().text = "" + cars[PlayerPrefs.GetInt("selectedCar")].carPrice;
        musicObject = GameObject.Find("MusicObj");
        startPanel = GameObject.Find("Start panel");
        // The start panel and its content are activated here, while the location, steering and
        // loading panels are hidden until other flows show them.
        startPanel.SetActive(true);

        startPanelContent = GameObject.Find("start panel content");
        startPanelContent.SetActive(true);
        locationPanel = GameObject.Find("location panel");
        locationPanel.SetActive(false);
        steeringPanel = GameObject.Find("steering panel");
        steeringPanel.SetActive(false);
        loading = GameObject.Find("loading");
        loading.SetActive(false);
        leftButton = GameObject.Find("left");
        rightButton = GameObject.Find("right");
        // The chosen vehicle's prefab instance is kept in currentCar so right() can deactivate it
        // before activating the next one.
        currentCar = cars[PlayerPrefs.GetInt("selectedCar")].carPrefab;
        currentCar.SetActive(true);
        carName = GameObject.Find("car name");
        carName.GetComponent<Text>().text = cars[PlayerPrefs.GetInt("selectedCar")].carName;
        // A locked vehicle shows the lock panel and price, hides the race button, and lets
        // Check_Vehicles_Buy pick the matching unlock button and text.
        if (PlayerPrefs.GetInt("" + cars[PlayerPrefs.GetInt("selectedCar")].carName) == 0)
        {
            carLock.SetActive(true);
            carPrice.GetComponent<Text>().text = "" + cars[PlayerPrefs.GetInt("selectedCar")].carPrice;
            raceButton.SetActive(false);
            Check_Vehicles_Buy();
        }
        else
        {
            raceButton.SetActive(true);
            carLock.SetActive(false);
        }
        selectedMoto = PlayerPrefs.GetInt("selectedCar");
        // The label shows the vehicle's carNumber against a fixed total of 9.
        carNumber.GetComponent<Text>().text = cars[selectedMoto].carNumber + "/9";
        garageMenu.SetActive(false);
        // These calls depend on selectedMoto having been set just above, because the arrow and
        // icon states are derived from it.
        CheckSettingsGarage();
        leftRightButtonHandler();
        if (PlayerPrefs.HasKey("AnimalLover_Badge"))
        {
            badge_AnimalLover.SetActive(true);
        }

        // Any of the three "unlock all" purchase keys shows the VIP badge. Only the vehicles key
        // also hides the buy button.
        if (PlayerPrefs.HasKey("Vehicles_Unlock_All") || PlayerPrefs.HasKey("Skin_Unlock_All") || PlayerPrefs.HasKey("Pets_Unlock_All"))
        {
            badge_vip.SetActive(true);
        }

        if (PlayerPrefs.HasKey("Vehicles_Unlock_All"))
        {
            ButtonBuy_Off();
        }
        Set_StarterPackFor50Percent();

        Button_SP();

        Set_No_GPGS();

        // returnButton may not exist in this scene, so it is only notified when an instance is
        // present.
        if (returnButton.Instance != null)
        {
            returnButton.Instance.ImInMainMenu();
        }


        if (GoogleAnalyticsV4.instance)
        {
            GoogleAnalyticsV4.instance.LogScreen("BFR - Main Menu");
        }

        SetChineseAsset();

        // Exact English label texts mapped to their Chinese replacements; a label must match the
        // key character for character to be replaced.
        Dictionary<string, string> translations = new Dictionary<string, string>
        {
            { "GIVE 60 MINUTES", "给60分钟" },
            { "BACK", "后退" },
            { "ONE TIME OFFER!", "一次性报价" },
            { "DELETE ALL PREFS", "删除所有首选项" },
            { "TO GROW YOUR FARM YOU MUST ACCEPT OUR PRIVACY POLICY!", "要发展您的农场，您必须接受我们的隐私政策！" },
            { "MINUTES LEFT", "还剩分钟" },
            { "(RECOMMENDED)", "(推荐)" },
            { "ACCEPT", "接受" },
            { "SEND US COMMENT", "向我们发送评论" },
            { "UNLOCK EVERYTHING!", "解锁所有东西！" },
            { "POWER ENGINE", "发动机" },
            { "HOW MUCH DO YOU ENJOY OUR GAME?", "你喜欢我们的游戏吗?" },
            { "GIVE 120 MINUTES", "给120分钟" },
            { "Speed", "速度" },
            { "MAYBE LATER", "也许以后" },
            { "LOADING", "加载中" },
            { "BEST PRICE!", "最好的价格" },
            { "6 MACHINES", "6台机器" },
            { "EXIT", "退出" }
        };

        // Resources.FindObjectsOfTypeAll returns every loaded GameObject, not only scene roots, so
        // a child Text can be visited several times. That is harmless, because a translated text
        // no longer matches any key or prefix below.
        foreach (GameObject root in Resources.FindObjectsOfTypeAll(typeof(GameObject)) as GameObject[])
        {
            foreach (Transform child in root.GetComponentsInChildren<Transform>())
            {
                Text label = child.GetComponent<Text>();
                if (!label)
                {
                    continue;
                }

                string translated;
                // Exact matches are checked first. The two prefix rules then catch labels whose
                // full text is longer, such as a title starting with "BLOCKY" or a quit question
                // starting with "ARE YOU SURE".
                if (translations.TryGetValue(label.text, out translated))
                {
                    label.text = translated;
                }
                else if (label.text.StartsWith("BLOCKY", StringComparison.Ordinal))
                {
                    label.text = "农场";
                }
                else if (label.text.StartsWith("ARE YOU SURE", StringComparison.Ordinal))
                {
                    label.text = "你确定要退出游戏?";
                }
            }
        }
    }

    /// <summary>
    /// Index 0 hides the left arrow and index 8 hides the right arrow, so the arrows cover the
    /// range 0 to 8.
    /// </summary>
    void leftRightButtonHandler()
    {

        if (selectedMoto < 1)
        {
            leftButton.SetActive(false);
        }
        else
        {
            leftButton.SetActive(true);
        }
        if (selectedMoto == 8)
        {
            rightButton.SetActive(false);
        }
        else
        {
            rightButton.SetActive(true);
        }

        // Crop icons are set per vehicle index. For example, index 1 shows wheat and rice, index 3
        // shows corn only, index 8 shows wheat only, and every other index hides all three.
        if (selectedMoto == 1)
        {
            icoWheat.SetActive(true);
            icoCorn.SetActive(false);
            icoRice.SetActive(true);
        }
        else if (selectedMoto == 3)
        {
            icoWheat.SetActive(false);
            icoCorn.SetActive(true);
            icoRice.SetActive(false);
        }
        else if (selectedMoto == 8)
        {
            icoWheat.SetActive(true);
            icoCorn.SetActive(false);
            icoRice.SetActive(false);
        }
        else
        {
            icoWheat.SetActive(false);
            icoCorn.SetActive(false);
            icoRice.SetActive(false);
        }

    }

    /// <summary>
    /// Called only for locked vehicles. Based on the saved index, it shows exactly one of the four
    /// free-unlock buttons (time, kg, 48h or oil) and toggles that button's ready or not-ready
    /// text. Indices 0 and 1 match no branch and leave the buttons as they were.
    /// </summary>
    public void Check_Vehicles_Buy()
    {
        if (PlayerPrefs.GetInt("selectedCar") == 2)
        {
            buyButtonFree.SetActive(true);
            buyButtonFreeKG.SetActive(false);
            buyButtonFree48h.SetActive(false);
            buyButtonFreeOil.SetActive(false);
            // The pickup counts as ready when the remaining time reached zero in Start or when its
            // unlock key exists.
            if (timeToUnlockPolice == true || PlayerPrefs.HasKey("Pickup_Unlocked"))
            {
                text_notready_unlock.SetActive(false);
                text_ready_unlock.SetActive(true);
            }
            else
            {
                text_notready_unlock.SetActive(true);
                text_ready_unlock.SetActive(false);
            }
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 3)
        {
            // For example, with CornHarv_kg 500 and a farm score of 120, the label shows 380, and
            // the ready text appears only once the score reaches 500 or "CornHarv_Unlocked"
            // exists.
            carPrice_kg.GetComponent<Text>().text = "" + kgLeftCornHarv;
            buyButtonFree.SetActive(false);
            buyButtonFreeKG.SetActive(true);
            buyButtonFree48h.SetActive(false);
            buyButtonFreeOil.SetActive(false);
            if (farmScore_kg >= CornHarv_kg || PlayerPrefs.HasKey("CornHarv_Unlocked"))
            {
                text_notready_unlock_kg.SetActive(false);
                text_ready_unlock_kg.SetActive(true);
            }
            else
            {
                text_notready_unlock_kg.SetActive(true);
                text_ready_unlock_kg.SetActive(false);
            }
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 4)
        {
            carPrice_kg.GetComponent<Text>().text = "" + kgLeftBackhoe;
            buyButtonFree.SetActive(false);
            buyButtonFreeKG.SetActive(true);
            buyButtonFree48h.SetActive(false);
            buyButtonFreeOil.SetActive(false);
            if (farmScore_kg >= Backhoe_kg || PlayerPrefs.HasKey("Backhoe_Unlocked"))
            {
                text_notready_unlock_kg.SetActive(false);
                text_ready_unlock_kg.SetActive(true);
            }
            else
            {
                text_notready_unlock_kg.SetActive(true);
                text_ready_unlock_kg.SetActive(false);
            }
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 5)
        {

            // Index 5 has no score or timer requirement here. The free button appears only when
            // "JD_Unlocked" is already saved.
            if (PlayerPrefs.HasKey("JD_Unlocked"))
            {
                text_notready_unlock.SetActive(false);
                text_ready_unlock.SetActive(true);
                buyButtonFree.SetActive(true);
                buyButtonFreeKG.SetActive(false);
                buyButtonFree48h.SetActive(false);
                buyButtonFreeOil.SetActive(false);
            }
            else
            {
                // Without that key, all four free buttons are hidden and the texts keep their
                // previous state.
                buyButtonFree.SetActive(false);
                buyButtonFreeKG.SetActive(false);
                buyButtonFree48h.SetActive(false);
                buyButtonFreeOil.SetActive(false);
            }
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 6)
        {

            buyButtonFree48h.SetActive(true);
            buyButtonFreeKG.SetActive(false);
            buyButtonFree.SetActive(false);
            buyButtonFreeOil.SetActive(false);

            // Index 6 becomes ready through either its unlock key or the "Timer_Finished_48h" key,
            // and it uses the 48h-specific text pair.
            if (PlayerPrefs.HasKey("Modern_Unlocked") || PlayerPrefs.HasKey("Timer_Finished_48h"))
            {
                text_notready_unlock_48h.SetActive(false);
                text_ready_unlock_48h.SetActive(true);

            }
            else
            {
                text_notready_unlock_48h.SetActive(true);
                text_ready_unlock_48h.SetActive(false);
            }
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 7)
        {
            carPrice_kg.GetComponent<Text>().text = "" + kgLeftCabrio;
            buyButtonFree.SetActive(false);
            buyButtonFreeKG.SetActive(true);
            buyButtonFree48h.SetActive(false);
            buyButtonFreeOil.SetActive(false);
            if (farmScore_kg >= Cabrio_kg || PlayerPrefs.HasKey("Cabrio_Unlocked"))
            {
                text_notready_unlock_kg.SetActive(false);
                text_ready_unlock_kg.SetActive(true);
            }
            else
            {
                text_notready_unlock_kg.SetActive(true);
                text_ready_unlock_kg.SetActive(false);
            }
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 8)
        {
            // Index 8 is the only vehicle gated on oil. It compares the oil score with Classy_oil
            // and shows the remaining barrels in its own price label.
            carPrice_oil.GetComponent<Text>().text = "" + oilLeftClassy;
            buyButtonFree.SetActive(false);
            buyButtonFreeKG.SetActive(false);
            buyButtonFree48h.SetActive(false);
            buyButtonFreeOil.SetActive(true);
            if (oilScore_barrels >= Classy_oil || PlayerPrefs.HasKey("Classy_Unlocked"))
            {
                text_notready_unlock_oil.SetActive(false);
                text_ready_unlock_oil.SetActive(true);
            }
            else
            {
                text_notready_unlock_oil.SetActive(true);
                text_ready_unlock_oil.SetActive(false);
            }
        }
    }


    /// <summary>
    /// Advances the selection by one and refreshes the shown vehicle, lock state, price, arrows,
    /// crop icons and name in the same way Start does.
    /// </summary>
    public void right()
    {
        // Saved indices outside 0 to 8 skip the update and go to SetMoto0IfException instead.
        if (PlayerPrefs.GetInt("selectedCar") >= 0 && PlayerPrefs.GetInt("selectedCar") <= 8)
        {
            _audioSource.PlayOneShot(sound_plop);
            // The new index is written to PlayerPrefs before anything reads it, so selectedMoto
            // and later calls such as Check_Vehicles_Buy all see the same value.
            PlayerPrefs.SetInt("selectedCar", PlayerPrefs.GetInt("selectedCar") + 1);

            selectedMoto = PlayerPrefs.GetInt("selectedCar");
            // The previous vehicle is hidden before currentCar is reassigned; otherwise two
            // vehicles would stay visible.
            currentCar.SetActive(false);

            currentCar = cars[selectedMoto].carPrefab;
            currentCar.SetActive(true);

            carNumber.GetComponent<Text>().text = cars[selectedMoto].carNumber + "/9";

            // The lock is checked under the current carName key, which is the Chinese name after
            // Start's renaming.
            if (PlayerPrefs.GetInt("" + cars[selectedMoto].carName) == 0)
            {
                carLock.SetActive(true);
                raceButton.SetActive(false);
                carPrice.GetComponent<Text>().text = "" + cars[selectedMoto].carPrice;
                Check_Vehicles_Buy();
            }
            else
            {
                raceButton.SetActive(true);
                carLock.SetActive(false);
            }

            // Arrow and icon states are recomputed from the updated selectedMoto.
            leftRightButtonHandler();
            carName.GetComponent<Text>().text = cars[selectedMoto].carName;
        }
        else
        {
            // Fallback for an out-of-range saved selection.
            SetMoto0IfException();
        }

    }
}
