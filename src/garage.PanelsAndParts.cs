/*
 * Drives the garage menu panels and the per-vehicle customization toggles, with PlayerPrefs as the
 * state they share. The selectedCar integer, 0 to 8 here, picks the buy-panel label, the
 * customization button group and the carousel arrows. Each open or exit method plays the same
 * click sound, switches which panels, cameras or rotation scripts are active, and calls the
 * returnButton method named for the screen it leads to. Each toggle is a pair of methods: it flips
 * its on/off buttons, writes one key of an On/Off pair, deletes the other key, forwards to
 * customizationController and logs a screen to GoogleAnalyticsV4. The
 * Customization_Button_Selector methods read those keys back to restore the buttons when a group
 * is shown.
 */
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;


public partial class garage : MonoBehaviour
{
	/// <summary>
	/// Sets the buy panel's title from selectedCar: values 2 through 8 each pick a fixed two-line
	/// label with the vehicle name in white; for 0, 1 or any other value no branch matches and the
	/// Text keeps whatever it showed before.
	/// </summary>
	private void Check_Vehicle_Name_Buy_Panel()//проверка имени транспортного средства но панели покупки
	{

		// These are separate ifs that reread the key each time, but they compare one value with
		// distinct constants, so at most one of them runs and their order does not matter.
		if (PlayerPrefs.GetInt("selectedCar") == 2)
		{
			// The "\n\n" leaves a blank line between the heading and the name, and the <color> tag
			// only takes effect while the Text component has rich text enabled.
			buyPanel_vehicleName.GetComponent<Text>().text = "解锁\n\n<color=white>皮卡!</color>";
		}

		if (PlayerPrefs.GetInt("selectedCar") == 3)
		{
			buyPanel_vehicleName.GetComponent<Text>().text = "解锁\n\n<color=white>收割机!</color>";
		}

		if (PlayerPrefs.GetInt("selectedCar") == 4)
		{
			buyPanel_vehicleName.GetComponent<Text>().text = "解锁\n\n<color=white>挖掘机!</color>";
		}

		if (PlayerPrefs.GetInt("selectedCar") == 5)
		{
			buyPanel_vehicleName.GetComponent<Text>().text = "解锁\n\n<color=white>驼鹿拖拉机!</color>";
		}

		if (PlayerPrefs.GetInt("selectedCar") == 6)
		{
			buyPanel_vehicleName.GetComponent<Text>().text = "解锁\n\n<color=white>毁灭号拖拉机!</color>";
		}

		if (PlayerPrefs.GetInt("selectedCar") == 7)
		{
			buyPanel_vehicleName.GetComponent<Text>().text = "解锁\n\n<color=white>敞篷车!</color>";
		}

		if (PlayerPrefs.GetInt("selectedCar") == 8)
		{
			buyPanel_vehicleName.GetComponent<Text>().text = "解锁\n\n<color=white>高级收割机!</color>";
		}

	}


	#region BUY PANEL _______________________________________________________________________________________

	// Exit buy panel
	public void Exit_Buy_Panel()//покинуть покупочную панель
	{
		// Closing leads back to garageMenu and the ImInMotoChoose call rather than to
		// startPanelContent.
		_audioSource.PlayOneShot(sound_plop);
		buyPanel.SetActive(false);
		garageMenu.SetActive(true);
		returnButton.Instance.ImInMotoChoose();
	}

	#endregion

	// Open rate panel
	public void Open_Rate_Panel()//открыть панель рейтинга
	{
	}

	/// <summary>
	/// Closing the rate panel shows startPanelContent again and calls ImInMainMenu, so it returns
	/// to the start screen, not the garage menu.
	/// </summary>
	public void Exit_Rate_Panel()//закрываем панель рейтинга
	{
		_audioSource.PlayOneShot(sound_plop);
		ratePanel.SetActive(false);
		startPanelContent.SetActive(true);
		returnButton.Instance.ImInMainMenu();
	}

	// "Open rate menu" for GA
	public void GA_Rate_Menu_Button()//кнопка меню рейтинга для ГА
	{
		// The instance test skips logging when no GoogleAnalyticsV4 instance exists, so the button
		// still works without it; every toggle below uses the same guard.
		if (GoogleAnalyticsV4.instance)
		{
			GoogleAnalyticsV4.instance.LogScreen("BFR - Rate menu");
		}
	}


	#region SKINS PANEL _____________________________________________________________________________________________

	// Show skins panel
	public void Open_Skins_Panel()//открываем панель скинов
	{
		// Opening the skins view swaps the default camera for the skins camera, hides the start
		// screen and swaps _rotateCar for _rotateSkins; both exit methods reverse the camera pair
		// and the rotation pair, so each path leaves exactly one of each enabled.
		_audioSource.PlayOneShot(sound_plop);
		cameraDefault.SetActive(false);
		cameraSkins.SetActive(true);
		skinsPanel.SetActive(true);
		startPanelContent.SetActive(false);
		_rotateCar.enabled = false;
		_rotateSkins.enabled = true;
		returnButton.Instance.ImInSkins();
	}

	// Hide skins panel
	public void Exit_Skins_Panel()//выходим из панели скинов
	{
		// Step-by-step reverse of Open_Skins_Panel, returning to startPanelContent and the
		// ImInMainMenu call.
		_audioSource.PlayOneShot(sound_plop);
		cameraDefault.SetActive(true);
		cameraSkins.SetActive(false);
		skinsPanel.SetActive(false);
		startPanelContent.SetActive(true);
		returnButton.Instance.ImInMainMenu();
		_rotateCar.enabled = true;
		_rotateSkins.enabled = false;
		// Runs after the cameras and rotation scripts are restored, so the skin check happens with
		// the default view active again.
		skinsController.Instance.Check_Skin_OnLevelStart();//проверка скина при запуске уровня
	}

	// Hide skins panel
	public void Exit_Skins_SelectButton_Panel()//выходим из скинов панели выбора кнопок
	{
		// Same restore as Exit_Skins_Panel, but it shows garageMenu, calls ImInMotoChoose and
		// leaves startPanelContent as it is.
		_audioSource.PlayOneShot(sound_plop);
		cameraDefault.SetActive(true);
		cameraSkins.SetActive(false);
		garageMenu.SetActive(true);
		skinsPanel.SetActive(false);
		returnButton.Instance.ImInMotoChoose();
		_rotateCar.enabled = true;
		_rotateSkins.enabled = false;
		skinsController.Instance.Check_Skin_OnLevelStart();//проверка скина при запуске уровня
	}
	#endregion


	#region CUSTOMIZATION PANEL ______________________________________________________________________________________
	// CUSTOMIZATION PANEL ____________________________________________

	// Customization panel Open
	public void Open_Customization_Panel()//Индивидуальность панели открытия
	{
		// The back button, the customization button and both carousel arrows are hidden while the
		// panel is open; Exit_Customization_Panel shows them again and picks the arrows by
		// selectedCar.
		_audioSource.PlayOneShot(sound_plop);
		returnButton.Instance.ImInCustomization();

		back_button_carChoose.SetActive(false);
		button_customization_button.SetActive(false);
		leftButton.SetActive(false);
		rightButton.SetActive(false);

		// If Power Engine Unlocked, HIDE "GLOBAL power engine BUTTON" And show each car button
		if (PlayerPrefs.HasKey ("PowerEngine_Unlocked")) {
			// This runs before the per-car branches, so once PowerEngine_Unlocked exists the
			// global power-engine button is already hidden and the branches for cars 2 and 7 below
			// leave it hidden.
			button_power_engine_global.SetActive (false);
			button_PE_global_Dodge.SetActive (false);
			button_PE_global_Hummer.SetActive (true);
			button_PE_global_Shelby.SetActive (true);
		}

		// For each selectedCar from 0 to 8 exactly one branch opens the panel, shows that car's
		// button group, hides the other eight groups and restores the group's toggles from
		// PlayerPrefs: 0 Hummer, 1 Dodge, 2 Pickup, 3 CornHarv, 4 Backhoe, 5 Shelby, 6 Modern, 7
		// Cabrio, 8 Class. For any other value no branch runs, so the panel stays closed while the
		// buttons hidden above stay hidden.
		if (PlayerPrefs.GetInt ("selectedCar") == 1) {
			customizationPanel.SetActive (true);
			button_power_engine_global.SetActive (false);

			buttons_custom_Dodge.SetActive (true);
			buttons_custom_Hummer.SetActive (false);
			buttons_custom_Shelby.SetActive (false);
			buttons_custom_CornHarv.SetActive (false);
			buttons_custom_Backhoe.SetActive (false);
			buttons_custom_Pickup.SetActive (false);
			buttons_custom_Modern.SetActive (false);
			buttons_custom_Cabrio.SetActive (false);
			buttons_custom_Class.SetActive (false);
			Customization_Button_Selector_Dodge ();
		} else if (PlayerPrefs.GetInt ("selectedCar") == 0) {
			customizationPanel.SetActive (true);
			button_power_engine_global.SetActive (false);

			buttons_custom_Dodge.SetActive (false);
			buttons_custom_Hummer.SetActive (true);
			buttons_custom_Shelby.SetActive (false);
			buttons_custom_CornHarv.SetActive (false);
			buttons_custom_Backhoe.SetActive (false);
			buttons_custom_Pickup.SetActive (false);
			buttons_custom_Modern.SetActive (false);
			buttons_custom_Cabrio.SetActive (false);
			buttons_custom_Class.SetActive (false);
			Customization_Button_Selector_Hummer ();
		} else if (PlayerPrefs.GetInt ("selectedCar") == 5) {
			customizationPanel.SetActive (true);
			button_power_engine_global.SetActive (false);

			buttons_custom_Dodge.SetActive (false);
			buttons_custom_Hummer.SetActive (false);
			buttons_custom_Shelby.SetActive (true);
			buttons_custom_CornHarv.SetActive (false);
			buttons_custom_Backhoe.SetActive (false);
			buttons_custom_Pickup.SetActive (false);
			buttons_custom_Modern.SetActive (false);
			buttons_custom_Cabrio.SetActive (false);
			buttons_custom_Class.SetActive (false);
			Customization_Button_Selector_Shelby ();
		} else if (PlayerPrefs.GetInt ("selectedCar") == 3) {
			customizationPanel.SetActive (true);
			button_power_engine_global.SetActive (false);

			buttons_custom_Dodge.SetActive (false);
			buttons_custom_Hummer.SetActive (false);
			buttons_custom_Shelby.SetActive (false);
			buttons_custom_CornHarv.SetActive (true);
			buttons_custom_Backhoe.SetActive (false);
			buttons_custom_Pickup.SetActive (false);
			buttons_custom_Modern.SetActive (false);
			buttons_custom_Cabrio.SetActive (false);
			buttons_custom_Class.SetActive (false);
			Customization_Button_Selector_CornHarv ();
		} else if (PlayerPrefs.GetInt ("selectedCar") == 4) {
			customizationPanel.SetActive (true);
			button_power_engine_global.SetActive (false);

			buttons_custom_Dodge.SetActive (false);
			buttons_custom_Hummer.SetActive (false);
			buttons_custom_Shelby.SetActive (false);
			buttons_custom_CornHarv.SetActive (false);
			buttons_custom_Backhoe.SetActive (true);
			buttons_custom_Pickup.SetActive (false);
			buttons_custom_Modern.SetActive (false);
			buttons_custom_Cabrio.SetActive (false);
			buttons_custom_Class.SetActive (false);
			Customization_Button_Selector_Backhoe ();
		} else if (PlayerPrefs.GetInt ("selectedCar") == 2) {
			customizationPanel.SetActive (true);
			// Only cars 2 and 7 can show the global power-engine button, and only while
			// PowerEngine_Unlocked is absent; every other branch hides it. Example: with the key
			// absent and selectedCar 7 it is shown, and with the key present it stays hidden from
			// the step above.
			if (!PlayerPrefs.HasKey ("PowerEngine_Unlocked")) {
				button_power_engine_global.SetActive (true);
			}
				
			buttons_custom_Dodge.SetActive (false);
			buttons_custom_Hummer.SetActive (false);
			buttons_custom_Shelby.SetActive (false);
			buttons_custom_CornHarv.SetActive (false);
			buttons_custom_Backhoe.SetActive (false);
			buttons_custom_Pickup.SetActive (true);
			buttons_custom_Modern.SetActive (false);
			buttons_custom_Cabrio.SetActive (false);
			buttons_custom_Class.SetActive (false);
			Customization_Button_Selector_Pickup ();
		} else if (PlayerPrefs.GetInt ("selectedCar") == 6) {
			customizationPanel.SetActive (true);
			button_power_engine_global.SetActive (false);

			buttons_custom_Dodge.SetActive (false);
			buttons_custom_Hummer.SetActive (false);
			buttons_custom_Shelby.SetActive (false);
			buttons_custom_CornHarv.SetActive (false);
			buttons_custom_Backhoe.SetActive (false);
			buttons_custom_Pickup.SetActive (false);
			buttons_custom_Modern.SetActive (true);
			buttons_custom_Cabrio.SetActive (false);
			buttons_custom_Class.SetActive (false);
			Customization_Button_Selector_Modern ();
		} else if (PlayerPrefs.GetInt ("selectedCar") == 7) {
			customizationPanel.SetActive (true);
			if (!PlayerPrefs.HasKey ("PowerEngine_Unlocked")) {
				button_power_engine_global.SetActive (true);
			}
			
			buttons_custom_Dodge.SetActive (false);
			buttons_custom_Hummer.SetActive (false);
			buttons_custom_Shelby.SetActive (false);
			buttons_custom_CornHarv.SetActive (false);
			buttons_custom_Backhoe.SetActive (false);
			buttons_custom_Pickup.SetActive (false);
			buttons_custom_Modern.SetActive (false);
			buttons_custom_Cabrio.SetActive (true);
			buttons_custom_Class.SetActive (false);
			Customization_Button_Selector_Cabrio ();
		} else if (PlayerPrefs.GetInt ("selectedCar") == 8) {
			customizationPanel.SetActive (true);
			button_power_engine_global.SetActive (false);

			buttons_custom_Dodge.SetActive (false);
			buttons_custom_Hummer.SetActive (false);
			buttons_custom_Shelby.SetActive (false);
			buttons_custom_CornHarv.SetActive (false);
			buttons_custom_Backhoe.SetActive (false);
			buttons_custom_Pickup.SetActive (false);
			buttons_custom_Modern.SetActive (false);
			buttons_custom_Cabrio.SetActive (false);
			buttons_custom_Class.SetActive (true);
			Customization_Button_Selector_Class ();
		}



	}


	// Customization panel Exit
	public void Exit_Customization_Panel()//Индивидуальности панели выхода
	{
		// Reverses Open_Customization_Panel. The arrows follow the car's position: car 0 shows
		// only the right arrow, car 8 only the left, and cars 1 to 7 show both. For any other
		// value neither arrow is set, so both stay hidden from opening.
		_audioSource.PlayOneShot(sound_plop);
		customizationPanel.SetActive (false);
		button_customization_button.SetActive(true);
		back_button_carChoose.SetActive(true);

		returnButton.Instance.ImInMotoChoose();

		if (PlayerPrefs.GetInt ("selectedCar") == 0) {
			leftButton.SetActive (false);
			rightButton.SetActive (true);
		} else if (PlayerPrefs.GetInt ("selectedCar") == 1) {
			leftButton.SetActive (true);
			rightButton.SetActive (true);
		} else if (PlayerPrefs.GetInt ("selectedCar") == 2) {
			leftButton.SetActive (true);
			rightButton.SetActive (true);
		} else if (PlayerPrefs.GetInt ("selectedCar") == 3) {
			leftButton.SetActive (true);
			rightButton.SetActive (true);
		} else if (PlayerPrefs.GetInt ("selectedCar") == 4) {
			leftButton.SetActive (true);
			rightButton.SetActive (true);
		} else if (PlayerPrefs.GetInt ("selectedCar") == 5) {
			leftButton.SetActive (true);
			rightButton.SetActive (true);
		} else if (PlayerPrefs.GetInt ("selectedCar") == 6) {
			leftButton.SetActive (true);
			rightButton.SetActive (true);
		} else if (PlayerPrefs.GetInt ("selectedCar") == 7) {
			leftButton.SetActive (true);
			rightButton.SetActive (true);
		} else if (PlayerPrefs.GetInt ("selectedCar") == 8) {
			// 8 is the highest index handled here, so the right arrow is hidden on it, just as the
			// left arrow is hidden on 0.
			leftButton.SetActive (true);
			rightButton.SetActive (false);
		}
	}



	/// <summary>
	/// Applies the unlocked power-engine layout without reopening the panel, using the same four
	/// button changes as the PowerEngine_Unlocked branch of Open_Customization_Panel. It then
	/// refreshes the toggle pairs of the seven selectors it calls; SetActive works on them even
	/// while their group is hidden, so the restored states show when that group is next opened.
	/// </summary>
	public void Customization_Button_Selector_Unlocked()
	{
		// If Power Engine Unlocked, HIDE "GLOBAL power engine BUTTON" And show each car button
		button_power_engine_global.SetActive (false);
		button_PE_global_Dodge.SetActive (false);
		button_PE_global_Hummer.SetActive (true);
		button_PE_global_Shelby.SetActive (true);

		Customization_Button_Selector_Dodge ();
		Customization_Button_Selector_Hummer ();
		Customization_Button_Selector_Shelby ();
		Customization_Button_Selector_CornHarv ();
		Customization_Button_Selector_Pickup ();
		Customization_Button_Selector_Modern ();
		Customization_Button_Selector_Cabrio ();
	}




	// Customization button selector "DODGE"
	public void Customization_Button_Selector_Dodge()//Индивидуальность кнопки выбора "Додж"
	{
		// Each option is stored as the presence of a key, not its value: header and roof are on by
		// default and show off only while their _Off key exists, and rims are off by default and
		// show on only while their _On key exists. Example: with no keys saved, the hood engine
		// and roof show on and the rims show off.
		if (PlayerPrefs.HasKey ("Bizon_Header_Off")) {
			//hood engine
			button_hoodengine_on.SetActive (false);
			button_hoodengine_off.SetActive (true);
		} else {
			//hood engine
			button_hoodengine_on.SetActive (true);
			button_hoodengine_off.SetActive (false);
		}


		if (PlayerPrefs.HasKey ("Bizon_Roof_Off")) {
			//racks
			button_roof_on.SetActive (false);
			button_roof_off.SetActive (true);
		} else {
			//racks
			button_roof_on.SetActive (true);
			button_roof_off.SetActive (false);
		}

		// The Bizon rims pair uses the goldrims-named buttons, while the key it checks is
		// Bizon_BlackRims_On, which is what Bizon_BlackRims_On and Bizon_BlackRims_Off write and
		// delete.
		if (PlayerPrefs.HasKey ("Bizon_BlackRims_On")) {
			//gold rims
			button_goldrims_on.SetActive (true);
			button_goldrims_off.SetActive (false);
		} else {
			button_goldrims_on.SetActive (false);
			button_goldrims_off.SetActive (true);
		}
	}


	// Customization button selector "HUMMER"
	public void Customization_Button_Selector_Hummer()//Настройка кнопки выбора "Хаммер"
	{
		// Hummer group: the bumpers pair is restored from Ursus_Roof_Off, the key written by
		// Ursus_Roof_Off and deleted by Ursus_Roof_On, and the rims pair from Ursus_BlackRims_On.
		if (PlayerPrefs.HasKey ("Ursus_Roof_Off")) {
			//bumpers
			button_bumpers_on.SetActive (false);
			button_bumpers_off.SetActive (true);
		} else {
			//bumpers
			button_bumpers_on.SetActive (true);
			button_bumpers_off.SetActive (false);
		}

		if (PlayerPrefs.HasKey ("Ursus_BlackRims_On")) {
			//gold rims
			button_goldrims_Hummer_on.SetActive (true);
			button_goldrims_Hummer_off.SetActive (false);
		} else {
			button_goldrims_Hummer_on.SetActive (false);
			button_goldrims_Hummer_off.SetActive (true);
		}
	}


	// Customization button selector "SHELBY"
	public void Customization_Button_Selector_Shelby()//Индивидуальность кнопки выбора "Шелби"
	{
		// Shelby group: the stripes are restored from JD_Roof_Off and the rims from
		// GoldRims_JD_On, the keys written by the JD toggles below.
		if (PlayerPrefs.HasKey ("JD_Roof_Off")) {
			//stripes
			button_stripes_on.SetActive (false);
			button_stripes_off.SetActive (true);
		} else {
			//stripes
			button_stripes_on.SetActive (true);
			button_stripes_off.SetActive (false);
		}

		if (PlayerPrefs.HasKey ("GoldRims_JD_On")) {
			//gold rims
			button_goldrims_Shelby_on.SetActive (true);
			button_goldrims_Shelby_off.SetActive (false);
		} else {
			button_goldrims_Shelby_on.SetActive (false);
			button_goldrims_Shelby_off.SetActive (true);
		}
	}


	// Customization button selector "CORNHARVESTER"
	public void Customization_Button_Selector_CornHarv()//Индивидуальность кнопки выбора "КукорезУборочная"
	{
		// The corn harvester follows the Bizon layout: header and roof on unless their _Off key
		// exists, black rims off unless CornHarv_BlackRims_On exists.
		if (PlayerPrefs.HasKey ("CornHarv_Header_Off")) {
			//hood engine
			button_CornHarv_header_on.SetActive (false);
			button_CornHarv_header_off.SetActive (true);
		} else {
			//hood engine
			button_CornHarv_header_on.SetActive (true);
			button_CornHarv_header_off.SetActive (false);
		}

		if (PlayerPrefs.HasKey ("CornHarv_Roof_Off")) {
			//racks
			button_CornHarv_roof_on.SetActive (false);
			button_CornHarv_roof_off.SetActive (true);
		} else {
			//racks
			button_CornHarv_roof_on.SetActive (true);
			button_CornHarv_roof_off.SetActive (false);
		}

		if (PlayerPrefs.HasKey ("CornHarv_BlackRims_On")) {
			//gold rims
			button_blackrims_on.SetActive (true);
			button_blackrims_off.SetActive (false);
		} else {
			button_blackrims_on.SetActive (false);
			button_blackrims_off.SetActive (true);
		}
	}


	// Customization button selector "BACKHOE"
	public void Customization_Button_Selector_Backhoe()//Настройка кнопки выбора "экскаватор"
	{
		// The Backhoe rims key puts the car name last, BlackRims_Backhoe_On, unlike the CornHarv
		// and Class rims keys, so any writer of this key must use the same order.
		if (PlayerPrefs.HasKey ("Backhoe_Roof_Off")) {
			//racks
			button_Backhoe_roof_on.SetActive (false);
			button_Backhoe_roof_off.SetActive (true);
		} else {
			//racks
			button_Backhoe_roof_on.SetActive (true);
			button_Backhoe_roof_off.SetActive (false);
		}

		if (PlayerPrefs.HasKey ("BlackRims_Backhoe_On")) {
			//gold rims
			button_Backhoe_blackrims_on.SetActive (true);
			button_Backhoe_blackrims_off.SetActive (false);
		} else {
			button_Backhoe_blackrims_on.SetActive (false);
			button_Backhoe_blackrims_off.SetActive (true);
		}
	}


	// Customization button selector "PICKUP"
	public void Customization_Button_Selector_Pickup()//Индивидуальность кнопки выбора "подбирать"
	{
		// Pickup group: both pairs are off by default, and its power-engine pair is the
		// Hummer-named buttons restored from PE_Hummer_On.
		if (PlayerPrefs.HasKey ("GoldRims_Pickup_On")) {
			//gold rims
			button_goldrims_Pickup_on.SetActive (true);
			button_goldrims_Pickup_off.SetActive (false);
		} else {
			button_goldrims_Pickup_on.SetActive (false);
			button_goldrims_Pickup_off.SetActive (true);
		}

		if (PlayerPrefs.HasKey ("PE_Hummer_On")) {
			//power engine
			button_power_engine_Hummer_on.SetActive (true);
			button_power_engine_Hummer_off.SetActive (false);
		} else {
			button_power_engine_Hummer_on.SetActive (false);
			button_power_engine_Hummer_off.SetActive (true);
		}
	}

	// Customization button selector "MODERN"
	public void Customization_Button_Selector_Modern()//Настройка кнопки выбора "современный"
	{
		if (PlayerPrefs.HasKey ("Modern_Roof_Off")) {
			//racks
			button_Modern_roof_on.SetActive (false);
			button_Modern_roof_off.SetActive (true);
		} else {
			//racks
			button_Modern_roof_on.SetActive (true);
			button_Modern_roof_off.SetActive (false);
		}

		if (PlayerPrefs.HasKey ("GoldRims_Modern_On")) {
			//gold rims
			button_goldrims_Modern_on.SetActive (true);
			button_goldrims_Modern_off.SetActive (false);
		} else {
			button_goldrims_Modern_on.SetActive (false);
			button_goldrims_Modern_off.SetActive (true);
		}
	}


	// Customization button selector "CABRIO"
	public void Customization_Button_Selector_Cabrio()//Индивидуальность кнопки выбора "кабриолет"
	{

		// Cabrio group: its power-engine pair is the Shelby-named buttons restored from
		// PE_Shelby_On, and both the rims and the engine show off until their _On key exists.
		if (PlayerPrefs.HasKey ("GoldRims_Cabrio_On")) {
			//gold rims
			button_goldrims_Cabrio_on.SetActive (true);
			button_goldrims_Cabrio_off.SetActive (false);
		} else {
			button_goldrims_Cabrio_on.SetActive (false);
			button_goldrims_Cabrio_off.SetActive (true);
		}

		if (PlayerPrefs.HasKey ("PE_Shelby_On")) {
			//power engine
			button_power_engine_Shelby_on.SetActive (true);
			button_power_engine_Shelby_off.SetActive (false);
		} else {
			button_power_engine_Shelby_on.SetActive (false);
			button_power_engine_Shelby_off.SetActive (true);
		}
	}

	// Customization button selector "CLASS"
	public void Customization_Button_Selector_Class()//Настройка кнопки выбора "класс"
	{
		// The Class group mirrors the corn harvester: header and roof on by default, black rims
		// off by default.
		if (PlayerPrefs.HasKey ("Class_Header_Off")) {
			//hood engine
			button_Class_header_on.SetActive (false);
			button_Class_header_off.SetActive (true);
		} else {
			//hood engine
			button_Class_header_on.SetActive (true);
			button_Class_header_off.SetActive (false);
		}

		if (PlayerPrefs.HasKey ("Class_Roof_Off")) {
			//racks
			button_Class_roof_on.SetActive (false);
			button_Class_roof_off.SetActive (true);
		} else {
			//racks
			button_Class_roof_on.SetActive (true);
			button_Class_roof_off.SetActive (false);
		}

		if (PlayerPrefs.HasKey ("Class_BlackRims_On")) {
			//gold rims
			button_Class_blackrims_on.SetActive (true);
			button_Class_blackrims_off.SetActive (false);
		} else {
			button_Class_blackrims_on.SetActive (false);
			button_Class_blackrims_off.SetActive (true);
		}
	}
	#endregion


	#region POWER ENGINE PANEL BUTTON ____________________________________________________________

	// Show "POWER ENGINE" panel
	public void Open_PowerEngine_Panel()//Показать панель "POWER ENGINE"
	{
		// The power-engine panel replaces the customization panel rather than covering it.
		// Exit_PowerEngine_Panel shows the customization panel again without rerunning
		// Open_Customization_Panel, so its groups and toggles keep their last state.
		_audioSource.PlayOneShot (sound_plop);
		powerEnginePanel.SetActive (true);
		customizationPanel.SetActive(false);
		returnButton.Instance.ImInPowerEngine ();
	}

	// Hide "POWER ENGINE" panel
	public void Exit_PowerEngine_Panel()//Выйти из панели "POWER ENGINE"
	{
		_audioSource.PlayOneShot (sound_plop);
		powerEnginePanel.SetActive (false);
		customizationPanel.SetActive(true);
		returnButton.Instance.ImInCustomization ();
	}
	#endregion

	#region STARTER PACK PANEL

	// Show "STARTER PACK" panel
	public void Open_StarterPack_Panel()
	{
		// Only the starter pack object is toggled, so it appears over whatever is active; the exit
		// method switches returnButton back with ImInMainMenu.
		_audioSource.PlayOneShot(sound_plop);
		starterPackPanel.SetActive(true);
        returnButton.Instance.ImInSP();
    }

	// Hide "STARTER PACK" panel
	public void Exit_StarterPack_Panel()
	{
		_audioSource.PlayOneShot(sound_plop);
		starterPackPanel.SetActive(false);
        returnButton.Instance.ImInMainMenu();
    }

    // Show "LAST OFFER" panel
    public void Open_LastOffer_Panel()
    {
        // The last offer panel toggles only itself and plays the click; neither of its methods
        // calls returnButton.
        _audioSource.PlayOneShot(sound_plop);
        LastOfferPanel.SetActive(true);
    }

    // Hide "LAST OFFER" panel
    public void Exit_LastOffer_Panel()
    {
        _audioSource.PlayOneShot(sound_plop);
        LastOfferPanel.SetActive(false);
    }

    #endregion

    #region CABRIO OFFER PANEL

    // Show "CABRIO OFFER" panel
    public void Open_CabrioOffer_Panel()
	{
		// Opening plays the click and calls ImInCabrioOffer; Exit_CabrioOffer_Panel closes it
		// without a sound and calls ImInMainMenu.
		_audioSource.PlayOneShot(sound_plop);
		cabrioOfferPanel.SetActive(true);
        returnButton.Instance.ImInCabrioOffer();
    }


	// Hide "CABRIO OFFER" panel
	public void Exit_CabrioOffer_Panel()
	{
		cabrioOfferPanel.SetActive(false);
        returnButton.Instance.ImInMainMenu();
    }

	#endregion


	#region BIZON DODGE ______________________________________________________________________________


	// Bizon roof rack ON/OFF
	public void Bizon_Roof_On()//На стойках Bizon
	{
		// Every toggle below follows the same order: set its button pair, play the click, write
		// its own key, delete the opposite key, call customizationController's matching method,
		// then log a screen named after it.
		button_roof_on.SetActive (true);
		button_roof_off.SetActive (false);
		_audioSource.PlayOneShot (sound_plop);
		// Customization_Button_Selector_Dodge only checks whether the roof key exists, so the
		// content of the stored string does not affect the buttons.
		PlayerPrefs.SetString ("Bizon_Roof_On", "Bizonroofon");
		// Deleting the opposite key keeps at most one key of the pair. The selector reads only
		// Bizon_Roof_Off, so after Off and then On this delete is what makes the roof show as on
		// when the panel reopens.
		PlayerPrefs.DeleteKey ("Bizon_Roof_Off");
		customizationController.Instance.Bizon_Roof_On ();
		if(GoogleAnalyticsV4.instance)
		{
			GoogleAnalyticsV4.instance.LogScreen("BFR - Bizon_Roof_On");
		}
	}
	/// <summary>
	/// Writes Bizon_Roof_Off, the one key that makes Customization_Button_Selector_Dodge show the
	/// roof as off.
	/// </summary>
	public void Bizon_Roof_Off()//Выключен вид на Bizon Off
	{
		button_roof_on.SetActive (false);
		button_roof_off.SetActive (true);
		_audioSource.PlayOneShot (sound_plop);
		PlayerPrefs.SetString ("Bizon_Roof_Off", "Bizonroofoff");
		PlayerPrefs.DeleteKey ("Bizon_Roof_On");
		customizationController.Instance.Bizon_Roof_Off ();
		if(GoogleAnalyticsV4.instance)
		{
			GoogleAnalyticsV4.instance.LogScreen("BFR - Bizon_Roof_Off");
		}
	}


	// Bizon hood ON/OFF
	public void Bizon_Header_On()//Включить двигатель на капоте Bizon
	{
		// The hood engine uses Bizon_Header_On and Bizon_Header_Off; the selector reads only the
		// _Off key, so a player who never presses either button sees it on.
		button_hoodengine_on.SetActive (true);
		button_hoodengine_off.SetActive (false);
		_audioSource.PlayOneShot (sound_plop);
		PlayerPrefs.SetString ("Bizon_Header_On", "Bizon_Headeron");
		PlayerPrefs.DeleteKey ("Bizon_Header_Off");
		customizationController.Instance.Bizon_Header_On ();
		if(GoogleAnalyticsV4.instance)
		{
			GoogleAnalyticsV4.instance.LogScreen("BFR - Bizon_Header_On");
		}
	}
	public void Bizon_Header_Off()//Выключить двигатель на капоте Bizon 
	{
		button_hoodengine_on.SetActive (false);
		button_hoodengine_off.SetActive (true);
		_audioSource.PlayOneShot (sound_plop);
		PlayerPrefs.SetString ("Bizon_Header_Off", "Bizon_Headeroff");
		PlayerPrefs.DeleteKey ("Bizon_Header_On");
		customizationController.Instance.Bizon_Header_Off ();
		if(GoogleAnalyticsV4.instance)
		{
			GoogleAnalyticsV4.instance.LogScreen("BFR - Bizon_Header_Off");
		}
	}


	// Bizon gold rims ON/OFF
	public void Bizon_BlackRims_On()//Bizon золотые облицовки
	{
		// The rims have the opposite default: the selector reads Bizon_BlackRims_On, so they show
		// off until this runs and show off again once Bizon_BlackRims_Off deletes the key.
		button_goldrims_on.SetActive (true);
		button_goldrims_off.SetActive (false);
		_audioSource.PlayOneShot (sound_plop);
		PlayerPrefs.SetString ("Bizon_BlackRims_On", "Bizon_BlackRimson");
		PlayerPrefs.DeleteKey ("Bizon_BlackRims_Off");
		customizationController.Instance.Bizon_BlackRims_On ();
		if(GoogleAnalyticsV4.instance)
		{
			GoogleAnalyticsV4.instance.LogScreen("BFR - Bizon_BlackRims_On");
		}
	}
	public void Bizon_BlackRims_Off()//Bizon BlackRims Off
	{
		button_goldrims_on.SetActive (false);
		button_goldrims_off.SetActive (true);
		_audioSource.PlayOneShot (sound_plop);
		PlayerPrefs.SetString ("Bizon_BlackRims_Off", "Bizon_BlackRimsoff");
		PlayerPrefs.DeleteKey ("Bizon_BlackRims_On");
		customizationController.Instance.Bizon_BlackRims_Off ();
		if(GoogleAnalyticsV4.instance)
		{
			GoogleAnalyticsV4.instance.LogScreen("BFR - Bizon_BlackRims_Off");
		}
	}
	#endregion


	#region URSUS HUMMER _________________________________________________________________________________


	// Ursus bumpers ON/OFF
	public void Ursus_Roof_On()//Ursus Bumpers On
	{
		// The Ursus roof keys drive the bumpers buttons, the pair
		// Customization_Button_Selector_Hummer restores from Ursus_Roof_Off.
		button_bumpers_on.SetActive (true);
		button_bumpers_off.SetActive (false);
		_audioSource.PlayOneShot (sound_plop);
		PlayerPrefs.SetString ("Ursus_Roof_On", "Ursus_Roofon");
		PlayerPrefs.DeleteKey ("Ursus_Roof_Off");
		customizationController.Instance.Ursus_Roof_On ();
		if(GoogleAnalyticsV4.instance)
		{
			GoogleAnalyticsV4.instance.LogScreen("BFR - Ursus_Roof_On");
		}
	}
	public void Ursus_Roof_Off()//Ursus Bumpers Off
	{
		button_bumpers_on.SetActive (false);
		button_bumpers_off.SetActive (true);
		_audioSource.PlayOneShot (sound_plop);
		PlayerPrefs.SetString ("Ursus_Roof_Off", "Ursus_Roofoff");
		PlayerPrefs.DeleteKey ("Ursus_Roof_On");
		customizationController.Instance.Ursus_Roof_Off ();
		if(GoogleAnalyticsV4.instance)
		{
			GoogleAnalyticsV4.instance.LogScreen("BFR - Ursus_Roof_Off");
		}
	}


	// Ursus gold rims ON/OFF
	public void Ursus_BlackRims_On()//Ursus ON Gold Rims
	{
		// Ursus rims follow the Bizon rims pattern with the Hummer-named buttons; whether
		// Ursus_BlackRims_On exists decides the restored state.
		button_goldrims_Hummer_on.SetActive (true);
		button_goldrims_Hummer_off.SetActive (false);
		_audioSource.PlayOneShot (sound_plop);
		PlayerPrefs.SetString ("Ursus_BlackRims_On", "Ursus_BlackRimson");
		PlayerPrefs.DeleteKey ("Ursus_BlackRims_Off");
		customizationController.Instance.Ursus_BlackRims_On ();
		if(GoogleAnalyticsV4.instance)
		{
			GoogleAnalyticsV4.instance.LogScreen("BFR - Ursus_BlackRims_On");
		}
	}
	public void Ursus_BlackRims_Off()//Ursus Off Gold Rims
	{
		button_goldrims_Hummer_on.SetActive (false);
		button_goldrims_Hummer_off.SetActive (true);
		_audioSource.PlayOneShot (sound_plop);
		PlayerPrefs.SetString ("Ursus_BlackRims_Off", "Ursus_BlackRimsoff");
		PlayerPrefs.DeleteKey ("Ursus_BlackRims_On");
		customizationController.Instance.Ursus_BlackRims_Off ();
		if(GoogleAnalyticsV4.instance)
		{
			GoogleAnalyticsV4.instance.LogScreen("BFR - Ursus_BlackRims_Off");
		}
	}
	#endregion


	#region SHELBY MUSTANDG ______________________________________________________________________________

	// Shelby stripes ON/OFF
	public void JD_Roof_On()//Shelby полоски
	{
		// The JD roof toggles drive the stripes buttons, and JD_Roof_Off is the key the Shelby
		// selector restores them from.
		button_stripes_on.SetActive (true);
		button_stripes_off.SetActive (false);
		_audioSource.PlayOneShot (sound_plop);
		PlayerPrefs.SetString ("JD_Roof_On", "JD_Roofon");
		PlayerPrefs.DeleteKey ("JD_Roof_Off");
		customizationController.Instance.JD_Roof_On ();
		if(GoogleAnalyticsV4.instance)
		{
			GoogleAnalyticsV4.instance.LogScreen("BFR - JD_Roof_On");
		}
	}
	public void JD_Roof_Off()//Shelby Off полоски
	{
		button_stripes_on.SetActive (false);
		button_stripes_off.SetActive (true);
		_audioSource.PlayOneShot (sound_plop);
		PlayerPrefs.SetString ("JD_Roof_Off", "Stripesoff");
		PlayerPrefs.DeleteKey ("JD_Roof_On");
		customizationController.Instance.JD_Roof_Off ();
		if(GoogleAnalyticsV4.instance)
		{
			GoogleAnalyticsV4.instance.LogScreen("BFR - JD_Roof_Off");
		}
	}


	// Shelby gold rims ON/OFF
	public void GoldRims_JD_On()//Shelby Золотые облицовки
	{
		// The key GoldRims_JD_On and the forwarded method JD_GoldRims_On put their parts in
		// different orders; a change to the key name must be matched in
		// Customization_Button_Selector_Shelby, which reads it.
		button_goldrims_Shelby_on.SetActive (true);
		button_goldrims_Shelby_off.SetActive (false);
		_audioSource.PlayOneShot (sound_plop);
		PlayerPrefs.SetString ("GoldRims_JD_On", "goldrimsShelbyon");
		PlayerPrefs.DeleteKey ("GoldRims_JD_Off");
		customizationController.Instance.JD_GoldRims_On ();
		if(GoogleAnalyticsV4.instance)
		{
			GoogleAnalyticsV4.instance.LogScreen("BFR - GoldRims_JD_On");
		}
	}
	public void GoldRims_JD_Off()//Shelby Off Золотые облицовки
	{
		button_goldrims_Shelby_on.SetActive (false);
		button_goldrims_Shelby_off.SetActive (true);
		_audioSource.PlayOneShot (sound_plop);
		PlayerPrefs.SetString ("GoldRims_JD_Off", "goldrimsShelbyoff");
		PlayerPrefs.DeleteKey ("GoldRims_JD_On");
		customizationController.Instance.JD_GoldRims_Off ();
		if(GoogleAnalyticsV4.instance)
		{
			GoogleAnalyticsV4.instance.LogScreen("BFR - GoldRims_JD_Off");
		}
	}
	#endregion


	#region CORN HARVESTER ___________________________________________________________________________________________________________________________________________________

	// CornHarv roof rack ON/OFF
	public void CornHarv_Roof_On()//CornHarv Roof Rack ON
	{
		// Deleting CornHarv_Roof_Off here is what makes Customization_Button_Selector_CornHarv
		// show the roof as on again the next time the group is shown.
		button_CornHarv_roof_on.SetActive (true);
		button_CornHarv_roof_off.SetActive (false);
		_audioSource.PlayOneShot (sound_plop);
		PlayerPrefs.SetString ("CornHarv_Roof_On", "CornHarvroofon");
		PlayerPrefs.DeleteKey ("CornHarv_Roof_Off");
		customizationController.Instance.CornHarv_Roof_On ();
		if(GoogleAnalyticsV4.instance)
		{
			GoogleAnalyticsV4.instance.LogScreen("BFR - CornHarv_Roof_On");
		}
	}
	#endregion
}
