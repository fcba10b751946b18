/*
 * Runs the farm map scene's UI and bookkeeping. On start it reads saved PlayerPrefs flags to set
 * controls, weather props and draw distance, then walks every loaded GameObject and replaces known
 * English Text labels with localized ones. UI buttons call into it to pause and resume (through
 * the global Time.timeScale and AudioListener.volume), reload the scene, open the garage, and open
 * or close the car, pet and market panels. Market sales move crop and oil counts, held as statics
 * on pipeController, prasaController and oilScript, into totals saved under SaveFarmScore and
 * SaveOilScore, and rank flags are set from those totals when a market panel opens. Other scripts
 * reach it through the static Instance to play sounds, toggle hints, eggs and oil props, and log
 * Firebase events, and each of those events is skipped until firebase_init_bfr reports
 * initialization.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;
using UnityEngine.SceneManagement;
using System.Linq;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// One controller per scene. Most public methods are wired to UI buttons or called from other
/// scripts through Instance, and it expects an AudioSource on the same GameObject, which Start
/// fetches.
/// </summary>
public class mapManager : MonoBehaviour {

	/// <summary>
	/// Control buttons whose visibility Start sets from unlock flags. button_wheelie_text is also
	/// read by the wheelie methods to change its Text alpha.
	/// </summary>
	public GameObject button_wheelie_text, button_handbrake_map, button_policelights_map, buttonsArrowsMap;
	public GameObject loadingScreenMap;
	public GameObject pausePanel, gameGUI;
	public GameObject selectCarPanel;
	public GameObject selectPetPanel;

	//FARM
	public GameObject skupPanel, skupPanel_oil;
	/// <summary>
	/// Text objects on the market and pause panels. Each one is read with GetComponent&lt;Text&gt;
	/// when its panel opens or a sale happens.
	/// </summary>
	public GameObject wheat_score_txt, corn_score_txt, hay_score_txt, rice_score_txt, farmscore_txt, pause_farmscore_txt, pause_eggscore_txt, pause_oilscore_txt;
	public GameObject oil_score_txt, oilscoreGlobal_txt, oilscoreGlobalTrainDialog_txt;
	public GameObject sell_wheat_button, sell_corn_button, sell_hay_button, sell_rice_button, sell_oil_button;
	/// <summary>
	/// farmScore and oilScore_prefs hold the last total read from or written to PlayerPrefs, so
	/// they are current only right after a Count_, ReCount_ or Open_ method runs.
	/// oilScoreTrain_prefs is scratch space for Train_OilScore.
	/// </summary>
	private int farmScore, oilScore_prefs, oilScoreTrain_prefs;
	/// <summary>
	/// Containers whose children are the visible crop piles. A successful sale empties the matching
	/// container through Destroy_Childs.
	/// </summary>
	public childDestroyer _childDestroyer_Wheat, _childDestroyer_Corn, _childDestroyer_Rice, _childDestroyer_Hay;
	public GameObject musicObject;
	private Image button_wheelie_image_map;
	private Text button_nos_text;
	/// <summary>
	/// Plays every one-shot clip below. It is assigned in Start, so the sound methods must not run
	/// before Start.
	/// </summary>
	private AudioSource audioSmap;

	[Header("Map Audio clips")]
	public AudioClip sound_plopMap;
	public AudioClip sound_accessdenied, sound_happysell, sound_warning, sound_thunder, sound_kogut, sound_pickbuddy, sound_unpause, sound_egg, sound_oilbarrels;

	//FARM
	public GameObject Campfire, Campfire2, CemeteryMist, pointFinger_header, pointFinger_pipe, arrowsObj, city_lights, city_lights2;

	/// <summary>
	/// Start sets its far clip plane to 400 when the Hi_Quality flag exists and to 230 when it does
	/// not.
	/// </summary>
	public Camera cameraMap;

	public GameObject musicBamaCountry, musicAsia;
	public GameObject pick_PrzyczepaParticle;
	/// <summary>
	/// TurnOn_PickPrzyczepa enables it together with pick_PrzyczepaParticle, and
	/// TurnOff_PickPrzyczepa disables both.
	/// </summary>
	public BoxCollider boxCol_pickprzyczepa;

	//EGGS
	public GameObject auraEgg, DialogEgg;
	public Text TimerEggs;
	/// <summary>
	/// ActivateEggs activates every object in this list. Nothing in this class deactivates them.
	/// </summary>
	public List<GameObject> eggs;

	//FARM
	public GameObject auraOil, DialogOil, DialogOil_Trailer, DialogOil_Market, DialogOil_Train, DialogOil_TrainCollected, DialogOil_TrainEndStation;
	public Text TimerOil;
	public GameObject OilArrows;

	/// <summary>
	/// Set in Awake, so other scripts' Start methods can use it. If two instances exist, the one
	/// whose Awake ran last is kept.
	/// </summary>
	public static mapManager Instance;		//Make accessible from other scripts

	void Awake() {
		Instance = this;			//Make accessible from other scripts
	}

	private int numberOfPlayToShowInterstitial = 1;	
	/// <summary>
	/// Guards the pet panel open and exit methods, so repeated taps don't replay the sound, repeat
	/// the camera switch or log twice.
	/// </summary>
	private bool isPetPanel;
	/// <summary>
	/// Makes the downward nudge of the pause buttons in pauseMap happen once per scene load instead
	/// of on every pause.
	/// </summary>
	private bool pauseButtonsMoved;

	public GameObject eggsArrows; //ikona dla jajek	

	private int eggScoreFirebase;

	/// <summary>
	/// Exit counters for the two market panels, plus flags that let each counter threshold log its
	/// event once per scene load.
	/// </summary>
	private int skupCount, skupOilCount;
	private bool shownOnceSkupAd, shownOnceSkupAd2, shownOnceSkupOilAd, shownOnceSkupOilAd2;

	//##################################################
	void Start () {
		// Ads start before anything else in Start, so AdsManager.Instance must already exist.
		AdsManager.Instance.playBannerAds(AdsManager.BANNER_TYPE_INDEX.BANNER_INDEX0);
		farmScore = 0;
		Application.targetFrameRate = 60;
		// timeScale is global and survives scene loads. A load started from the paused state,
		// where pauseMap set it to 0, would otherwise open frozen.
		Time.timeScale = 1;
		audioSmap = GetComponent<AudioSource> ();

		returnButton.Instance.ImInGamePlay();

		//EQUALIZE BUTTONS
		int onloadCarSelected = PlayerPrefs.GetInt("selectedCar");

		// Unlock flags are checked by key presence only; the stored value is never read.
		if (PlayerPrefs.HasKey("UnlockedWheelie")){
			button_wheelie_text.SetActive (true);
		}
		if (PlayerPrefs.HasKey("UnlockedHandbrake")){
			button_handbrake_map.SetActive (true);
		}

		// Cars 1, 3, 4 and 8 hide the wheelie button even when it is unlocked. NOS_Checker repeats
		// this rule after a car change.
		if (PlayerPrefs.GetInt ("selectedCar") == 1 || PlayerPrefs.GetInt ("selectedCar") == 3 || PlayerPrefs.GetInt ("selectedCar") == 8 || PlayerPrefs.GetInt ("selectedCar") == 4) {
			button_wheelie_text.SetActive (false);
		}


		//STEER SETUP
		if (PlayerPrefs.HasKey("Steer_Tilt")){
			// Tilt steering hides the on-screen arrow buttons.
			buttonsArrowsMap.SetActive (false);
		}
		if (PlayerPrefs.HasKey("Steer_Tilt")){
			buttonsArrowsMap.SetActive (false);
		}

		//CITY UNLOCKED SETUP
		if (!PlayerPrefs.HasKey("City_Unlocked")){
			// Writes the key on the first run, so later checks by key presence see the city as
			// unlocked.
			PlayerPrefs.SetString("City_Unlocked", "ciun");
		}

		//MUSIC
		if (PlayerPrefs.HasKey ("volume")) {
			// Without a saved value, the listener keeps its current volume.
			AudioListener.volume = PlayerPrefs.GetFloat ("volume");
		}

		if (PlayerPrefs.HasKey("MusicOff")){
			musicObject.SetActive (false);
		}

		if (PlayerPrefs.HasKey("Hi_Quality")){
			// Hi_Quality raises the draw distance. City lights are turned on only in this branch,
			// so on low quality they keep their scene state even at night or in rain.
			cameraMap.farClipPlane = 400;

			if (PlayerPrefs.HasKey("Weather_Night")){
				city_lights.SetActive (true);
				city_lights2.SetActive (true);
			}
			if (PlayerPrefs.HasKey("Weather_Rain")){
				city_lights.SetActive (true);
				city_lights2.SetActive (true);
			}
		}
		else {
			cameraMap.farClipPlane = 230;
		}

		//NIGHT / RAIN
		if (PlayerPrefs.HasKey("Weather_Night")){
			// Night and rain enable the same campfire and mist objects. With both flags set, the
			// objects are just activated twice.
			Campfire.SetActive (true);
			Campfire2.SetActive (true);
			CemeteryMist.SetActive (true);

		}
		if (PlayerPrefs.HasKey("Weather_Rain")){
			Campfire.SetActive (true);
			Campfire2.SetActive (true);
			CemeteryMist.SetActive (true);
		}

		//ARROWS
		if (!PlayerPrefs.HasKey ("Arrows_Done")) {
			// The tutorial arrows are shown until something sets Arrows_Done.
			arrowsObj.SetActive (true);
		}

		//ANALYTICS
		if (GoogleAnalyticsV4.instance)
			GoogleAnalyticsV4.instance.LogScreen("BFR - Farm level");

		// Transform.Find returns null for a missing path, so renaming any of these children makes
		// the following .gameObject access throw.
		pausePanel.transform.Find ("Image_BCR").gameObject.SetActive (false);
		pausePanel.transform.Find ("Image_BMR").gameObject.SetActive (false);

		selectPetPanel.transform.Find ("locked button").Find ("BUY button").gameObject.SetActive (false);

		//SET TEXTS TO DROP
		foreach (GameObject root in Resources.FindObjectsOfTypeAll(typeof(GameObject)) as GameObject[])
		{
		// Resources.FindObjectsOfTypeAll returns every loaded GameObject, not only scene roots,
		// and GetComponentsInChildren walks each one's subtree. A nested Text is therefore
		// examined once per ancestor. After its first replacement it no longer equals an English
		// key, so later visits leave it as it is.
		foreach (Transform t in root.GetComponentsInChildren<Transform>())
		{
			// Exact-match table: each test compares the whole current label with one English
			// string and overwrites it. Several keys blank a label. Where a key appears twice, the
			// second test finds the label already replaced and does nothing.
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "SELL") {
				t.GetComponent<Text> ().text = "出售"; 
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "> POWER ENGINE") {
				t.GetComponent<Text> ().text = ""; 
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "> ALL PETS") {
				t.GetComponent<Text> ().text = ""; 
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "> REMOVE ADS") {
				t.GetComponent<Text> ().text = ""; 
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "> POWER ENGINE") {
				t.GetComponent<Text> ().text = ""; 
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "> VIP BADGE") {
				t.GetComponent<Text> ().text = ""; 
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "> ALL VEHICLES") {
				t.GetComponent<Text> ().text = ""; 
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "UNLOCK\nEVERYTHING!") {
				t.GetComponent<Text> ().text = "解锁全部"; 
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "DETACH") {
				t.GetComponent<Text> ().text = "分离"; 
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "START") {
				t.GetComponent<Text> ().text = "开始"; 
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "BUY ALL") {
				t.GetComponent<Text> ().text = "购买全部"; 
			}

			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "BEST PRICE!") {
				t.GetComponent<Text> ().text = "最佳优惠!";
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "TUTORIAL") {
				t.GetComponent<Text> ().text = "教程";
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "DROP") {
				t.GetComponent<Text> ().text = "放下";
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "PLAY") {
				t.GetComponent<Text> ().text = "启动";
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "DISTANCE") {
				t.GetComponent<Text> ().text = "距离";
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "MENU") {
				t.GetComponent<Text> ().text = "主菜单";
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "RESTART") {
				t.GetComponent<Text> ().text = "重新开始";
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "SELECT VEHICLE") {
				t.GetComponent<Text> ().text = "选择车辆";
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "ON") {
				t.GetComponent<Text> ().text = "开";
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "OFF") {
				t.GetComponent<Text> ().text = "关";
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "MARKET") {
				t.GetComponent<Text> ().text = "市场";
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "WHEAT SEEDS (KG) - ") {
				t.GetComponent<Text> ().text = "小麦种子(千克) - ";
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "CORN SEEDS (KG) - ") {
				t.GetComponent<Text> ().text = "玉米种子(千克) - ";
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "HAY BALES (KG) - ") {
				t.GetComponent<Text> ().text = "干草捆(千克) - ";
			}
			// The key includes both spaces and the trailing dash, so a label edited to a single
			// space no longer matches.
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "FARM SCORE  - ") { //space huck
				t.GetComponent<Text> ().text = "农场得分  - ";
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "LOCKED") {
				t.GetComponent<Text> ().text = "锁定";
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "OIL MARKET") {
				t.GetComponent<Text> ().text = "原油市场";
			}

			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "OIL BARRELS - ") {
				t.GetComponent<Text> ().text = "石油桶 - ";
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "OIL SCORE  - ") { //space huck
				t.GetComponent<Text> ().text = "石油得分  - ";
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "0 BARRELS") {
				t.GetComponent<Text> ().text = "0 桶";
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "FARM SCORE:") {
				t.GetComponent<Text> ().text = "农场得分:";
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "LOADING") {
				t.GetComponent<Text> ().text = "加载中";
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "EXIT SHIP") {
				t.GetComponent<Text> ().text = "离开";
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "HORN") {
				t.GetComponent<Text> ().text = "喇叭";
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "RETURN") {
				t.GetComponent<Text> ().text = "返回";
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "day old") {
				t.GetComponent<Text> ().text = "日龄";
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "PAUSED") {
				t.GetComponent<Text> ().text = "暂停";
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "BACK") {
				t.GetComponent<Text> ().text = "退出";
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "URSON") {
				t.GetComponent<Text> ().text = "乌尔森";
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "BUY") {
				t.GetComponent<Text> ().text = "购买";
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "STOP") {
				t.GetComponent<Text> ().text = "停止";
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "BEST PRICE!") {
				t.GetComponent<Text> ().text = "最佳优惠!";
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "RICE SEEDS (KG) - ") {
				t.GetComponent<Text> ().text = "水稻种子(千克) - ";
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "CAM") {
				t.GetComponent<Text> ().text = "视角";
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "TABBY") {
				t.GetComponent<Text> ().text = "虎斑";
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "LABRADOR") {
				t.GetComponent<Text> ().text = "拉布拉多犬";
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "SNOWSHOE") {
				t.GetComponent<Text> ().text = "雪鞋";
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "BULLDOG") {
				t.GetComponent<Text> ().text = "斗牛犬";
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "GERMAN SHEPHERD") {
				t.GetComponent<Text> ().text = "德国牧羊犬";
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "RUSSIAN BLUE") {
				t.GetComponent<Text> ().text = "俄罗斯蓝猫";
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "POODLE") {
				t.GetComponent<Text> ().text = "贵宾犬";
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "BUY ONE") {
				t.GetComponent<Text> ().text = "购买一个";
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "TANK IS FULL!") {
				t.GetComponent<Text> ().text = "车箱满了!"; 
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "SCORE") {
				t.GetComponent<Text> ().text = "得分"; 
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "FARM:") {
				t.GetComponent<Text> ().text = "农场:"; 
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "EGGS:") {
				t.GetComponent<Text> ().text = "鸡蛋:"; 
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "OIL:") {
				t.GetComponent<Text> ().text = "石油:"; 
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "RICE SEEDS (KG) - ") {
				t.GetComponent<Text> ().text = "水稻种子(千克) - "; 
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "EJECT") {
				t.GetComponent<Text> ().text = "喷射"; 
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "PIPE") {
				t.GetComponent<Text> ().text = "管道"; 
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "PUT HEADER DOWN TO HARVEST") {
				t.GetComponent<Text> ().text = "把车斗放下来开始收割"; 
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "SHOP") {
				t.GetComponent<Text> ().text = "商店"; 
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "BUY ALL") {
				t.GetComponent<Text> ().text = "购买全部"; 
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "UNLOCK FOR FREE") {
				t.GetComponent<Text> ().text = "免费解锁"; 
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "PETS") {
				t.GetComponent<Text> ().text = "宠物"; 
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "COLLECT EGGS TO UNLOCK!") {
				t.GetComponent<Text> ().text = "收集鸡蛋解锁!"; 
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "PET SHOP") {
				t.GetComponent<Text> ().text = "宠物店"; 
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "SPEED") {
				t.GetComponent<Text> ().text = "速度"; 
			}
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "HARVEST FIELDS AND SELL CROPS!") {
				t.GetComponent<Text> ().text = "收割农田,出售作物!"; 
			} 
			//ARROW TUTORIAL ENG
			if (t.GetComponent<Text> () && t.GetComponent<Text> ().text == "EXIT TRAIN") {
				t.GetComponent<Text> ().text = "离开火车"; 
			}

			else if (t.GetComponent<Text> ()) {
				// Prefix search for labels that carry extra text after a known start. Prefixes are
				// tried from the whole string down to its first character, and the first one equal
				// to a key replaces the entire label. Example: "BLOCKY FARM" fails at lengths 11
				// down to 7, matches "BLOCKY" at i = 5, and is overwritten.
				string s = "";
				string txt = t.GetComponent<Text> ().text;
				// Each step builds a new substring and tests it against every key below, so a
				// label of n characters costs up to n substrings before the search gives up.
				for (int i = txt.Length - 1; i >= 0; i--) {
					s = txt.Substring (0, i + 1);
					if (s == "BLOCKY") {
						t.GetComponent<Text> ().text = "农场"; 
						// Each break stops the search at the longest matching prefix. txt still
						// holds the original label, so without the break a shorter prefix could
						// match another key and overwrite the replacement.
						break;
					}

					if (s == "<size=35><color=lime>PETS AND EGGS</color></size>") {
						t.GetComponent<Text> ().text = "<size=24>宠物和鸡蛋10/12\n\n收集 10 宠物每60分钟更新一次 </size>"; 
						break;
					}

					if (s == "<color=lime>FINISHED!</color>") {
						t.GetComponent<Text> ().text = "<size=24>太好了! 已经可以收割了!\n使用“水牛”收割机</size>"; 
						break;
					}
					if (s == "<size=35><color=lime>WELCOME!</color></size>") {
						t.GetComponent<Text> ().text = "<size=24>欢迎您!\n\n开始收获你的农作物\n\n位置已经标记在您的地图</size>"; 
						break;
					}
					if (s == "<color=#CDCDCD>CRUDE OIL</color>") {
						t.GetComponent<Text> ().text = "<size=24>原油\n\n收集20桶\n前往火车站终点出售它们</size>"; 
						break;
					}
					if (s == "<color=#CDCDCD>CRUDE OIL!</color>") {
						t.GetComponent<Text> ().text = "<size=24>原油\n\n出售给石油市场\n\n位置已经标记在您的地图</size>"; 
						break;
					}
					// This key extends the CRUDE OIL! key above. Longer prefixes are tried first,
					// so this key wins, and its break stops the shorter key from overwriting it
					// later in the loop.
					if (s == "<color=#CDCDCD>CRUDE OIL!</color>\n\nCOLLECT") {
						t.GetComponent<Text> ().text = "<size=24>原油!\n收集油桶\n然后在石油市场出售它们\n\n下次采油:</size>"; 
						break;
					}
					if (s == "<color=#CDCDCD>CRUDE OIL</color>\n<color=#FFCC00>RAIL TRANSPORT</color>") {
						t.GetComponent<Text> ().text = "<size=24>原油\n铁路运输\n乘火车到这儿收集20桶原油</size>"; 
						break;
					}
					// Extends the RAIL TRANSPORT key, so this sold-message key is matched before
					// the shorter one.
					if (s == "<color=#CDCDCD>CRUDE OIL</color>\n<color=#FFCC00>RAIL TRANSPORT</color>\n\n<color=#B1DEDE>20 BARRELS</color> <color=white>SOLD!</color>") {
						t.GetComponent<Text> ().text = "<size=24>原油\n铁路运输\n20桶原油出售\n准备下次的领取</size>"; 
						break;
					}
					if (s == "<color=yellow>WHEAT</color> CAN ONLY</color>") {
						t.GetComponent<Text> ().text = "<size=24>小麦 只能用这些机器收割</size>"; 
						break;
					}
					if (s == "<size=50><color=ORANGE>WELCOME!</color></size>") {
						t.GetComponent<Text> ().text = "<size=24>欢迎您!\n\n您想要立刻开始游玩 还是先进入教程呢</size>"; 
						break;
					}
					if (s == "<size=35><color=lime>WATERING FIELDS</color></size>") {
						t.GetComponent<Text> ().text = "<size=24>灌溉区域6/12\n\n在空旷的土地上种植小麦\n\n灌溉机器在农场的车库里</size>"; 
						break;
					}
					if (s == "<size=35><color=lime>CRUDE OIL</color></size>") {
						t.GetComponent<Text> ().text = "<size=24>原油12/12\n\n生产和销售原油\n\n你可以把它卖到原油市场 也可以用火车卖掉更多!</size>"; 
						break;
					}
					if (s == "<color=lime>HELLO!</color>") {
						t.GetComponent<Text> ().text = "<size=24>您好!\n\n我们已经开始种植水稻了\n\n几分钟后就可以收割了!</size>"; 
						break;
					}
					if (s == "<size=35><color=lime>MARKET</color></size>") {
						t.GetComponent<Text> ().text = "<size=24>市场4/12\n\n把你的农作物卖到农贸市场\n\n增加你的农场得分来解锁新的车辆!</size>"; 
						break;
					}
					if (s == "<color=white>RICE</color> CAN ONLY") {
						t.GetComponent<Text> ().text = "<size=24>水稻只能用这些机器收割</size>"; 
						break;
					}
					if (s == "<size=35><color=lime>HARVESTING</color></size>") {
						t.GetComponent<Text> ().text = "<size=24>收获1/12\n\n向下移动车斗来收割庄稼\n\n用新机器来收割\n\n位置已经标记在您的地图</size>"; 
						break;
					}
					if (s == "TO GROW <color=yellow>WHEAT</color>") {
						t.GetComponent<Text> ().text = "<size=24>如果要种植小麦你需要给土地浇水\n\n灌溉机器在农场的车库里</size>"; 
						break;
					}
					if (s == "<color=#FFCC00>TRAIN!</color>") {
						t.GetComponent<Text> ().text = "<size=24>火车!\n\n前往油站收集石油桶</size>"; 
						break;
					}
					if (s == "<size=35><color=lime>ANIMAL LOVER</color></size>") {
						t.GetComponent<Text> ().text = "<size=24>动物爱好者9/12\n\n用种子和干草捆喂养动物来获得徽章!</size>"; 
						break;
					}
					// Keys with a step counter such as 2/12 differ from a plain title key only in
					// their tail, and the whole key must match as a prefix.
					if (s == "<size=35><color=lime>FULL TANK</color></size>\n<color=lime>2/12</COLOR>") {
						t.GetComponent<Text> ().text = "<size=24>满箱2/12\n\n收割机的车箱已经装满了\n\n释放出作物继续收割</size>"; 
						break;
					}
					if (s == "<size=35><color=lime>CONNECTING MACHINES</color></size>\n<color=lime>5/12</COLOR>") {
						t.GetComponent<Text> ().text = "<size=24>连接机器5/12\n\n驾驶拖拉机用后面对准机器就可以连接起来\n\n想要放开机器就点击分离按钮</size>"; 
						break;
					}
					if (s == "<color=#FFFFAA>EGGS!</color>") {
						t.GetComponent<Text> ().text = "<size=24>鸡蛋!\n\n收集鸡蛋并用它们交换宠物\n\n新的鸡蛋:</size>"; 
						break;
					}
					if (s == "<size=35><color=lime>RICE</color></size>\n<color=lime>11/12</COLOR>") {
						t.GetComponent<Text> ().text = "<size=24>水稻11/12\n\n水稻田位于小亚洲\n\n当作物成熟后，可以用“水牛”收割机\n收割它们</size>"; 
						break;
					}
					if (s == "GO TO MARKET PLACE AND SELL<color=yellow> SEEDS</color>") {
						t.GetComponent<Text> ().text = "<size=24>前往市场然后出售种子\n出售点坐标已经标记在您的地图上</size>"; 
						break;
					}
					if (s == "<color=#FFCC00>TRAIN!</color>\n\nDRIVE TO") {
						t.GetComponent<Text> ().text = "<size=24>火车!\n开车去加油站，收集油桶</size>"; 
						break;
					}
					if (s == "<color=lime>HELLO!</color>\n\nWITH MY HELP, YOU WILL") {
						t.GetComponent<Text> ().text = "<size=24>您好!\n\n在我的帮助下，你将双倍的提高农场得分\n把这些留在你的拖车上</size>"; 
						break;
					}
					if (s == "<size=40>CONGRATULATIONS!</size>") {
						t.GetComponent<Text> ().text = "<size=24>恭喜您!\n动物爱好者徽章属于您</size>"; 
						break;
					}
					if (s == "FEED <color=white>C</color><color=brown>O</color><color=white>W</color>") {
						t.GetComponent<Text> ().text = "<size=24>喂养奶牛并获得动物爱好者徽章!\n把种子或干草堆放进围栏里!</size>"; 
						break;
					}
					if (s == "<size=35><color=lime>HAY BALER</color></size>\n<color=lime>3/12</COLOR>") {
						t.GetComponent<Text> ().text = "<size=24>干草堆3/12\n\n收获作物后，连接打包机到您的拖拉机\n开始打干草驾车穿过几块稻草就行了</size>"; 
						break;
					}
					if (s == "<color=#01FF00>SHIP!</color>") {
						t.GetComponent<Text> ().text = "<size=24>轮船!\n\n货船在交货后离开终点站</size>"; 
						break;
					}
					if (s == "<size=35><color=lime>PLOW</color></size>") {
						t.GetComponent<Text> ().text = "<size=24>犁7/12\n\n犁开庄稼和农田</size>"; 
						break;
					}
					if (s == "<color=#CDCDCD>CRUDE OIL!</color>\n\nTO COLLECT <color=#B1DEDE>BARRELS</color> USE") {
						t.GetComponent<Text> ().text = "<size=24>原油!\n\n用拖拉机和拖车收集油桶</size>"; 
						break;
					}
					if (s == "<size=35><color=lime>PETS AND EGGS</color></size>") {
						t.GetComponent<Text> ().text = "<size=24>宠物和鸡蛋10/12\n\n每60分钟可以收集0个鸡蛋\n用来交换宠物</size>"; 
						break;
					}
					if (s == "<size=35><color=lime>DIGGER</color></size>") {
						t.GetComponent<Text> ().text = "<size=24>挖掘机8/12\n\n拖放干草和其他物品\n要丢下对象，请按下放下</size>"; 
						break;
					}
					if (s == "<color=yellow>CORN</color> CAN ONLY BE HARVESTED WITH THIS COMBINE") {
						t.GetComponent<Text> ().text = "<size=24>玉米\n\n只有这种联合收割机才能收割</size>"; 
						break;
					}
					if (s == "TO GROW <color=yellow>WHEAT</color> YOU NEED TO <color=aqua>WATER</color> THE FIELD") {
						t.GetComponent<Text> ().text = "<size=24>种植小麦你需要给土地浇水\n浇水车在农场车库里</size>"; 
						break;
					}
					if (s == "SELECT\n<color=white>BUFFALO</color> OR <color=white>CLASSY</color>") {
						t.GetComponent<Text> ().text = "<size=24>使用“水牛”收割机或高级收割机\n来收割小麦</size>"; 
						break;
					}
				}			
			}
		}
		}
	}
	//##################################################

	//################ SKRYPTY GUI


	public void restartMap()
	{
		// Requests a native ad before the delayed reload is scheduled.
		AdsManager.Instance.playNativeAds (null,"", AdsManager.NATIVE_TYPE_INDEX.NATIVE_INDEX0);

		// Invoke runs on scaled time, so timeScale must be 1 before scheduling. Called from the
		// pause panel at timeScale 0, the reload would otherwise never fire.
		Time.timeScale = 1;
		if (PlayerPrefs.HasKey ("volume")) {
			AudioListener.volume = PlayerPrefs.GetFloat ("volume");
		} else {
			AudioListener.volume = 1;
		}

		// After half a second, LoadScene_SameScene shows the loading screen and reloads the active
		// scene by name.
		Invoke("LoadScene_SameScene", 0.5f);

		//ANALYTICS
		if (GoogleAnalyticsV4.instance)
			GoogleAnalyticsV4.instance.LogScreen("BFR - Restart city");
	}

	public void garageMap()
	{
		AdsManager.Instance.playNativeAds (null,"", AdsManager.NATIVE_TYPE_INDEX.NATIVE_INDEX0);

		// The loading screen is activated before the async load starts, so it is visible while the
		// Garage scene loads.
		loadingScreenMap.SetActive (true);
		SceneManager.LoadSceneAsync ("Garage");
	}

	public void pauseMap()
	{
		AdsManager.Instance.playNativeAds (null,"", AdsManager.NATIVE_TYPE_INDEX.NATIVE_INDEX1);

		pausePanel.SetActive (true);
		gameGUI.SetActive (false);
		// The title font and button scales are set to absolute values on every pause, so repeating
		// them gives the same result.
		pausePanel.transform.Find ("Image_paused").Find ("title").GetComponent<Text> ().resizeTextForBestFit = false;
		pausePanel.transform.Find ("Image_paused").Find ("title").GetComponent<Text> ().fontSize = 65;

		pausePanel.transform.Find ("buttonsPause").Find ("garage button2").localScale = new Vector3 (0.65f, 0.65f, 0.65f);
		pausePanel.transform.Find ("buttonsPause").Find ("tutorial button").localScale = new Vector3 (0.65f, 0.65f, 0.65f);
		pausePanel.transform.Find ("buttonsPause").Find ("pets button2").localScale = new Vector3 (0.65f, 0.65f, 0.65f);

		// The offsets are relative (y minus 15 or 20), so this guard stops them from piling up.
		// Without it, after three pauses the garage button would sit 45 units lower.
		if (!pauseButtonsMoved) {
			pauseButtonsMoved = true;
			Vector3 buttonGaragePosition = pausePanel.transform.Find ("buttonsPause").Find ("garage button2").localPosition;
			buttonGaragePosition.y -= 15f;
			pausePanel.transform.Find ("buttonsPause").Find ("garage button2").localPosition = buttonGaragePosition;

			Vector3 buttonTutorialPosition = pausePanel.transform.Find ("buttonsPause").Find ("tutorial button").localPosition;
			buttonTutorialPosition.y -= 20f;
			pausePanel.transform.Find ("buttonsPause").Find ("tutorial button").localPosition = buttonTutorialPosition;

			Vector3 buttonPetsPosition = pausePanel.transform.Find ("buttonsPause").Find ("pets button2").localPosition;
			buttonPetsPosition.y -= 20f;
			pausePanel.transform.Find ("buttonsPause").Find ("pets button2").localPosition = buttonPetsPosition;
		}

		// Totals are read straight from PlayerPrefs, so they include sales saved by the ReCount
		// methods. "f0" on an int prints it without decimals.
		pause_farmscore_txt.GetComponent<Text> ().text = PlayerPrefs.GetInt ("SaveFarmScore").ToString ("f0") + " 公斤";
		pause_eggscore_txt.GetComponent<Text> ().text = PlayerPrefs.GetInt ("SaveEggScore").ToString ("f0");
		pause_oilscore_txt.GetComponent<Text> ().text = PlayerPrefs.GetInt ("SaveOilScore").ToString ("f0");

		// VehicleControl.StopPointEventsWhenCrash is called whenever a full-screen panel opens
		// here: pause, the pet menu and both markets.
		VehicleControl.Instance.StopPointEventsWhenCrash ();

		// Freezes physics, scaled timers and WaitForSeconds coroutines, and mutes all audio
		// through the global listener. unpauseMap and unpauseMap_carselector undo both.
		Time.timeScale = 0;
		AudioListener.volume = 0; 
	}

	public void unpauseMap()
	{
		pausePanel.SetActive (false);
		gameGUI.SetActive (true);
		// Volume is restored from the saved setting, or to full volume, not from the value it had
		// before pausing.
		Time.timeScale = 1;
		if (PlayerPrefs.HasKey ("volume")) {
			AudioListener.volume = PlayerPrefs.GetFloat ("volume");
		} else {
			AudioListener.volume = 1;
		}
		// Plays after the volume is restored, so the sound can be heard.
		audioSmap.PlayOneShot (sound_unpause);
	}

	public void unpauseMap_carselector()
	{
		// Unlike unpauseMap, this leaves gameGUI hidden. The car selector flow brings it back
		// through exit_carselector.
		pausePanel.SetActive (false);
		Time.timeScale = 1;
		audioSmap.PlayOneShot (sound_plopMap);
		if (PlayerPrefs.HasKey ("volume")) {
			AudioListener.volume = PlayerPrefs.GetFloat ("volume");
		} else {
			AudioListener.volume = 1;
		}
	}



	public void exit_carselector()
	{
		gameGUI.SetActive (true);
		audioSmap.PlayOneShot (sound_plopMap);
	}

	/// <summary>
	/// Reapplies Start's wheelie rule after the selected car changes. Without the unlock flag, the
	/// button is left as it is.
	/// </summary>
	public void NOS_Checker()
	{
		if (PlayerPrefs.HasKey("UnlockedWheelie")){
			if (PlayerPrefs.GetInt ("selectedCar") == 1 || PlayerPrefs.GetInt ("selectedCar") == 3 || PlayerPrefs.GetInt ("selectedCar") == 8 || PlayerPrefs.GetInt ("selectedCar") == 4) {
				button_wheelie_text.SetActive (false);
			} else {
				button_wheelie_text.SetActive (true);
			}
		}
	}


	public void WheelieEnabledMap()
	{
		if (PlayerPrefs.HasKey("UnlockedWheelie")){
			// Alpha 1 marks the wheelie button usable, and WheelieDisabledMap dims it to 0.4. The
			// RGB channels are kept.
			button_nos_text = button_wheelie_text.GetComponent<Text> ();
			Color textColor = button_nos_text.color;
			textColor.a = 1f;
			button_nos_text.color = textColor;
		}
	}
	public void WheelieDisabledMap()
	{
		if (PlayerPrefs.HasKey("UnlockedWheelie")){
			button_nos_text = button_wheelie_text.GetComponent<Text> ();
			Color textColor = button_nos_text.color;
			textColor.a = 0.4f;
			button_nos_text.color = textColor;
		}
	}

	public void BMR_GP()
	{
	}

	public void BCR_GP()
	{
	}



		public void TestAnizo()
	{
		// Switches to quality level 0 here and 1 in TestAnizoOn. applyExpensiveChanges is true, so
		// settings such as anti-aliasing change immediately.
		QualitySettings.SetQualityLevel (0, true);
	}
	public void TestAnizoOn()
	{
		QualitySettings.SetQualityLevel (1, true);
	}

	/// <summary>
	/// Reloads the currently active scene by name. restartMap calls it through Invoke.
	/// </summary>
	void LoadScene_SameScene()
	{
		loadingScreenMap.SetActive (true);
		SceneManager.LoadSceneAsync(SceneManager.GetActiveScene().name);
	}

	private void ShowAdmobInterstitial () {
	}
	public void Hide_Admob_Banner () {
	}

	public void Show_Admob_Banner () {
	}

	/// <summary>
	/// Switches the vehicle camera to the car view and tells returnButton the car selector is open.
	/// Exit_CarSelect_Panel reverses these steps.
	/// </summary>
	public void Open_CarSelect_Panel () {
		selectCarPanel.SetActive (true);
		gameGUI.SetActive (false);
		audioSmap.PlayOneShot (sound_plopMap);
		VehicleCamera.Instance.Cam_Car_On();

		returnButton.Instance.ImInCarSelect ();
		//ANALYTICS
		if (GoogleAnalyticsV4.instance)
			GoogleAnalyticsV4.instance.LogScreen("BFR - Farm Car Select");
	}

	public void Exit_CarSelect_Panel () {
		selectCarPanel.SetActive (false);
		audioSmap.PlayOneShot (sound_plopMap);
		// exit_carselector brings gameGUI back and plays the plop again, so leaving the selector
		// plays it twice.
		exit_carselector ();
		returnButton.Instance.ImInGamePlay ();
	}

	/// <summary>
	/// Entry from the pause menu. unpauseMap runs first to restore time and audio and close the
	/// pause panel. gameGUI is hidden afterwards because unpauseMap turns it back on.
	/// </summary>
	public void Open_PetSelectMenu_Panel () {
		if(!isPetPanel)
		{
			unpauseMap ();
			selectPetPanel.SetActive (true);
			gameGUI.SetActive (false);
			audioSmap.PlayOneShot (sound_plopMap);
			isPetPanel = true;
			petSelector.Instance.CamPets_On ();

			petSelector.Instance.SelectButton ();
			VehicleControl.Instance.StopPointEventsWhenCrash ();

			returnButton.Instance.ImInPetSelect ();
			if (firebase_init_bfr.isFirebaseInit) {
				Firebase.Analytics.FirebaseAnalytics.LogEvent("petPanel_menu");
			}

			//ANALYTICS
			if (GoogleAnalyticsV4.instance)
				GoogleAnalyticsV4.instance.LogScreen("BFR - Farm Pet Menu Select");
		}
	}

	/// <summary>
	/// Entry from gameplay. It skips the unpause and the pet camera and button setup that the menu
	/// variant does.
	/// </summary>
	public void Open_PetSelect_Panel () {
		if(!isPetPanel)
		{
			selectPetPanel.SetActive (true);
			gameGUI.SetActive (false);
			audioSmap.PlayOneShot (sound_plopMap);
			isPetPanel = true;

			returnButton.Instance.ImInPetSelect ();

			//ANALYTICS
			if (GoogleAnalyticsV4.instance)
				GoogleAnalyticsV4.instance.LogScreen("BFR - Farm Pet Select");
		}
	}

	public void Exit_PetSelect_Panel () {
		// Runs only while the panel is marked open. It switches the pet camera off before
		// activating pets and running their Firebase check.
		if(isPetPanel)
		{
			isPetPanel = false;
			selectPetPanel.SetActive (false);
			audioSmap.PlayOneShot (sound_plopMap);
			gameGUI.SetActive (true);
			petSelector.Instance.CamPets_Off ();
			petSelector.Instance.Pets_Activator ();
			returnButton.Instance.ImInGamePlay ();
			petSelector.Instance.Pets_Firebase_Check ();
		}
	}



	public void Car_Locked() {
		audioSmap.PlayOneShot (sound_accessdenied);
	}


	//FARM
	public void Open_Skup_Panel () {
		// Refreshes rank flags from the saved total before the panel shows it. The same call loads
		// farmScore for the score label below.
		Count_FarmScore ();
		audioSmap.PlayOneShot (sound_plopMap);
		// Button colors depend on the static crop counts and are set before the panel becomes
		// visible.
		Button_Sell_Controller ();
		skupPanel.SetActive (true);
		// Crop counts are statics on pipeController and prasaController. This panel reads them and
		// the sell methods clear them.
		wheat_score_txt.GetComponent<Text>().text = pipeController.ziarno_wheat_score.ToString("f0");
		corn_score_txt.GetComponent<Text>().text = pipeController.ziarno_corn_score.ToString("f0");
		hay_score_txt.GetComponent<Text>().text = prasaController.ziarno_hay_score.ToString("f0");
		rice_score_txt.GetComponent<Text>().text = pipeController.ziarno_rice_score.ToString("f0");
		farmscore_txt.GetComponent<Text>().text = farmScore.ToString("f0") + " 公斤";
		audioSmap.PlayOneShot (sound_plopMap);
		VehicleControl.Instance.StopPointEventsWhenCrash ();

		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("skup_panel");
		}

		//ANALYTICS
		if (GoogleAnalyticsV4.instance)
			GoogleAnalyticsV4.instance.LogScreen("BFR - Market Panel");
	}
	public void Exit_Skup_Panel () {
		skupPanel.SetActive (false);
		audioSmap.PlayOneShot (sound_plopMap);
		// Exits count toward the analytics thresholds only when the RCONF_ADS_SKUP key exists.
		Count_Exit_Skup ();
	}

	private void Count_Exit_Skup ()
	{
		if (PlayerPrefs.HasKey ("RCONF_ADS_SKUP")) {
			// Thresholds count from the last reset. Exits 1 and 2 log ad_intOpened_skupexit_2 and
			// reset the count, and exits 3 through 8 reach 6 and log ad_intOpened_skupexit_6.
			// After that both flags are set and exits only add to the count. The flags are fields,
			// so a scene reload starts over.
			skupCount += 1;
			if (skupCount >= 2 && !shownOnceSkupAd) {
				shownOnceSkupAd = true;
				skupCount = 0;
				if (firebase_init_bfr.isFirebaseInit) {
					Firebase.Analytics.FirebaseAnalytics.LogEvent("ad_intOpened_skupexit_2");
				}
			}

			// This cannot fire in the same call as the first block, because that block resets
			// skupCount to 0.
			if (skupCount >= 6 && !shownOnceSkupAd2) {
				shownOnceSkupAd2 = true;
				skupCount = 0;
				if (firebase_init_bfr.isFirebaseInit) {
					Firebase.Analytics.FirebaseAnalytics.LogEvent("ad_intOpened_skupexit_6");
				}
			}
		}
	}

	IEnumerator WaitBeforeAdLoad() {
		// Waits two scaled seconds, so it stalls while timeScale is 0, and then asks
		// AdmobMIRETRA_Interstitial to load an interstitial.
		yield return new WaitForSeconds(2);
		AdmobMIRETRA_Interstitial._loadInterstitialAd();
	}

	//OIL MARKET


	//FARM
	public void Open_Skup_Oil_Panel () {
		// Reads the saved oil total for the label. Count_OilScore reads it again and may set a
		// rank flag.
		oilScore_prefs = PlayerPrefs.GetInt ("SaveOilScore");
		Count_OilScore ();
		audioSmap.PlayOneShot (sound_plopMap);
		Button_Sell_Controller_Oil ();
		skupPanel_oil.SetActive (true);
		// oilScript.oilScore is the carried barrel count. The global label shows the saved
		// lifetime total.
		oil_score_txt.GetComponent<Text>().text = oilScript.oilScore.ToString("f0");
		oilscoreGlobal_txt.GetComponent<Text> ().text = oilScore_prefs.ToString("f0") + " 桶";
		audioSmap.PlayOneShot (sound_plopMap);
		VehicleControl.Instance.StopPointEventsWhenCrash ();

		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("skup_oil_panel");
		}

		//ANALYTICS
		if (GoogleAnalyticsV4.instance)
			GoogleAnalyticsV4.instance.LogScreen("BFR - Market Oil Panel");
	}
	public void Exit_Skup_Oil_Panel () {
		skupPanel_oil.SetActive (false);
		audioSmap.PlayOneShot (sound_plopMap);
		Count_Exit_SkupOil ();
	}

	private void Count_Exit_SkupOil ()
	{
		if (PlayerPrefs.HasKey ("RCONF_ADS_SKUP")) { //nowe admoby po RCONF
			// Same scheme as the crop market, with thresholds 3 and 7. Exits 1 to 3 log the _3
			// event and reset the count, and the next 7 exits log the _7 event.
			skupOilCount += 1;
			if (skupOilCount >= 3 && !shownOnceSkupOilAd) {
				shownOnceSkupOilAd = true;
				skupOilCount = 0;
				if (firebase_init_bfr.isFirebaseInit) {
					Firebase.Analytics.FirebaseAnalytics.LogEvent("ad_intOpened_skupOilexit_3");
				}
			}

			if (skupOilCount >= 7 && !shownOnceSkupOilAd2) {
				shownOnceSkupOilAd2 = true;
				skupOilCount = 0;
				if (firebase_init_bfr.isFirebaseInit) {
					Firebase.Analytics.FirebaseAnalytics.LogEvent("ad_intOpened_skupOilexit_7");
				}
			}
		}
	}

	public void Count_FarmScore ()
	{

		// Sets a rank flag from the saved farm total: 2000 to 10000 sets Young_Farmer, 10001 to
		// 100000 sets Experienced_Farmer, and above 100000 sets Master_Farmer. Below 2000 nothing
		// is set, and flags are never removed here. Example: 50000 sets Experienced_Farmer. It
		// runs when the panel opens, so a sale that crosses 2000 is ranked on the next open.
		farmScore  = PlayerPrefs.GetInt ("SaveFarmScore");
		if (farmScore >= 2000 && farmScore <= 10000) {
			PlayerPrefs.SetString ("Young_Farmer", "yfa");
			//ANALYTICS
			if (GoogleAnalyticsV4.instance)
				GoogleAnalyticsV4.instance.LogScreen("BFR - Young Farmer");
		}
		else if (farmScore > 10000 && farmScore <= 100000) {
			PlayerPrefs.SetString ("Experienced_Farmer", "efa");
			//ANALYTICS
			if (GoogleAnalyticsV4.instance)
				GoogleAnalyticsV4.instance.LogScreen("BFR - Experienced Farmer");
		}
		else if (farmScore > 100000) {
			PlayerPrefs.SetString ("Master_Farmer", "mfa");
			//ANALYTICS
			if (GoogleAnalyticsV4.instance)
				GoogleAnalyticsV4.instance.LogScreen("BFR - Master Farmer");
		}

	}

	public void Count_OilScore ()
	{

		// Oil ranks: 50 to 200 sets Oil_Trader, 201 to 1000 sets Oil_Exporter, and above 1000 sets
		// Oil_Magnate. Below 50 nothing is set, and the flags only accumulate.
		oilScore_prefs = PlayerPrefs.GetInt ("SaveOilScore");
		if (oilScore_prefs >= 50 && oilScore_prefs <= 200) {
			PlayerPrefs.SetString ("Oil_Trader", "otr");
			//ANALYTICS
			if (GoogleAnalyticsV4.instance)
			{
				GoogleAnalyticsV4.instance.LogScreen("BFR - Oil Trader");
			}
		}

		else if (oilScore_prefs > 200 && oilScore_prefs <= 1000) {
			PlayerPrefs.SetString ("Oil_Exporter", "oex");
			//ANALYTICS
			if (GoogleAnalyticsV4.instance)
			{
				GoogleAnalyticsV4.instance.LogScreen("BFR - Oil Exporter");
			}
		}
		else if (oilScore_prefs > 1000) {
			PlayerPrefs.SetString ("Oil_Magnate", "oma");
			//ANALYTICS
			if (GoogleAnalyticsV4.instance)
			{
				GoogleAnalyticsV4.instance.LogScreen("BFR - Oil Magnate");
			}
		}

	}

	//BUTTON SELL CONTROLLER
	public void Button_Sell_Controller () {
		// A crop with a positive count gets a near-yellow button. A zero or negative count gets
		// grey.
		if (pipeController.ziarno_wheat_score > 0)
		{
			sell_wheat_button.GetComponent<Image>().color = new Color(0.98f, 1f, 0f, 1f);
		}
		else
		{
			sell_wheat_button.GetComponent<Image>().color = new Color(0.788f, 0.788f, 0.788f, 1f);
		}

		if (pipeController.ziarno_corn_score > 0)
		{
			sell_corn_button.GetComponent<Image>().color = new Color(0.98f, 1f, 0f, 1f);
		}
		else
		{
			sell_corn_button.GetComponent<Image>().color = new Color(0.788f, 0.788f, 0.788f, 1f);
		}

		if (prasaController.ziarno_hay_score > 0)
		{
			sell_hay_button.GetComponent<Image>().color = new Color(0.98f, 1f, 0f, 1f);
		}
		else
		{
			sell_hay_button.GetComponent<Image>().color = new Color(0.788f, 0.788f, 0.788f, 1f);
		}

		if (pipeController.ziarno_rice_score > 0)
		{
			sell_rice_button.GetComponent<Image>().color = new Color(0.98f, 1f, 0f, 1f);
		}
		else
		{
			sell_rice_button.GetComponent<Image>().color = new Color(0.788f, 0.788f, 0.788f, 1f);
		}
	}

	//BUTTON SELL CONTROLLER
	public void Button_Sell_Controller_Oil () {
		if (oilScript.oilScore > 0)
		{
			sell_oil_button.GetComponent<Image>().color = new Color(0.98f, 1f, 0f, 1f);
		}
		else
		{
			sell_oil_button.GetComponent<Image>().color = new Color(0.788f, 0.788f, 0.788f, 1f);
		}
	}

	//FARM
	public void Button_Sell_Skup_Wheat () {
		// With nothing carried, the denied sound plays and nothing changes.
		if (pipeController.ziarno_wheat_score > 0)
		{
			// ReCount runs before Button_Sell_Controller, so the button is recolored from the
			// now-zero count and turns grey.
			ReCount_FarmScore_wheat ();
			Button_Sell_Controller ();
			_childDestroyer_Wheat.Destroy_Childs ();
			audioSmap.PlayOneShot (sound_happysell);
			// The shared pipeController.iterator_performance_counter is reset only when no other
			// pipe crop is waiting. Wheat checks corn, corn checks wheat, and rice checks both.
			if (pipeController.ziarno_corn_score == 0) {
				pipeController.iterator_performance_counter = 0; //reset sytuacji ze wracanie na pole i ponowne sianie w celu powiekszenia perf
			}
			//ANALYTICS
			if (GoogleAnalyticsV4.instance)
				GoogleAnalyticsV4.instance.LogScreen("BFR - Skup Wheat");
			if (firebase_init_bfr.isFirebaseInit) {
				Firebase.Analytics.FirebaseAnalytics.LogEvent("farm_skup_wheat");
			}
		}
		else
		{
			audioSmap.PlayOneShot (sound_accessdenied);
		}
	}

	public void ReCount_FarmScore_wheat () {
		// Adds the carried wheat to the saved total, re-read from PlayerPrefs each time. Example:
		// 1500 saved plus 700 carried gives 2200 kg. The carried count is then zeroed and the
		// total saved through SaveScore_Recount.
		farmScore  = PlayerPrefs.GetInt ("SaveFarmScore") + pipeController.ziarno_wheat_score;
		farmscore_txt.GetComponent<Text>().text = farmScore.ToString("f0") + " 公斤";
		pipeController.ziarno_wheat_score = 0;
		wheat_score_txt.GetComponent<Text>().text = pipeController.ziarno_wheat_score.ToString("f0");
		SaveScore_Recount ();
	}

	//FARM
	public void Button_Sell_Skup_Corn () {
		if (pipeController.ziarno_corn_score > 0)
		{
			ReCount_FarmScore_corn ();
			Button_Sell_Controller ();
			_childDestroyer_Corn.Destroy_Childs ();
			audioSmap.PlayOneShot (sound_happysell);
			if (pipeController.ziarno_wheat_score == 0) {
				pipeController.iterator_performance_counter = 0; //reset sytuacji ze wracanie na pole i ponowne sianie w celu powiekszenia perf
			}
			//ANALYTICS
			if (GoogleAnalyticsV4.instance)
				GoogleAnalyticsV4.instance.LogScreen("BFR - Skup Corn");
			if (firebase_init_bfr.isFirebaseInit) {
				Firebase.Analytics.FirebaseAnalytics.LogEvent("farm_skup_corn");
			}
		}
		else
		{
			audioSmap.PlayOneShot (sound_accessdenied);
		}
	}

	public void ReCount_FarmScore_corn () {
		// Same steps as the wheat recount, using the corn count.
		farmScore  = PlayerPrefs.GetInt ("SaveFarmScore") + pipeController.ziarno_corn_score;
		farmscore_txt.GetComponent<Text>().text = farmScore.ToString("f0") + " 公斤";
		pipeController.ziarno_corn_score = 0;
		corn_score_txt.GetComponent<Text>().text = pipeController.ziarno_corn_score.ToString("f0");
		SaveScore_Recount ();
	}

	//FARM
	public void Button_Sell_Skup_Hay () {
		if (prasaController.ziarno_hay_score > 0)
		{
			ReCount_FarmScore_hay ();
			Button_Sell_Controller ();
			_childDestroyer_Hay.Destroy_Childs ();
			// Hay has its own counter on prasaController, reset on every hay sale regardless of
			// the other crops.
			prasaController.iterator_hay_performance_counter = 0;
			audioSmap.PlayOneShot (sound_happysell);
			//ANALYTICS
			if (GoogleAnalyticsV4.instance)
				GoogleAnalyticsV4.instance.LogScreen("BFR - Skup Hay");
			if (firebase_init_bfr.isFirebaseInit) {
				Firebase.Analytics.FirebaseAnalytics.LogEvent("farm_skup_hay");
			}
		}
		else
		{
			audioSmap.PlayOneShot (sound_accessdenied);
		}
	}

	public void ReCount_FarmScore_hay () {
		// Hay comes from prasaController rather than pipeController, but is added to the same farm
		// total.
		farmScore  = PlayerPrefs.GetInt ("SaveFarmScore") + prasaController.ziarno_hay_score;
		farmscore_txt.GetComponent<Text>().text = farmScore.ToString("f0") + " 公斤";
		prasaController.ziarno_hay_score = 0;
		hay_score_txt.GetComponent<Text>().text = prasaController.ziarno_hay_score.ToString("f0");
		SaveScore_Recount ();
	}

	//FARM
	public void Button_Sell_Skup_Rice () {
		if (pipeController.ziarno_rice_score > 0)
		{
			ReCount_FarmScore_rice ();
			Button_Sell_Controller ();
			_childDestroyer_Rice.Destroy_Childs ();
			audioSmap.PlayOneShot (sound_happysell);
			if (pipeController.ziarno_wheat_score == 0 && pipeController.ziarno_corn_score == 0) {
				pipeController.iterator_performance_counter = 0; //reset sytuacji ze wracanie na pole i ponowne sianie w celu powiekszenia perf
			}
			//ANALYTICS
			if (GoogleAnalyticsV4.instance)
				GoogleAnalyticsV4.instance.LogScreen("BFR - Skup Rice");
			if (firebase_init_bfr.isFirebaseInit) {
				Firebase.Analytics.FirebaseAnalytics.LogEvent("farm_skup_rice");
			}
		}
		else
		{
			audioSmap.PlayOneShot (sound_accessdenied);
		}
	}

	public void ReCount_FarmScore_rice () {
		// Same steps as the wheat recount, using the rice count.
		farmScore  = PlayerPrefs.GetInt ("SaveFarmScore") + pipeController.ziarno_rice_score;
		farmscore_txt.GetComponent<Text>().text = farmScore.ToString("f0") + " 公斤";
		pipeController.ziarno_rice_score = 0;
		rice_score_txt.GetComponent<Text>().text = pipeController.ziarno_rice_score.ToString("f0");
		SaveScore_Recount ();
	}

	//OIL STATION//FARM
	public void Button_Sell_Skup_Oil () {
		if (oilScript.oilScore > 0)
		{
			ReCount_OilScore ();
			Button_Sell_Controller_Oil ();
			// After the total is saved and the button greyed, the trailer barrels are cleared and
			// counterOil's countdown starts. ActivateOilAura then shows the aura and hides the oil
			// arrows.
			oilScript.Instance.Barrels_Przyczepa_Off ();
			audioSmap.PlayOneShot (sound_happysell); 
			counterOil.Instance.StartCounterOil ();
			ActivateOilAura ();
			//ANALYTICS
			if (GoogleAnalyticsV4.instance)
				GoogleAnalyticsV4.instance.LogScreen("BFR - Skup Oil");
			if (firebase_init_bfr.isFirebaseInit) {
				Firebase.Analytics.FirebaseAnalytics.LogEvent("farm_skup_oil");
			}
		}
		else
		{
			audioSmap.PlayOneShot (sound_accessdenied);
		}

	}

	public void ReCount_OilScore () {
		// Saved barrels plus carried barrels, for example 180 + 25 = 205, shown with the barrel
		// suffix. The carried count is then reset to 0.
		oilScore_prefs  = PlayerPrefs.GetInt ("SaveOilScore") + oilScript.oilScore;
		oilscoreGlobal_txt.GetComponent<Text>().text = oilScore_prefs.ToString("f0") + " 桶";
		oilScript.oilScore = 0;
		oil_score_txt.GetComponent<Text>().text = oilScript.oilScore.ToString("f0");
		SaveScoreOil_Recount ();
	}

	private void SaveScoreOil_Recount() {
		// Writes the total before logging, so the analytics event reports the saved value.
		PlayerPrefs.SetInt("SaveOilScore", oilScore_prefs);	

		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("gamemode_farm_oilScore", Firebase.Analytics.FirebaseAnalytics.ParameterScore, oilScore_prefs);
		}
	}

	//TRAIN
	public void Train_OilScore () {
		// A train delivery adds a fixed 20 barrels to the saved total. It does not touch
		// oilScript.oilScore or any panel label.
		oilScoreTrain_prefs = PlayerPrefs.GetInt ("SaveOilScore") + 20;	
		PlayerPrefs.SetInt("SaveOilScore", oilScoreTrain_prefs);
		//Update firebase
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("gamemode_farm_oilScore", Firebase.Analytics.FirebaseAnalytics.ParameterScore, oilScoreTrain_prefs);
		}
	}


	//FARM
	private void SaveScore_Recount() {
		// Persists farmScore as computed by the last ReCount call, then reports it with Firebase's
		// standard post-score event.
		PlayerPrefs.SetInt("SaveFarmScore", farmScore);	
		//Update firebase
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent(Firebase.Analytics.FirebaseAnalytics.EventPostScore, Firebase.Analytics.FirebaseAnalytics.ParameterScore, farmScore);
		}
	}

	//FARM
	public void SetFirebase_Egg_Score() {
		// Reads the egg total saved elsewhere and reports it; the total is not changed here.
		eggScoreFirebase = PlayerPrefs.GetInt ("SaveEggScore");
		//Update firebase
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("gamemode_farm_eggScore", Firebase.Analytics.FirebaseAnalytics.ParameterScore, eggScoreFirebase);
		}
	}

	public void AudioMap_Plop () {
		// Sound helpers for other scripts. Each plays one clip through PlayOneShot, so overlapping
		// calls mix rather than cut each other off.
		audioSmap.PlayOneShot (sound_plopMap);
	}

	public void AudioMap_Warning () {
		audioSmap.PlayOneShot (sound_warning);
	}

	public void Audio_Thunder () {
		audioSmap.PlayOneShot (sound_thunder);
	}

	public void Audio_Kogut () {
		audioSmap.PlayOneShot (sound_kogut);
	}

	public void Audio_PickBuddy () {
		audioSmap.PlayOneShot (sound_pickbuddy);
	}

	public void Audio_Egg () {
		audioSmap.PlayOneShot (sound_egg);
	}

	public void Audio_Unlocked () {
		audioSmap.PlayOneShot (sound_happysell);
	}

	public void Audio_OilBarrels () {
		audioSmap.PlayOneShot (sound_oilbarrels);
	}

	//FARM
	public void PointAt_Finger_Header () {
		// One-time hint. The coroutine writes the Done key before waiting, so even a scene change
		// during the wait keeps the hint from showing again.
		if (!PlayerPrefs.HasKey ("PointFingerHeader_Done")) {
			StartCoroutine (PointFingerIE_Header ());
		}
	}

	IEnumerator PointFingerIE_Header () {

		//Print the time of when the function is first called.
		Debug.Log ("point start " + Time.time);
		PlayerPrefs.SetString ("PointFingerHeader_Done", "podoh");
		pointFinger_header.SetActive (true);
		AudioMap_Warning ();
		// WaitForSeconds runs on scaled time, so while paused the finger stays visible until play
		// has resumed for 3 seconds.
		yield return new WaitForSeconds (3);
		pointFinger_header.SetActive (false);
		Debug.Log ("point hide " + Time.time);

	}

	//FARM
	public void PointAt_Finger_Pipe () {
		// Same one-time hint as the header finger, without the warning sound or the log lines.
		if (!PlayerPrefs.HasKey ("PointFingerPipe_Done")) {
			StartCoroutine (PointFingerIE_Pipe ());
		}
	}

	IEnumerator PointFingerIE_Pipe () {

		PlayerPrefs.SetString ("PointFingerPipe_Done", "podop");
		pointFinger_pipe.SetActive (true);
		yield return new WaitForSeconds (3);
		pointFinger_pipe.SetActive (false);

	}

	//FARM
	public void Arrows_off() {
		arrowsObj.SetActive (false);
	}

	//FARM
	public void TurnOn_PickPrzyczepa() {
		pick_PrzyczepaParticle.SetActive (true);
		boxCol_pickprzyczepa.enabled = true;
	}
	public void TurnOff_PickPrzyczepa() {
		pick_PrzyczepaParticle.SetActive (false);
		boxCol_pickprzyczepa.enabled = false;
	}

	//EGGS
	public void ActivateEggs() {
		// Activates every egg in the inspector list; an empty list does nothing.
		foreach(GameObject _eggSingle in eggs)
		{
			_eggSingle.SetActive(true);
		}
	}

	public void TimerEggsText(){
		// Copies the countdown string held by counterEggs. It must be called each time the label
		// should update.
		TimerEggs.text = counterEggs.Instance.livesTimerEggs;
	}

	public void ShowEgg_Dialog(){
		DialogEgg.SetActive(true);
		audioSmap.PlayOneShot (sound_unpause);
	}

	/// <summary>
	/// The aura and the egg arrows are toggled opposite each other, so exactly one of them is on
	/// after either call.
	/// </summary>
	public void ActivateEggAura() {
		auraEgg.SetActive (true);
		eggsArrows.SetActive (false);
	}

	public void DeActivateEggAura() {
		auraEgg.SetActive (false);
		eggsArrows.SetActive (true);
	}

	public void ActivateOil() {
		// Restores the oil site: ground barrels, the pouring effect, the main collider and the
		// arrows.
		oilScript.Instance.Barrels_Ground_On();
		oilScript.Instance.Oil_Pouring_On ();
		oilScript.Instance.Trigger_Main_Collider ();
		OilArrows.SetActive (true); //show arrows again
	}

	public void TimerOilText(){
		// Copies counterOil's countdown string; like the egg timer, it must be called on each
		// update.
		TimerOil.text = counterOil.Instance.livesTimerOil;
	}

	public void ShowOil_Dialog(){
		DialogOil.SetActive(true);
		audioSmap.PlayOneShot (sound_unpause);
	}

	public void ShowOil_Trailer_Dialog(){
		DialogOil_Trailer.SetActive(true);
		audioSmap.PlayOneShot (sound_unpause);
	}

	public void ShowOil_Market_Dialog(){
		// Shows the market dialog on the first two calls. Call 1 raises the stored count to 1 and
		// shows it. Call 2 raises it to 2, sets OilMarketDialog_Off and still shows it. Later
		// calls do nothing, and because the count is in PlayerPrefs this survives restarts.
		if (!PlayerPrefs.HasKey("OilMarketDialog_Off")) {
			int count_OilMarket = PlayerPrefs.GetInt ("count_OilMarket", 0);
			count_OilMarket++;
			PlayerPrefs.SetInt ("count_OilMarket", count_OilMarket);
			if (count_OilMarket > 1) {
				PlayerPrefs.SetString ("OilMarketDialog_Off", "omoff");
			}
			DialogOil_Market.SetActive (true);
		}
	}
		
	public void ActivateOilAura() {
		// Turning the aura on hides the arrows. DeActivateOilAura turns the aura off without
		// showing the arrows again; ActivateOil does that.
		auraOil.SetActive (true);
		OilArrows.SetActive (false);
	}

	public void DeActivateOilAura() {
		auraOil.SetActive (false);
	}

	public void DeActivateOilArrows() {
		OilArrows.SetActive (false);
	}

	public void ShowOil_Train_Dialog(){
		DialogOil_Train.SetActive(true);
		audioSmap.PlayOneShot (sound_unpause);
	}

	public void ShowOil_TrainCollected_Dialog(){
		DialogOil_TrainCollected.SetActive(true);
		// The collection dialog plays the barrel sound instead of the unpause sound used by the
		// other dialogs.
		audioSmap.PlayOneShot (sound_oilbarrels);
	}

	public void ShowOil_TrainEndStation_Dialog(){
		DialogOil_TrainEndStation.SetActive(true);
		audioSmap.PlayOneShot (sound_unpause);
		// Shows the saved total at the time of the call, so a train delivery counted by
		// Train_OilScore appears only if it ran first.
		oilscoreGlobalTrainDialog_txt.GetComponent<Text> ().text = "你的油分 - <color=#1DFF00>" + PlayerPrefs.GetInt ("SaveOilScore").ToString ("f0") + " 桶</color>";
	}

	public void Play_Asian_Music(){
		// Music switching is skipped when MusicOff exists, matching Start, which disabled
		// musicObject in that case.
		if (!PlayerPrefs.HasKey ("MusicOff")) {
			musicBamaCountry.SetActive (false);
			musicAsia.SetActive (true);
		}
	}

	public void Play_Default_Music(){
		if (!PlayerPrefs.HasKey ("MusicOff")) {
			musicBamaCountry.SetActive (true);
			musicAsia.SetActive (false);
		}
	}

	//FIREBASE

	public void Firebase_Animallover(){
		// Each Firebase_ method logs one fixed event name and does nothing until
		// firebase_init_bfr.isFirebaseInit is true. Events raised before then are dropped, not
		// queued.
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("badge_animal_lover");
		}
	}

	public void Firebase_Granny(){
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("gamemode_farm_granny");
		}
	}

	public void Firebase_Train(){
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("gamemode_farm_train");
		}
	}

	public void Firebase_Plane(){
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("gamemode_farm_plane");
		}
	}

	public void Firebase_PlaneCrash(){
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("gamemode_farm_planeCrash");
		}
	}

	public void Firebase_Police(){
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("gamemode_farm_policechase");
		}
	}

	public void Firebase_Skyscrapers(){
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("gamemode_farm_skyscraperBoom");
		}
	}

	public void Firebase_Police2(){
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("gamemode_farm_policechase2");
		}
	}

	public void Firebase_Police3(){
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("gamemode_farm_policechase3");
		}
	}

	public void Firebase_BuildExplo(){
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("gamemode_farm_buildexplo");
		}
	}

	public void Firebase_Club(){
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("gamemode_farm_club");
		}
	}

	/// <summary>
	/// Attachment events, one per machine type, are raised by whatever code performs the hitch.
	/// </summary>
	public void Firebase_Attached_Przyczepa(){
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("gamemode_farm_att_przyczepa");
		}
	}

	public void Firebase_Attached_Prasa(){
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("gamemode_farm_att_prasa");
		}
	}

	public void Firebase_Attached_Cysterna(){
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("gamemode_farm_att_cysterna");
		}
	}

	public void Firebase_Attached_Plug(){
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("gamemode_farm_att_plug");
		}
	}

	public void Firebase_Drop_Backhoe(){
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("gamemode_farm_drop_backhoe");
		}
	}

	public void Firebase_Trigger_CityEntrance(){
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("gamemode_farm_trigg_cityentrance");
		}
	}

	public void Firebase_Trigger_StudFarm(){
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("gamemode_farm_trigg_studfarm");
		}
	}

	public void Firebase_Trigger_Cemetery(){
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("gamemode_farm_trigg_cemetery");
		}
	}

	public void Firebase_TrailerHelper(){
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("gamemode_farm_trailerHelper");
		}
	}

	//FARM
	public void Firebase_Pet1_Eggs(){
		// One unlock event per pet index 1 to 7. The Activated methods below log activation with
		// the same numbering.
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("pet1_unlocked_eggs");
		}
	}

	//FARM
	public void Firebase_Pet2_Eggs(){
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("pet2_unlocked_eggs");
		}
	}

	//FARM
	public void Firebase_Pet3_Eggs(){
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("pet3_unlocked_eggs");
		}
	}

	//FARM
	public void Firebase_Pet4_Eggs(){
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("pet4_unlocked_eggs");
		}
	}

	//FARM
	public void Firebase_Pet5_Eggs(){
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("pet5_unlocked_eggs");
		}
	}

	//FARM
	public void Firebase_Pet6_Eggs(){
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("pet6_unlocked_eggs");
		}
	}

	//FARM
	public void Firebase_Pet7_Eggs(){
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("pet7_unlocked_eggs");
		}
	}

	public void Firebase_Pet1_Activated(){
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("pet1_active");
		}
	}

	public void Firebase_Pet2_Activated(){
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("pet2_active");
		}
	}

	public void Firebase_Pet3_Activated(){
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("pet3_active");
		}
	}

	public void Firebase_Pet4_Activated(){
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("pet4_active");
		}
	}

	public void Firebase_Pet5_Activated(){
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("pet5_active");
		}
	}

	public void Firebase_Pet6_Activated(){
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("pet6_active");
		}
	}

	public void Firebase_Pet7_Activated(){
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("pet7_active");
		}
	}

	//FARM
	public void Firebase_EggTimer_End(){
		// Egg and oil timer events are logged when the counters report their end.
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("eggTimer_end");
		}
	}

	//FARM
	public void Firebase_Eggs_Collected(){
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("eggs_collected");
		}
	}

	//FARM
	public void Firebase_PetPanel_Trigger(){
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("petPanel_trigger");
		}
	}

	//FARM
	public void Firebase_Asia_Seed(){
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("farm_rice_seed");
		}
	}

	//FARM
	public void Firebase_OilTimer_End(){
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("oilTimer_end");
		}
	}

	//FARM
	public void Firebase_ShipEnter(){
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("ship_enter");
		}
	}

	/// <summary>
	/// Train events mark the two stops of the oil delivery run. Train_OilScore adds the 20 barrels
	/// separately.
	/// </summary>
	public void Firebase_TrainOil_OilStation(){
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("train_oilstation");
		}
	}

	public void Firebase_TrainOil_EndStation(){
		if (firebase_init_bfr.isFirebaseInit) {
			Firebase.Analytics.FirebaseAnalytics.LogEvent("train_endstation");
		}
	}

	//REMOTE CFG (RESERVED FARM ZONE)
	public void RC_Set_Music(){
	}
}
