/*
 * Drives the Desert scene's race and demolition modes through the Game harness and checks the
 * resulting state. Each test calls Game.Start with the scene, a comma-separated list of scripts,
 * and optionally FreshRun and saved key/value pairs. It then feeds Game.Act string commands: a
 * Type.Method call with an optional argument after a colon, a wait, a touch, a hit or a key.
 * Assertions read static fields of the game's scripts, component state, Text contents found by
 * object name, PlayerPrefs, the scenes Engine was asked to load, and lines the run printed.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class DesertTests
{
	/// <summary>
	/// These are the scripts most tests load; a test that needs more appends them after a comma, as
	/// in Race + ",coinScript".
	/// </summary>
	const string Race = "Manager,ScrollTexture,VehicleCamera,returnButton,GPautentication,offCanvasGif,firebase_init_bfr";

	// A new run of the game: the race's totals start from nothing.
	static void FreshRun()
	{
		// These totals are static, so without this reset a run would start from the previous
		// test's score and speed.
		Manager.scorePoints = 0;
		Manager.scoreDemolishionPoints = 0;
		ScrollTexture.bikeSpeedScroll = 0;
		ScrollTexture.bikeSpeedScrollScore = 0;
	}

	/// <summary>
	/// Each pair is a saved key and value the run starts with; RaceDialogOK, for one, marks the
	/// race intro as seen, and R5 shows that intro opening when the key is absent.
	/// </summary>
	static void Start(string scripts, params (string, object)[] saved) => Game.Start("Desert", scripts, FreshRun, saved);

	static string Text(string name) => Game.Find(name).GetComponent<Text>().text;

	/// <summary>
	/// Applies full throttle and holds it while the given seconds pass.
	/// </summary>
	static void Drive(float seconds) => Game.Act("VehicleCamera.CarAccelForward:1", "wait:" + seconds);

	[Fact]
	public void R1_DistanceAndScoreGrowWithSpeedAndMilestonesUnlock()
	{
		Start(Race, ("Race_Gameplay", "ra"), ("RaceDialogOK", "rdok"));
		// After 30 s the distance must be between 1.05 and 1.3, and the robber skin and wheelie
		// keys, absent at the start, must now be saved.
		Drive(30);
		Assert.InRange(Manager.distance, 1.05f, 1.3f);
		// The label shows two decimals and then the unit, so a distance of 1.174 reads "1.17 公里".
		Assert.Equal(Manager.distance.ToString("f2") + " 公里", Text("Distance text"));
		Assert.True(Manager.scorePoints > 55);
		Assert.Equal("sk_3", PlayerPrefs.GetString("Skin_Robber_Unlocked"));
		Assert.Equal("uwh", PlayerPrefs.GetString("UnlockedWheelie"));
		Assert.True(Game.Printed("analytics: event unlocked_inrace_robber"));
	}

	[Fact]
	public void R1_AMilestoneAlreadyUnlockedOnlyGivesItsPoints()
	{
		// The robber skin is already unlocked, so 16 s, landing between 0.5 and 1, shows the 0.5
		// dialog with its 25 points but sends no unlock event.
		Start(Race, ("Race_Gameplay", "ra"), ("RaceDialogOK", "rdok"), ("Skin_Robber_Unlocked", "sk_3"));
		Drive(16);
		Assert.InRange(Manager.distance, 0.5f, 1f);
		Assert.Equal("0.5公里!\n+25 积分", Text("Dialog_1KM"));
		Assert.False(Game.Printed("analytics: event unlocked_inrace_robber"));
	}

	[Fact]
	public void R1_DemolitionKeepsNoDistance()
	{
		Start(Race, ("Demolishion_Gameplay", "dm"), ("DemolishionDialogOK", "ddok"));
		// Demolition mode keeps the distance at exactly 0 even after 10 s of throttle.
		Drive(10);
		Assert.Equal(0f, Manager.distance);
	}

	[Fact]
	public void R2_BonusesAddToTheScore()
	{
		Start(Race + ",coinScript", ("Race_Gameplay", "ra"), ("RaceDialogOK", "rdok"));
		coinScript coin = Game.Get<coinScript>();
		// Starting from zero, the close pass, the cool-driver bonus and picking up the coin
		// together give 70 points, and the coin's object is gone afterwards.
		Game.Act("Manager.AddPoints_ClosePass", "Manager.CoolDriverFake", "touch:coinScript:bike", "wait:0.2");
		Assert.Equal(70f, Manager.scorePoints);
		Assert.True(coin == null);
		Drive(25);
		float before = Manager.scorePoints;
		// After 25 s of throttle the jump bonus adds 25 points, within 0.1, and shows its dialog;
		// the next test gets nothing from it at rest.
		Game.Act("Manager._showDialog_JumpBonus");
		Assert.InRange(Manager.scorePoints - before, 25f, 25.1f);
		Assert.True(Game.Find("Dialog_JumpBonus").activeSelf);
	}

	[Fact]
	public void R2_NoJumpBonusBelow100KmH()
	{
		Start(Race, ("Race_Gameplay", "ra"), ("RaceDialogOK", "rdok"));
		// At rest the jump bonus adds nothing, even after a second.
		Game.Act("Manager._showDialog_JumpBonus", "wait:1");
		Assert.Equal(0f, Manager.scorePoints);
	}

	// The rider's forward sweep meets an obstacle on the obstacle layer, as the road's cars are.
	static GameObject CrashAhead()
	{
		BikeAnimation rider = Game.Get<BikeAnimation>();
		// 1 << 9 is 512, a mask that holds only layer 9, the layer the obstacle is put on.
		rider.myLayerMask = 1 << 9;
		GameObject obstacle = Engine.Blank("truck", "Untagged");
		obstacle.layer = 9;
		obstacle.AddComponent<BoxCollider>();
		// The obstacle is placed one unit ahead along eventPoint's forward, so the wait that
		// follows finds it.
		obstacle.transform.position = rider.eventPoint.position + rider.eventPoint.forward;
		return obstacle;
	}

	[Fact]
	public void R3_CrashEndsTheRunAndSavesTheBest()
	{
		// The local user is authenticated before the run; the assertion below expects a signin
		// score line.
		Social.localUser.Authenticate(signedIn => { });
		// The saved best is 0.1, which 12 s of driving beats, so both bests are rewritten.
		Start(Race + ",BikeAnimation", ("Race_Gameplay", "ra"), ("RaceDialogOK", "rdok"), ("bestDistance", 0.1f));
		Drive(12);
		GameObject obstacle = CrashAhead();
		Game.Act("wait:0.1");
		// The obstacle is removed after the crash so that later waits do not meet it again.
		Object.Destroy(obstacle);
		Assert.True(Manager.gameOver);
		Assert.True(Game.Find("game_over_panel").activeSelf);
		Assert.Equal(Manager.distance, PlayerPrefs.GetFloat("bestDistance"));
		Assert.Equal(Manager.scorePoints, PlayerPrefs.GetFloat("bestScore"));
		// The leaderboard gets the distance in hundredths, truncated: 0.456 gives 45.
		Assert.True(Game.Printed("signin: score " + (int)(Manager.distance * 100) + " to LEADERBOARD_BIGGEST_DISTANCE_ID"));
		// Insert builds "analytics: event gamemode_race_score"; the event must be sent exactly
		// once, with the score truncated to a whole number.
		Assert.Equal(1, Game.Count("event gamemode_race_score".Insert(0, "analytics: ") + " score=" + (int)Manager.scorePoints));
	}

	[Fact]
	public void R3_ContinueAfterTheAdResumesTheRun()
	{
		// Switch_3 is saved so the camera starts in view 3, the view the continue restores.
		Start(Race + ",BikeAnimation,garage", ("Race_Gameplay", "ra"), ("RaceDialogOK", "rdok"), ("Switch_3", "sw3"));
		VehicleCamera cam = VehicleCamera.Instance;
		Rigidbody body = cam.target.GetComponent<Rigidbody>();
		Drive(12);
		GameObject obstacle = CrashAhead();
		Game.Act("wait:0.1");
		Object.Destroy(obstacle);
		// The crash moved the camera to view 4 and set the body's drag to 5; the ad's continue
		// puts back 3 and 0.
		Assert.Equal(4, cam.Switch);
		Assert.Equal(5f, body.drag);
		float distance = Manager.distance;
		Game.Act("Manager.StartWatchingVideoAd", "garage.GetContinueAfter");
		Assert.Equal(3, cam.Switch);
		Assert.Equal(0f, body.drag);
		Assert.False(Manager.gameOver);
		Assert.True(Game.Find("Game UI").activeSelf);
		// With the obstacle gone, another 6 s of throttle adds distance without a new crash.
		Drive(6);
		Assert.True(Manager.distance > distance);
		Assert.False(VehicleControl.Instance.crash);
	}

	[Fact]
	public void R3_SkippingTheAdShowsTheEndButtons()
	{
		Start(Race, ("Race_Gameplay", "ra"), ("RaceDialogOK", "rdok"));
		// 1.5 s after the ad offer is skipped, the end buttons are up and the ad retry button is
		// hidden.
		Game.Act("Manager.Crash", "Manager.SkipContinue", "wait:1.5");
		Assert.True(Game.Find("buttons").activeSelf);
		Assert.False(Game.Find("Retry_unityads").activeSelf);
	}

	[Fact]
	public void R4_DemolitionTimerRunsOutToTheEndScreen()
	{
		Start(Race, ("Demolishion_Gameplay", "dm"), ("DemolishionDialogOK", "ddok"), ("bestDestroyedCars", 1f));
		// After 3.5 s two cars are counted; the clock pattern accepts 0:57 or 0:58, since either
		// can show at that moment.
		Game.Act("wait:3.5", "Manager.AddPoints_Demolishion", "Manager.AddPoints_Demolishion");
		Assert.Equal("2", Text("ScoreDemolishion text"));
		Assert.Matches("^0:5[78]$", Text("TimeDemolishion text"));
		// Another 58 s runs the clock out, and the count of 2 replaces the saved best of 1 and
		// shows on the end screen.
		Game.Act("wait:58");
		Assert.True(Game.Find("gameOverDemolishion panel").activeSelf);
		Assert.Equal(2f, PlayerPrefs.GetFloat("bestDestroyedCars"));
		Assert.Equal("2", Text("ScoreDestroyedCars"));
	}

	[Fact]
	public void R5_IntroDialogsFirstTimeOnly()
	{
		// Without RaceDialogOK the race intro is open and the game UI hidden; dismissing the intro
		// saves the key and shows the UI.
		Start(Race + ",firstDialog", ("Race_Gameplay", "ra"));
		firstDialog d = Game.Get<firstDialog>();
		Assert.True(d.raceDialog.activeSelf);
		Assert.False(Game.Find("Game UI").activeSelf);
		Game.Act("firstDialog.TurnOffRaceDialog");
		Assert.Equal("rdok", PlayerPrefs.GetString("RaceDialogOK"));
		Assert.True(Game.Find("Game UI").activeSelf);

		// The second run is demolition mode with the race intro already seen.
		Start(Race + ",firstDialog", ("Demolishion_Gameplay", "dm"), ("RaceDialogOK", "rdok"));
		d = Game.Get<firstDialog>();
		d.raceDialog.SetActive(false);
		Game.Act("firstDialog.TurnOffDemolitionDialog", "wait:2");
		Assert.Equal("ddok", PlayerPrefs.GetString("DemolishionDialogOK"));
		Assert.True(Game.Find("TimeDemolishion text").activeSelf);
		Assert.False(d.raceDialog.activeSelf);
	}

	[Fact]
	public void R6_PauseRestartGarageAndReset()
	{
		// A Cheated key is saved so the reset below has a key to remove.
		Start(Race, ("Race_Gameplay", "ra"), ("RaceDialogOK", "rdok"), ("volume", 0.5f), ("Cheated", "chhh"));
		Game.Act("Manager.openOptionsPanel");
		// Opening options pauses time at scale 0, and Escape resumes it at 1.
		Assert.Equal(0f, Time.timeScale);
		Assert.True(Game.Find("options panel").activeSelf);
		Game.Act("key:Escape");
		Assert.Equal(1f, Time.timeScale);
		Game.Act("Manager.TestAnizo");
		Assert.Equal(0, QualitySettings.GetQualityLevel());
		Game.Act("Manager.DeletePlayerPrefs");
		Assert.False(PlayerPrefs.HasKey("Cheated"));
		// 0.6 s after the restart, the engine has been asked for exactly one scene, Desert.
		Game.Act("Manager.restart", "wait:0.6");
		Assert.Equal(new[] { "Desert" }, Engine.ScenesAsked);

		// This run has no dialog key; after a crash, opening and closing options still leaves the
		// game-over panel up.
		Start(Race, ("Race_Gameplay", "ra"));
		Game.Act("Manager.Crash", "Manager.openOptionsPanel", "Manager.closeOptionsPanel");
		Assert.True(Game.Find("game_over_panel").activeSelf);

		Start(Race, ("Race_Gameplay", "ra"));
		Game.Act("Manager.garage");
		Assert.Equal(new[] { "Garage" }, Engine.ScenesAsked);
	}

	/// <summary>
	/// Starts a race with the barrel, police and map scripts, then lets the test set the barrel's
	/// case flags before any hit.
	/// </summary>
	static barrelObj Barrel(System.Action<barrelObj> flags)
	{
		Start(Race + ",barrelObj,policeChase,mapManager", ("Race_Gameplay", "ra"));
		barrelObj b = Game.Get<barrelObj>();
		flags(b);
		return b;
	}

	[Fact]
	public void R7_NightBarrelExplodesAndChangesTheScene()
	{
		barrelObj b = Barrel(x => x.case_ambientLightNight = true);
		// A bike hit on a night barrel switches the main camera to a solid colour, turns off the
		// sun and shows the night text; 2.1 s later the barrel and the text are hidden.
		Game.Act("hit:barrelObj:bike");
		Assert.Equal(CameraClearFlags.SolidColor, b.cameraMain.clearFlags);
		Assert.False(b.sunlight.enabled);
		Assert.Equal("夜间!", b.textBarrels.GetComponent<Text>().text);
		Assert.True(b.exploParticle.activeSelf);
		Game.Act("wait:2.1");
		Assert.False(b.gameObject.activeSelf);
		Assert.False(b.textBarrels.activeSelf);
	}

	[Fact]
	public void R7_PoliceBarrelEndsThePoliceCarOnce()
	{
		barrelObj b = Barrel(x => x.case_policeChase = true);
		policeChase police = Game.Get<policeChase>();
		police.explosionParticle.SetActive(false);
		// The barrel is hit twice, but the police-chase event is counted once; the barrel stays
		// active, and the police car is gone 3.1 s later.
		Game.Act("hit:barrelObj:bike", "hit:barrelObj:bike");
		Assert.Equal(1, Game.Count("analytics: event gamemode_farm_policechase"));
		Assert.True(police.explosionParticle.activeSelf);
		Assert.True(b.gameObject.activeSelf);
		Game.Act("wait:3.1");
		Assert.True(police == null);
	}

	[Fact]
	public void R7_BarrelWithoutACaseOnlyExplodesAndIgnoresOthers()
	{
		barrelObj b = Barrel(x => { });
		// The Untagged hit is ignored, so only the bike's hit plays the explosion sound, once and
		// with no clip, and no barrel text is set.
		Game.Act("hit:barrelObj:Untagged", "hit:barrelObj:bike");
		Assert.Equal(1, Game.Count("sound: (no clip) on explosion"));
		Assert.Equal("", b.textBarrels.GetComponent<Text>().text);
	}

	[Fact]
	public void R7_BarrelIsPushedByItsExplosion()
	{
		// This test starts without FreshRun or saved keys, since only the barrel's push is
		// checked.
		Game.Start("Desert", "barrelExplo");
		barrelExplo barrel = Game.Get<barrelExplo>();
		barrel.gameObject.AddComponent<BoxCollider>();
		new GameObject("crate").AddComponent<BoxCollider>().transform.position = new Vector3(1, 0, 0);
		Game.Act("hit:barrelExplo:bike");
		// The barrel's own Rigidbody ends with an upward velocity equal to its power.
		Assert.Equal(barrel.power, barrel.GetComponent<Rigidbody>().velocity.y);
	}

	[Fact]
	public void R8_SceneryBehindTheCarIsRemovedAndShiftedWithTheOrigin()
	{
		Start("Manager,VehicleCamera,instantFinder,destroyBuildings,destroyBuildingsAlpha,MoveObject,moveBariera", ("Race_Gameplay", "ra"));
		VehicleControl car = VehicleControl.Instance;
		destroyBuildings near = Game.Get<destroyBuildings>();
		// The building at x -100 is 70 units from the car at -30 and stays; the alpha building at
		// -5, 25 units off on the other side, is removed within 0.1 s.
		near.transform.position = new Vector3(-100, 0, 0);
		destroyBuildingsAlpha behind = Game.Get<destroyBuildingsAlpha>();
		behind.transform.position = new Vector3(-5, 0, 0);
		car.transform.position = new Vector3(-30, 0, 0);
		Game.Act("wait:0.1");
		Assert.True(behind == null);
		Assert.True(near != null);
		moveBariera barrier = Game.Get<moveBariera>();
		// The barrier follows the car's x, to one decimal place.
		Assert.Equal(-30f, barrier.transform.position.x, 1);
		instantFinder origin = Game.Get<instantFinder>();
		// The two origin shifts move objects by 30 units, the car's distance from x 0: the
		// building goes from -100 to -70 and the barrier from -30 to 0.
		origin.StartFind();
		origin.StartFind_Bariery();
		Assert.Equal(-70f, near.transform.position.x, 1);
		Assert.Equal(0f, barrier.transform.position.x, 1);
	}

	[Fact]
	public void R9_ScrapeOnlyAbove30KmH()
	{
		Start(Race + ",VehicleDamage", ("Race_Gameplay", "ra"));
		VehicleDamage damage = Game.Get<VehicleDamage>();
		// At rest a barrier hit makes no scrape; after 3 s of throttle, a hit on the left barrier
		// starts the scrape, its left particles and its sound.
		Game.Act("hit:VehicleDamage:barieraPrawa");
		Assert.False(damage.isCollidingScratch);
		Drive(3);
		Game.Act("hit:VehicleDamage:barieraLewa");
		Assert.True(damage.isCollidingScratch);
		Assert.True(damage.particleLeft.activeSelf);
		Assert.True(damage.scratchSound.isPlaying);
	}

	[Fact]
	public void R9_StuckCarIsLiftedAfterHalfASecond()
	{
		Game.Start("Desert", "passThroughCar");
		Transform car = Game.Get<passThroughCar>().transform;
		// After both hits and 0.6 s, the car stands at height 5, to one decimal place.
		Game.Act("hit:passThroughCar:canLiftUp@8", "hit:passThroughCar:Street@8", "wait:0.6");
		Assert.Equal(5f, car.position.y, 1);
	}

	[Fact]
	public void R9_RiderFallsOffOnCrashAndSitsBackAfterRest()
	{
		Start(Race + ",BikeAnimation", ("Race_Gameplay", "ra"));
		BikeAnimation rider = Game.Get<BikeAnimation>();
		Drive(3);
		// While driving, the rider has a parent.
		Assert.NotNull(rider.player.parent);
		GameObject obstacle = CrashAhead();
		Game.Act("wait:0.1");
		Object.Destroy(obstacle);
		Assert.Null(rider.player.parent);
		Assert.False(rider.player.GetComponent<Animator>().enabled);
		// gameOver is cleared by hand; after 5.1 s the rider is back on the car's main body and
		// crash is off.
		Manager.gameOver = false;
		Game.Act("wait:5.1");
		Assert.Same(VehicleControl.Instance.carSetting.carMainBody, rider.player.parent);
		Assert.False(VehicleControl.Instance.crash);
	}

	[Fact]
	public void R10_CameraViewsSpeedometerAndDrivingInput()
	{
		// MPH switches the speedometer to miles, and Switch_3 starts the camera in view 3.
		Start(Race, ("Race_Gameplay", "ra"), ("MPH", "mp"), ("Switch_3", "sw3"));
		VehicleCamera cam = VehicleCamera.Instance;
		// Switching from view 3 wraps to 0, saving Switch_0 and removing Switch_3; the next switch
		// saves Switch_1 as sw1.
		Game.Act("VehicleCamera.CameraSwitch");
		Assert.Equal(0, cam.Switch);
		Assert.True(PlayerPrefs.HasKey("Switch_0") && !PlayerPrefs.HasKey("Switch_3"));
		Game.Act("VehicleCamera.CameraSwitch");
		Assert.Equal("sw1", PlayerPrefs.GetString("Switch_1"));
		Game.Act("VehicleCamera.CarSteer:-1", "VehicleCamera.CarHandBrake:true", "VehicleCamera.CarShift:true");
		VehicleControl car = VehicleControl.Instance;
		Assert.True(car.steerAmount == -1 && car.brake && car.shift);
		Game.Act("VehicleCamera.CarHandBrake:false", "VehicleCamera.CarAccelForward:1", "wait:5");
		// Miles are the km/h speed times 0.6213712, floored, so 100 km/h shows "62 英里".
		Assert.Equal(Mathf.Floor(car.speed * 0.6213712f) + " 英里", cam.CarUI.speedText.text);
		Assert.NotEqual("N", cam.gearTxt.text);
		// Ten seconds of reverse throttle show gear R.
		Game.Act("VehicleCamera.CarAccelForward:0", "VehicleCamera.CarAccelBack:1", "wait:10");
		Assert.Equal("R", cam.gearTxt.text);
	}

	[Fact]
	public void R11_PlaneRideAndEject()
	{
		Start(Race + ",planeCAM,plane_collision,mapManager", ("Race_Gameplay", "ra"));
		planeCAM plane = Game.Get<planeCAM>();
		// The path script is disabled first so the touch can be seen enabling it.
		plane._carPathScript.enabled = false;
		Game.Get<plane_collision>().particleFire.SetActive(false);
		Game.Act("touch:planeCAM:bike");
		Assert.True(plane.CamPlane.activeSelf && !plane.CamMoto.activeSelf);
		Assert.True(plane._carPathScript.enabled);
		Assert.True(plane.planeSoundGlobal.isPlaying);
		// Stopping and turning off the plane halts its path and sound and returns to the bike
		// camera.
		Game.Act("planeCAM.Plane_Stop", "planeCAM.Plane_Off");
		Assert.False(plane._carPathScript.enabled || plane.planeSoundGlobal.isPlaying);
		Assert.True(plane.CamMoto.activeSelf && !plane.CamPlane.activeSelf);
		// After an eject the plane body is no longer kinematic, and the later touch leaves the
		// plane camera off.
		Game.Act("touch:planeCAM:bike", "planeCAM.Plane_Eject", "planeCAM.Plane_Off", "touch:planeCAM:bike");
		Assert.False(plane.rbPlane.isKinematic);
		Assert.False(plane.CamPlane.activeSelf);
		plane_collision wreck = Game.Get<plane_collision>();
		// The wreck ignores the bike, but an Untagged hit sets it on fire and plays the crash
		// sound.
		Game.Act("hit:plane_collision:bike");
		Assert.False(wreck.particleFire.activeSelf);
		Game.Act("hit:plane_collision:Untagged");
		Assert.True(wreck.particleFire.activeSelf);
		Assert.True(Game.Printed("sound: plane_crash on planeS"));
	}

	[Fact]
	public void R12_SwitchingGivesTheChosenVehicleControlAndTheCamera()
	{
		// Two cars and two bikes are made at run time; bike 0 starts with control, and bike 1 sits
		// at x 10.
		Transform[] cars = new Transform[2], bikes = new Transform[2];
		Start(Race + ",CarSwitch,BikeSwitch,BikeCamera", ("Race_Gameplay", "ra"));
		for (int i = 0; i < 2; i++)
		{
			cars[i] = new GameObject("car" + i).AddComponent<VehicleControl>().transform;
			bikes[i] = new GameObject("bike" + i).AddComponent<BikeControl>().transform;
		}
		bikes[0].GetComponent<BikeControl>().activeControl = true;
		bikes[1].position = new Vector3(10, 0, 0);
		CarSwitch carSwitch = Game.Get<CarSwitch>();
		BikeSwitch bikeSwitch = Game.Get<BikeSwitch>();
		(carSwitch.Cars, carSwitch.MyCamera) = (cars, Game.Get<VehicleCamera>().transform);
		(bikeSwitch.Bikes, bikeSwitch.MyCamera) = (bikes, Game.Get<BikeCamera>().transform);
		VehicleCamera cam = VehicleCamera.Instance;
		BikeCamera bikeCam = Game.Get<BikeCamera>();
		// Both views are set to 2 so the checks below show that switching resets them to 0.
		cam.Switch = bikeCam.Switch = 2;
		Game.Act("CarSwitch.CurrentCarActive:1", "BikeSwitch.CurrentBikeActive:1");

		VehicleControl car = cars[1].GetComponent<VehicleControl>();
		Assert.Same(cars[1], cam.target);
		Assert.Equal(0, cam.Switch);
		Assert.Same(car.carSetting.cameraSwitchView, cam.cameraSwitchView);
		Assert.True(car.activeControl && !cars[0].GetComponent<VehicleControl>().activeControl);

		BikeControl bike = bikes[1].GetComponent<BikeControl>();
		Assert.Same(bikes[1], bikeCam.target);
		Assert.Equal(0, bikeCam.Switch);
		Assert.Same(bike.bikeSetting.cameraSwitchView, bikeCam.cameraSwitchView);
		Assert.Same(bike.bikeSetting.bikerMan, bikeCam.BikerMan);
		Assert.True(bike.activeControl && !bikes[0].GetComponent<BikeControl>().activeControl);
		// The bike camera ends at bike 1's position plus (0, 1.5, -5).
		Assert.Equal(new Vector3(10, 1.5f, -5), bikeCam.transform.position);
	}
}
