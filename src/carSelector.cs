/*
 * Drives a vehicle selection screen where the left and right arrows step a 1-based car_number
 * through nine vehicles. Each step refreshes the arrow buttons and crop icons, switches to that
 * vehicle's preview camera, shows its name, and picks the select or locked button from PlayerPrefs
 * unlock keys. Confirming saves the zero-based choice under "selectedCar", spawns the vehicle
 * through AddCarSimulator, and asks the map, camera, features, skin and pet controllers to refresh
 * for it. For locked vehicles, the same car_number picks the buy panel text and the purchase call,
 * and AfterPurchase closes the panel.
 */
using CompleteProject;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class carSelector : MonoBehaviour {

    /// <summary>
    /// Assigned in Awake so other scripts can reach the selector; if a second instance wakes, it
    /// replaces the first.
    /// </summary>
    public static carSelector Instance;

    public GameObject leftButton;
    public GameObject rightButton;
    public GameObject selectButton;
    public GameObject lockedButton;

    public Text car_name;
    /// <summary>
    /// Display names indexed by car_number - 1. Start rewrites known English entries in place, and
    /// Car_1 to Car_9 read indexes 0 to 8, so the array needs at least nine entries.
    /// </summary>
    public string[] car_name_string;

    public GameObject defaultCam;
    /// <summary>
    /// Preview cameras, one per vehicle at index car_number - 1. Every Car_N and Default_Camera_On
    /// touches indexes 0 to 8, so nine entries are required.
    /// </summary>
    public GameObject[] cam_car;

    /// <summary>
    /// 1-based index of the vehicle on screen, 1 to 9. Every branch below compares against these
    /// fixed numbers.
    /// </summary>
    int car_number = 0;

    int selectedCar;

    void Awake()
    {
        Instance = this;
    }

    void Start () {
        // Replaces each entry that exactly matches one of the English names with its localized
        // display string; any other entry is left unchanged.
        for (int i = 0; i < car_name_string.Length; i++)
        {
            if (car_name_string[i] == "URSON")
                car_name_string[i] = "乌尔森";
            if (car_name_string[i] == "BUFFALO")
                car_name_string[i] = "水牛";
            if (car_name_string[i] == "PICKUP")
                car_name_string[i] = "皮卡";
            if (car_name_string[i] == "NEW CORNY")
                car_name_string[i] = "收割机";
            if (car_name_string[i] == "BACKHOE")
                car_name_string[i] = "挖掘机";
            if (car_name_string[i] == "JOHN MOOSE")
                car_name_string[i] = "驼鹿拖拉机";
            if (car_name_string[i] == "DEVASTATOR")
                car_name_string[i] = "毁灭号拖拉机";
            if (car_name_string[i] == "CABRIO")
                car_name_string[i] = "敞篷车";
            if (car_name_string[i] == "CLASSY")
                car_name_string[i] = "高级收割机";
        }

        // The saved choice is zero-based, so one is added. With no saved key, GetInt yields 0 and
        // the screen opens on car 1. Only the arrows and icons are set here; the camera and name
        // change once SelectButton runs.
        car_number = PlayerPrefs.GetInt("selectedCar") + 1;
        leftRightButtonHandler();
    }

    /// <summary>
    /// Hides the left arrow at the first vehicle and the right arrow at the ninth, then shows the
    /// crop icons for the current vehicle.
    /// </summary>
    void leftRightButtonHandler()
    {
        if(car_number <= 1)
        {
            leftButton.SetActive(false);
        }
        else
        {
            leftButton.SetActive(true);
        }

        if (car_number == 9)
        {
            rightButton.SetActive(false);
        }
        else
        {
            rightButton.SetActive(true);
        }

        // Exactly one branch runs. Vehicle 2 shows wheat and rice, 4 shows corn, and 9 shows
        // wheat. The final else clears all three, so no icon from the previous vehicle stays
        // visible.
        if (car_number == 2)
        {
            icoWheat.SetActive(true);
            icoCorn.SetActive(false);
            icoRice.SetActive(true);
        }
        else if (car_number == 4)
        {
            icoWheat.SetActive(false);
            icoCorn.SetActive(true);
            icoRice.SetActive(false);
        }
        else if (car_number == 9)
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

    //Strzalka w lewo
    public void Arrow_Left()
    {
        // From 1 the left arrow is already hidden and from 9 the right one, so stepping through
        // these buttons keeps car_number within 1 to 9. Buttons and icons are refreshed first,
        // then camera, name and lock state.
        if (car_number >= 1 && car_number <= 9)
        {
            car_number--;
            leftRightButtonHandler();
            SelectButton();
        }
    }

    //Strzalka w prawo
    public void Arrow_Right()
    {
        // Same as Arrow_Left, one vehicle to the right. For example, from 3 the value becomes 4,
        // the corn icon appears, and the harvester's unlock key is checked.
        if (car_number >= 1 && car_number <= 9)
        {
            car_number++;
            leftRightButtonHandler();
            SelectButton();
        }
    }

    //Sprawdzanie czy dany pojazd jest odblokowany
    public void SelectButton()
    {
        // Vehicles 1 and 2 are always selectable. For 3 to 9, the select button shows only when
        // that vehicle's unlock key exists, whatever its stored value, and the locked button shows
        // otherwise. Each branch then calls its Car_N even when the vehicle is locked, so locked
        // vehicles can still be previewed.
        if(car_number == 1)
        {
            selectButton.SetActive(true);
            lockedButton.SetActive(false);
            Car_1();
        }
        else if (car_number == 2)
        {
            selectButton.SetActive(true);
            lockedButton.SetActive(false);
            Car_2();
        }
        else if (car_number == 3) //Pickup
        {
            if (PlayerPrefs.HasKey("Pickup_Unlocked"))
            {
                selectButton.SetActive(true);
                lockedButton.SetActive(false);
            }
            else
            {
                selectButton.SetActive(false);
                lockedButton.SetActive(true);
            }
            Car_3();
        }
        else if (car_number == 4) //Harvester
        {
            if (PlayerPrefs.HasKey("CornHarv_Unlocked"))
            {
                selectButton.SetActive(true);
                lockedButton.SetActive(false);
            }
            else
            {
                selectButton.SetActive(false);
                lockedButton.SetActive(true);
            }
            Car_4();
        }
        else if (car_number == 5) //Backhoe
        {
            if (PlayerPrefs.HasKey("Backhoe_Unlocked"))
            {
                selectButton.SetActive(true);
                lockedButton.SetActive(false);
            }
            else
            {
                selectButton.SetActive(false);
                lockedButton.SetActive(true);
            }
            Car_5();
        }
        else if (car_number == 6) //JD
        {
            if (PlayerPrefs.HasKey("JD_Unlocked"))
            {
                selectButton.SetActive(true);
                lockedButton.SetActive(false);
            }
            else
            {
                selectButton.SetActive(false);
                lockedButton.SetActive(true);
            }
            Car_6();
        }
        else if (car_number == 7) //Modern
        {
            if (PlayerPrefs.HasKey("Modern_Unlocked"))
            {
                selectButton.SetActive(true);
                lockedButton.SetActive(false);
            }
            else
            {
                selectButton.SetActive(false);
                lockedButton.SetActive(true);
            }
            Car_7();
        }
        else if (car_number == 8) //Cabrio
        {
            if (PlayerPrefs.HasKey("Cabrio_Unlocked"))
            {
                selectButton.SetActive(true);
                lockedButton.SetActive(false);
            }
            else
            {
                selectButton.SetActive(false);
                lockedButton.SetActive(true);
            }
            Car_8();
        }
        else if (car_number == 9) //Classy
        {
            if (PlayerPrefs.HasKey("Classy_Unlocked"))
            {
                selectButton.SetActive(true);
                lockedButton.SetActive(false);
            }
            else
            {
                selectButton.SetActive(false);
                lockedButton.SetActive(true);
            }
            Car_9();
        }
    }

    /// <summary>
    /// Turns off the default camera and enables only camera 0. Every Car_N follows this pattern
    /// with camera and name at N - 1, and reassigns car_number to the same N.
    /// </summary>
    void Car_1()
    {
        defaultCam.SetActive(false);
        cam_car[0].SetActive(true);
        cam_car[1].SetActive(false);
        cam_car[2].SetActive(false);
        cam_car[3].SetActive(false);
        cam_car[4].SetActive(false);
        cam_car[5].SetActive(false);
        cam_car[6].SetActive(false);
        cam_car[7].SetActive(false);
        cam_car[8].SetActive(false);

        car_number = 1;
        car_name.text = car_name_string[0];
    }
    
    void Car_2()
    {
        defaultCam.SetActive(false);
        cam_car[0].SetActive(false);
        cam_car[1].SetActive(true);
        cam_car[2].SetActive(false);
        cam_car[3].SetActive(false);
        cam_car[4].SetActive(false);
        cam_car[5].SetActive(false);
        cam_car[6].SetActive(false);
        cam_car[7].SetActive(false);
        cam_car[8].SetActive(false);

        car_number = 2;
        car_name.text = car_name_string[1];
    }
    
    void Car_3()
    {
        defaultCam.SetActive(false);
        cam_car[0].SetActive(false);
        cam_car[1].SetActive(false);
        cam_car[2].SetActive(true);
        cam_car[3].SetActive(false);
        cam_car[4].SetActive(false);
        cam_car[5].SetActive(false);
        cam_car[6].SetActive(false);
        cam_car[7].SetActive(false);
        cam_car[8].SetActive(false);

        car_number = 3;
        car_name.text = car_name_string[2];
    }

    void Car_4()
    {
        defaultCam.SetActive(false);
        cam_car[0].SetActive(false);
        cam_car[1].SetActive(false);
        cam_car[2].SetActive(false);
        cam_car[3].SetActive(true);
        cam_car[4].SetActive(false);
        cam_car[5].SetActive(false);
        cam_car[6].SetActive(false);
        cam_car[7].SetActive(false);
        cam_car[8].SetActive(false);

        car_number = 4;
        car_name.text = car_name_string[3];
    }

    void Car_5()
    {
        defaultCam.SetActive(false);
        cam_car[0].SetActive(false);
        cam_car[1].SetActive(false);
        cam_car[2].SetActive(false);
        cam_car[3].SetActive(false);
        cam_car[4].SetActive(true);
        cam_car[5].SetActive(false);
        cam_car[6].SetActive(false);
        cam_car[7].SetActive(false);
        cam_car[8].SetActive(false);

        car_number = 5;
        car_name.text = car_name_string[4];
    }

    void Car_6()
    {
        defaultCam.SetActive(false);
        cam_car[0].SetActive(false);
        cam_car[1].SetActive(false);
        cam_car[2].SetActive(false);
        cam_car[3].SetActive(false);
        cam_car[4].SetActive(false);
        cam_car[5].SetActive(true);
        cam_car[6].SetActive(false);
        cam_car[7].SetActive(false);
        cam_car[8].SetActive(false);

        car_number = 6;
        car_name.text = car_name_string[5];
    }

    void Car_7()
    {
        defaultCam.SetActive(false);
        cam_car[0].SetActive(false);
        cam_car[1].SetActive(false);
        cam_car[2].SetActive(false);
        cam_car[3].SetActive(false);
        cam_car[4].SetActive(false);
        cam_car[5].SetActive(false);
        cam_car[6].SetActive(true);
        cam_car[7].SetActive(false);
        cam_car[8].SetActive(false);

        car_number = 7;
        car_name.text = car_name_string[6];
    }

    void Car_8()
    {
        defaultCam.SetActive(false);
        cam_car[0].SetActive(false);
        cam_car[1].SetActive(false);
        cam_car[2].SetActive(false);
        cam_car[3].SetActive(false);
        cam_car[4].SetActive(false);
        cam_car[5].SetActive(false);
        cam_car[6].SetActive(false);
        cam_car[7].SetActive(true);
        cam_car[8].SetActive(false);

        car_number = 8;
        car_name.text = car_name_string[7];
    }

    /// <summary>
    /// The last vehicle; index 8 is the highest that any Car_N reads.
    /// </summary>
    void Car_9()
    {
        defaultCam.SetActive(false);
        cam_car[0].SetActive(false);
        cam_car[1].SetActive(false);
        cam_car[2].SetActive(false);
        cam_car[3].SetActive(false);
        cam_car[4].SetActive(false);
        cam_car[5].SetActive(false);
        cam_car[6].SetActive(false);
        cam_car[7].SetActive(false);
        cam_car[8].SetActive(true);

        car_number = 9;
        car_name.text = car_name_string[8];
    }

    /// <summary>
    /// Stores the choice zero-based (car_number 4 saves 3), so Start's +1 restores the same vehicle
    /// next time, then spawns it. If car_number is outside 1 to 9, nothing is saved or spawned, but
    /// the steps after the chain still run.
    /// </summary>
    public void Select_Button_Activate()
    {
        if(car_number == 1)
        {
            PlayerPrefs.SetInt("selectedCar", 0);
            AddCarSimulator.Instance.Car_Ursus();
        }
        else if(car_number == 2)
        {
            PlayerPrefs.SetInt("selectedCar", 1);
            AddCarSimulator.Instance.Car_Bizon();
        }
        else if (car_number == 3)
        {
            PlayerPrefs.SetInt("selectedCar", 2);
            AddCarSimulator.Instance.Car_Pickup();
        }
        else if (car_number == 4)
        {
            PlayerPrefs.SetInt("selectedCar", 3);
            AddCarSimulator.Instance.Car_CornHarv();
        }
        else if (car_number == 5)
        {
            PlayerPrefs.SetInt("selectedCar", 4);
            AddCarSimulator.Instance.Car_Backhoe();
        }
        else if (car_number == 6)
        {
            PlayerPrefs.SetInt("selectedCar", 5);
            AddCarSimulator.Instance.Car_JD();
        }
        else if (car_number == 7)
        {
            PlayerPrefs.SetInt("selectedCar", 6);
            AddCarSimulator.Instance.Car_Modern();
        }
        else if (car_number == 8)
        {
            PlayerPrefs.SetInt("selectedCar", 7);
            AddCarSimulator.Instance.Car_Cabrio();
        }
        else if (car_number == 9)
        {
            PlayerPrefs.SetInt("selectedCar", 8);
            AddCarSimulator.Instance.Car_Class();
        }

        // After spawning, the preview cameras give way to the default camera, the selection panel
        // closes, and the listed controllers each refresh for the new vehicle in this order.
        Default_Camera_On();
        mapManager.Instance.Exit_CarSelect_Panel();
        mapManager.Instance.NOS_Checker();
        VehicleCamera.Instance.Target_Choose();
        VehicleCamera.Instance.SwitchView_Choose();
        VehicleCamera.Instance.Speedometer_Choose();
        featuresGUIController.Instance.FunctionSelector();
        skinsControllerLevel.Instance.Check_Skin_OnLevelStart();
        petRotation.Instance.Check_Vehicle();
        // The car camera is turned off 0.75 seconds later rather than immediately, after the
        // switch back to the default camera.
        StartCoroutine(WaitBefore_CamSmoothOn());
    }

    IEnumerator WaitBefore_CamSmoothOn()
    {
        yield return new WaitForSeconds(0.75f);
        VehicleCamera.Instance.Cam_Car_Off();
    }

    /// <summary>
    /// Reverse of Car_N: enables the default camera and disables all nine preview cameras.
    /// </summary>
    void Default_Camera_On()
    {
        defaultCam.SetActive(true);
        cam_car[0].SetActive(false);
        cam_car[1].SetActive(false);
        cam_car[2].SetActive(false);
        cam_car[3].SetActive(false);
        cam_car[4].SetActive(false);
        cam_car[5].SetActive(false);
        cam_car[6].SetActive(false);
        cam_car[7].SetActive(false);
        cam_car[8].SetActive(false);
    }

    /// <summary>
    /// Sets the purchasing flag and fills the buy panel title for vehicles 3 to 9. Vehicles 1 and 2
    /// get no text because SelectButton never shows them as locked. The flag stays set until
    /// AfterPurchase.
    /// </summary>
    public void Check_Vehicle_Name_Buy_Panel()
    {
        isInPurchase = true;
        if (car_number == 3)  //Pickup
        {
            buyPanel_vehicleName.GetComponent<Text>().text = "解锁\n\n<color=white>皮卡!</color>";
        }
        else if (car_number == 4)  //Harvester
        {
            buyPanel_vehicleName.GetComponent<Text>().text = "解锁\n\n<color=white>收割机!</color>";
        }
        else if (car_number == 5)  //Backhoe
        {
            buyPanel_vehicleName.GetComponent<Text>().text = "解锁\n\n<color=white>挖掘机!</color>";
        }
        else if (car_number == 6)  //JD
        {
            buyPanel_vehicleName.GetComponent<Text>().text = "解锁\n\n<color=white>驼鹿拖拉机!</color>";
        }
        else if (car_number == 7)  //Modern
        {
            buyPanel_vehicleName.GetComponent<Text>().text = "解锁\n\n<color=white>毁灭号拖拉机!</color>";
        }
        else if (car_number == 8)  //Cabrio
        {
            buyPanel_vehicleName.GetComponent<Text>().text = "解锁\n\n<color=white>敞篷车!</color>";
        }
        else if (car_number == 9)  //Classy
        {
            buyPanel_vehicleName.GetComponent<Text>().text = "解锁\n\n<color=white>高级收割机!</color>";
        }
    }

    /// <summary>
    /// Routes the buy request to the Purchaser method for the vehicle on screen; with car_number 1
    /// or 2 nothing is called.
    /// </summary>
    public void Buy_VehicleFarm_Button()
    {
        if (car_number == 3)  //Pickup
        {
            Purchaser.Instance.BuyVeh_Pickup();
        }
        else if (car_number == 4)  //Harvester
        {
            Purchaser.Instance.BuyVeh_CornHarv();
        }
        else if (car_number == 5)  //Backhoe
        {
            Purchaser.Instance.BuyVeh_Backhoe();
        }
        else if (car_number == 6)  //JD
        {
            Purchaser.Instance.BuyVeh_JD();
        }
        else if (car_number == 7)  //Modern
        {
            Purchaser.Instance.BuyVeh_Modern();
        }
        else if (car_number == 8)  //Cabrio
        {
            Purchaser.Instance.BuyVeh_Cabrio();
        }
        else if (car_number == 9)  //Classy
        {
            Purchaser.Instance.BuyVeh_Class();
        }
    }

    /// <summary>
    /// Must carry the Text component that Check_Vehicle_Name_Buy_Panel writes into.
    /// </summary>
    public GameObject buyPanel_vehicleName;
    public GameObject buyPanel;
    /// <summary>
    /// True from Check_Vehicle_Name_Buy_Panel until AfterPurchase.
    /// </summary>
    public bool isInPurchase;

    /// <summary>
    /// Closes the buy panel and clears the flag. The select and locked buttons keep their current
    /// state until SelectButton next runs.
    /// </summary>
    public void AfterPurchase()
    {
        buyPanel.SetActive(false);
        isInPurchase = false;
    }

    /// <summary>
    /// Crop icons toggled by leftRightButtonHandler according to car_number.
    /// </summary>
    public GameObject icoWheat;
    public GameObject icoCorn;
    public GameObject icoRice;
}
