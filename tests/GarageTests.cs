/*
 * Drives the Garage scene through the Game helper. Open starts the scene with the Scripts list and
 * the saved keys, and fills the showroom's vehicle names, numbers and unlock thresholds before the
 * first frame. Each test then acts on the garage, skin, purchase, sign-in and config scripts and
 * checks PlayerPrefs, scene objects and the lines Engine records. Purchases go through the store
 * held by StandardPurchasingModule, which one test swaps for a paying stub and restores in
 * finally. Config-server tests share one server, started on first use, and reach it through
 * environment variables that are set and cleared around each body.
 */
using System;
using CompleteProject;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using Xunit;

public class GarageTests
{
	/// <summary>
	/// Scripts every Open loads. Tests that need only a few scripts call Game.Start directly with a
	/// shorter list.
	/// </summary>
	const string Scripts = "garage,customizationController,returnButton,skinsController,weatherController,countdownTimerAds,GPautentication,animBikerMenu,Purchaser,firebase_init_bfr,GoogleAnalyticsV4";
	/// <summary>
	/// Nine names in showroom order. The number shown for a car is its index plus one, so slot 3
	/// shows 4/9.
	/// </summary>
	static readonly string[] CarNames = { "URSON", "BUFFALO", "PICKUP", "NEW CORNY", "BACKHOE", "JOHN MOOSE", "DEVASTATOR", "CABRIO", "CLASSY" };
	/// <summary>
	/// Lazy starts the config server only when a test first reads the port, and every later test
	/// reuses that port.
	/// </summary>
	static readonly Lazy<int> ConfigPort = new Lazy<int>(() => ConfigServer.Start(0));

	// The showroom's vehicles and unlock thresholds, as the scene holds them.
	static void Showroom()
	{
		// Runs as the sceneValues callback, so these values are in place before the first frame
		// reads them. It needs at least nine entries in cars.
		garage g = garage.Instance;
		for (int i = 0; i < CarNames.Length; i++)
		{
			g.cars[i].carName = CarNames[i];
			g.cars[i].carNumber = i + 1;
		}
		// The unlock tests are built around these thresholds: 5000 saved kg clears the harvester's
		// 4000 but not the backhoe's 12000, and 49 oil falls one short of 50.
		g.CornHarv_kg = 4000;
		g.Backhoe_kg = 12000;
		g.Cabrio_kg = 8000;
		g.Classy_oil = 50;
	}

	static garage Open(params (string, object)[] saved)
	{
		Game.Start("Garage", Scripts, Showroom, saved);
		return garage.Instance;
	}

	static string Text(GameObject o) => o.GetComponent<Text>().text;

	/// <summary>
	/// Accepts every payment. G17 puts it in place of the store that otherwise leaves purchases
	/// unpaid.
	/// </summary>
	class PayingStore : IPaymentStore
	{
		public bool Pay(Product product) => true;
	}

	[Fact]
	public void G1_GarageOpensOnTheSavedVehicleAndSettings()
	{
		// Slot 3 is the locked harvester, so the locked panel shows, race hides and its 4000 price
		// appears. The saved zero volume and music-off key are applied at start.
		garage g = Open(("selectedCar", 3), ("volume", 0f), ("MusicOff", "musoff"));
		Assert.True(g.cars[3].carPrefab.activeSelf);
		// The shown name differs from the CarNames entry set in Showroom. The same string is the
		// key of the vehicle's unlock int in G3.
		Assert.Equal("收割机", Text(Game.Find("car name")));
		Assert.Equal("4/9", Text(g.carNumber));
		Assert.True(Game.Find("locked car panel").activeSelf);
		Assert.False(g.raceButton.activeSelf);
		Assert.Equal("4000", Text(g.carPrice_kg));
		Assert.Equal(0f, AudioListener.volume);
		Assert.False(Game.Find("MusicObj").activeSelf);
		Assert.Equal("开始游戏", Text(Game.Find("start panel content").transform.Find("play button/text").gameObject));
	}

	[Fact]
	public void G2_BrowsingShowsTheNextVehicleAndItsLock()
	{
		// At slot 0 the left arrow is hidden and the vehicle is unlocked.
		garage g = Open(("selectedCar", 0));
		Assert.False(Game.Find("left").activeSelf);
		Assert.False(Game.Find("locked car panel").activeSelf);
		// Each arrow saves the new index at once. Slot 1 shows 2/9 and brings back the left arrow,
		// slot 2 is locked, and two lefts return to 0 and hide slot 2's model.
		Game.Act("garage.right");
		Assert.Equal(1, PlayerPrefs.GetInt("selectedCar"));
		Assert.Equal("水牛", Text(Game.Find("car name")));
		Assert.Equal("2/9", Text(g.carNumber));
		Assert.True(Game.Find("left").activeSelf);
		Game.Act("garage.right");
		Assert.True(Game.Find("locked car panel").activeSelf);
		Game.Act("garage.left", "garage.left");
		Assert.Equal(0, PlayerPrefs.GetInt("selectedCar"));
		Assert.False(g.cars[2].carPrefab.activeSelf);
	}

	[Fact]
	public void G2_LastVehicleHidesTheRightArrow()
	{
		// From slot 7 one right reaches slot 8, the last of nine, so the right arrow hides.
		Open(("selectedCar", 7));
		Game.Act("garage.right");
		Assert.False(Game.Find("right").activeSelf);
	}

	[Fact]
	public void G3_EnoughFarmKgUnlocksTheHarvester()
	{
		// With 5000 kg against the 4000 threshold, the buy sets the name-keyed int to 1, writes
		// the unlock key and hides the locked panel.
		Open(("selectedCar", 3), ("SaveFarmScore", 5000));
		Game.Act("garage.buyCar_kg");
		Assert.Equal(1, PlayerPrefs.GetInt("收割机"));
		Assert.Equal("vch", PlayerPrefs.GetString("CornHarv_Unlocked"));
		Assert.False(Game.Find("locked car panel").activeSelf);
	}

	[Fact]
	public void G3_TooFewKgOilOrHoursAreDenied()
	{
		Open(("selectedCar", 4), ("SaveFarmScore", 5000), ("SaveOilScore", 49));
		// Three refused buys in one run: the backhoe by kg at slot 4, the oil vehicle at slot 8
		// with 49 oil, and slot 6's 48-hour offer with no finished-timer key. Each gives one
		// denial line and writes none of the keys.
		Game.Act("garage.buyCar_kg", "garage.right", "garage.right", "garage.right", "garage.right", "garage.buyCar_oil", "garage.left", "garage.left", "garage.buyCar_48h");
		Assert.Equal(3, Game.Count("sound: sound_accessdenied on garage"));
		Assert.False(PlayerPrefs.HasKey("Backhoe_Unlocked") || PlayerPrefs.HasKey("Classy_Unlocked") || PlayerPrefs.HasKey("Modern_Unlocked"));
		Assert.Equal(0, PlayerPrefs.GetInt("挖掘机") + PlayerPrefs.GetInt("高级收割机") + PlayerPrefs.GetInt("毁灭号拖拉机"));
	}

	[Fact]
	public void G3_FinishedOfferAndOilUnlock()
	{
		// With the 48-hour finished key saved and exactly 50 oil, both buys succeed and an
		// analytics event line records the oil unlock.
		Open(("selectedCar", 6), ("Timer_Finished_48h", "tff48h"), ("SaveOilScore", 50));
		Game.Act("garage.buyCar_48h", "garage.right", "garage.right", "garage.buyCar_oil");
		Assert.Equal("vm", PlayerPrefs.GetString("Modern_Unlocked"));
		Assert.Equal("vcl", PlayerPrefs.GetString("Classy_Unlocked"));
		Assert.Equal(1, PlayerPrefs.GetInt("毁灭号拖拉机"));
		Assert.True(Game.Printed("analytics: event unlocked_classy_oil"));
	}

	[Fact]
	public void G4_WatchedAdsUnlockCityCabrioAndThePickup()
	{
		// The pickup is at slot 2 with a tilt steering key saved. The buy and two rewarded ads
		// unlock the pickup, the cabrio and the city, and write the city gameplay key.
		garage g = Open(("selectedCar", 2), ("Steer_Tilt", "3"));
		Game.Act("garage.buyCar", "garage.ShowRewardedAd_Cabrio", "garage.ShowRewardedAd");
		Assert.Equal(1, PlayerPrefs.GetInt("皮卡"));
		Assert.Equal("vc", PlayerPrefs.GetString("Cabrio_Unlocked"));
		Assert.Equal("ciun", PlayerPrefs.GetString("City_Unlocked"));
		Assert.True(PlayerPrefs.HasKey("City_Gameplay"));
		// The city scene is asked for only after the wait.
		Game.Act("wait:0.6");
		Assert.Contains("A_MainMap", Engine.ScenesAsked);
	}

	[Fact]
	public void G4_SkinRewardOnlyInTheSkinsScreen()
	{
		Open(("selectedSkin", 7));
		// Claiming the skin reward outside the skins panel writes nothing; inside the panel the
		// same claim writes the unlock key.
		Game.Act("garage.ShowRewardedAd_Skin", "garage.IsGetSkinReward");
		Assert.False(PlayerPrefs.HasKey("Skin_Doctor_Unlocked"));
		Game.Act("garage.Open_Skins_Panel", "garage.IsGetSkinReward");
		Assert.Equal("sk_8", PlayerPrefs.GetString("Skin_Doctor_Unlocked"));
	}

	[Fact]
	public void G4_NoInternetNoticeShowsForASecond()
	{
		garage g = Open();
		// The notice shows and is hidden again after a one-unit wait.
		Game.Act("garage.NoInternetConnection");
		Assert.True(g.no_internet.activeSelf);
		Game.Act("wait:1");
		Assert.False(g.no_internet.activeSelf);
	}

	[Fact]
	public void G5_PowerEngineOnlyAfterTheTimer()
	{
		Open();
		// Without the finished-timer key the power engine is refused with the denial sound. Once
		// the key is written, the same action unlocks it.
		Game.Act("garage.unlockPowerEngine");
		Assert.False(PlayerPrefs.HasKey("PowerEngine_Unlocked"));
		Assert.True(Game.Printed("sound: sound_accessdenied on garage"));
		PlayerPrefs.SetString("Timer_Finished", "tff");
		Game.Act("garage.unlockPowerEngine");
		Assert.Equal("peunl", PlayerPrefs.GetString("PowerEngine_Unlocked"));
	}

	[Fact]
	public void G6_PaintIsSavedAndShownAgainAtTheNextStart()
	{
		// The saved green key for slot 6 puts green on body material 1 at start.
		Open(("selectedCar", 6), ("Color_Green_Modern", "colorgreen7"));
		customizationController c = customizationController.Instance;
		Assert.Same(c._color_green, c.Modern_body_Renderer.materials[1]);
		// Choosing red repaints body and roof, writes the red key and deletes the green one. A new
		// start with only the red key shows red again, so the colour is read back from that key.
		Game.Act("garage.Color_Red");
		Assert.Same(c._color_red, c.Modern_body_Renderer.materials[1]);
		Assert.Same(c._color_red, c.Modern_roof_Renderer.materials[0]);
		Assert.True(PlayerPrefs.HasKey("Color_Red_Modern"));
		Assert.False(PlayerPrefs.HasKey("Color_Green_Modern"));

		Open(("selectedCar", 6), ("Color_Red_Modern", PlayerPrefs.GetString("Color_Red_Modern")));
		c = customizationController.Instance;
		Assert.Same(c._color_red, c.Modern_body_Renderer.materials[1]);
	}

	[Fact]
	public void G7_RoofAndRimsAreSavedAndShownAgain()
	{
		Open(("selectedCar", 7));
		customizationController c = customizationController.Instance;
		Assert.Same(c.Cabrio_grey_rims, c.Cabrio_rim3_Renderer.materials[0]);
		// The rim, roof and header toggles apply at once and store the off key without its on
		// counterpart. A new start with those keys saved shows the same state.
		Game.Act("garage.GoldRims_Cabrio_On", "garage.Modern_Roof_Off", "garage.Bizon_Header_Off");
		Assert.Same(c.Cabrio_gold_rims, c.Cabrio_rim3_Renderer.materials[0]);
		Assert.False(c.Modern_Roof.activeSelf);
		Assert.False(c.Bizon_Header.activeSelf);
		Assert.True(PlayerPrefs.HasKey("Modern_Roof_Off") && !PlayerPrefs.HasKey("Modern_Roof_On"));

		Open(("selectedCar", 7), ("GoldRims_Cabrio_On", "1"), ("Modern_Roof_Off", "1"), ("Bizon_Header_Off", "1"));
		c = customizationController.Instance;
		Assert.Same(c.Cabrio_gold_rims, c.Cabrio_rim1_Renderer.materials[0]);
		Assert.False(c.Modern_Roof.activeSelf);
		Assert.False(c.Bizon_Header.activeSelf);
	}

	[Fact]
	public void G7_BackhoeRimsButtonFollowsItsKey()
	{
		garage g = Open(("selectedCar", 4));
		// With the rims key written first, opening the customization panel shows the matching
		// button and puts black rims on material 1.
		Game.Act("garage.Backhoe_BlackRims_On", "garage.Open_Customization_Panel");
		Assert.True(g.button_Backhoe_blackrims_on.activeSelf);
		Assert.Same(customizationController.Instance.all_black_rims, customizationController.Instance.Backhoe_rim4_Renderer.materials[1]);
	}

	[Fact]
	public void G8_SettingsAreSavedAndApplied()
	{
		garage g = Open();
		// Each setting writes its key and removes the opposite one. Quality Hi sets level 2 and
		// Low sets 1; mute sets volume to 0 and unmute restores 1.
		Game.Act("garage.Mute_On", "garage.Music_Off", "garage.Quality_Hi", "garage.Gif_Off", "garage.Mph_unit", "garage.Tilt_Steering");
		Assert.Equal(0f, PlayerPrefs.GetFloat("volume"));
		Assert.Equal(0f, AudioListener.volume);
		Assert.True(PlayerPrefs.HasKey("MusicOff") && !PlayerPrefs.HasKey("MusicOn"));
		Assert.False(Game.Find("MusicObj").activeSelf);
		Assert.Equal(2, QualitySettings.GetQualityLevel());
		Assert.True(PlayerPrefs.HasKey("GIF_OFF") && PlayerPrefs.HasKey("MPH") && !PlayerPrefs.HasKey("KMH"));
		Assert.True(PlayerPrefs.HasKey("Steer_Tilt") && !PlayerPrefs.HasKey("Steer_Arrows"));
		Game.Act("garage.Mute_Off", "garage.Quality_Low", "garage.Kmh_unit");
		Assert.Equal(1f, AudioListener.volume);
		Assert.Equal(1, QualitySettings.GetQualityLevel());
		Assert.True(g.button_kmh.activeSelf && !g.button_mph.activeSelf);
	}

	[Fact]
	public void G9_RaceLoadsTheDesertOnceSteeringIsChosen()
	{
		garage g = Open();
		// Race without a steering choice stores the race key and shows the steering panel, but
		// loads no scene.
		Game.Act("garage.race", "garage.Race_Gameplay", "garage.Race_Level");
		Assert.Equal("ra", PlayerPrefs.GetString("Race_Gameplay"));
		Assert.True(Game.Find("steering panel").activeSelf);
		Assert.Empty(Engine.ScenesAsked);
		GameObject loading = Game.Find("loading");
		Assert.False(loading.activeSelf);
		// Picking arrow steering and then demolition removes the race key, shows loading and,
		// after the wait, asks for Desert only.
		Game.Act("garage.Arrows_Steering", "garage.Demolishion_Gameplay", "garage.Demolishion_Level", "wait:0.6");
		Assert.False(PlayerPrefs.HasKey("Race_Gameplay"));
		Assert.True(loading.activeSelf);
		Assert.Equal(new[] { "Desert" }, Engine.ScenesAsked);
	}

	[Fact]
	public void G9_LockedCityShowsTheVideoPanel()
	{
		// With arrow steering saved and the city still locked, choosing the city opens the video
		// panel instead of a scene.
		garage g = Open(("Steer_Arrows", "2"));
		Game.Act("garage.race", "garage.City_Level", "wait:1");
		Assert.True(g.videoAdsPanel.activeSelf);
		Assert.Empty(Engine.ScenesAsked);
	}

	[Fact]
	public void G10_RainIsSavedShownAndThunders()
	{
		Open();
		weatherController w = weatherController.Instance;
		// Rain writes its key and drops the day key, shows rain and dust, swaps the skybox and
		// sets fog end to 60.
		Game.Act("garage.Weather_Rain_Button");
		Assert.True(PlayerPrefs.HasKey("Weather_Rain") && !PlayerPrefs.HasKey("Weather_Day"));
		Assert.True(w.rain.activeSelf && w.dustRain.activeSelf);
		Assert.Same(w.skybox_rain, RenderSettings.skybox);
		Assert.Equal(60f, RenderSettings.fogEndDistance);
		// A 42-unit wait gives three thunder lines. After switching to day, 30 more units add none
		// and the rain hides.
		Game.Act("wait:42");
		Assert.Equal(3, Game.Count("sound: sound_thunder on garage"));
		Game.Act("garage.Weather_Day_Button", "wait:30");
		Assert.Equal(3, Game.Count("sound: sound_thunder on garage"));
		Assert.False(w.rain.activeSelf);
	}

	[Fact]
	public void G10_SavedWeatherIsShownAtStart()
	{
		// A saved night key turns on the night glows at start.
		Open(("Weather_Night", "wn"));
		Assert.True(weatherController.Instance.night_glows.activeSelf);
	}

	[Fact]
	public void G11_PanelsAndTheBackKey()
	{
		garage g = Open();
		// Escape steps back one panel at a time: the garage menu, then credits back to settings,
		// then skins, which also clears returnButton's inSkins flag.
		Game.Act("garage.play");
		Assert.True(g.garageMenu.activeSelf);
		Game.Act("key:Escape");
		Assert.False(g.garageMenu.activeSelf);
		Game.Act("garage.SettingsMenu", "garage.Open_Credits_Panel");
		Assert.Equal("wascr", PlayerPrefs.GetString("WasCredits"));
		Game.Act("key:Escape");
		Assert.False(g.CreditsObj.activeSelf);
		Assert.True(g.settingsPanel.activeSelf);
		Game.Act("garage.Open_Skins_Panel");
		Assert.True(returnButton.Instance.inSkins);
		Game.Act("key:Escape");
		Assert.False(returnButton.Instance.inSkins);
		Assert.False(g.skinsPanel.activeSelf);
		Game.Act("garage.Accept_GDPR");
		Assert.True(PlayerPrefs.HasKey("GDPR_Accept"));
		// After GDPR is accepted, two more Escapes end in a quit request.
		Game.Act("key:Escape", "key:Escape");
		Assert.True(Engine.QuitRequested);
	}

	[Fact]
	public void G12_SeventhCheatPressUnlocksEverything()
	{
		Open();
		// Six presses write nothing. The seventh writes the cheat key, unlocks the last skin and
		// sets in-game time to 120; an eighth shows the crash-test object, and DelAllPrefs removes
		// the key again.
		for (int i = 0; i < 6; i++) Game.Act("garage.Cheating");
		Assert.False(PlayerPrefs.HasKey("Cheated"));
		Game.Act("garage.Cheating");
		Assert.Equal("chhh", PlayerPrefs.GetString("Cheated"));
		Assert.Equal("sk_20", PlayerPrefs.GetString("Skin_Redneck_Unlocked"));
		Assert.Equal(120, PlayerPrefs.GetInt("Time_InGame"));
		Game.Act("garage.Cheating");
		Assert.True(garage.Instance.crashlyticsTest.activeSelf);
		Game.Act("garage.DelAllPrefs");
		Assert.False(PlayerPrefs.HasKey("Cheated"));
	}

	[Fact]
	public void G13_RemoteConfigThresholdsAndButtons()
	{
		// Remote-config keys are saved as strings. One hides the achievement and leaderboard
		// buttons, and the 50 percent one shows its starter pack in place of the 70 percent one.
		garage g = Open(("selectedCar", 3), ("SaveFarmScore", 5000), ("RCONF_NO_GPGS_NEW", "1"), ("RCONF_UNLOCK_50PERC", "1"));
		Assert.False(g.button_achv.activeSelf || g.button_lead.activeSelf);
		Assert.True(g.SP_50perc.activeSelf && !g.SP_70perc.activeSelf);
		// After the first recalculation, 5000 kg still fails to unlock slot 3. After the v2
		// recalculation, the same buy succeeds.
		Game.Act("garage.Recalculate_Kgs_RC", "garage.buyCar_kg");
		Assert.False(PlayerPrefs.HasKey("CornHarv_Unlocked"));
		Game.Act("garage.Recalculate_v2_Kgs_RC", "garage.buyCar_kg");
		Assert.True(PlayerPrefs.HasKey("CornHarv_Unlocked"));
	}

	[Fact]
	public void G14_TimersStartAndCountDown()
	{
		garage g = Open();
		// Opening the garage writes both ad timer keys.
		Assert.True(PlayerPrefs.HasKey("AdsTimer") && PlayerPrefs.HasKey("AdsTimer_48h"));
		// After one unit the 24-hour timers read 23:59:58 or :59 and the 48-hour label shows its
		// first minute gone. No finished key exists yet.
		Game.Act("countdownTimerAds.StartCounter_StarterPack", "wait:1");
		Assert.Matches("^23:59:5[89]$", g.TimerAds.text);
		Assert.Matches("^47 时 59 分$", g.TimerAds_48h.text);
		Assert.Matches("^23:59:5[89]$", g.TimerAds_SP.text);
		Assert.False(PlayerPrefs.HasKey("Timer_Finished"));
	}

	[Fact]
	public void G14_TimersThatRanOutUnlockTheOffers()
	{
		// Two days and one second old, written as ToBinary text, so both the 24-hour and 48-hour
		// timers have run out at start.
		string twoDaysAgo = DateTime.Now.AddDays(-2).AddSeconds(-1).ToBinary().ToString();
		garage g = Open(("selectedCar", 6), ("AdsTimer", twoDaysAgo), ("AdsTimer_48h", twoDaysAgo));
		// After one wait both finished keys are written and both ready-to-unlock texts show.
		Game.Act("wait:1");
		Assert.Equal("tff", PlayerPrefs.GetString("Timer_Finished"));
		Assert.Equal("tff48h", PlayerPrefs.GetString("Timer_Finished_48h"));
		Assert.True(g.text_ready_unlock_PowerEngine.activeSelf);
		Assert.True(g.text_ready_unlock_48h.activeSelf);
	}

	[Fact]
	public void G16_BrowseAndWearSkins()
	{
		Open();
		skinsController s = skinsController.Instance;
		// Skin 2 is renamed so the shown name can be checked against a known value.
		s.skins[2].skinName = "ROBBER";
		// Two down arrows select index 2. That skin's material goes on the player, and the lock
		// shows.
		Game.Act("skinsController.Down_Arrow", "skinsController.Down_Arrow");
		Assert.Equal(2, PlayerPrefs.GetInt("selectedSkin"));
		Assert.Equal("ROBBER", Text(s.skinName));
		Assert.Same(s._skin_robber, s.player_Renderer.materials[0]);
		Assert.True(s.skinLock.activeSelf);
		// Up then select writes one choice key, removes the other and sets the skinned mesh to
		// normal_Renderer.
		Game.Act("skinsController.Up_Arrow", "skinsController.Select_Skin_Button");
		Assert.True(PlayerPrefs.HasKey("2_choosed") && !PlayerPrefs.HasKey("1_choosed"));
		Assert.Same(s.normal_Renderer, s.player_SkinnedRenderer.sharedMesh);
	}

	[Fact]
	public void G16_G17_UnpaidPurchasesGrantNothing()
	{
		Open(("selectedSkin", 4));
		Game.Act("skinsController.Buy_Skin_Button", "skinsController.Buy_All_Skin_Button", "Purchaser.BuyVeh_Cabrio", "Purchaser.Buy_Pet_3");
		// The default store leaves every purchase unpaid: four attempts give four billing lines
		// ending in failed: unpaid and write no unlock key.
		Assert.Equal(4, System.Linq.Enumerable.Count(Game.Lines("billing"), l => l.EndsWith("failed: unpaid")));
		Assert.False(PlayerPrefs.HasKey("Skin_Farmer_Lady_Unlocked") || PlayerPrefs.HasKey("Skin_Unlock_All") || PlayerPrefs.HasKey("Cabrio_Unlocked") || PlayerPrefs.HasKey("Pet_3_Unlocked"));
	}

	[Fact]
	public void G17_PaidPurchasesUnlockAndRefreshThePanels()
	{
		// Kept so finally can restore it; otherwise later tests would see every purchase paid.
		IPaymentStore declining = StandardPurchasingModule.Instance().store;
		StandardPurchasingModule.Instance().store = new PayingStore();
		try
		{
			Open(("selectedSkin", 4));
			skinsController s = skinsController.Instance;
			// Buying the saved skin writes its unlock key and hides the lock.
			Game.Act("skinsController.Buy_Skin_Button");
			Assert.Equal("sk_5", PlayerPrefs.GetString("Skin_Farmer_Lady_Unlocked"));
			Assert.False(s.skinLock.activeSelf);
			Game.Act("Purchaser.BuySkin_UnlockAll", "Purchaser.BuyVeh_Class", "Purchaser.Buy_Pet_7");
			Assert.Equal("sk_20", PlayerPrefs.GetString("Skin_Redneck_Unlocked"));
			Assert.True(PlayerPrefs.HasKey("Skin_Unlock_All"));
			Assert.Equal("vcl", PlayerPrefs.GetString("Classy_Unlocked"));
			// The pet purchase writes both the unlock key and the active key.
			Assert.True(PlayerPrefs.HasKey("Pet_7_Unlocked") && PlayerPrefs.HasKey("Pet_7_Active"));

			// A second start on the farm map with both buy panels open. Buying a vehicle there
			// writes its key and closes both panels.
			Game.Start("A_MainMap", "carSelector,petSelector,Purchaser");
			carSelector.Instance.buyPanel.SetActive(true);
			petSelector.Instance.buyPetPanel.SetActive(true);
			Game.Act("Purchaser.BuyVeh_JD");
			Assert.Equal("vjd", PlayerPrefs.GetString("JD_Unlocked"));
			Assert.False(carSelector.Instance.buyPanel.activeSelf || petSelector.Instance.buyPetPanel.activeSelf);
		}
		finally
		{
			StandardPurchasingModule.Instance().store = declining;
		}
	}

	[Fact]
	public void G15_SignInReportsTheSavedScoresAndAchievements()
	{
		// Sign-in state lives in Social and outlasts earlier starts, so it is cleared first.
		Social.SignOut();
		// Saved scores are reported on sign-in: 1520.5 is sent as 1520 and 3.25 as 325. The pickup
		// key reports its achievement at 100, and 12000 kg writes both farmer badge keys.
		Game.Start("Garage", "GoogleAnalyticsV4,GPautentication", ("bestScore", 1520.5f), ("bestDistance", 3.25f), ("SaveFarmScore", 12000), ("Pickup_Unlocked", "vp"));
		Game.Act("GPautentication.LeaderboardsButton");
		Assert.Equal("Authenticated", PlayerPrefs.GetString("GPGS_OK"));
		Assert.True(Game.Printed("signin: score 1520 to LEADERBOARD_BIGGEST_SCORE_ID"));
		Assert.True(Game.Printed("signin: score 325 to LEADERBOARD_BIGGEST_DISTANCE_ID"));
		Assert.True(Game.Printed("signin: achievement ACHIEVEMENT_PICKUP_ID 100"));
		Assert.True(Game.Printed("signin: leaderboards shown"));
		Assert.True(PlayerPrefs.HasKey("Experienced_Farmer") && PlayerPrefs.HasKey("Young_Farmer"));
		Game.Act("GPautentication.SignOut");
		// Signing out deletes the sign-in key.
		Assert.False(PlayerPrefs.HasKey("GPGS_OK"));
	}

	[Fact]
	public void G15_AGameStartedAfterSignInSignsInAgainAtOnce()
	{
		Social.SignOut();
		// A saved sign-in key makes startup authenticate at once, with no button press.
		Game.Start("Garage", "GPautentication", ("GPGS_OK", "Authenticated"));
		Assert.True(Social.localUser.authenticated);
		Game.Act("GPautentication.AchievementsButton");
		Assert.True(Game.Printed("signin: achievements shown"));
	}

	[Fact]
	public void G18_NotGenuineBuildQuits()
	{
		Game.Start("Garage", "GoogleAnalyticsV4,apkAlter");
		// Starting with apkAlter loaded must request quit and record an analytics screen line.
		Assert.True(Engine.QuitRequested);
		Assert.True(Game.Printed("analytics: screen BFR - ApplicationNotGenuine"));
	}

	[Theory]
	[InlineData("", false)]
	[InlineData("org.cheatlist.sample.app21", true)]
	public void G18_CheatListFromTheConfigServer(string installed, bool hacked) => WithConfigServer(installed, () =>
	{
		// The button is hidden before the first frame, so seeing it active proves the check turned
		// it back on.
		Game.Start("Garage", "checkForApk", () => Game.Get<checkForApk>().RemoveAds_Button.SetActive(false));
		GameObject removeAds = Game.Get<checkForApk>().RemoveAds_Button;
		Game.Act("wait:1");
		Assert.Equal(hacked, PlayerPrefs.HasKey("appHacked"));
		Assert.Equal(!hacked, removeAds.activeSelf);
	});

	[Fact]
	public void G18_NoDownloadWhenAdsAreRemoved() => WithConfigServer("org.cheatlist.sample.app21", () =>
	{
		// With the ads-removed key saved, the listed package does not lead to the hacked key.
		Game.Start("Garage", "checkForApk", ("UADS", "1"));
		Game.Act("wait:1");
		Assert.False(PlayerPrefs.HasKey("appHacked"));
	});

	static void WithConfigServer(string installed, Action body)
	{
		// Points the proxy variable at the shared config server and sets the package list for the
		// body. Both are cleared in finally, so later tests run without them even when an assert
		// fails.
		Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + ConfigPort.Value);
		Environment.SetEnvironmentVariable("ANDROID_PACKAGES", installed);
		try
		{
			body();
		}
		finally
		{
			Environment.SetEnvironmentVariable("http_proxy", null);
			Environment.SetEnvironmentVariable("ANDROID_PACKAGES", null);
		}
	}

	[Fact]
	public void G19_VersionLikeFarmerAndEngineSound()
	{
		// Engine sounds are hidden before the first frame, so their showing later proves the
		// startup sound hands over to them.
		Game.Start("Garage", "checkVer,FB_Like_Button,animBikerMenu,engineSoundStart", () => Game.Get<engineSoundStart>().engine_sounds.SetActive(false));
		Assert.Equal("VER. 1.0.0", Game.Get<checkVer>().versionInSettings.text);
		engineSoundStart e = Game.Get<engineSoundStart>();
		Assert.True(e.startupSound.activeSelf && !e.engine_sounds.activeSelf);
		// The like button records a url line, and after six units the engine sounds are on.
		Game.Act("FB_Like_Button.Like_Button", "wait:6");
		Assert.True(Game.Printed("url: fb://page/000000000000000"));
		Assert.True(e.engine_sounds.activeSelf);
		Animator farmer = Game.Get<animBikerMenu>().GetComponent<Animator>();
		// The farmer idles in one of three animator states. After the salute action and a 14-unit
		// wait, the state is salute.
		Assert.Contains(farmer.State, new[] { "crossedarms", "checkwatch", "crossarmshigh" });
		Game.Act("animBikerMenu.PlaySalute", "wait:14");
		Assert.Equal("salute", farmer.State);
	}
}
