/*
 * Runs a single race or demolition session in the scene: it finds and sets up the UI, keeps the
 * score and distance, shows timed bonus dialogs and unlocks, and handles the game-over,
 * continue-after-ad, pause, restart and garage flows. The mode is chosen once in Start by whether
 * the "Demolishion_Gameplay" key exists in PlayerPrefs, and Update branches on that same key every
 * frame. Other scripts reach this object through the static Instance and the public static fields,
 * and call its public methods when a crash, close pass, jump, coin or demolition happens. Update,
 * the coroutines and the button handlers share the gameOver, timerStart, adWatched and stop*
 * flags, so the order in which those flags are set decides which panels appear.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.Purchasing;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using AppAdvisory.VSGIF;
using UnityEngine.UI;

/// <summary>
/// Scene-level singleton that owns the in-game HUD and end screens. Most fields are UI objects
/// looked up by name in Start, so the scene must contain objects with exactly those names or Start
/// throws on the first missing one.
/// </summary>
public class Manager:MonoBehaviour {

	private Vector3 camPos1;
	
	/// <summary>
	/// Awake runs before any Start in the loaded scene, so other scripts can already use
	/// Manager.Instance in their own Start.
	/// </summary>
	void Awake(){
		
		Instance = this;
	
	}
	
	private bool pcControlsOnly;
	public bool keyboardControls;

	public string leftKey;
	public string rightKey;

	private GameObject gameUI;
	private GameObject distanceLabelObj;
	private GameObject scoreLabelObj;
	
	private GameObject distanceText;
	private GameObject scoreText;
	private GameObject scoreDemolishionText;
	
	private GameObject gameOverPanel;
	private GameObject distanceObject;
	private GameObject gameOverButtons;
	private GameObject coinText;
	private GameObject retryUnity;
	private GameObject Loading_ProgressBar;
	private GameObject loadProgress;
	private GameObject loadingScreen;
	
	private GameObject musicObject;
	private GameObject countDownText;
	
	private GameObject bestDistanceText;
		
	/// <summary>
	/// Static fields belong to the class, not the scene, so they keep their values across scene
	/// reloads; Start zeroes distance and coins, while restart and garage zero distance and both
	/// scores before loading.
	/// </summary>
	public static float carHighSpeed;
	public static float distance;
	public static float scorePoints;
	public static float scoreDemolishionPoints;
	public static float coins;
	public static bool count;
	public static bool gameOver;

	public static GameObject bestDistanceLabel;
	public static GameObject bestDistanceLabelDem;
	public static GameObject damageWarning;
	public static GameObject boostVignette;
	public static GameObject boostFlash;

	private GameObject optionsPanel;
	private GameObject closePassText;
	private GameObject slowdown_dialog;
	private GameObject slowdown_dialogCows;
	private GameObject jumpBonus_dialog;
	private GameObject slowdown_1KM;
	private GameObject cooldriver_dialog;
	private GameObject speedlimit_flash;
	private GameObject coinsParticle;
	private GameObject policeSiren;

	private GameObject demolishionScore;
	private GameObject gameOverDemolishionPanel;
	private GameObject scoreDemolishionEndText;
	private GameObject timerText;
	private GameObject timerLabel;

	private GameObject buttonsSteering;
	private GameObject buttonsArrows;

	private GameObject button_wheelie;
	private GameObject button_wheelie_text;
	private Image button_wheelie_image;
	private Text button_nos_text;
	private GameObject button_handbrake;

	public Slider volumeSlider;

	private float camStartTime;
	private float camJourneyLength;
	private bool goToCamPos1;
	private bool goToCamPos2;
	/// <summary>
	/// Fixed second camera position; the camera lerps between this and camPos1, the position the
	/// main camera has when Start runs.
	/// </summary>
	private Vector3 camPos2 = new Vector3(8, 5, 0);

	private float countDown;

	/// <summary>
	/// In race mode this is overwritten with Time.time every frame; in demolition mode it holds the
	/// moment the round ends, measured in Time.timeSinceLevelLoad.
	/// </summary>
	private float startTime;

	private float timeProgress;

	/// <summary>
	/// Width factor of the continue progress bar after a crash: 1 is full, and Update drains it to
	/// 0 at 0.25 per second, so the bar empties in 4 seconds unless SkipContinue or AdSkippedRace
	/// sets it to 0 first.
	/// </summary>
	private float timeLeft = 1.0f;

	/// <summary>
	/// True while the game-over buttons are hidden and the continue offer is in progress;
	/// CloseButtonsWhenProgressBar sets it and OpenButtonsNoRetry clears it.
	/// </summary>
	private bool stopMassRetry;
	public bool adWatched;
	private bool stopMassBlinking;
	private bool stopMassGifSave;
	/// <summary>
	/// Once true, Update stops running the game-over progress branch, so the end buttons are opened
	/// only once.
	/// </summary>
	private bool stopWhenButtonsRetry;

	/// <summary>
	/// One-shot guards: each milestone coroutine sets its flag on first run, so the repeated
	/// StartCoroutine calls from Update for the same milestone do nothing after the first.
	/// </summary>
	private bool dist1KM;
	private bool dist2KM;
	private bool dist5KM;
	private bool dist10KM;
	private bool dist15KM;
	private bool dist20KM;
	private bool dist50KM;

	private int numberOfPlayToShowInterstitial = 1;


	public static Manager Instance;
	private AudioSource audioS;
	public AudioClip sound_slowdown;
	public AudioClip sound_jumpbonus;
	public AudioClip sound_survived;
	public AudioClip sound_timerTick;
	public AudioClip sound_plop;
	public AudioClip sound_unlockeWheelie;
	public AudioClip sound_scratch;
	public AudioClip sound_photo;
	public AudioClip sound_thunder;
	public AudioClip sound_tutorialstart;
	public AudioClip sound_demolitionend;

	public string textTime;
	int hours, minutes, seconds;
	public float guiTime;
	public Text DisplayTimer;
	private bool timerStart;
	private bool StartWatchingVidAd;
	/// <summary>
	/// Round length in seconds, set to 60 only in demolition mode; it stays 0 in race mode.
	/// </summary>
	private int demolitionGameTime;

    public GameObject unlock_race_robber;
    public GameObject unlock_race_sheriff;
    public GameObject unlock_race_beauty;
    public GameObject unlock_race_mary;
    public GameObject unlock_race_fire;

    /// <summary>
    /// Every GameObject.Find here must run while its target is still active, because Find skips
    /// inactive objects; each panel is looked up first and then deactivated through the stored
    /// reference.
    /// </summary>
    private void Start() 
	{

		AdsManager.Instance.playBannerAds (AdsManager.BANNER_TYPE_INDEX.BANNER_INDEX0);
        Application.targetFrameRate = 60;
		Time.timeScale = 1;
	
		// Only the presence of "GIF_OFF" matters here and elsewhere; its stored value is never
		// read.
		if(!PlayerPrefs.HasKey("GIF_OFF"))
		{
			Record.DORec();
		}
		
		distance = 0;
		countDown = 3.5f;
		coins = 0;

		gameOver = false;

		// Any stored value other than 0 sets PC-only controls; a missing key reads as 0 and gives
		// false.
		if (PlayerPrefs.GetInt ("pcOnly") == 0) {

			pcControlsOnly = false;

		} else {
			
			pcControlsOnly = true;
		}

		// The camera position at scene start becomes the home position; the distance to camPos2 is
		// the divisor for the lerp fraction in Update.
		camPos1 = Camera.main.transform.position;
		camJourneyLength = Vector3.Distance(camPos1, camPos2);
		
		audioS = GetComponent<AudioSource>();
		musicObject = GameObject.Find("MusicObj");
		// CheckSettings uses musicObject, so it must be found on the line above before this call.
		CheckSettings();
		
		loadingScreen = GameObject.Find("loading");
		loadingScreen.SetActive(false);
		
		gameUI = GameObject.Find("Game UI");
		distanceLabelObj = GameObject.Find("Distance label");
		scoreLabelObj = GameObject.Find("Score label");
		distanceText = GameObject.Find("Distance text");
		scoreText = GameObject.Find("Score text");
		bestDistanceLabel = GameObject.Find("best_distance_l");
		bestDistanceLabel.SetActive(false);
		bestDistanceLabelDem = GameObject.Find("best_distance_l_dem");
		bestDistanceLabelDem.SetActive(false);
		gameOverPanel = GameObject.Find("game_over_panel");
		distanceObject = GameObject.Find("Distance");
		gameOverButtons = GameObject.Find("buttons");
		coinText = GameObject.Find("coin text");
		retryUnity = GameObject.Find("Retry_unityads");
		Loading_ProgressBar = GameObject.Find("loading_progress");
		loadProgress = GameObject.Find("loadprogress");
		gameOverPanel.SetActive(false);
		retryUnity.SetActive(false);
		optionsPanel = GameObject.Find("options panel");
		optionsPanel.SetActive(false);
		buttonsSteering = GameObject.Find("Buttons_Steering");
		button_wheelie = GameObject.Find("ButtonWheelie");
		button_wheelie_text = GameObject.Find("ButtonWheelieText");
		button_handbrake = GameObject.Find("ButtonHandbrake");

		buttonsArrows = GameObject.Find("Button_arrows");
		countDownText = GameObject.Find("count down text");
		
		bestDistanceText = GameObject.Find("best");

		closePassText = GameObject.Find("ClosePass_Text");
		closePassText.SetActive(false);
		
		slowdown_dialog = GameObject.Find("Dialog_SlowDown");
		slowdown_dialog.SetActive(false);

		slowdown_dialogCows = GameObject.Find("Dialog_SlowDownCows");
		slowdown_dialogCows.SetActive(false);

		jumpBonus_dialog = GameObject.Find("Dialog_JumpBonus");
		jumpBonus_dialog.SetActive(false);

		slowdown_1KM = GameObject.Find("Dialog_1KM");
		slowdown_1KM.SetActive(false);

		speedlimit_flash = GameObject.Find("ImageFlash");
		speedlimit_flash.SetActive(false);

		cooldriver_dialog = GameObject.Find("Dialog_CoolDriver");
		cooldriver_dialog.SetActive(false);

		coinsParticle = GameObject.Find("ShFX_Pickup4");
		coinsParticle.SetActive(false);

		policeSiren = GameObject.Find("ButtonPolice"); 

		timerLabel = GameObject.Find("TimeDemolishion label");
		timerText = GameObject.Find("TimeDemolishion text");
		timerLabel.SetActive(false);
		timerText.SetActive(false);

		// The arrow steering buttons stay visible only when "Steer_Arrows" exists.
		if (!PlayerPrefs.HasKey ("Steer_Arrows")) {

			buttonsArrows.SetActive(false);
		}


		// Demolition mode: the race HUD and steering buttons are hidden and the score, timer and
		// end panel for destroyed cars are set up instead.
		if (PlayerPrefs.HasKey ("Demolishion_Gameplay")) {

			demolitionGameTime = 60;

			bestDistanceText.GetComponent<Text>().text = "最佳成绩: " + PlayerPrefs.GetFloat("bestDestroyedCars").ToString();
			textTime = string.Format("{0:0}:{1:00}:{2:00}", hours, minutes, seconds);

			buttonsSteering.SetActive(false);
			gameUI.SetActive(false);
			distanceLabelObj.SetActive(false);
			scoreLabelObj.SetActive(false);
			// The demolition score objects are looked up only in this branch, so
			// scoreDemolishionText and scoreDemolishionEndText stay null in race mode.
			demolishionScore = GameObject.Find ("ScoreDemolishion label");
			scoreDemolishionText = GameObject.Find ("ScoreDemolishion text");
			scoreDemolishionEndText = GameObject.Find ("ScoreDestroyedCars");

			gameOverDemolishionPanel = GameObject.Find ("gameOverDemolishion panel");
			gameOverDemolishionPanel.SetActive (false);
			demolishionScore.SetActive(false);


			// If the demolition tutorial was already acknowledged the countdown starts at once;
			// otherwise Tutorial_Demolition_Countdown starts it later.
			if (PlayerPrefs.HasKey ("DemolishionDialogOK")) {
				
				Show_Admob_Banner();

				count = true;
				StartCoroutine(CountDown());
			}


			if (GoogleAnalyticsV4.instance) {

				GoogleAnalyticsV4.instance.LogScreen("BFR - Demolition level");
			}


		} else {

			// Until "RaceDialogOK" exists, the race HUD stays hidden and Tutorial_GameUI_On turns
			// it on.
			if (!PlayerPrefs.HasKey ("RaceDialogOK")) {

				gameUI.SetActive(false);

			} else {

				gameUI.SetActive(true);

				Show_Admob_Banner();



			}


			countDownText.SetActive(false);

			// In race mode the demolition label is found only to be hidden, but the reference is
			// still needed because the text setup below reads a child of demolishionScore.
			demolishionScore = GameObject.Find ("ScoreDemolishion label");
			demolishionScore.SetActive(false);

			gameOverDemolishionPanel = GameObject.Find ("gameOverDemolishion panel");
			gameOverDemolishionPanel.SetActive (false);

			if (GoogleAnalyticsV4.instance) {
				GoogleAnalyticsV4.instance.LogScreen("BFR - Race level");
			}

		}

		if (!PlayerPrefs.HasKey ("UnlockedWheelie")) {

			button_wheelie.SetActive (false);
		}
		// Cars 1, 3, 4 and 8 never show the wheelie button; Unlock_Wheelie checks the same four
		// ids, so the two lists must change together.
		if (PlayerPrefs.GetInt ("selectedCar") == 1 || PlayerPrefs.GetInt ("selectedCar") == 3 || PlayerPrefs.GetInt ("selectedCar") == 8 || PlayerPrefs.GetInt ("selectedCar") == 4) {

			button_wheelie.SetActive (false);
		}
		if (!PlayerPrefs.HasKey ("UnlockedHandbrake")) {

			button_handbrake.SetActive (false);
		}

		returnButton.Instance.ImInGamePlay ();

		// The remaining lines set fixed Chinese captions on labels reached by exact child paths;
		// renaming any object on these paths makes Find return null and Start throws.
		optionsPanel.transform.Find ("Image_BCR").gameObject.SetActive (false);
		optionsPanel.transform.Find ("Image_BMR").gameObject.SetActive (false);

		GameObject.Find ("Canvas").transform.Find("TUTORIAL_DEMOLITION").Find("Tutorial_demol").Find("startbutton").Find("Text").GetComponent<Text> ().text = "出发";
		GameObject.Find ("Canvas").transform.Find("TUTORIAL_RACE").Find("Tutorial_RACE").Find("startbutton").Find("Text").GetComponent<Text> ().text = "出发";

		gameUI.transform.Find ("Distance label").Find ("Text_Distance_txt").GetComponent<Text> ().text = "距离";
		gameUI.transform.Find ("Tachometer").Find ("Text_Speed_txt").GetComponent<Text> ().text = "速度";
		gameUI.transform.Find ("Score label").Find ("Text_Score_txt").GetComponent<Text> ().text = "得分";

		optionsPanel.transform.Find ("Image_paused").Find ("title").GetComponent<Text> ().text = "暂停";
		optionsPanel.transform.Find ("Image_paused").Find ("buttonsPause").Find ("garage button2").Find ("Text").GetComponent<Text> ().text = "主菜单";
		optionsPanel.transform.Find ("Image_paused").Find ("buttonsPause").Find ("restart button2").Find ("Text").GetComponent<Text> ().text = "重新开始";

		gameOverPanel.transform.Find ("buttons").Find ("garage button").Find ("Text").GetComponent<Text> ().text = "主菜单";
		gameOverPanel.transform.Find ("buttons").Find ("restart button").Find ("Text").GetComponent<Text> ().text = "重新开始";
		gameOverPanel.transform.Find ("buttons").Find ("options button").Find ("Text").GetComponent<Text> ().text = "选项";
		gameOverPanel.transform.Find ("buttons").Find ("best_distance_l").Find ("Text").GetComponent<Text> ().text = "最佳成绩";

		gameOverPanel.transform.Find ("buttons").Find ("resultsTXT").GetComponent<Text>().resizeTextForBestFit = false;
		gameOverPanel.transform.Find ("buttons").Find ("resultsTXT").GetComponent<Text>().fontSize = 30;
		gameOverPanel.transform.Find ("buttons").Find ("resultsTXT").GetComponent<Text> ().text = "结算";
		gameOverPanel.transform.Find ("buttons").Find ("DistanceTXT").GetComponent<Text> ().text = "距离";
		gameOverPanel.transform.Find ("buttons").Find ("ScoreTXT").GetComponent<Text> ().text = "得分";

		gameOverDemolishionPanel.transform.Find ("buttons").Find ("garage button").Find ("Text").GetComponent<Text> ().text = "主菜单";
		gameOverDemolishionPanel.transform.Find ("buttons").Find ("restart button").Find ("Text").GetComponent<Text> ().text = "重新开始";
		gameOverDemolishionPanel.transform.Find ("buttons").Find ("options button").Find ("Text").GetComponent<Text> ().text = "选项";
		gameOverDemolishionPanel.transform.Find ("buttons").Find ("resultsTXT").GetComponent<Text>().resizeTextForBestFit = false;
		gameOverDemolishionPanel.transform.Find ("buttons").Find ("resultsTXT").GetComponent<Text>().fontSize = 30;
		gameOverDemolishionPanel.transform.Find ("buttons").Find ("resultsTXT").GetComponent<Text> ().text = "结算";
		gameOverDemolishionPanel.transform.Find ("buttons").Find ("ScoreDestroyedCars").GetComponent<Text> ().text = "摧毁车得分";
		gameOverDemolishionPanel.transform.Find ("buttons").Find ("ScoreTXT").GetComponent<Text> ().text = "得分";
		gameOverDemolishionPanel.transform.Find ("best_distance_l_dem").Find ("Text").GetComponent<Text> ().text = "最佳成绩";
		demolishionScore.transform.Find ("ScoreDemolishion text (1)").GetComponent<Text>().resizeTextForBestFit = false;
		demolishionScore.transform.Find ("ScoreDemolishion text (1)").GetComponent<Text>().fontSize = 24;
		demolishionScore.transform.Find ("ScoreDemolishion text (1)").GetComponent<Text> ().text = "摧毁";


		//function to translate UI to chinese///
		foreach (GameObject o in Resources.FindObjectsOfTypeAll(typeof(GameObject)) as GameObject[]){
			// Resources.FindObjectsOfTypeAll also returns inactive objects, and each child is
			// reached once for every ancestor, so a label can be visited many times; the swaps are
			// repeat-safe because a replaced text no longer matches its English key.
			foreach (Transform t in o.GetComponentsInChildren<Transform>()){
				if (t.GetComponent<Text>() && t.GetComponent<Text>().text == "CRASH!") { t.GetComponent<Text>().text = "冲撞!"; }
				if (t.GetComponent<Text>() && t.GetComponent<Text>().text == "CONTINUE?") { t.GetComponent<Text>().text = "继续?"; }
				if (t.GetComponent<Text>() && t.GetComponent<Text>().text == "LOADING") { t.GetComponent<Text>().text = "加载中"; }
				if (t.GetComponent<Text>() && t.GetComponent<Text>().text == "SPEED LIMIT") { t.GetComponent<Text>().text = "速度限制"; }
				if (t.GetComponent<Text>() && t.GetComponent<Text>().text == "BONUS!") { t.GetComponent<Text>().text = "奖金!"; }
				if (t.GetComponent<Text>() && t.GetComponent<Text>().text == "BEST") { t.GetComponent<Text>().text =  "最佳"; }
				if (t.GetComponent<Text>() && t.GetComponent<Text>().text == "DROP") { t.GetComponent<Text>().text = "下降"; }
				if (t.GetComponent<Text>() && t.GetComponent<Text>().text == "PIPE") { t.GetComponent<Text>().text = "管子"; }
				if (t.GetComponent<Text>() && t.GetComponent<Text>().text == "SHARE") { t.GetComponent<Text>().text = "分享"; }
				if (t.GetComponent<Text>() && t.GetComponent<Text>().text == "SLOW DOWN!") { t.GetComponent<Text>().text = "减速"; }
				if (t.GetComponent<Text>() && t.GetComponent<Text>().text == "DRIVE AND STAY ALIVE!") { t.GetComponent<Text>().text = "存活"; }
				if (t.GetComponent<Text>() && t.GetComponent<Text>().text == "JUMP BONUS!") { t.GetComponent<Text>().text = "冲击力"; }
				else if (t.GetComponent<Text>())
				{
					// This else belongs only to the "JUMP BONUS!" test, so every other text,
					// including one just replaced above, reaches the prefix check; e.g. "BLOCKY
					// ROAD" matches once the first six characters build "BLOCKY", and the whole
					// text becomes 农场.
					string s = "";
					string compareText = t.GetComponent<Text>().text;
					for (int i = 0; i < compareText.Length; i++)
					{
						s += compareText[i].ToString();
						if (s == "BLOCKY")
						{
						t.GetComponent<Text>().text = "农场";   
						break;
						}
					}
				}
				
			}
		}
	}

	
		/// <summary>
		/// Hides the police siren button if it was found in Start.
		/// </summary>
		public void policeLightsGUI()
		{
		if (policeSiren != null) 
		{
			policeSiren.SetActive(false);
		}
		}
	
	/// <summary>
	/// Applies saved settings: a stored volume overrides the listener volume, and the presence of
	/// "MusicOff" disables the music object.
	/// </summary>
	private void CheckSettings()
	{
		
		if (PlayerPrefs.HasKey("volume"))
		{
			
			AudioListener.volume = PlayerPrefs.GetFloat("volume");
		}
		
		if (PlayerPrefs.HasKey("MusicOff"))
		{
			musicObject.SetActive(false);
		}
		
	}
	
	
	/// <summary>
	/// Does three jobs in order: live scoring or the demolition timer while playing, the
	/// continue/end-screen flow after a crash, and the camera move while playing.
	/// </summary>
	private void Update()
	{
		
		if(!gameOver)
		{

			if (!PlayerPrefs.HasKey ("Demolishion_Gameplay")) {

				// Distance and score grow with the speeds read from ScrollTexture and the frame
				// time; e.g. at bikeSpeedScroll 100 for one second, distance rises by 100 ×
				// 0.000277 = 0.0277.
				distance += ScrollTexture.bikeSpeedScroll * 0.000277f * Time.deltaTime;
				scorePoints += ScrollTexture.bikeSpeedScrollScore * 0.01f * Time.deltaTime;
				distanceText.GetComponent<Text>().text = distance.ToString ("f2") + " 公里";
				scoreText.GetComponent<Text>().text = scorePoints.ToString ("f0");
				// Rounded to two decimals, so any distance from 0.995 up to just under 1.005 reads
				// as 1; the milestone check fires on every frame in that window, and the dist*
				// flags limit each dialog to one run.
				float roundedDistance = (Mathf.Round(distance * 100f)) / 100f;
				startTime = Time.time;

				// Milestones map as: 0.5 to showDialog_5KM, 1 to showDialog_1KM, 1.5 to
				// showDialog_10KM, 2 to showDialog_2KM, 2.5 to showDialog_15KM, 4 to
				// showDialog_20KM and 5 to showDialog_50KM.
				if (roundedDistance == 1)
				{

					StartCoroutine(showDialog_1KM());

				}
				else if (roundedDistance == 2)
				{

					StartCoroutine(showDialog_2KM());

				}
				else if (roundedDistance == 0.5f)
				{

					StartCoroutine(showDialog_5KM());
				}
				else if (roundedDistance == 1.5f)
				{

					StartCoroutine(showDialog_10KM());
				}
				else if (roundedDistance == 2.5f)
				{

					StartCoroutine(showDialog_15KM());
				}
				else if (roundedDistance == 4)
				{

					StartCoroutine(showDialog_20KM());
				}
				else if (roundedDistance == 5)
				{

					StartCoroutine(showDialog_50KM());
				}

			} else {

				scoreDemolishionText.GetComponent<Text> ().text = scoreDemolishionPoints.ToString ("f0");

				// Remaining time is the stored end time minus the time since level load; e.g. if
				// the countdown ends at 10 s, startTime freezes at about 70, so at 55 s guiTime is
				// 15.
				guiTime = startTime - Time.timeSinceLevelLoad;

				//TimerSimple
				if (guiTime <= 10 && !stopMassBlinking && timerStart) {

					stopMassBlinking = true;
					StartCoroutine (blinkTimer ());

				}

				// The round ends at 0.5 s rather than 0, so the display never has to show a
				// negative value; clearing timerStart also stops blinkTimer's loop.
				if (guiTime <= 0.5 && timerStart) {

					guiTime = 0;
					timerStart = false;
					audioS.PlayOneShot (sound_slowdown);
					DemolishionEndScreen ();

				}

				// Before CountDown sets timerStart, the end time is pushed forward every frame, so
				// the round always starts with the full demolitionGameTime left.
				if (!timerStart) {


					startTime = demolitionGameTime + Time.timeSinceLevelLoad;

				} else {

					// Whole minutes and seconds; e.g. guiTime 75.3 gives "1:15".
					string timerStringFormat = string.Format ("{0}:{1:00}", (int)guiTime / 60, (int)guiTime % 60);
					timerText.GetComponent<Text> ().text = timerStringFormat;
				}

				//TimerSimple//
			

			}

			

		} else if (!stopWhenButtonsRetry)

		{

			timeProgress = Time.time - startTime;
			// MoveTowards clamps at 0, so the bar width never goes negative.
			timeLeft = Mathf.MoveTowards(timeLeft, 0, Time.deltaTime * .25f);
			Loading_ProgressBar.transform.localScale = new Vector3(timeLeft, Loading_ProgressBar.transform.localScale.y, Loading_ProgressBar.transform.localScale.z);

			// Safe to call every frame: it acts only while stopMassRetry is false.
			CloseButtonsWhenProgressBar();
			// When the bar runs out with no ad watched and none in progress, the end buttons open,
			// and the GIF is saved at most once per scene.
			if (timeLeft <= 0 && !adWatched && !StartWatchingVidAd)
			{
				
				OpenButtonsNoRetry();
				
				if (!stopMassGifSave)
				{
					stopMassGifSave = true;
					
					if (!PlayerPrefs.HasKey("GIF_OFF")) {
					Record.DOSave();
				}
				}

				
			}

			//if watched vid ad
			if (adWatched)
			{

				// After a continue, adWatched stays true, so a later crash skips the retry offer
				// and opens the end buttons on its first game-over frame; stopWhenButtonsRetry
				// then stops this branch, so the coroutine starts only once.
				OpenButtonsNoRetry();
				StartCoroutine(waitSecBeforeGif_noAds());
			}
		
		}
		
		// The lerp fraction grows by 10 units of distance per second divided by the journey
		// length; e.g. with a length of 10 the move takes one second, and Lerp clamps fractions
		// above 1 to the target.
		if(!gameOver) {
			
			if(goToCamPos2)
			{
				float distCovered = (Time.time - camStartTime) * (10f);
				float fracJourney = distCovered / camJourneyLength;
				Camera.main.GetComponent<Transform>().position = Vector3.Lerp(camPos1, camPos2, fracJourney);
			}
			
			if(goToCamPos1)
			{
				float distCovered = (Time.time - camStartTime) * (10f);
				float fracJourney = distCovered / camJourneyLength;
				Camera.main.GetComponent<Transform>().position = Vector3.Lerp(camPos2, camPos1, fracJourney);
			}
		}
		
	}
	/// <summary>
	/// Wipes all saved data, then writes the slider's volume back, so volume is the only setting
	/// that survives.
	/// </summary>
	public void DeletePlayerPrefs()
	{
		PlayerPrefs.DeleteAll();
		PlayerPrefs.SetFloat("volume", volumeSlider.value);
		
	}
	
	public void StartWatchingVideoAd()
	{
		// While this is true, the emptied progress bar no longer opens the end buttons on its own.
		StartWatchingVidAd = true;
		VehicleControl.Instance.StopAfterCrash();
	}

	public void SkipContinue()
	{
		// Draining the bar at once makes Update open the end buttons on the next frame, unless an
		// ad is being watched.
		timeLeft = 0;

		if (GoogleAnalyticsV4.instance) {
			GoogleAnalyticsV4.instance.LogScreen("BFR - Skip ContinueAds");
		}
	}
	
	/// <summary>
	/// Bonuses added to scorePoints: close pass 20, jump 25, coin 10, and 1 per destroyed car in
	/// demolition.
	/// </summary>
	public void AddPoints_ClosePass()
	{

		scorePoints += 20;
		StartCoroutine (showClosePassText ());

	}
	
	public void AddPoints_Demolishion()
	{

		scoreDemolishionPoints++;

		StartCoroutine (showDemolishionText ());
	}
	
	public void AddPoints_JumpBonus()
	{
		
		scorePoints += 25;
	}
	public void AddPoints_Coins()
	{
		
		scorePoints += 10;
		
		StartCoroutine(showDialog_Coins());
		coinsParticle.SetActive(true);
	}
	/// <summary>
	/// Milestone bonuses: 1 km 30, 2 km 60, 0.5 km 25, 1.5 km 50, 2.5 km 75, 4 km 100, 5 km 200,
	/// plus 40 for the cool-driver event.
	/// </summary>
	private void AddPoints_1KM()
	{
		
		scorePoints += 30;

		if (GoogleAnalyticsV4.instance) {

			GoogleAnalyticsV4.instance.LogScreen ("BFR - AddPoints_1KM");
		}
	}
	private void AddPoints_2KM()
	{
		
		scorePoints += 60;

		if (GoogleAnalyticsV4.instance) {
			GoogleAnalyticsV4.instance.LogScreen ("BFR - AddPoints_2KM");
		}
	}
	private void AddPoints_5KM()
	{
		
		scorePoints += 25;

		if (GoogleAnalyticsV4.instance) {
			GoogleAnalyticsV4.instance.LogScreen ("BFR - AddPoints_5KM");
		}
	}
	private void AddPoints_10KM()
	{
		
		scorePoints += 50;

		if (GoogleAnalyticsV4.instance) {
			GoogleAnalyticsV4.instance.LogScreen ("BFR - AddPoints_10KM");
		}
	}
	private void AddPoints_15KM()
	{
		
		scorePoints += 75;

		if (GoogleAnalyticsV4.instance) {
			GoogleAnalyticsV4.instance.LogScreen ("BFR - AddPoints_15KM");
		}
	}
	private void AddPoints_20KM()
	{
		
		scorePoints += 100;

		if (GoogleAnalyticsV4.instance) {
			GoogleAnalyticsV4.instance.LogScreen ("BFR - AddPoints_20KM");
		}
	}
	private void AddPoints_50KM()
	{
		
		scorePoints += 200;

		if (GoogleAnalyticsV4.instance) {
			GoogleAnalyticsV4.instance.LogScreen ("BFR - AddPoints_50KM");
		}
	}
	private void AddPoints_CoolDrive()
	{
		
		scorePoints += 40;

		if (GoogleAnalyticsV4.instance) {
			GoogleAnalyticsV4.instance.LogScreen ("BFR - AddPoints_CoolDrive");
		}
	}

	/// <summary>
	/// Restores the normal score colour after a red flash; each flash coroutine ends by calling
	/// this.
	/// </summary>
	void scoreTextColorBasic()
	{
		scoreText.GetComponent<Text>().color = new Color (234f/255f, 220f/255f, 65f/255f, 255f/255f);
	}

	/// <summary>
	/// Each call has its own timers, so overlapping close passes hide the label when the earliest
	/// one finishes, 1.5 s after it started.
	/// </summary>
	IEnumerator showClosePassText()
	{
		closePassText.SetActive(true);
		scoreText.GetComponent<Text>().color = Color.red;
		audioS.PlayOneShot(sound_survived);
		yield return new WaitForSeconds(0.5f);
		scoreTextColorBasic ();
		yield return new WaitForSeconds(1);
		closePassText.SetActive(false);
		
	}

	IEnumerator showDemolishionText()
	{
		scoreDemolishionText.GetComponent<Text>().color = Color.red;
		audioS.PlayOneShot(sound_survived);
		yield return new WaitForSeconds(0.25f);
		scoreDemolishionText.GetComponent<Text>().color = Color.white;
		yield return new WaitForSeconds(0.5f);

	}
	
	IEnumerator showDialog_Coins()
	{
		scoreText.GetComponent<Text>().color = Color.red;
		audioS.PlayOneShot(sound_jumpbonus);
		yield return new WaitForSeconds(0.35f);
		scoreTextColorBasic ();
		
	}
	
	/// <summary>
	/// Slow-down warnings show only in race mode.
	/// </summary>
	public void _showDialog_SlowDown()
	{
		if (!PlayerPrefs.HasKey ("Demolishion_Gameplay")) {

			StartCoroutine (showDialog_SlowDown ());
		}
		
	}

	IEnumerator showDialog_SlowDown()
	{
		slowdown_dialog.SetActive(true);
		audioS.PlayOneShot(sound_slowdown);
		yield return new WaitForSeconds(1);
		slowdown_dialog.SetActive(false);
		
	}


	public void _showDialog_SlowDownCows()
	{
		if (!PlayerPrefs.HasKey ("Demolishion_Gameplay")) {

			StartCoroutine (showDialog_SlowDownCows ());
		}
		
	}

	IEnumerator showDialog_SlowDownCows()
	{
		slowdown_dialogCows.SetActive(true);
		audioS.PlayOneShot(sound_slowdown);
		yield return new WaitForSeconds(1.4f);
		slowdown_dialogCows.SetActive(false);
		
	}
	
	public void _showDialog_JumpBonus()
	{

		// The jump bonus is offered only in race mode and only when the vehicle speed is at least
		// 100 at the moment of the call.
		if (!PlayerPrefs.HasKey ("Demolishion_Gameplay") && VehicleControl.Instance.speed >= 100f) {
			StartCoroutine (showDialog_JumpBonus());
		} 
		
	}
	IEnumerator showDialog_JumpBonus()
	{
	// Polls every 0.1 s until the vehicle is grounded and the game is not over; the bonus is then
	// paid only if the landing was not a crash.
	while(VehicleControl.Instance.grounded == false || gameOver == true)
	{
		yield return new WaitForSeconds(0.1f);
	}
		
	if (VehicleControl.Instance.grounded == true && VehicleControl.Instance.crash == false)
		{
		
		jumpBonus_dialog.SetActive (true);
		
		audioS.PlayOneShot (sound_jumpbonus);
		AddPoints_JumpBonus ();
		scoreText.GetComponent<Text>().color = Color.red;
		yield return new WaitForSeconds (0.5f);
		scoreTextColorBasic ();
		yield return new WaitForSeconds (0.5f);
		
		jumpBonus_dialog.SetActive (false);

		}
		
	}
	/// <summary>
	/// Shows the milestone text for 2 s; if the wheelie is still locked, it unlocks it and shows
	/// the unlock text for 2 more seconds.
	/// </summary>
	IEnumerator showDialog_1KM()
	{
		
		if(!dist1KM)
		{
			dist1KM = true;
			
			slowdown_1KM.SetActive (true);
			
			slowdown_1KM.GetComponent<Text>().text = "1公里!\n+30 积分";
			scoreText.GetComponent<Text>().color = Color.red;
			AddPoints_1KM();
			audioS.PlayOneShot(sound_jumpbonus);

			if (!PlayerPrefs.HasKey ("UnlockedWheelie")) {

				yield return new WaitForSeconds(2);

				scoreTextColorBasic ();

				slowdown_1KM.GetComponent<Text>().text = "无解锁!";
				audioS.PlayOneShot(sound_unlockeWheelie);
				Unlock_Wheelie ();
			
			}

			yield return new WaitForSeconds(2);
			scoreTextColorBasic ();
			slowdown_1KM.SetActive (false);
		}
		
	}
	
	/// <summary>
	/// Same pattern as the 1 km dialog, but unlocks the handbrake.
	/// </summary>
	IEnumerator showDialog_2KM()
	{
		
		if(!dist2KM)
		{
			dist2KM = true;
			
			slowdown_1KM.SetActive (true);
			
			slowdown_1KM.GetComponent<Text>().text = "2公里!\n+60 积分";
			scoreText.GetComponent<Text>().color = Color.red;
			AddPoints_2KM();
			audioS.PlayOneShot(sound_jumpbonus);

			if (!PlayerPrefs.HasKey ("UnlockedHandbrake")) {

				yield return new WaitForSeconds(2);
				
				audioS.PlayOneShot(sound_unlockeWheelie);
				Unlock_Handbrake ();
				scoreTextColorBasic ();
				slowdown_1KM.GetComponent<Text>().text = "手煞车解锁!";
			}


			yield return new WaitForSeconds(2);
			scoreTextColorBasic ();
			slowdown_1KM.SetActive (false);
		}
		
	}
	
	/// <summary>
	/// Fires at a rounded distance of 0.5; it shares the slowdown_1KM object with the other
	/// milestones and may turn on the robber unlock image.
	/// </summary>
	IEnumerator showDialog_5KM()
	{
		 
		if(!dist5KM)
		{
			dist5KM = true;
			
			slowdown_1KM.SetActive (true);
			
			slowdown_1KM.GetComponent<Text>().text = "0.5公里!\n+25 积分";
			scoreText.GetComponent<Text>().color = Color.red;
			AddPoints_5KM();
			audioS.PlayOneShot(sound_jumpbonus);

			if (!PlayerPrefs.HasKey ("Skin_Robber_Unlocked")) {

				yield return new WaitForSeconds(2);

				unlock_race_robber.SetActive (true);
				audioS.PlayOneShot(sound_unlockeWheelie);
				Unlock_Robber ();
				scoreTextColorBasic ();
				slowdown_1KM.GetComponent<Text>().text = "强盗解锁!";
			}


			yield return new WaitForSeconds(2);
			scoreTextColorBasic ();
			slowdown_1KM.SetActive (false);
			unlock_race_robber.SetActive (false);
		}
		
	}

	IEnumerator showDialog_10KM()
	{
		
		if(!dist10KM)
		{
			dist10KM = true;
			
			slowdown_1KM.SetActive (true);
			
			slowdown_1KM.GetComponent<Text>().text = "1.5公里!\n+50 积分";
			scoreText.GetComponent<Text>().color = Color.red;
			AddPoints_10KM();
			audioS.PlayOneShot(sound_jumpbonus);

			if (!PlayerPrefs.HasKey ("Skin_Sheriff_Unlocked")) {

				yield return new WaitForSeconds(2);

				unlock_race_sheriff.SetActive (true);
				audioS.PlayOneShot(sound_unlockeWheelie);
				Unlock_Sheriff ();
				scoreTextColorBasic ();
				slowdown_1KM.GetComponent<Text>().text = "警长解锁!";
			}


			yield return new WaitForSeconds(2);
			scoreTextColorBasic ();
			slowdown_1KM.SetActive (false);
			unlock_race_sheriff.SetActive (false);
		}
		
	}

	IEnumerator showDialog_15KM()
	{
		
		if(!dist15KM)
		{
			dist15KM = true;
			
			slowdown_1KM.SetActive (true);
			slowdown_1KM.GetComponent<Text>().text = "2.5公里!\n+75 积分";
			scoreText.GetComponent<Text>().color = Color.red;
			AddPoints_15KM();
			audioS.PlayOneShot(sound_jumpbonus);

			if (!PlayerPrefs.HasKey ("Skin_Prostitute_Unlocked")) {

				yield return new WaitForSeconds(2);

				unlock_race_beauty.SetActive (true);
				audioS.PlayOneShot(sound_unlockeWheelie);
				Unlock_Chick ();
				scoreTextColorBasic ();
				slowdown_1KM.GetComponent<Text>().text = "美女解锁!";
			}


			yield return new WaitForSeconds(2);
			scoreTextColorBasic ();
			slowdown_1KM.SetActive (false);
			unlock_race_beauty.SetActive (false);
		}
		
	}

	IEnumerator showDialog_20KM()
	{
		
		if(!dist20KM)
		{
			dist20KM = true;
			
			slowdown_1KM.SetActive (true);
			
			slowdown_1KM.GetComponent<Text>().text = "4公里!\n+100 积分";
			scoreText.GetComponent<Text>().color = Color.red;
			AddPoints_20KM();
			audioS.PlayOneShot(sound_jumpbonus);

			if (!PlayerPrefs.HasKey ("Skin_Farmer_Girl_Unlocked")) {

				yield return new WaitForSeconds(2);

				unlock_race_mary.SetActive (true);
				audioS.PlayOneShot(sound_unlockeWheelie);
				Unlock_Mary ();
				scoreTextColorBasic ();
				slowdown_1KM.GetComponent<Text>().text = "玛丽解锁!";
			}


			yield return new WaitForSeconds(2);
			scoreTextColorBasic ();
			slowdown_1KM.SetActive (false);
			unlock_race_mary.SetActive (false);
		}
		
	}

	IEnumerator showDialog_50KM()
	{
		
		if(!dist50KM)
		{
			dist50KM = true;
			
			slowdown_1KM.SetActive (true);
			
			slowdown_1KM.GetComponent<Text>().text = "5公里!\n+200 积分";
			scoreText.GetComponent<Text>().color = Color.red;
			AddPoints_50KM();
			audioS.PlayOneShot(sound_jumpbonus);

			if (!PlayerPrefs.HasKey ("Skin_Firefighter_Unlocked")) {

				yield return new WaitForSeconds(2);

				unlock_race_fire.SetActive (true);
				audioS.PlayOneShot(sound_unlockeWheelie);
				Unlock_Firefigher ();
				scoreTextColorBasic ();
				slowdown_1KM.GetComponent<Text>().text = "消防员解锁!";
			}


			yield return new WaitForSeconds(2);
			scoreTextColorBasic ();
			slowdown_1KM.SetActive (false);
			unlock_race_fire.SetActive (false);
		}
		
	}
	
	
	/// <summary>
	/// Runs the cool-driver sequence: a 0.1 s flash, 40 points, a red score for 0.4 s and the
	/// dialog hidden after 0.8 s.
	/// </summary>
	public void CoolDriverFake()
	{
		StartCoroutine(showDialog_CoolDriver());
	}
	IEnumerator showDialog_CoolDriver()
	{
		
		cooldriver_dialog.SetActive (true);
		audioS.PlayOneShot(sound_photo);
		speedlimit_flash.SetActive(true);
		yield return new WaitForSeconds(0.1f);
		speedlimit_flash.SetActive(false);
		AddPoints_CoolDrive();
		scoreText.GetComponent<Text>().color = Color.red;
		yield return new WaitForSeconds(0.4f);
		scoreTextColorBasic ();
		yield return new WaitForSeconds(0.4f);
		
		cooldriver_dialog.SetActive (false);
		
	}
	
	public void Unlock_Wheelie()
	{

		// Other code checks only whether the key exists, so the stored string value has no effect.
		PlayerPrefs.SetString ("UnlockedWheelie", "uwh");

		// The button is shown for every car except ids 1, 3, 4 and 8, matching the check in Start.
		if (PlayerPrefs.GetInt ("selectedCar") != 1 && PlayerPrefs.GetInt ("selectedCar") != 3 && PlayerPrefs.GetInt ("selectedCar") != 8 && PlayerPrefs.GetInt ("selectedCar") != 4) {
			button_wheelie.SetActive (true);
		}
		
		if (GoogleAnalyticsV4.instance) {
			GoogleAnalyticsV4.instance.LogScreen("BFR - NOS unlocked");
		}

		
		// Analytics events are sent only after firebase_init_bfr reports that initialization
		// finished.
		if(firebase_init_bfr.isFirebaseInit)
		{
			
			Firebase.Analytics.FirebaseAnalytics.LogEvent (
				"unlocked_nos");
		}

	}

	public void Unlock_Handbrake()
	{
		
		PlayerPrefs.SetString ("UnlockedHandbrake", "uha");
		button_handbrake.SetActive (true);
		
		if (GoogleAnalyticsV4.instance) {
			GoogleAnalyticsV4.instance.LogScreen("BFR - Handbrake unlocked");
		}

		
		if(firebase_init_bfr.isFirebaseInit)
		{
			
			Firebase.Analytics.FirebaseAnalytics.LogEvent (
				"unlocked_handbrake");
		}

	}

	/// <summary>
	/// The skin unlocks store a marker string under the key that the matching milestone dialog
	/// tests with HasKey, so each skin unlocks in a race only once.
	/// </summary>
	public void Unlock_Sheriff()
	{
		
		PlayerPrefs.SetString ("Skin_Sheriff_Unlocked", "sk_7");
		
		if (GoogleAnalyticsV4.instance) {
			GoogleAnalyticsV4.instance.LogScreen("BFR - Unlocked Race skin_7 sheriff");
		}

		
		if(firebase_init_bfr.isFirebaseInit)
		{
			
			Firebase.Analytics.FirebaseAnalytics.LogEvent (
				"unlocked_inrace_sheriff");
		}

	}

	public void Unlock_Robber()
	{
		
		PlayerPrefs.SetString ("Skin_Robber_Unlocked", "sk_3");
		
		if (GoogleAnalyticsV4.instance) {
			GoogleAnalyticsV4.instance.LogScreen("BFR - Unlocked Race skin_3 robber");
		}

		
		if(firebase_init_bfr.isFirebaseInit)
		{
			
			Firebase.Analytics.FirebaseAnalytics.LogEvent (
				"unlocked_inrace_robber");
		}

	}

	public void Unlock_Chick()
	{
		
		PlayerPrefs.SetString ("Skin_Prostitute_Unlocked", "sk_10");
		
		if (GoogleAnalyticsV4.instance) {
			GoogleAnalyticsV4.instance.LogScreen("BFR - Unlocked Race skin_10 beauty");
		}
		
		if(firebase_init_bfr.isFirebaseInit)
		{
			
			Firebase.Analytics.FirebaseAnalytics.LogEvent (
				"unlocked_inrace_beauty");
		}

	}

	public void Unlock_Mary()
	{
		
		PlayerPrefs.SetString ("Skin_Farmer_Girl_Unlocked", "sk_13");
		
		if (GoogleAnalyticsV4.instance) {
			GoogleAnalyticsV4.instance.LogScreen("BFR - Unlocked Race skin_13 mary");
		}
		
		if(firebase_init_bfr.isFirebaseInit)
		{
			
			Firebase.Analytics.FirebaseAnalytics.LogEvent (
				"unlocked_inrace_mary");
		}

	}

	public void Unlock_Firefigher()
	{
		
		PlayerPrefs.SetString ("Skin_Firefighter_Unlocked", "sk_14");
		
		if (GoogleAnalyticsV4.instance) {
			GoogleAnalyticsV4.instance.LogScreen("BFR - Unlocked Race skin_14 firefighter");
		}
		
		if(firebase_init_bfr.isFirebaseInit)
		{
			
			Firebase.Analytics.FirebaseAnalytics.LogEvent (
				"unlocked_inrace_firefigher");
		}

	}
	
	/// <summary>
	/// Ends the continue offer: clearing both ad flags and emptying the bar lets Update open the
	/// end buttons next frame.
	/// </summary>
	public void AdSkippedRace()
	{
		timeLeft = 0;
		
		StartWatchingVidAd = false;

		adWatched = false;
	}
	
	/// <summary>
	/// Runs once per crash, guarded by stopMassRetry: it hides the end buttons and either shows the
	/// rewarded-ad retry or goes straight to the end buttons.
	/// </summary>
	public void CloseButtonsWhenProgressBar()
	{

		if (!stopMassRetry) {

			gameOverButtons.SetActive (false);
			stopMassRetry = true;


			// The retry is offered only when no ad was watched this scene and a rewarded ad is
			// already loaded.
			if (!adWatched && AdmobVNTIS_Rewarded._checkIfRewardLoaded ()) { //if ads not watched && ads is loaded

				retryUnity.SetActive (true);

				StartCoroutine (waitSecBeforeGif ());
			
			} else {

				OpenButtonsNoRetry ();
				StartCoroutine (waitSecBeforeGif_noAds ());
			}


		}
		
	}
	
	/// <summary>
	/// Acts only while stopMassRetry is true, so repeated calls from Update and
	/// CloseButtonsWhenProgressBar open the end buttons and play the sound once.
	/// </summary>
	public void OpenButtonsNoRetry()
	{

		if (stopMassRetry == true)
		{

			gameOverButtons.SetActive (true);

			retryUnity.SetActive (false);

			stopMassRetry = false;

			// Stops Update's game-over branch from running again for this crash.
			stopWhenButtonsRetry = true;

			audioS.PlayOneShot (sound_demolitionend);

			if (!PlayerPrefs.HasKey ("GIF_OFF")) {

				Record.ShowGIFButton ();
			}

			if (GoogleAnalyticsV4.instance) {

				GoogleAnalyticsV4.instance.LogScreen ("BFR - Race End Screen");
			}
		
		}
	}
	
	/// <summary>
	/// Resumes the race after a rewarded ad: clearing gameOver restarts scoring in Update, and
	/// distance and score carry on from the crash.
	/// </summary>
	public void ContinueAfterWatchVideo()
	{
		
		adWatched = true;

		Show_Admob_Banner ();

		gameOver = false;
		
		gameUI.SetActive(true);
		
		retryUnity.SetActive(false);
		
		gameOverPanel.SetActive(false);
		
		VehicleCamera.Instance.CameraAfterCrash();
		
		if(!PlayerPrefs.HasKey("GIF_OFF"))
		{
			Record.DORec();
		}
		
		returnButton.Instance.ImInGamePlay ();
		
		
		if(firebase_init_bfr.isFirebaseInit)
		{
			
			Firebase.Analytics.FirebaseAnalytics.LogEvent (
				"gamemode_race_adcontinue");
		}

	}
	
	/// <summary>
	/// After game over it only swaps panels; during play it pauses with timeScale 0, which also
	/// freezes WaitForSeconds coroutines and the scoring in Update, and mutes all audio through the
	/// listener volume.
	/// </summary>
	public void openOptionsPanel()
	{
		
		if (gameOver) {
			gameUI.SetActive(false);
			gameOverPanel.SetActive(false);
			optionsPanel.SetActive(true);
		}
		
		if (!gameOver) {
			AdsManager.Instance.playNativeAds (null, "", AdsManager.NATIVE_TYPE_INDEX.NATIVE_INDEX1);

			VehicleControl.Instance.StopPointEventsWhenCrash();
			Time.timeScale = 0;
			Hide_Admob_Banner ();
			gameUI.SetActive(false);
			
			gameOverPanel.SetActive(false);
			
			
			optionsPanel.SetActive(true);

			returnButton.Instance.ImInPaused();
			
			AudioListener.volume = 0;
		}
	}
	
	public void restart()
	{
		AdsManager.Instance.playNativeAds (null, "", AdsManager.NATIVE_TYPE_INDEX.NATIVE_INDEX0);

		// The time scale must be 1 before the Invoke below, because Invoke runs on scaled time and
		// would never fire if restart were called from the paused options panel.
		Time.timeScale = 1;
		
		distance = 0;
		scorePoints = 0;
		scoreDemolishionPoints = 0;
		
		if (PlayerPrefs.HasKey("volume"))
		{
			
			AudioListener.volume = PlayerPrefs.GetFloat("volume");
		} else {
			
			AudioListener.volume = 1;
		}

		offCanvasGif.Instance.Switch_off_canvas ();

		// The half-second delay lets the native ad call and the GIF canvas switch run before the
		// loading screen appears and the scene reloads.
		Invoke ("LoadScene_SameScene", 0.5f);

		if (GoogleAnalyticsV4.instance) {
			
			GoogleAnalyticsV4.instance.LogScreen("BFR - Restart Race or Demolition");
		}
		
	}

	/// <summary>
	/// Reloads the active scene by name; the static scores were already zeroed by the caller.
	/// </summary>
	void LoadScene_SameScene()
	{

		loadingScreen.SetActive(true);

		SceneManager.LoadSceneAsync (SceneManager.GetActiveScene ().name);

	}
	private void ShowAdmobInterstitial()
	{
		
	}
	
	/// <summary>
	/// Zeroes the static scores before loading "Garage", because statics would otherwise carry
	/// over.
	/// </summary>
	public void garage()
	{
		AdsManager.Instance.playNativeAds (null, "", AdsManager.NATIVE_TYPE_INDEX.NATIVE_INDEX0);

		distance = 0;
		scorePoints = 0;
		scoreDemolishionPoints = 0;

		loadingScreen.SetActive(true);

		offCanvasGif.Instance.Switch_off_canvas ();

		Hide_Admob_Banner ();

		SceneManager.LoadSceneAsync ("Garage");
		
	}
	
	/// <summary>
	/// Mirrors openOptionsPanel: during play it resumes with timeScale 1 and restores the saved
	/// volume, or 1 if none is saved.
	/// </summary>
	public void closeOptionsPanel()
	{
		
		if (gameOver) {
			optionsPanel.SetActive(false);
			gameOverPanel.SetActive(true);
		}
		
		if (!gameOver) {

			Show_Admob_Banner ();
			
			optionsPanel.SetActive(false);
			
			gameUI.SetActive(true);
			
			Time.timeScale = 1;

			audioS.PlayOneShot(sound_tutorialstart);

			returnButton.Instance.ImInGamePlay();
		
		
			if (PlayerPrefs.HasKey("volume"))
			{
				
				AudioListener.volume = PlayerPrefs.GetFloat("volume");
			}
			else{
			
			
				AudioListener.volume = 1;
			}
		
		}
		
	}
	
	/// <summary>
	/// Toggles the camera target; the test uses exact position equality, so if the camera is
	/// anywhere other than camPos1, including mid-move, it heads back to camPos1.
	/// </summary>
	public void changeCameraPosition()
	{
		if(Camera.main.transform.position == camPos1)
		{
			camStartTime = Time.time;
			
			goToCamPos1 = false;
			goToCamPos2 = true;
		}
		else
		{
			camStartTime = Time.time;
			
			goToCamPos2 = false;
			goToCamPos1 = true;
		}
	}
	
	
	/// <summary>
	/// Shows the start text for 1.5 s, then sets timerStart, which freezes the end time in Update,
	/// and reveals the demolition HUD and steering.
	/// </summary>
	IEnumerator CountDown()
	{
		countDownText.GetComponent<Text>().color = Color.red;

		countDownText.GetComponent<Text>().resizeTextForBestFit = false;
		countDownText.GetComponent<Text>().fontSize = 30;
		countDownText.GetComponent<Text>().text = "摧毁!";
		yield return new WaitForSeconds(1.5f);
		
		count = false;


		timerStart = true;
		countDownText.SetActive(false);
			
		buttonsSteering.SetActive(true);

		demolishionScore.SetActive(true);
		timerLabel.SetActive (true);
		timerText.SetActive(true);
		gameUI.SetActive(true);

		audioS.PlayOneShot (sound_slowdown);
		
	}
	
	
	/// <summary>
	/// Ends a race run: it sets gameOver so Update switches to the continue/end flow, saves new
	/// bests, and fills the end panel.
	/// </summary>
	public void Crash()
	{

		Hide_Admob_Banner ();

		gameOver = true;

		// A missing key reads as 0, so the first run with any positive distance or score sets a
		// best; the best label is shown only for a new best score, not for distance.
		if (distance > PlayerPrefs.GetFloat ("bestDistance")) {
			
			PlayerPrefs.SetFloat ("bestDistance", distance);
			
			GPautentication.Instance.UpdateLeaderboardsEndLevel_distance();
		}
		
		if (scorePoints > PlayerPrefs.GetFloat("bestScore"))
		{
			PlayerPrefs.SetFloat("bestScore", scorePoints);

			bestDistanceLabel.SetActive(true);
			
			GPautentication.Instance.UpdateLeaderboardsEndLevel();


		}
		
		gameUI.SetActive(false);
		
		gameOverPanel.SetActive(true);
		
		distanceObject.GetComponent<Text>().text = distance.ToString("f2") + " 公里";
		// Casting to int truncates, so 123.9 points shows as 123.
		coinText.GetComponent<Text>().text = string.Empty + (int)scorePoints;
		
		VehicleControl.Instance.StopPointEventsWhenCrash();
		
		returnButton.Instance.ImInEndScreen();
		
		int scoreBaseFirebase = (int)scorePoints;
		
		// The float distance is widened to double and rounded to two decimals; e.g. 3.14159 is
		// sent as 3.14.
		double distanceFirebase = Math.Round(distance, 2);
		
		if (firebase_init_bfr.isFirebaseInit)
		{
			
			Firebase.Analytics.FirebaseAnalytics.LogEvent (
				"gamemode_race_distance",
				Firebase.Analytics.FirebaseAnalytics.ParameterScore, distanceFirebase);
			
			
			Firebase.Analytics.FirebaseAnalytics.LogEvent (
				"gamemode_race_score",
				Firebase.Analytics.FirebaseAnalytics.ParameterScore, scoreBaseFirebase);
		}

	}
	
	IEnumerator delayScratch()
	{
		yield return new WaitForSeconds(0.4f);
		audioS.PlayOneShot(sound_scratch);
	}
	
	/// <summary>
	/// NOS button text is fully opaque when enabled and 0.4 alpha when disabled, and is changed
	/// only once the wheelie is unlocked.
	/// </summary>
	public void NOSEnabled()
	{
		
		if (PlayerPrefs.HasKey ("UnlockedWheelie")) {

			button_nos_text = button_wheelie_text.GetComponent<Text>();
			
			Color tmp = button_nos_text.color;
			tmp.a = 1f;
			button_nos_text.color = tmp;
		}

	}
	
	public void NOSDisabled()
	{
		
		if (PlayerPrefs.HasKey ("UnlockedWheelie")) {

			button_nos_text = button_wheelie_text.GetComponent<Text>();
			
			Color tmp = button_nos_text.color;
			tmp.a = 0.4f;
			button_nos_text.color = tmp;
		}

	}

	/// <summary>
	/// Waits one second, then calls Record.DORec, unless "GIF_OFF" exists.
	/// </summary>
	IEnumerator waitSecBeforeGif()
	{
		
		if (!PlayerPrefs.HasKey ("GIF_OFF")) {
			
			yield return new WaitForSeconds(1);
			
			Record.DORec();
			
		}
		
	}

	/// <summary>
	/// Same one-second wait, then calls Record.DORec and Record.DOSave in that order.
	/// </summary>
	IEnumerator waitSecBeforeGif_noAds()
	{
		
		if (!PlayerPrefs.HasKey ("GIF_OFF")) {
			
			yield return new WaitForSeconds(1);
			
			Record.DORec();
			Record.DOSave();
			
		}
		
	}
	
	/// <summary>
	/// Ends a demolition round: it hides the HUD, zeroes the vehicle's acceleration, saves a new
	/// best count of destroyed cars, and shows the end panel.
	/// </summary>
	public void DemolishionEndScreen()
	{

		Hide_Admob_Banner ();

		gameUI.SetActive(false);

		gameOverDemolishionPanel.SetActive (true);

		buttonsSteering.SetActive(false);

		demolishionScore.SetActive(false);
		timerLabel.SetActive (false);
		
		VehicleControl.Instance.AccelZero ();

		// A missing "bestDestroyedCars" reads as 0, so any round with at least one destroyed car
		// sets the first best.
		if (scoreDemolishionPoints > PlayerPrefs.GetFloat("bestDestroyedCars"))
		{
			PlayerPrefs.SetFloat("bestDestroyedCars", scoreDemolishionPoints);
			
			bestDistanceLabelDem.SetActive(true);
			
			GPautentication.Instance.UpdateLeaderboardsEndDemoLevel();
			
			
		}

		scoreDemolishionEndText.GetComponent<Text> ().text = string.Empty + (int)scoreDemolishionPoints;
		
		int scoreBaseFirebase = (int)scoreDemolishionPoints;

		audioS.PlayOneShot(sound_demolitionend);
		
		returnButton.Instance.ImInEndScreen();
		
		if (GoogleAnalyticsV4.instance) {
			GoogleAnalyticsV4.instance.LogScreen("BFR - Demolition End Screen");
		}
		
		
		
		if(firebase_init_bfr.isFirebaseInit)
		{
			Firebase.Analytics.FirebaseAnalytics.LogEvent (
				"gamemode_demolition_score",
				Firebase.Analytics.FirebaseAnalytics.ParameterScore, scoreBaseFirebase);
		}
		
	}
	
	/// <summary>
	/// Alternates red and the normal colour each second with a tick sound; timerStart is checked
	/// only at the top of the loop, so blinking can run up to two seconds after the round ends.
	/// </summary>
	IEnumerator blinkTimer()
	{
	while (timerStart == true)
	{
			timerText.GetComponent<Text> ().color = Color.red;
			audioS.PlayOneShot (sound_timerTick);
			yield return new WaitForSeconds (1);
			

			timerText.GetComponent<Text> ().color = new Color (254f / 255f, 1f, 158f / 255f, 255f / 255f);
			audioS.PlayOneShot (sound_timerTick);
			yield return new WaitForSeconds (1);

		}

	}

	/// <summary>
	/// Three ticks one second apart, then the slow-down sound.
	/// </summary>
	IEnumerator timerCountdownSound()
	{
		audioS.PlayOneShot (sound_timerTick);
		yield return new WaitForSeconds (1);
		audioS.PlayOneShot (sound_timerTick);
		yield return new WaitForSeconds (1);
		audioS.PlayOneShot (sound_timerTick);
		yield return new WaitForSeconds (1);
		audioS.PlayOneShot (sound_slowdown);

	}

	
	public void FloatOriginGUIfake()
	{
		
	}
		
	public void BMR_GP()
	{
		
	}
	public void BCR_GP()
	{
		
	}

	public void Hide_Admob_Banner(){

	}

	public void Show_Admob_Banner(){

	}

	/// <summary>
	/// Switches to quality level 0, or level 1 below, with the expensive changes applied at once.
	/// </summary>
	public void TestAnizo()
	{
		QualitySettings.SetQualityLevel(0, true);
	}
	public void TestAnizoOn()
	{
		QualitySettings.SetQualityLevel(1, true);
	}

	public void Tutorial_GameUI_On()
	{
		gameUI.SetActive (true);


	}

	/// <summary>
	/// Starts the demolition countdown after the tutorial, the same way Start does when
	/// "DemolishionDialogOK" already exists.
	/// </summary>
	public void Tutorial_Demolition_Countdown()
	{
		count = true;
		StartCoroutine(CountDown());


	}

	public void Audio_Thunder()
	{
		audioS.PlayOneShot (sound_thunder);
	}
	public void Audio_Tutorial()
	{
		// Plays only when both the clip and the audio source are set, so it can be called before
		// Start has fetched the AudioSource.
		if (sound_tutorialstart != null && audioS != null) {
			audioS.PlayOneShot (sound_tutorialstart);
		}
	}
}
