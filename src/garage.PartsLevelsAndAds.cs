/*
 * Handles the garage screen's buttons. Each part toggle shows one button of an on/off pair, plays
 * a click sound, writes one PlayerPrefs key and deletes its opposite, then passes the visual
 * change to customizationController. Level buttons read the steering keys and the mode keys
 * written by the *_Gameplay setters. They then open the steering or video-ad panel, or schedule
 * LoadScene_Desert or LoadScene_MainMap through Invoke. Reward handlers write unlock keys and ask
 * skinsController to re-check. Analytics calls run only when their instance or init flag is
 * present.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine;

public partial class garage : MonoBehaviour {

	/// <summary>
	/// Every part toggle below has the same six steps, in the same order: swap the pair of button
	/// objects, play the click, write this state's key, delete the opposite key, update the model,
	/// then log.
	/// </summary>
	public void CornHarv_Roof_Off(){
		button_CornHarv_roof_on.SetActive(false);
		button_CornHarv_roof_off.SetActive(true);
		_audioSource.PlayOneShot(sound_plop);
		// Setting this key and deleting the On key on the next line keeps the pair exclusive.
		// After either toggle runs, exactly one of CornHarv_Roof_On and CornHarv_Roof_Off exists
		// in PlayerPrefs.
		PlayerPrefs.SetString("CornHarv_Roof_Off", "CornHarvroofoff");
		PlayerPrefs.DeleteKey("CornHarv_Roof_On");
		// The PlayerPrefs state is written before the controller is called, so the saved choice
		// exists even if the controller call throws.
		customizationController.Instance.CornHarv_Roof_Off();
		
		// Unity's object bool test is false when the analytics instance is null or destroyed, so
		// logging is skipped instead of throwing a null reference.
		if (GoogleAnalyticsV4.instance)
			GoogleAnalyticsV4.instance.LogScreen("BFR - CornHarv_Roof_Off");

	}

	/// <summary>
	/// Mirrors CornHarv_Header_Off; the two must keep the same key names so each can delete the
	/// other's key.
	/// </summary>
	public void CornHarv_Header_On(){
		button_CornHarv_header_on.SetActive(true);
		button_CornHarv_header_off.SetActive(false);
		_audioSource.PlayOneShot(sound_plop);
		PlayerPrefs.SetString("CornHarv_Header_On", "CornHarv_Headeron");
		PlayerPrefs.DeleteKey("CornHarv_Header_Off");
		customizationController.Instance.CornHarv_Header_On();
		
		if (GoogleAnalyticsV4.instance) 
			GoogleAnalyticsV4.instance.LogScreen("BFR - CornHarv_Header_On");

	}

	public void CornHarv_Header_Off(){
		button_CornHarv_header_on.SetActive(false);
		button_CornHarv_header_off.SetActive(true);
		_audioSource.PlayOneShot(sound_plop);
		PlayerPrefs.SetString("CornHarv_Header_Off", "CornHarv_Headeroff");
		PlayerPrefs.DeleteKey("CornHarv_Header_On");
		customizationController.Instance.CornHarv_Header_Off();
		
		if (GoogleAnalyticsV4.instance) 
			GoogleAnalyticsV4.instance.LogScreen("BFR - CornHarv_Header_Off");
	}

	/// <summary>
	/// These rim buttons are the unprefixed button_blackrims_on/off objects, not a
	/// CornHarv-specific pair.
	/// </summary>
	public void CornHarv_BlackRims_On(){
		button_blackrims_on.SetActive(true);
		button_blackrims_off.SetActive(false);
		_audioSource.PlayOneShot(sound_plop);
		PlayerPrefs.SetString("CornHarv_BlackRims_On", "CornHarv_BlackRimson");
		PlayerPrefs.DeleteKey("CornHarv_BlackRims_Off");
		customizationController.Instance.CornHarv_BlackRims_On();

		if (GoogleAnalyticsV4.instance) 
			GoogleAnalyticsV4.instance.LogScreen("BFR - CornHarv_BlackRims_On");
	}

	public void CornHarv_BlackRims_Off(){
		button_blackrims_on.SetActive(false);
		button_blackrims_off.SetActive(true);
		_audioSource.PlayOneShot(sound_plop);
		PlayerPrefs.SetString("CornHarv_BlackRims_Off", "CornHarv_BlackRimsoff");
		PlayerPrefs.DeleteKey("CornHarv_BlackRims_On");
		customizationController.Instance.CornHarv_BlackRims_Off();
		
		if (GoogleAnalyticsV4.instance) 
			GoogleAnalyticsV4.instance.LogScreen("BFR - CornHarv_BlackRims_Off");
	}

	/// <summary>
	/// Uses Backhoe_Roof_On/Off as the key pair; only the key names matter for keeping the two
	/// states exclusive.
	/// </summary>
	public void Backhoe_Roof_On(){
		button_Backhoe_roof_on.SetActive(true);
		button_Backhoe_roof_off.SetActive(false);
		_audioSource.PlayOneShot(sound_plop);
		PlayerPrefs.SetString("Backhoe_Roof_On", "CornHarvroofon");
		PlayerPrefs.DeleteKey("Backhoe_Roof_Off");
		customizationController.Instance.Backhoe_Roof_On();
		
		if (GoogleAnalyticsV4.instance)
			GoogleAnalyticsV4.instance.LogScreen("BFR - Backhoe_Roof_On");

	}

	public void Backhoe_Roof_Off(){
		button_Backhoe_roof_on.SetActive(false);
		button_Backhoe_roof_off.SetActive(true);
		_audioSource.PlayOneShot(sound_plop);
		PlayerPrefs.SetString("Backhoe_Roof_Off", "CornHarvroofoff");
		PlayerPrefs.DeleteKey("Backhoe_Roof_On");
		customizationController.Instance.Backhoe_Roof_Off();
		if (GoogleAnalyticsV4.instance) 
			GoogleAnalyticsV4.instance.LogScreen("BFR - Backhoe_Roof_Off");
	}

	public void Backhoe_BlackRims_On(){
		button_Backhoe_blackrims_on.SetActive(true);
		button_Backhoe_blackrims_off.SetActive(false);
		_audioSource.PlayOneShot(sound_plop);
		// The key here reads BlackRims_Backhoe_On, with the word order reversed from the method
		// name. Anything that reads this setting must use the same BlackRims_Backhoe_ spelling, or
		// it will see no key.
		PlayerPrefs.SetString("BlackRims_Backhoe_On", "Backhoe_BlackRimson");
		PlayerPrefs.DeleteKey("BlackRims_Backhoe_Off");
		customizationController.Instance.Backhoe_BlackRims_On();

		if (GoogleAnalyticsV4.instance) 
			GoogleAnalyticsV4.instance.LogScreen("BFR - Backhoe_BlackRims_On");
	}

	public void Backhoe_BlackRims_Off(){
		button_Backhoe_blackrims_on.SetActive(false);
		button_Backhoe_blackrims_off.SetActive(true);
		_audioSource.PlayOneShot(sound_plop);
		PlayerPrefs.SetString("BlackRims_Backhoe_Off", "Backhoe_BlackRimsoff");
		PlayerPrefs.DeleteKey("BlackRims_Backhoe_On");
		customizationController.Instance.Backhoe_BlackRims_Off();

		if (GoogleAnalyticsV4.instance) 
			GoogleAnalyticsV4.instance.LogScreen("BFR - Backhoe_BlackRims_Off");
	}

	/// <summary>
	/// The controller method called here is named vehicle-first (Pickup_GoldRims_On), the reverse
	/// of this handler's name.
	/// </summary>
	public void GoldRims_Pickup_On(){
		button_goldrims_Pickup_on.SetActive(true);
		button_goldrims_Pickup_off.SetActive(false);
		_audioSource.PlayOneShot(sound_plop);
		PlayerPrefs.SetString("GoldRims_Pickup_On", "goldrimsShelbyon");
		PlayerPrefs.DeleteKey("GoldRims_Pickup_Off");
		customizationController.Instance.Pickup_GoldRims_On();

		if (GoogleAnalyticsV4.instance) 
			GoogleAnalyticsV4.instance.LogScreen("BFR - GoldRims_Pickup_On");
	}

	public void GoldRims_Pickup_Off(){
		button_goldrims_Pickup_on.SetActive(false);
		button_goldrims_Pickup_off.SetActive(true);
		_audioSource.PlayOneShot(sound_plop);
		PlayerPrefs.SetString("GoldRims_Pickup_Off", "goldrimsShelbyoff");
		PlayerPrefs.DeleteKey("GoldRims_Pickup_On");
		customizationController.Instance.Pickup_GoldRims_Off();

		if (GoogleAnalyticsV4.instance) 
			GoogleAnalyticsV4.instance.LogScreen("BFR - GoldRims_Pickup_Off");
	}

	/// <summary>
	/// Same toggle pattern for the Modern vehicle's roof, using the Modern_Roof_On/Off key pair.
	/// </summary>
	public void Modern_Roof_On(){
		button_Modern_roof_on.SetActive(true);
		button_Modern_roof_off.SetActive(false);
		_audioSource.PlayOneShot(sound_plop);
		PlayerPrefs.SetString("Modern_Roof_On", "Modernroofon");
		PlayerPrefs.DeleteKey("Modern_Roof_Off");
		customizationController.Instance.Modern_Roof_On();
		
		if (GoogleAnalyticsV4.instance)
			GoogleAnalyticsV4.instance.LogScreen("BFR - Modern_Roof_On");

	}

	public void Modern_Roof_Off(){
		button_Modern_roof_on.SetActive(false);
		button_Modern_roof_off.SetActive(true);
		_audioSource.PlayOneShot(sound_plop);
		PlayerPrefs.SetString("Modern_Roof_Off", "CornHarvroofoff");
		PlayerPrefs.DeleteKey("Modern_Roof_On");
		customizationController.Instance.Modern_Roof_Off();
		if (GoogleAnalyticsV4.instance) 
			GoogleAnalyticsV4.instance.LogScreen("BFR - Modern_Roof_Off");
	}

	/// <summary>
	/// The gold-rim toggles for Pickup, Modern and Cabrio each use their own key pair and button
	/// objects, so one vehicle's rims do not affect another's.
	/// </summary>
	public void GoldRims_Modern_On(){
		button_goldrims_Modern_on.SetActive(true);
		button_goldrims_Modern_off.SetActive(false);
		_audioSource.PlayOneShot(sound_plop);
		PlayerPrefs.SetString("GoldRims_Modern_On", "goldrimsShelbyon");
		PlayerPrefs.DeleteKey("GoldRims_Modern_Off");
		customizationController.Instance.Modern_GoldRims_On();

		if (GoogleAnalyticsV4.instance) 
			GoogleAnalyticsV4.instance.LogScreen("BFR - GoldRims_Modern_On");
	}

	public void GoldRims_Modern_Off(){
		button_goldrims_Modern_on.SetActive(false);
		button_goldrims_Modern_off.SetActive(true);
		_audioSource.PlayOneShot(sound_plop);
		PlayerPrefs.SetString("GoldRims_Modern_Off", "goldrimsShelbyoff");
		PlayerPrefs.DeleteKey("GoldRims_Modern_On");
		customizationController.Instance.Modern_GoldRims_Off();

		if (GoogleAnalyticsV4.instance) 
			GoogleAnalyticsV4.instance.LogScreen("BFR - GoldRims_Modern_Off");
	}

	public void GoldRims_Cabrio_On(){
		button_goldrims_Cabrio_on.SetActive(true);
		button_goldrims_Cabrio_off.SetActive(false);
		_audioSource.PlayOneShot(sound_plop);
		PlayerPrefs.SetString("GoldRims_Cabrio_On", "goldrimsShelbyon");
		PlayerPrefs.DeleteKey("GoldRims_Cabrio_Off");
		customizationController.Instance.Cabrio_GoldRims_On();

		if (GoogleAnalyticsV4.instance) 
			GoogleAnalyticsV4.instance.LogScreen("BFR - GoldRims_Cabrio_On");
	}
	
	public void GoldRims_Cabrio_Off(){
		button_goldrims_Cabrio_on.SetActive(false);
		button_goldrims_Cabrio_off.SetActive(true);
		_audioSource.PlayOneShot(sound_plop);
		PlayerPrefs.SetString("GoldRims_Cabrio_Off", "goldrimsShelbyoff");
		PlayerPrefs.DeleteKey("GoldRims_Cabrio_On");
		customizationController.Instance.Cabrio_GoldRims_Off();

		if (GoogleAnalyticsV4.instance) 
			GoogleAnalyticsV4.instance.LogScreen("BFR - GoldRims_Cabrio_Off");
	}

	/// <summary>
	/// Same toggle pattern for the Class vehicle, which has roof, header and black-rim pairs like
	/// CornHarv.
	/// </summary>
	public void Class_Roof_On(){
		button_Class_roof_on.SetActive(true);
		button_Class_roof_off.SetActive(false);
		_audioSource.PlayOneShot(sound_plop);
		PlayerPrefs.SetString("Class_Roof_On", "Classroofon");
		PlayerPrefs.DeleteKey("Class_Roof_Off");
		customizationController.Instance.Class_Roof_On();
		
		if (GoogleAnalyticsV4.instance)
			GoogleAnalyticsV4.instance.LogScreen("BFR - Class_Roof_On");

	}

	public void Class_Roof_Off(){
		button_Class_roof_on.SetActive(false);
		button_Class_roof_off.SetActive(true);
		_audioSource.PlayOneShot(sound_plop);
		PlayerPrefs.SetString("Class_Roof_Off", "Classroofoff");
		PlayerPrefs.DeleteKey("Class_Roof_On");
		customizationController.Instance.Class_Roof_Off();
		if (GoogleAnalyticsV4.instance) 
			GoogleAnalyticsV4.instance.LogScreen("BFR - Class_Roof_Off");
	}

	public void Class_Header_On(){
		button_Class_header_on.SetActive(true);
		button_Class_header_off.SetActive(false);
		_audioSource.PlayOneShot(sound_plop);
		PlayerPrefs.SetString("Class_Header_On", "Class_Headeron");
		PlayerPrefs.DeleteKey("Class_Header_Off");
		customizationController.Instance.Class_Header_On();
		
		if (GoogleAnalyticsV4.instance) 
			GoogleAnalyticsV4.instance.LogScreen("BFR - Class_Header_On");

	}

	public void Class_Header_Off(){
		button_Class_header_on.SetActive(false);
		button_Class_header_off.SetActive(true);
		_audioSource.PlayOneShot(sound_plop);
		PlayerPrefs.SetString("Class_Header_Off", "Class_Headeroff");
		PlayerPrefs.DeleteKey("Class_Header_On");
		customizationController.Instance.Class_Header_Off();
		
		if (GoogleAnalyticsV4.instance) 
			GoogleAnalyticsV4.instance.LogScreen("BFR - Class_Header_Off");
	}

	public void Class_BlackRims_On(){
		button_Class_blackrims_on.SetActive(true);
		button_Class_blackrims_off.SetActive(false);
		_audioSource.PlayOneShot(sound_plop);
		PlayerPrefs.SetString("Class_BlackRims_On", "Class_BlackRimson");
		PlayerPrefs.DeleteKey("Class_BlackRims_Off");
		customizationController.Instance.Class_BlackRims_On();

		if (GoogleAnalyticsV4.instance) 
			GoogleAnalyticsV4.instance.LogScreen("BFR - Class_BlackRims_On");
	}

	public void Class_BlackRims_Off(){
		button_Class_blackrims_on.SetActive(false);
		button_Class_blackrims_off.SetActive(true);
		_audioSource.PlayOneShot(sound_plop);
		PlayerPrefs.SetString("Class_BlackRims_Off", "Class_BlackRimsoff");
		PlayerPrefs.DeleteKey("Class_BlackRims_On");
		customizationController.Instance.Class_BlackRims_Off();
		
		if (GoogleAnalyticsV4.instance) 
			GoogleAnalyticsV4.instance.LogScreen("BFR - Class_BlackRims_Off");
	}

	/// <summary>
	/// The PE_ toggles only swap buttons and write or delete their key pair. They make no
	/// customizationController call, so nothing on the model changes at the moment of the click.
	/// </summary>
	public void PE_Dodge_On(){
		button_power_engine_Dodge_on.SetActive(true);
		button_power_engine_Dodge_off.SetActive(false);
		_audioSource.PlayOneShot(sound_plop);
		PlayerPrefs.SetString("PE_Dodge_On", "pedodgeon");
		PlayerPrefs.DeleteKey("PE_Dodge_Off");
		
		if (GoogleAnalyticsV4.instance)
			GoogleAnalyticsV4.instance.LogScreen("BFR - PowerEngine_Dodge on");

	}

	/// <summary>
	/// Deletes PE_Dodge_On, so after this call only the Off key of the pair remains.
	/// </summary>
	public void PE_Dodge_Off(){
		button_power_engine_Dodge_on.SetActive(false);
		button_power_engine_Dodge_off.SetActive(true);
		_audioSource.PlayOneShot(sound_plop);
		PlayerPrefs.SetString("PE_Dodge_Off", "pedodgeoff");
		PlayerPrefs.DeleteKey("PE_Dodge_On");
		if (GoogleAnalyticsV4.instance) 
			GoogleAnalyticsV4.instance.LogScreen("BFR - PowerEngine_Dodge off");
	}

	/// <summary>
	/// Same pattern as PE_Dodge_On, using the PE_Hummer key pair and button objects.
	/// </summary>
	public void PE_Hummer_On(){
		button_power_engine_Hummer_on.SetActive(true);
		button_power_engine_Hummer_off.SetActive(false);
		_audioSource.PlayOneShot(sound_plop);
		PlayerPrefs.SetString("PE_Hummer_On", "peHummeron");
		PlayerPrefs.DeleteKey("PE_Hummer_Off");
		
		if (GoogleAnalyticsV4.instance)
			GoogleAnalyticsV4.instance.LogScreen("BFR - PowerEngine_Pickup on");

	}

	public void PE_Hummer_Off(){
		button_power_engine_Hummer_on.SetActive(false);
		button_power_engine_Hummer_off.SetActive(true);
		_audioSource.PlayOneShot(sound_plop);
		PlayerPrefs.SetString("PE_Hummer_Off", "peHummeroff");
		PlayerPrefs.DeleteKey("PE_Hummer_On");
		if (GoogleAnalyticsV4.instance) 
			GoogleAnalyticsV4.instance.LogScreen("BFR - PowerEngine_Pickup off");
	}

	/// <summary>
	/// Same pattern as PE_Dodge_On, using the PE_Shelby key pair and button objects.
	/// </summary>
	public void PE_Shelby_On(){
		button_power_engine_Shelby_on.SetActive(true);
		button_power_engine_Shelby_off.SetActive(false);
		_audioSource.PlayOneShot(sound_plop);
		PlayerPrefs.SetString("PE_Shelby_On", "peShelbyon");
		PlayerPrefs.DeleteKey("PE_Shelby_Off");
		
		if (GoogleAnalyticsV4.instance)
			GoogleAnalyticsV4.instance.LogScreen("BFR - PowerEngine_Cabrio on");

	}

	public void PE_Shelby_Off(){
		button_power_engine_Shelby_on.SetActive(false);
		button_power_engine_Shelby_off.SetActive(true);
		_audioSource.PlayOneShot(sound_plop);
		PlayerPrefs.SetString("PE_Shelby_Off", "peShelbyoff");
		PlayerPrefs.DeleteKey("PE_Shelby_On");
		if (GoogleAnalyticsV4.instance) 
			GoogleAnalyticsV4.instance.LogScreen("BFR - PowerEngine_Cabrio off");
	}

	/// <summary>
	/// The color handlers write no PlayerPrefs keys and swap no buttons. They play the click, pass
	/// the color to customizationController, and log.
	/// </summary>
	public void Color_Green(){
		_audioSource.PlayOneShot(sound_plop);

		customizationController.Instance.Color_Green_Custom();
		
		if (GoogleAnalyticsV4.instance) 
			GoogleAnalyticsV4.instance.LogScreen("BFR - Color green");
	}

	public void Color_Red(){
		_audioSource.PlayOneShot(sound_plop);

		customizationController.Instance.Color_Red_Custom();
		
		if (GoogleAnalyticsV4.instance) 
			GoogleAnalyticsV4.instance.LogScreen("BFR - Color red");
	}

	public void Color_Yellow(){
		_audioSource.PlayOneShot(sound_plop);

		customizationController.Instance.Color_Yellow_Custom();
		
		if (GoogleAnalyticsV4.instance) 
			GoogleAnalyticsV4.instance.LogScreen("BFR - Color yellow");
	}

	public void Color_Pink(){
		_audioSource.PlayOneShot(sound_plop);

		customizationController.Instance.Color_Pink_Custom();
		
		if (GoogleAnalyticsV4.instance) 
			GoogleAnalyticsV4.instance.LogScreen("BFR - Color pink");
	}

	public void Color_Dark(){
		_audioSource.PlayOneShot(sound_plop);

		customizationController.Instance.Color_Dark_Custom();
		
		if (GoogleAnalyticsV4.instance) 
			GoogleAnalyticsV4.instance.LogScreen("BFR - Color dark");
	}

	public void Color_DarkBlue(){
		_audioSource.PlayOneShot(sound_plop);

		customizationController.Instance.Color_DarkBlue_Custom();
		
		if (GoogleAnalyticsV4.instance) 
			GoogleAnalyticsV4.instance.LogScreen("BFR - Color dark blue");
	}

	public void Color_LightBlue(){
		_audioSource.PlayOneShot(sound_plop);

		customizationController.Instance.Color_LightBlue_Custom();
		
		if (GoogleAnalyticsV4.instance) 
			GoogleAnalyticsV4.instance.LogScreen("BFR - Color light blue");
	}

	public void Color_White(){
		_audioSource.PlayOneShot(sound_plop);

		customizationController.Instance.Color_White_Custom();
		
		if (GoogleAnalyticsV4.instance) 
			GoogleAnalyticsV4.instance.LogScreen("BFR - Color white");
	}

	/// <summary>
	/// Calls Color_Original_Custom on the controller, in the same way as the named colors.
	/// </summary>
	public void Color_Original(){
		_audioSource.PlayOneShot(sound_plop);

		customizationController.Instance.Color_Original_Custom();
		
		if (GoogleAnalyticsV4.instance) 
			GoogleAnalyticsV4.instance.LogScreen("BFR - Color original");
	}

	/// <summary>
	/// Opens the steering panel only when neither steering key exists. Once either Steer_Arrows or
	/// Steer_Tilt is stored, this button plays no sound and does nothing.
	/// </summary>
	public void Choose_Steering(){
		if(!PlayerPrefs.HasKey("Steer_Arrows") && !PlayerPrefs.HasKey("Steer_Tilt")){
			steeringPanel.SetActive(true);
			returnButton.Instance.ImInSteering();
			_audioSource.PlayOneShot(sound_plop);
		}
		
	}

	public void Race_Level(){
		// Either steering key is enough to start the level. Without one, the player is sent to the
		// steering panel instead, and the location panel is hidden so the two panels do not
		// overlap.
		if(PlayerPrefs.HasKey("Steer_Arrows") || PlayerPrefs.HasKey("Steer_Tilt")){
			_audioSource.PlayOneShot(sound_plop);
			steeringPanel.SetActive(false);
			// Invoke finds the method by its string name after 0.5 seconds of scaled time.
			// Renaming LoadScene_Desert would break this silently, and with a time scale of 0 the
			// load would never start.
			Invoke("LoadScene_Desert", 0.5f);
		}else{
			locationPanel.SetActive(false);
			steeringPanel.SetActive(true);
			// Tells returnButton that the steering panel is now open.
			returnButton.Instance.ImInSteering();
			_audioSource.PlayOneShot(sound_plop);
		}
	}

	/// <summary>
	/// Has the same flow as Race_Level and loads the same Desert scene. Which mode runs is decided
	/// by the *_Gameplay key, not by this button.
	/// </summary>
	public void Demolishion_Level(){
		if(PlayerPrefs.HasKey("Steer_Arrows") || PlayerPrefs.HasKey("Steer_Tilt")){
			_audioSource.PlayOneShot(sound_plop);
			steeringPanel.SetActive(false);
			Invoke("LoadScene_Desert", 0.5f);
		}else{
			locationPanel.SetActive(false);
			steeringPanel.SetActive(true);
			returnButton.Instance.ImInSteering();
			_audioSource.PlayOneShot(sound_plop);
		}
	}

	public void City_Level()
	{
		// There are two gates. The city must be unlocked first, and then a steering choice must
		// exist. The else-if tests the exact negation, so exactly one branch always runs.
		if(PlayerPrefs.HasKey("City_Unlocked")){
			if(PlayerPrefs.HasKey("Steer_Arrows") || PlayerPrefs.HasKey("Steer_Tilt")){
				steeringPanel.SetActive(false);
				// Uses the same string-based Invoke as the other level buttons, here naming
				// LoadScene_MainMap.
				Invoke("LoadScene_MainMap", 0.5f);
			}
			else{
				locationPanel.SetActive(false);
				steeringPanel.SetActive(true);
				returnButton.Instance.ImInSteering();
			}
		}else if(!PlayerPrefs.HasKey("City_Unlocked")){
			// When the city is still locked, the video-ad panel replaces the location panel, and
			// returnButton is told that this panel is open.
			videoAdsPanel.SetActive(true);
			locationPanel.SetActive(false);
			returnButton.Instance.ImInVideoAds();
			_audioSource.PlayOneShot(sound_plop);
		}
	}

	public void ChooseLevel(){
		
		// The mode keys are checked in a fixed order: Race, then Demolishion, then City. The first
		// one found wins. If none exists, the method does nothing and both panels stay as they
		// were.
		if(PlayerPrefs.HasKey("Race_Gameplay")){
			steeringPanel.SetActive(false);
			locationPanel.SetActive(false);
			Invoke("LoadScene_Desert", 0.5f);
		}else if(PlayerPrefs.HasKey("Demolishion_Gameplay")){
			steeringPanel.SetActive(false);
			locationPanel.SetActive(false);
			Invoke("LoadScene_Desert", 0.5f);
		}else if(PlayerPrefs.HasKey("City_Gameplay")){
			steeringPanel.SetActive(false);
			locationPanel.SetActive(false);
			Invoke("LoadScene_MainMap", 0.5f);
		}
		

	}

	public void Demolishion_Gameplay()
	{
		// Each mode setter writes its own key and deletes the other two, so at most one mode key
		// exists for ChooseLevel to find.
		PlayerPrefs.SetString("Demolishion_Gameplay", "dm");
		PlayerPrefs.DeleteKey("Race_Gameplay");
		PlayerPrefs.DeleteKey("City_Gameplay");
		
		if (GoogleAnalyticsV4.instance) 
			GoogleAnalyticsV4.instance.LogScreen("BFR - Demolition Gameplay");

		// Firebase logging is guarded by the static init flag, so events sent before
		// initialization are dropped instead of called on an unready SDK.
		if (firebase_init_bfr.isFirebaseInit)
			Firebase.Analytics.FirebaseAnalytics.LogEvent("gamemode_demolition");
	}

	public void Race_Gameplay()
	{
		// Same pattern as Demolishion_Gameplay, storing Race_Gameplay and removing the other two
		// mode keys.
		PlayerPrefs.SetString("Race_Gameplay", "ra");
		PlayerPrefs.DeleteKey("Demolishion_Gameplay");
		PlayerPrefs.DeleteKey("City_Gameplay");
		
		if (GoogleAnalyticsV4.instance) 
			GoogleAnalyticsV4.instance.LogScreen("BFR - Race Gameplay");
		
		if (firebase_init_bfr.isFirebaseInit)
			Firebase.Analytics.FirebaseAnalytics.LogEvent("gamemode_race");
	}

	public void City_Gameplay()
	{
		// Same pattern as Demolishion_Gameplay, storing City_Gameplay and removing the other two
		// mode keys. The analytics labels for this mode say "Farm".
		PlayerPrefs.SetString("City_Gameplay", "ci");
		PlayerPrefs.DeleteKey("Demolishion_Gameplay");
		PlayerPrefs.DeleteKey("Race_Gameplay");
		
		if (GoogleAnalyticsV4.instance) 
			GoogleAnalyticsV4.instance.LogScreen("BFR - Farm Gameplay");

		if (firebase_init_bfr.isFirebaseInit)
			Firebase.Analytics.FirebaseAnalytics.LogEvent("gamemode_farm");
	}

	public void CheckTimeAfterPurchase()
	{	
		// Subtracts the stored play time from the current price of cars[2] and writes the result
		// back. Calls therefore add up: with a price of 120 and Time_InGame of 30, the first call
		// gives 90 and a second call gives 60. A missing Time_InGame key reads as 0 and subtracts
		// nothing.
		timeLeftPolice = cars[2].carPrice - PlayerPrefs.GetInt("Time_InGame");
		cars[2].carPrice = timeLeftPolice;

		// Any result below 1, including negatives, is clamped to 0, and timeToUnlockPolice is set.
		// For example, 40 − 60 = −20 becomes 0.
		if(timeLeftPolice < 1){
			cars[2].carPrice = 0;
			timeToUnlockPolice = true;
		}

		// The selected car's name is used as a PlayerPrefs int key. A value of 0, which is also
		// what a missing key returns, means the car is shown as locked. A missing selectedCar
		// reads as 0 and picks cars[0].
		if(PlayerPrefs.GetInt(""+cars[PlayerPrefs.GetInt("selectedCar")].carName) == 0)
		{
			carLock.SetActive(true);
			raceButton.SetActive(false);
			// Shows the selected car's price, which is the updated value when the selected car is
			// index 2.
			carPrice.GetComponent<Text>().text = ""+cars[PlayerPrefs.GetInt("selectedCar")].carPrice;
			Check_Vehicles_Buy();
		}
	}

	public void GiveMeMinutes()
	{
		// Overwrites Time_InGame rather than adding to it; the next CheckTimeAfterPurchase
		// subtracts this full value from the price.
		PlayerPrefs.SetInt("Time_InGame", 120);
	}

	/// <summary>
	/// Like GiveMeMinutes, this replaces the stored value instead of adding to it.
	/// </summary>
	public void GiveMe60Minutes()
	{
		PlayerPrefs.SetInt("Time_InGame", 60);
	}

	public void DelAllPrefs(){
		// Wipes every PlayerPrefs key, including part choices, steering and mode choices, the city
		// unlock and skin unlocks.
		PlayerPrefs.DeleteAll();
	}

	public void ShowRewardedAd(){
		// Passes this GameObject and the "GetCityOpen" string to AdsManager using the first video
		// slot.
		AdsManager.Instance.playVideoAds(this.gameObject, "GetCityOpen", AdsManager.VIDEO_TYPE_INDEX.VIDEO_INDEX0);
	}

	public void ShowRewardedAd_Skin(){
		// Copies selectedSkin into selectedSkinForReward only for 1, 7 or 10. For any other value
		// the previous selectedSkinForReward is left unchanged, and no ad is requested here.
		if(PlayerPrefs.GetInt("selectedSkin") == 1)
		{//rocker
			PlayerPrefs.SetInt("selectedSkinForReward", 1);
		}

		if(PlayerPrefs.GetInt("selectedSkin") == 7)
		{//doctor
			PlayerPrefs.SetInt("selectedSkinForReward", 7);
		}

		if(PlayerPrefs.GetInt("selectedSkin") == 10)
		{//pimp
			PlayerPrefs.SetInt("selectedSkinForReward", 10);
		}
	}	

	public void ShowRewardedAd_Cabrio(){
		AdsManager.Instance.playVideoAds(this.gameObject, "GetCabrioOffer", AdsManager.VIDEO_TYPE_INDEX.VIDEO_INDEX0);
	}

	public void WatchedAd_Skins(){
		//rocker
		PlayerPrefs.SetString("Skin_Rocker_Unlocked", "sk_2");
		skinsController.Instance.Skin_Checker();

		if (GoogleAnalyticsV4.instance) 
			GoogleAnalyticsV4.instance.LogScreen("BFR - Unlocked skin_2 rocker");

		if (firebase_init_bfr.isFirebaseInit)
			Firebase.Analytics.FirebaseAnalytics.LogEvent("unlocked_rocker_ad");
	}

	public void WatchedAd_Skins_Doctor(){
		//Doctor
		PlayerPrefs.SetString("Skin_Doctor_Unlocked", "sk_8");
		// Same order as WatchedAd_Skins: write the Doctor unlock key, then re-check through
		// skinsController, then log.
		skinsController.Instance.Skin_Checker();

		if (GoogleAnalyticsV4.instance) 
			GoogleAnalyticsV4.instance.LogScreen("BFR - Unlocked skin_8 doctor");

		if (firebase_init_bfr.isFirebaseInit)
			Firebase.Analytics.FirebaseAnalytics.LogEvent("unlocked_doctor_ad");
	}

	public void WatchedAd_Skins_Pimp(){
		// Same order as WatchedAd_Skins: write the Pimp unlock key, then re-check, then log.
		PlayerPrefs.SetString("Skin_Pimp_Unlocked", "sk_11");
		skinsController.Instance.Skin_Checker();

		if (GoogleAnalyticsV4.instance) 
			GoogleAnalyticsV4.instance.LogScreen("BFR - Unlocked skin_11 pimp");

		if (firebase_init_bfr.isFirebaseInit)
			Firebase.Analytics.FirebaseAnalytics.LogEvent("unlocked_pimp_ad");
	}

	public void WatchedAd_Cabrio(){
		// Makes the same AdsManager request as ShowRewardedAd_Cabrio.
		AdsManager.Instance.playVideoAds(this.gameObject, "GetCabrioOffer", AdsManager.VIDEO_TYPE_INDEX.VIDEO_INDEX0);
	}

	public void NoInternetConnection(){
		// Runs the banner timing as a coroutine on this MonoBehaviour. If this object is disabled
		// before the second passes, the coroutine stops and the banner stays visible.
		StartCoroutine(_noInternetConnection());
	}

	IEnumerator _noInternetConnection()
	{
		no_internet.SetActive(true);
		// WaitForSeconds uses scaled time. Overlapping calls each run their own coroutine, and the
		// first to finish hides the banner even if a later call started it.
		yield return new WaitForSeconds(1);
		no_internet.SetActive(false);
	}

	public void WatchedAdGarage(){
		// Makes the same "GetCityOpen" request as ShowRewardedAd.
		AdsManager.Instance.playVideoAds(this.gameObject, "GetCityOpen", AdsManager.VIDEO_TYPE_INDEX.VIDEO_INDEX0);
	}

	public void ShowInterstitialAdmob()
	{

	}

	public void LoadScene_Desert()
	{
		// The loading overlay is shown first so it is visible while the asynchronous load runs.
		// Scene "Desert" must be in the build settings for the load to succeed.
		loading.SetActive(true);
		SceneManager.LoadSceneAsync("Desert");
	}

	public void LoadScene_MainMap()
	{
		loading.SetActive(true);
		// Same as LoadScene_Desert, but loads "A_MainMap".
		SceneManager.LoadSceneAsync("A_MainMap");
	}

	public void Weather_Day_Button()
	{
		// Requests a native ad with no target object and an empty name before the weather setting
		// is applied.
		AdsManager.Instance.playNativeAds(null, "", AdsManager.NATIVE_TYPE_INDEX.NATIVE_INDEX0);
		// Writes Weather_Day and deletes the other three weather keys, so at most one weather key
		// remains after this call.
		PlayerPrefs.SetString("Weather_Day", "wd");
		PlayerPrefs.DeleteKey("Weather_Night");
		PlayerPrefs.DeleteKey("Weather_Sunset");
		PlayerPrefs.DeleteKey("Weather_Rain");
		// Applies the day setting through weatherController after the key is stored, so the stored
		// key and the applied weather match.
		weatherController.Instance.W_Day();

		if (firebase_init_bfr.isFirebaseInit)
			Firebase.Analytics.FirebaseAnalytics.LogEvent("weather_day");
	}
}
