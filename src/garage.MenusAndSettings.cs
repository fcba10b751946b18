/*
 * Handles the garage menu buttons: browsing vehicles, unlocking them by ad, farm score, oil
 * barrels or timer keys, and opening or closing the settings, credits, privacy, quit, location and
 * buy panels. Nearly all state lives in PlayerPrefs: selectedCar holds the shown vehicle index, an
 * int keyed by each car's name marks that car unlocked, and string keys whose mere presence
 * matters record unlocks and settings. Unlock handlers write these keys, swap the lock and race
 * objects, then call Check_Moto_GP, which reads selectedCar again, so selectedCar must still point
 * at the vehicle just unlocked. CheckSettingsGarage applies stored settings to audio, music,
 * quality and unit buttons, while Settings_Selector brings the settings panel buttons in line with
 * the same keys.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using UnityEngine.Purchasing;
using UnityEngine.SceneManagement;
using System.Collections;
using Firebase.Analytics;

public partial class garage : MonoBehaviour {

	public void left(){
		// The step down and the rebuild of the display run only when the stored index is within 0
		// to 8; any other stored value skips all of it and resets to vehicle 0 through
		// SetMoto0IfException.
		if (PlayerPrefs.GetInt ("selectedCar") >= 0 && PlayerPrefs.GetInt ("selectedCar") <= 8) {

			_audioSource.PlayOneShot (sound_plop);
			// selectedCar is written first and then read back into selectedMoto, so the stored
			// preference and the field hold the same index for the rest of the method.
			PlayerPrefs.SetInt ("selectedCar", PlayerPrefs.GetInt ("selectedCar") - 1);

			selectedMoto = PlayerPrefs.GetInt ("selectedCar");

			// The old prefab is hidden before currentCar is repointed; doing it afterwards would
			// leave the previous vehicle visible next to the new one.
			currentCar.SetActive (false);

			currentCar = cars [selectedMoto].carPrefab;

			currentCar.SetActive (true);

			// The counter shows carNumber against a fixed total of 9, the same count as the index
			// range 0 to 8 checked above.
			carNumber.GetComponent<Text> ().text = cars [selectedMoto].carNumber + "/9";
            

            // GetInt returns 0 for a missing key, so a vehicle whose name key was never written
            // counts as locked, the same as one explicitly set to 0.
            if (PlayerPrefs.GetInt ("" + cars [selectedMoto].carName) == 0) {

				carLock.SetActive (true);
				raceButton.SetActive (false);


				// Prepending "" turns the int price into a string for the label.
				carPrice.GetComponent<Text> ().text = "" + cars [selectedMoto].carPrice;
                Check_Vehicles_Buy();

            } else {

				raceButton.SetActive (true);
				carLock.SetActive (false);
			}

			leftRightButtonHandler ();

			carName.GetComponent<Text> ().text = cars [selectedMoto].carName;
		} else {
			SetMoto0IfException ();
		}
	}

	/// <summary>
	/// Fallback for an out-of-range selection: forces index 0 into both PlayerPrefs and
	/// selectedMoto, shows its prefab with the race button and no lock, without reading its name
	/// key, and reports the event to Google Analytics when that instance exists.
	/// </summary>
	void SetMoto0IfException(){
		PlayerPrefs.SetInt ("selectedCar", 0);
		selectedMoto = 0;
		currentCar.SetActive (false);

		currentCar = cars [0].carPrefab;

		currentCar.SetActive (true);

		raceButton.SetActive (true);
		carLock.SetActive (false);

		carName.GetComponent<Text> ().text = cars [0].carName;

		leftRightButtonHandler ();

		Debug.Log ("Moto0Excetpion");
        if (GoogleAnalyticsV4.instance)
        {
            GoogleAnalyticsV4.instance.LogScreen("BFR - Moto0Exception");
        }
	}
    public void buyCar()
    {
        _audioSource.PlayOneShot(sound_plop);
        // The ad path runs when vehicle 2's price is below 1 or the Pickup_Unlocked key exists;
        // AdsManager receives this object and the handler name GetAtPickUp as a string, and that
        // handler unlocks whichever vehicle selectedCar names when it runs.
        if (cars[2].carPrice < 1 || PlayerPrefs.HasKey("Pickup_Unlocked"))
        {
            AdsManager.Instance.playVideoAds(gameObject, "GetAtPickUp", AdsManager.VIDEO_TYPE_INDEX.VIDEO_INDEX0);
        }
        else
        {
            // Without the ad path only index 5 unlocks at once, with no price or score check;
            // every other index gets the denied sound, the two coroutines and the 'Not enough
            // time' log.
            if (PlayerPrefs.GetInt("selectedCar") == 5)
            {
                PlayerPrefs.SetInt("" + cars[PlayerPrefs.GetInt("selectedCar")].carName, 1);
                raceButton.SetActive(true);
                carLock.SetActive(false);
                unlockParticle.SetActive(false);
                unlockParticle.SetActive(true);
                animBikerMenu.Instance.PlaySalute();
                _audioSource.PlayOneShot(sound_unlockedMoto);
                Check_Moto_GP();

            }
            else
            {

                _audioSource.PlayOneShot(sound_accessdenied);
                StartCoroutine(ChangeColorMinutesLeft());
                StartCoroutine(DecreaseText());

                if (GoogleAnalyticsV4.instance)
                {
                    GoogleAnalyticsV4.instance.LogScreen("BFR - Not enough time");
                }
            }
        }
    }
    // FARM STACH UNLOCK BUTTON
    public void buyCar_kg()
    {

        _audioSource.PlayOneShot(sound_plop);

        // Each of the three blocks pairs one index with its own threshold and unlock key: 3 with
        // CornHarv_kg, 4 with Backhoe_kg, 7 with Cabrio_kg. For example, selectedCar 4,
        // farmScore_kg 120 and Backhoe_kg 100 unlock in the second block and return; farmScore_kg
        // 80 with no Backhoe_Unlocked key falls through to the denied sound.
        if (PlayerPrefs.GetInt("selectedCar") == 3) {
            if (farmScore_kg >= CornHarv_kg || PlayerPrefs.HasKey("CornHarv_Unlocked"))
            {
                PlayerPrefs.SetInt("" + cars[PlayerPrefs.GetInt("selectedCar")].carName, 1);
                raceButton.SetActive(true);
                carLock.SetActive(false);
                unlockParticle.SetActive(false);
                unlockParticle.SetActive(true);
                animBikerMenu.Instance.PlaySalute();
                _audioSource.PlayOneShot(sound_unlockedMoto);
                // Once this key exists, later presses on the same vehicle succeed even if
                // farmScore_kg is below the threshold.
                PlayerPrefs.SetString("CornHarv_Unlocked", "vch");
                Check_Moto_GP();
                // Returning is what keeps the denied sound, coroutines and analytics at the end
                // from also running after a successful unlock.
                return;
            }
        }
        if (PlayerPrefs.GetInt("selectedCar") == 4)
        {
            if (farmScore_kg >= Backhoe_kg || PlayerPrefs.HasKey("Backhoe_Unlocked"))
            {
                PlayerPrefs.SetInt("" + cars[PlayerPrefs.GetInt("selectedCar")].carName, 1);
                raceButton.SetActive(true);
                carLock.SetActive(false);
                unlockParticle.SetActive(false);
                unlockParticle.SetActive(true);
                animBikerMenu.Instance.PlaySalute();
                _audioSource.PlayOneShot(sound_unlockedMoto);
                PlayerPrefs.SetString("Backhoe_Unlocked", "vb");
                Check_Moto_GP();
                return;
            }
        }
        if (PlayerPrefs.GetInt("selectedCar") == 7)
        {
            if (farmScore_kg >= Cabrio_kg || PlayerPrefs.HasKey("Cabrio_Unlocked"))
            {
                PlayerPrefs.SetInt("" + cars[PlayerPrefs.GetInt("selectedCar")].carName, 1);
                raceButton.SetActive(true);
                carLock.SetActive(false);
                unlockParticle.SetActive(false);
                unlockParticle.SetActive(true);
                animBikerMenu.Instance.PlaySalute();
                _audioSource.PlayOneShot(sound_unlockedMoto);
                PlayerPrefs.SetString("Cabrio_Unlocked", "vc");
                Check_Moto_GP();
                return;
            }
        }

        // Reached for any index other than 3, 4 or 7, and for those indices when the score is
        // short and the unlock key is absent.
        _audioSource.PlayOneShot(sound_accessdenied);
        StartCoroutine(ChangeColorMinutesLeft());
        StartCoroutine(DecreaseTextKG());

        if (GoogleAnalyticsV4.instance)
        {
            GoogleAnalyticsV4.instance.LogScreen("BFR - Not enough time");
        }
    }
    // TIMER 2 DAYS UNLOCK BUTTON
    public void buyCar_48h()
    {

        _audioSource.PlayOneShot(sound_plop);

        if (PlayerPrefs.GetInt("selectedCar") == 6)
        {
            // Index 6 unlocks once Timer_Finished_48h or Modern_Unlocked exists; only the presence
            // of the keys is tested, never their stored values.
            if (PlayerPrefs.HasKey("Timer_Finished_48h")|| PlayerPrefs.HasKey("Modern_Unlocked"))
            {
                PlayerPrefs.SetInt("" + cars[PlayerPrefs.GetInt("selectedCar")].carName, 1);
                raceButton.SetActive(true);
                carLock.SetActive(false);
                unlockParticle.SetActive(false);
                unlockParticle.SetActive(true);
                animBikerMenu.Instance.PlaySalute();
                _audioSource.PlayOneShot(sound_unlockedMoto);
                Check_Moto_GP();
                //FB analytics event - unlocked devostator with timer
                if (PlayerPrefs.HasKey("Timer_Finished_48h") && !PlayerPrefs.HasKey("Modern_Unlocked") && firebase_init_bfr.isFirebaseInit)
                {
                    // The event fires only on the first unlock that came from the timer:
                    // Modern_Unlocked is still absent at this check and is written just below, so
                    // the next press sees it and skips the event, and an unlock through
                    // Modern_Unlocked alone never logs it.
                    FirebaseAnalytics.LogEvent("unlocked_devastator_timer");
                }
                // Written after the analytics check on purpose, so that check sees the state from
                // before this press.
                PlayerPrefs.SetString("Modern_Unlocked", "vm");
                return;
            }
        }

        _audioSource.PlayOneShot(sound_accessdenied);
    }

    //OIL UNLOCK BUTTON
    public void buyCar_oil()
    {

        _audioSource.PlayOneShot(sound_plop);

        if (PlayerPrefs.GetInt("selectedCar") == 8)
        {
            // Same pattern as the farm unlocks, with oilScore_barrels compared against Classy_oil
            // for index 8 or an existing Classy_Unlocked key.
            if (oilScore_barrels >= Classy_oil || PlayerPrefs.HasKey("Classy_Unlocked"))
            {
                PlayerPrefs.SetInt("" + cars[PlayerPrefs.GetInt("selectedCar")].carName, 1);
                raceButton.SetActive(true);
                carLock.SetActive(false);
                unlockParticle.SetActive(false);
                unlockParticle.SetActive(true);
                animBikerMenu.Instance.PlaySalute();
                _audioSource.PlayOneShot(sound_unlockedMoto);
                Check_Moto_GP();

                //FB analytics event - unlocked classy with oil
                if (!PlayerPrefs.HasKey("Classy_Unlocked") && firebase_init_bfr.isFirebaseInit)
                {
                    // Logged only while Classy_Unlocked is absent, meaning the unlock came from
                    // the barrel count; the key is written just after, so later presses skip the
                    // event unless the key is removed.
                    FirebaseAnalytics.LogEvent("unlocked_classy_oil");
                }
                PlayerPrefs.SetString("Classy_Unlocked", "vcl");
                return;
            }
        }

        _audioSource.PlayOneShot(sound_accessdenied);
    }


    //TEXT SECONDS TIME AD BUYCAR
    public void TimerAdsText(){
        // Copies the current countdown string from countdownTimerAds into the label; the text
        // changes only when this method is called again. The _SP and _48h variants below do the
        // same for their own labels and strings.
        TimerAds.text = countdownTimerAds.Instance.livesTimerAds;
    }

    //TEXT SECONDS TIME AD BUYCAR SP
    public void TimerAdsText_SP(){
        TimerAds_SP.text = countdownTimerAds.Instance.livesTimerAds_SP;
    }

    //TEXT SECONDS TIME AD BUYCAR 48h
    public void TimerAdsText_48h(){
        TimerAds_48h.text = countdownTimerAds.Instance.livesTimerAds_48h;
    }


    public void unlockPowerEngine()
    {

        _audioSource.PlayOneShot(sound_plop);

        // The power engine depends only on the Timer_Finished key existing; no score or price is
        // compared.
        if (PlayerPrefs.HasKey("Timer_Finished")){
            PlayerPrefs.SetString("PowerEngine_Unlocked", "peunl");

            _audioSource.PlayOneShot(sound_unlockedMoto);
            // The unlock key is stored before the customization selector and panel exit run, so
            // any read of PowerEngine_Unlocked during those calls already finds it.
            Customization_Button_Selector_Unlocked();
            Exit_PowerEngine_Panel();
            if (GoogleAnalyticsV4.instance)
            {
                GoogleAnalyticsV4.instance.LogScreen("BFR - Power engine unlocked");
            }
            //FB analytics event - unlocked power engine
            if (firebase_init_bfr.isFirebaseInit)
            {
                FirebaseAnalytics.LogEvent("unlocked_power_engine");
            }
        }
        else
        {
            _audioSource.PlayOneShot(sound_accessdenied);
            StartCoroutine(ChangeColorMinutesLeft_PowerEngine());

            if (GoogleAnalyticsV4.instance)
            {
                GoogleAnalyticsV4.instance.LogScreen("BFR - Not enough time PowerEngine");
            }
        }
    }

    public void unlockPowerEngine_buttonReady()
    {
        // Swaps the two power engine hint texts so that only the ready text shows.
        text_ready_unlock_PowerEngine.SetActive(true);
        text_notready_unlock_PowerEngine.SetActive(false);
    }

    IEnumerator ChangeColorMinutesLeft_PowerEngine()
    {
        yield return null;
    }

	/// <summary>
	/// Reads selectedCar afresh and reports the matching unlock to GPautentication for indices 2 to
	/// 8; indices 0, 1 and anything outside that range report nothing, so callers must run it
	/// before selectedCar changes.
	/// </summary>
	void Check_Moto_GP(){

		if(PlayerPrefs.GetInt("selectedCar") == 2){
			GPautentication.Instance.GP_Pickup_Unlocked();
		}
		else if(PlayerPrefs.GetInt("selectedCar") == 3){
			GPautentication.Instance.GP_CornHarv_Unlocked();
		}
		else if(PlayerPrefs.GetInt("selectedCar") == 4){
			GPautentication.Instance.GP_Backhoe_Unlocked();
		}
		else if(PlayerPrefs.GetInt("selectedCar") == 5){
			GPautentication.Instance.GP_JD_Unlocked();
		}
		else if(PlayerPrefs.GetInt("selectedCar") == 6){
			GPautentication.Instance.GP_Modern_Unlocked();
		}
		else if(PlayerPrefs.GetInt("selectedCar") == 7){
			GPautentication.Instance.GP_Cabrio_Unlocked();
		}
		else if(PlayerPrefs.GetInt("selectedCar") == 8){
			GPautentication.Instance.GP_Class_Unlocked();
		}
	}
    IEnumerator ChangeColorMinutesLeft()
    {
        yield return new WaitForSeconds(0.01f);

    }

    IEnumerator DecreaseText()
    {
        yield return new WaitForSeconds(1.5f);

    }

    IEnumerator DecreaseTextKG()
    {
        yield return new WaitForSeconds(1.5f);

    }

    public void play(){
		_audioSource.PlayOneShot (sound_plop);


		// Both start objects are hidden and the garage menu shown, then returnButton is told the
		// vehicle chooser is open.
		startPanelContent.SetActive (false);


		startPanel.SetActive (false);

		garageMenu.SetActive (true);
		returnButton.Instance.ImInMotoChoose ();
    }

	public void SettingsMenu(){

		_audioSource.PlayOneShot (sound_plop);

		// Only the start content is hidden; startPanel itself stays active behind the settings
		// panel.
		settingsPanel.SetActive (true);

		startPanelContent.SetActive (false);


		returnButton.Instance.ImInSettings ();

		if (GoogleAnalyticsV4.instance) {
			GoogleAnalyticsV4.instance.LogScreen ("BFR - Settings");
		}
	}

    public void MainMenu(){

		// Reverses both play and SettingsMenu at once, hiding the garage menu and the settings
		// panel so only the start screen is left open.
		startPanelContent.SetActive (true);

        startPanel.SetActive(true);

        garageMenu.SetActive(false);

		settingsPanel.SetActive (false);

        returnButton.Instance.ImInMainMenu();

		_audioSource.PlayOneShot (sound_plop);
    }

    public void quit()
    {
        Application.Quit();
    }

    public void race(){
		_audioSource.PlayOneShot (sound_plop);
        // The location handlers below each pair a panel change with the matching returnButton
        // call, moving between the vehicle chooser, location, steering and video ad panels.
        locationPanel.SetActive(true);
        returnButton.Instance.ImInLocation();
    }

    public void backFromLocation(){
		_audioSource.PlayOneShot (sound_plop);
        locationPanel.SetActive(false);
        returnButton.Instance.ImInMotoChoose();
    }

    public void backFromSteering()
    {
		_audioSource.PlayOneShot (sound_plop);
        locationPanel.SetActive(true);
        steeringPanel.SetActive(false);
        returnButton.Instance.ImInLocation();
    }

    public void backFromVideoPanel(){
		_audioSource.PlayOneShot (sound_plop);
        locationPanel.SetActive(true);
        videoAdsPanel.SetActive(false);
        returnButton.Instance.ImInLocation();

    }

    public void back(){
        // Hides the location panel with no click sound and no returnButton call, unlike
        // backFromLocation.
        locationPanel.SetActive(false);
    }

    //CHECK SETTINGS ON START

    void CheckSettingsGarage()
    {
        if (PlayerPrefs.HasKey("volume"))
        {
            // Volume defaults to full when no value has been saved.
            AudioListener.volume = PlayerPrefs.GetFloat("volume");
        }
        else
        {
            AudioListener.volume = 1;
        }

        if (PlayerPrefs.HasKey("MusicOff"))
        {
            musicObject.SetActive(false);
        }
        else
        {
            musicObject.SetActive(true);
        }

        // Hi_Quality wins when both keys exist; with neither key the current quality level is left
        // unchanged.
        if (PlayerPrefs.HasKey("Hi_Quality"))
        {
            QualitySettings.SetQualityLevel(2, true);
        }
        else if (PlayerPrefs.HasKey("Low_Quality"))
        {
            QualitySettings.SetQualityLevel(1, true);
        }


        if (PlayerPrefs.HasKey("GIF_OFF"))
        {
            // Only the 'on' GIF button is set here; the 'off' button and its text are handled in
            // Settings_Selector.
            button_gif_on.SetActive(false);

        }
        else
        {
            button_gif_on.SetActive(true);
        }

        if (PlayerPrefs.HasKey("MPH"))
        {
            button_kmh.SetActive(false);
            button_mph.SetActive(true);



        }

        else
        {
            button_mph.SetActive(false);
            button_kmh.SetActive(true);

        }

    }

    //SETTINGS BUTTONS SELECTOR

    public void Settings_Selector()
    {

        // Only stored volumes of exactly 1 or 0 match; a missing key or any other value shows the
        // same buttons as volume 1.
        if (PlayerPrefs.HasKey("volume") && PlayerPrefs.GetFloat("volume") == 1f)
        {
            button_muteon.SetActive(false);
            button_muteoff.SetActive(true);
        }
        else if (PlayerPrefs.HasKey("volume") && PlayerPrefs.GetFloat("volume") == 0f)
        {
            button_muteon.SetActive(true);
            button_muteoff.SetActive(false);

        }
        else
        {
            button_muteon.SetActive(false);
            button_muteoff.SetActive(true);

        }

        if (PlayerPrefs.HasKey("MusicOff"))
        {
            button_musicon.SetActive(false);
            button_musicoff.SetActive(true);
        }
        else
        {
            button_musicon.SetActive(true);
            button_musicoff.SetActive(false);
        }


        // The quality buttons show 'off' whenever Hi_Quality is absent, including when no quality
        // was ever chosen.
        if (PlayerPrefs.HasKey("Hi_Quality"))
        {
            button_hiQuality_off.SetActive(false);
            button_hiQuality_on.SetActive(true);

        }

        else
        {

            button_hiQuality_off.SetActive(true);
            button_hiQuality_on.SetActive(false);

        }

        //Detecting is OFF of ON Gif
        if (PlayerPrefs.HasKey("GIF_OFF"))
        {
            button_gif_on.SetActive(false);
            button_gif_off.SetActive(true);

            button_gif_text.SetActive(true);
        }
        else
        {
            button_gif_on.SetActive(true);
            button_gif_off.SetActive(false);


            button_gif_text.SetActive(true);
        }


        // Runs after the GIF_OFF block so it overrides it: with GIF_OFF_FORCE present, all three
        // GIF objects end hidden whatever GIF_OFF says.
        if (PlayerPrefs.HasKey("GIF_OFF_FORCE"))
        {
            button_gif_on.SetActive(false);
            button_gif_off.SetActive(false);


            button_gif_text.SetActive(false);

        }

        //Detecting Km/h of Mph

        if (PlayerPrefs.HasKey("MPH"))
        {
            button_kmh.SetActive(false);
            button_mph.SetActive(true);

        }
        else
        {
            button_kmh.SetActive(true);
            button_mph.SetActive(false);

        }
        //Steering
        if(PlayerPrefs.HasKey("Steer_Tilt")){
            // Only Steer_Tilt is read; when it is absent touch controls are shown in yellow and
            // tilt in grey, the same colours Arrows_Steering sets.
            touchControls.color = new Color(0.705f, 0.705f, 0.705f, 1.0f);
            tiltControls.color = new Color(0.984f, 1f, 0, 1.0f);
        }
        else{
            touchControls.color = new Color(0.984f, 1f, 0, 1.0f);
            tiltControls.color = new Color(0.705f, 0.705f, 0.705f, 1.0f);
        }
        //check cheat 
        if(PlayerPrefs.HasKey("PP") && PlayerPrefs.HasKey("WasCredits") && PlayerPrefs.HasKey("MPH")){
            // The cheat button appears only when PP, WasCredits and MPH keys all exist; WasCredits
            // is written by Open_Credits_Panel and MPH by Mph_unit. Nothing here hides the button
            // again.
            button_cheat.SetActive(true);
        }
    }

    //STEERING BUTTONS 
    public void Arrows_Steering()
    {
        // Each steering choice writes its own key and deletes the other, so at most one of
        // Steer_Arrows and Steer_Tilt exists at a time.
        PlayerPrefs.SetString("Steer_Arrows", "2");
        PlayerPrefs.DeleteKey("Steer_Tilt");

        touchControls.color = new Color(0.984f, 1f, 0, 1.0f);
        tiltControls.color = new Color(0.705f, 0.705f, 0.705f, 1.0f);

        _audioSource.PlayOneShot(sound_plop);
        if (GoogleAnalyticsV4.instance)
        {
            GoogleAnalyticsV4.instance.LogScreen("BFR - Arrows Steering");
        }
        //firebase analytics event - chose steering arrows
        if (firebase_init_bfr.isFirebaseInit)
        {
            FirebaseAnalytics.LogEvent("steering_arrows");
        }
    }

    public void Tilt_Steering()
    {
        PlayerPrefs.SetString("Steer_Tilt", "3");
        PlayerPrefs.DeleteKey("Steer_Arrows");

        touchControls.color = new Color(0.705f, 0.705f, 0.705f, 1.0f);
        tiltControls.color = new Color(0.984f, 1f, 0, 1.0f);

        _audioSource.PlayOneShot(sound_plop);
        if (GoogleAnalyticsV4.instance)
        {
            GoogleAnalyticsV4.instance.LogScreen("BFR - Tilt Steering");
        }
        //firebase analytics event - chose steering tilt
        if (firebase_init_bfr.isFirebaseInit)
        {
            FirebaseAnalytics.LogEvent("steering_tilt");
        }
    }

    //KMH AND MPH BUTTONS

    public void Kmh_unit()
    {
        button_mph.SetActive(false);
        button_kmh.SetActive(true);
        // MPH's presence is what CheckSettingsGarage and Settings_Selector read; KMH is written
        // here and deleted by Mph_unit but is not read in this class.
        PlayerPrefs.SetString("KMH", "km");
        PlayerPrefs.DeleteKey("MPH");
        _audioSource.PlayOneShot(sound_plop);

        if (GoogleAnalyticsV4.instance)
        {
            GoogleAnalyticsV4.instance.LogScreen("BFR - Kmh");
        }
    }

    public void Mph_unit()
    {

        button_mph.SetActive(true);
        button_kmh.SetActive(false);
        PlayerPrefs.SetString("MPH", "mp");
        PlayerPrefs.DeleteKey("KMH");
        _audioSource.PlayOneShot(sound_plop);

        if (GoogleAnalyticsV4.instance)
        {
            GoogleAnalyticsV4.instance.LogScreen("BFR - Mph");
        }
    }

    public void Gif_On()

    {
        button_gif_on.SetActive(true);
        button_gif_off.SetActive(false);

        // Deleting the key is enough to turn GIFs back on, since only the presence of GIF_OFF is
        // tested.
        PlayerPrefs.DeleteKey("GIF_OFF");

        _audioSource.PlayOneShot(sound_plop);

        if (GoogleAnalyticsV4.instance)
        {
            GoogleAnalyticsV4.instance.LogScreen("BFR - Gif on");

        }
    }

    public void Gif_Off()
    {

        button_gif_on.SetActive(false);
        button_gif_off.SetActive(true);
        PlayerPrefs.SetString("GIF_OFF", "gio");

        _audioSource.PlayOneShot(sound_plop);

        if (GoogleAnalyticsV4.instance)
        {
            GoogleAnalyticsV4.instance.LogScreen("BFR - Gif off");
        }

    }

    //QUALITY BUTTONS

    public void Quality_Hi()

    {
        PlayerPrefs.SetString("Hi_Quality", "hiq");
        PlayerPrefs.DeleteKey("Low_Quality");
        // The key is stored and level 2 applied at once; the second argument asks Unity to apply
        // costly changes now. CheckSettingsGarage reapplies the level from the same key at the
        // next start.
        QualitySettings.SetQualityLevel(2, true);

        button_hiQuality_off.SetActive(false);
        button_hiQuality_on.SetActive(true);

        _audioSource.PlayOneShot(sound_plop);

        if (GoogleAnalyticsV4.instance)
        {
            GoogleAnalyticsV4.instance.LogScreen("BFR - Hi quality");
        }
    }


    public void Quality_Low()

    {
        PlayerPrefs.SetString("Low_Quality", "loq");
        PlayerPrefs.DeleteKey("Hi_Quality");

        QualitySettings.SetQualityLevel(1, true);

        button_hiQuality_off.SetActive(true);
        button_hiQuality_on.SetActive(false);
        _audioSource.PlayOneShot(sound_plop);

        if (GoogleAnalyticsV4.instance)
        {
            GoogleAnalyticsV4.instance.LogScreen("BFR - Low quality");
        }
    }



    //Mute, sounds

    public void Mute_Off()

    {

        // The stored float is what CheckSettingsGarage copies into AudioListener.volume at start;
        // setting AudioListener.volume here applies it immediately.
        PlayerPrefs.SetFloat("volume", 1f);



        button_muteon.SetActive(false);
        button_muteoff.SetActive(true);

        _audioSource.PlayOneShot(sound_plop);

        AudioListener.volume = 1f;
        if (GoogleAnalyticsV4.instance)
        {
            GoogleAnalyticsV4.instance.LogScreen("BFR - Mute off");
        }
    }


    public void Mute_On()

    {
        // A stored 0 makes Settings_Selector show the mute-on button on the next visit.
        PlayerPrefs.SetFloat("volume", 0f);

        button_muteon.SetActive(true);
        button_muteoff.SetActive(false);


        _audioSource.PlayOneShot(sound_plop);

        AudioListener.volume = 0f;


        if (GoogleAnalyticsV4.instance)
        {
            GoogleAnalyticsV4.instance.LogScreen("BFR - Mute on");
        }
    }



    //Music on/off

    public void Music_Off()

    {

        button_musicon.SetActive(false);
        button_musicoff.SetActive(true);

        musicObject.SetActive(false);

        _audioSource.PlayOneShot(sound_plop);

        // Only MusicOff is read when settings are applied; MusicOn is written as its opposite and
        // deleted again by this method.
        PlayerPrefs.SetString("MusicOff", "musoff");
        PlayerPrefs.DeleteKey("MusicOn");



        if (GoogleAnalyticsV4.instance)
        {
            GoogleAnalyticsV4.instance.LogScreen("BFR - Music off");
        }

    }





    public void Music_On()

    {

        button_musicon.SetActive(true);
        button_musicoff.SetActive(false);

        musicObject.SetActive(true);

        _audioSource.PlayOneShot(sound_plop);

        PlayerPrefs.SetString("MusicOn", "muson");
        PlayerPrefs.DeleteKey("MusicOff");


        if (GoogleAnalyticsV4.instance)
        {
            GoogleAnalyticsV4.instance.LogScreen("BFR - Music on");
        }
    }


    //SAND BUTTON

    public void desert()
    {
		// Invoke finds LoadScene_Desert by its name string on this component and calls it after
		// half a second, so renaming that method stops the scene load. village works the same with
		// LoadScene_MainMap.
		Invoke ("LoadScene_Desert",0.5f);
    }

    //SOUTH BUTTON 

    public void village()
    {
		Invoke ("LoadScene_MainMap",0.5f);
    }

    public void Open_PP_lorrorix()
    {

    }

    //SETTINGS MENU PRIVACY POLICY PANEL OPEN/CLOSE

    public void Open_PP_Panel()

    {
		_audioSource.PlayOneShot (sound_plop);
        ppPanel.SetActive(true);
        // returnButton is told the privacy panel is open; Exit_PP_Panel switches it back to
        // settings.
        returnButton.Instance.ImInPP();

        if (GoogleAnalyticsV4.instance)
        {
            GoogleAnalyticsV4.instance.LogScreen("BFR - PP");

        }
    }


    public void Exit_PP_Panel()
    {
		_audioSource.PlayOneShot (sound_plop);
        ppPanel.SetActive(false);
        returnButton.Instance.ImInSettings();
    }

    //Cheating
    public void Cheating ()
    {
		// Each press before the Cheated key exists adds one to CH_COUNT and saves it at once. When
		// the count passes numberToCheat, for example on the sixth press with numberToCheat 5,
		// every vehicle, skin and power engine key is written, Time_InGame becomes 120, and the
		// denied sound plays.
		if (!PlayerPrefs.HasKey ("Cheated")) {
			int ch = PlayerPrefs.GetInt ("CH_COUNT", 0);
			ch++;
			PlayerPrefs.SetInt ("CH_COUNT", ch);
			PlayerPrefs.Save ();

			if (ch > numberToCheat) {
				PlayerPrefs.SetInt ("Time_InGame", 120);
				PlayerPrefs.SetString ("JD_Unlocked", "vjd");
				PlayerPrefs.SetString ("Backhoe_Unlocked", "vb");
				PlayerPrefs.SetString ("Modern_Unlocked", "vm");
				PlayerPrefs.SetString ("Cabrio_Unlocked", "vc");
				PlayerPrefs.SetString ("Classy_Unlocked", "vcl");
				PlayerPrefs.SetString ("CornHarv_Unlocked", "vch");
				PlayerPrefs.SetString ("Pickup_Unlocked", "vp");
				PlayerPrefs.SetString ("Timer_Finished", "tff");
				PlayerPrefs.SetString ("PowerEngine_Unlocked", "peunl");
				PlayerPrefs.SetString ("Skin_Rocker_Unlocked", "sk_2");
				PlayerPrefs.SetString ("Skin_Robber_Unlocked", "sk_3");
				PlayerPrefs.SetString ("Skin_Swat_Unlocked", "sk_4");
				PlayerPrefs.SetString ("Skin_Farmer_Lady_Unlocked", "sk_5");
				PlayerPrefs.SetString ("Skin_Policeman_Unlocked", "sk_6");
				PlayerPrefs.SetString ("Skin_Sheriff_Unlocked", "sk_7");
				PlayerPrefs.SetString ("Skin_Doctor_Unlocked", "sk_8");
				PlayerPrefs.SetString ("Skin_Texas_Man_Unlocked", "sk_9");
				PlayerPrefs.SetString ("Skin_Prostitute_Unlocked", "sk_10");
				PlayerPrefs.SetString ("Skin_Pimp_Unlocked", "sk_11");
				PlayerPrefs.SetString ("Skin_Roadworker_Unlocked", "sk_12");
				PlayerPrefs.SetString ("Skin_Farmer_Girl_Unlocked", "sk_13");
				PlayerPrefs.SetString ("Skin_Firefighter_Unlocked", "sk_14");
				PlayerPrefs.SetString ("Skin_Beachbabe_Unlocked", "sk_15");
				PlayerPrefs.SetString ("Skin_Grandma_Unlocked", "sk_16");
				PlayerPrefs.SetString ("Skin_Grandpa_Unlocked", "sk_17");
				PlayerPrefs.SetString ("Skin_Hippie_Unlocked", "sk_18");
				PlayerPrefs.SetString ("Skin_Streetman_Unlocked", "sk_19");
				PlayerPrefs.SetString ("Skin_Redneck_Unlocked", "sk_20");

				// Cheated is stored after all unlock keys, so later presses take the other branch
				// and no longer count.
				PlayerPrefs.SetString ("Cheated", "chhh");

				_audioSource.PlayOneShot (sound_accessdenied);
			} else {
				PlayerPrefs.SetInt ("CH_COUNT", ch);
			}
		}
		else{
			// Once Cheated exists, presses only activate crashlyticsTest; the Google Analytics log
			// below runs in both branches.
			crashlyticsTest.SetActive (true);
		}
        if (GoogleAnalyticsV4.instance)
        {
            GoogleAnalyticsV4.instance.LogScreen("BFR - CheatButton");
        }
    }

    //CREDITS PANEL OPEN/CLOSE

    public void Open_Credits_Panel()

    {
		_audioSource.PlayOneShot (sound_plop);
        settingsPanel.SetActive(false);
        CreditsObj.SetActive(true);
        Credits_background.SetActive(true);
        // Records that credits were opened; this key is one of the three Settings_Selector needs
        // before it shows the cheat button.
        PlayerPrefs.SetString("WasCredits", "wascr");
        returnButton.Instance.ImInCredits();

        if (GoogleAnalyticsV4.instance)
        {
            GoogleAnalyticsV4.instance.LogScreen("BFR - Credits");
        }
    }

    public void Exit_Credits_Panel()
    {
		_audioSource.PlayOneShot (sound_plop);
        settingsPanel.SetActive(true);
        CreditsObj.SetActive(false);
        Credits_background.SetActive(false);
        returnButton.Instance.ImInSettings();
    }

    //GARAGE REALIZATION QUIT BUTTON

    public void Open_Quit_Panel()

    {
		_audioSource.PlayOneShot (sound_plop);
        quitPanel.SetActive(true);
        returnButton.Instance.ImInQuit();

        if (GoogleAnalyticsV4.instance)
        {
            GoogleAnalyticsV4.instance.LogScreen("BFR - Quit menu");

        }
    }

    //YES BUTTON

    public void Exit_Quit_Panel()
    {
        // The yes button hands quitting to AdsManager.exitGame, while quit above calls
        // Application.Quit directly.
        AdsManager.Instance.exitGame();
    }

    //OPEN BUY PANEL

    public void Open_Buy_Panel()

    {
		_audioSource.PlayOneShot (sound_plop);
        // The garage menu is hidden while the buy panel is open, and the vehicle name is filled in
        // before returnButton is told the buy screen is current.
        buyPanel.SetActive(true);
        garageMenu.SetActive(false);

        Check_Vehicle_Name_Buy_Panel();

        returnButton.Instance.ImInBuy();
        if (GoogleAnalyticsV4.instance)
        {
            GoogleAnalyticsV4.instance.LogScreen("BFR - Buy menu");
        }
    }
}
