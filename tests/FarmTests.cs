/*
 * Drives the main farm map through the Game helper. Each test starts A_MainMap with the shared
 * Farm script list, adds the scripts it needs and a set of saved PlayerPrefs values, then passes
 * action strings to Game.Act. It checks scene objects, singleton instances, static scores and
 * PlayerPrefs keys. Game.Start clears PlayerPrefs before writing the saved pairs, so each test
 * sees only the keys it passes, while F10 zeroes a static counter itself. Later asserts in a test
 * often rest on state left by earlier steps, so the order of the Act calls matters.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class FarmTests
{
	/// <summary>
	/// Scripts every farm test loads. Tests append their own names after a comma, so the list must
	/// stay comma-separated with no trailing comma.
	/// </summary>
	const string Farm = "mapManager,AddCarSimulator,VehicleCamera,featuresGUIController,returnButton,pickPrzyczepa,firebase_init_bfr";

	/// <summary>
	/// Shorthand for tests that need no sceneValues callback. The pairs go to Game.Start, which
	/// writes each value as int, float or string according to its runtime type.
	/// </summary>
	static void Start(string scripts, params (string, object)[] saved) => Game.Start("A_MainMap", scripts, saved);

	/// <summary>
	/// Throws if the object has no Text component, so callers must pass UI text objects.
	/// </summary>
	static string Text(GameObject o) => o.GetComponent<Text>().text;

	[Fact]
	public void F1_FarmOpensWithTheChosenVehicle()
	{
		const string trainSold = "<color=#CDCDCD>CRUDE OIL</color>\n<color=#FFCC00>RAIL TRANSPORT</color>\n\n<color=#B1DEDE>20 BARRELS</color> <color=white>SOLD!</color>";
		// The callback places a Text named sold, holding the English rich-text message, before the
		// first frame. The assert then expects that text to have been replaced by a line
		// containing the checked string. Saved selectedCar 1 picks the second vehicle slot, and
		// the night key is present at startup.
		Game.Start("A_MainMap", Farm, () => new GameObject("sold").AddComponent<Text>().text = trainSold, ("selectedCar", 1), ("Weather_Night", "wn"));
		Assert.Contains("20桶原油出售", Text(Game.Find("sold")));
		AddCarSimulator cars = AddCarSimulator.Instance;
		// Only the chosen slot's objects are switched on: slot 1 is active and slot 0 inactive.
		Assert.True(cars.citizenObj[1].activeSelf && !cars.citizenObj[0].activeSelf);
		Assert.True(cars.soundsObj[1].activeSelf && cars.lightsFrontObj[1].activeSelf);
		// The header arrays go the other way: header 0 stays enabled and header 1 is disabled with
		// vehicle 1 chosen.
		Assert.True(cars.headerObj[0].enabled && !cars.headerObj[1].enabled);
		// Not among the saved pairs, so opening the map itself must write this key with this
		// value.
		Assert.Equal("ciun", PlayerPrefs.GetString("City_Unlocked"));
		Assert.True(featuresGUIController.Instance.pipe_button.activeSelf && !featuresGUIController.Instance.horn_button.activeSelf);
		// Vehicle control and physics are checked only after the wait step. Then slot 1 is
		// non-kinematic while slot 2 stays kinematic.
		Game.Act("wait:0.5");
		Assert.True(cars.vehicleControlObj[1].enabled && !cars.vehicleControlObj[0].enabled);
		Assert.False(cars.rigidbodyObj[1].isKinematic);
		Assert.True(cars.rigidbodyObj[2].isKinematic);
	}

	[Fact]
	public void F2_ChooseAnUnlockedVehicleButALockedOneNeedsItsKey()
	{
		// Starts on slot 4 with the key for slot 5's vehicle saved. The extra scripts supply the
		// selector panel.
		Start(Farm + ",carSelector,petRotation,skinsControllerLevel", ("selectedCar", 4), ("JD_Unlocked", "vjd"));
		carSelector selector = carSelector.Instance;
		// From slot 4, two right arrows reach a slot the asserts show as locked: the locked button
		// is up and select is hidden.
		Game.Act("mapManager.Open_CarSelect_Panel", "carSelector.Arrow_Right", "carSelector.Arrow_Right");
		Assert.True(selector.lockedButton.activeSelf && !selector.selectButton.activeSelf);
		// With no saved farm score, buying must not write the unlock key for that locked vehicle.
		Game.Act("carSelector.Buy_VehicleFarm_Button");
		Assert.False(PlayerPrefs.HasKey("Modern_Unlocked"));
		// One step back lands on slot 5, which its saved key makes selectable. Selecting it saves
		// 5, enables its control after the wait and closes the panel.
		Game.Act("carSelector.Arrow_Left");
		Assert.True(selector.selectButton.activeSelf);
		Game.Act("carSelector.Select_Button_Activate", "wait:0.5");
		Assert.Equal(5, PlayerPrefs.GetInt("selectedCar"));
		Assert.True(AddCarSimulator.Instance.vehicleControlObj[5].enabled);
		Assert.False(mapManager.Instance.selectCarPanel.activeSelf);
	}

	[Fact]
	public void F3_HitchAndUnhitchAMachine()
	{
		// Vehicle 5 is chosen so that the tractor object looked up below is in the scene.
		Start(Farm + ",attachVehicle_plug", ("selectedCar", 5));
		// Game.Get finds the instance by its type name.
		attachVehicle_plug plough = Game.Get<attachVehicle_plug>();
		Game.Act("attachVehicle_plug.Trigger_Plug");
		Assert.True(plough.isConnected);
		// Assert.Same needs the very rigidbody of the tractor, not an equal one, as the joint's
		// connected body.
		Assert.Same(GameObject.Find("TRACTOR_NEW").GetComponent<Rigidbody>(), plough.plugObj.GetComponent<ConfigurableJoint>().connectedBody);
		Assert.True(featuresGUIController.Instance.detach_button.activeSelf);
		// Detaching runs through the camera script. After the short wait the joint's body is
		// cleared, the flag drops and the detach button hides.
		Game.Act("VehicleCamera.CheckAndDetachMachine", "wait:0.2");
		Assert.False(plough.isConnected);
		Assert.Null(plough.plugObj.GetComponent<ConfigurableJoint>().connectedBody);
		Assert.False(featuresGUIController.Instance.detach_button.activeSelf);
	}

	/// <summary>
	/// Each loop step touches the harvester script with an object of the given tag. One call counts
	/// as one crop in the asserts, and the default tag is the wheat crop.
	/// </summary>
	static void Harvest(int crops, string tag = "koszenie")
	{
		for (int i = 0; i < crops; i++) Game.Act("touch:koszenieScript:" + tag);
	}

	[Fact]
	public void F4_AFullTankIsUnloadedIntoTheWheatScore()
	{
		Start(Farm + ",pipeController,koszenieScript", ("selectedCar", 1));
		koszenieScript tank = Game.Get<koszenieScript>();
		// Nineteen crops leave the tank short of full; the next single crop fills it.
		Harvest(19);
		Assert.False(tank.tankFull);
		// Opening the pipe while the tank is not full adds nothing to the static wheat score, even
		// after the wait.
		Game.Act("VehicleCamera.Open_Pipe_Harvester", "wait:3");
		Assert.Equal(0, pipeController.ziarno_wheat_score);
		Harvest(1);
		Assert.True(tank.tankFull);
		Assert.True(featuresGUIController.Instance.tankFull_UI.activeSelf);
		// The pipe is closed and reopened so the unload starts from a full tank. After the long
		// wait, one tank of 20 crops gives 200 in the wheat score, the tank empties and the pipe
		// button returns to opaque white.
		Game.Act("VehicleCamera.Close_Pipe_Harvester", "wait:2.1", "VehicleCamera.Open_Pipe_Harvester", "wait:16");
		Assert.Equal(200, pipeController.ziarno_wheat_score);
		Assert.False(tank.tankFull);
		Assert.Equal(new Color(1, 1, 1, 1), featuresGUIController.Instance.pipe_button.GetComponent<Image>().color);
	}

	[Fact]
	public void F4_HeaderGoesDownAndUp()
	{
		Start(Farm + ",headerController", ("selectedCar", 1));
		headerController header = Game.Get<headerController>();
		// After each wait the header's x angle must match downAngle, and then 0, to one decimal
		// place.
		Game.Act("VehicleCamera.Down_Harvester_Header", "wait:2");
		Assert.Equal(header.downAngle, header.transform.localEulerAngles.x, 1);
		Game.Act("VehicleCamera.Up_Harvester_Header", "wait:2");
		Assert.Equal(0f, header.transform.localEulerAngles.x, 1);
	}

	[Fact]
	public void F4_AHarvesterTakesOnlyItsOwnCrop()
	{
		// Vehicle 3 takes corn, so wheat crops must not fill its tank.
		Start(Farm + ",koszenieScript,pipeController,skupController", ("selectedCar", 3));
		featuresGUIController gui = featuresGUIController.Instance;
		// The warning is cleared first, so seeing it shown later proves that the wheat touches
		// raised it.
		gui.wheatWarning_UI.SetActive(false);
		Harvest(20);
		Assert.False(Game.Get<koszenieScript>().tankFull_corn);
		Assert.True(gui.wheatWarning_UI.activeSelf);
		// Twenty corn crops fill the corn tank, the same count that fills the wheat tank.
		Harvest(20, "koszenie_corn");
		Assert.True(Game.Get<koszenieScript>().tankFull_corn);
		// Unloading, then selling corn at the buyer, takes a farm score that started empty to 200.
		Game.Act("VehicleCamera.Open_Pipe_Harvester", "wait:16", "touch:skupController:bike", "mapManager.Button_Sell_Skup_Corn");
		Assert.Equal(200, PlayerPrefs.GetInt("SaveFarmScore"));
	}

	[Fact]
	public void F5_EightStrawsMakeABale()
	{
		// No vehicle is saved, so the press is tested apart from any chosen one.
		Start(Farm + ",prasaController");
		prasaController press = Game.Get<prasaController>();
		// Seven straws make no bale and leave the hay score at 0. The eighth adds 20 and puts one
		// bale under snopekParent.
		for (int i = 0; i < 7; i++) Game.Act("touch:prasaController:sloma");
		Assert.Equal(0, prasaController.ziarno_hay_score);
		Game.Act("touch:prasaController:sloma");
		Assert.Equal(20, prasaController.ziarno_hay_score);
		Assert.Equal(1, press.snopekParent.childCount);
	}

	[Fact]
	public void F6_SellingCropsAddsToTheFarmScoreAndGivesBadges()
	{
		// 1900 saved plus the 200 set straight into the static wheat score gives the 2100 asserted
		// after selling.
		Start(Farm + ",skupController,pipeController", ("SaveFarmScore", 1900));
		pipeController.ziarno_wheat_score = 200;
		Game.Act("touch:skupController:bike");
		Assert.True(mapManager.Instance.skupPanel.activeSelf);
		Game.Act("mapManager.Button_Sell_Skup_Wheat");
		Assert.Equal(2100, PlayerPrefs.GetInt("SaveFarmScore"));
		Assert.Equal(0, pipeController.ziarno_wheat_score);
		// The label shows the new total followed by a unit suffix.
		Assert.Equal("2100 公斤", Text(mapManager.Instance.farmscore_txt));
		// The sale itself writes no badge key. The key appears only after leaving the panel and
		// touching the buyer again with the total at 2100.
		Assert.False(PlayerPrefs.HasKey("Young_Farmer"));
		Game.Act("mapManager.Exit_Skup_Panel", "touch:skupController:bike");
		Assert.Equal("yfa", PlayerPrefs.GetString("Young_Farmer"));
	}

	[Fact]
	public void F6_SellingAnEmptyTrailerIsDenied()
	{
		// The corn, hay and oil sources are loaded but hold nothing, so each sale is refused.
		Start(Farm + ",pipeController,prasaController,oilScript", ("SaveFarmScore", 100));
		Game.Act("mapManager.Button_Sell_Skup_Corn", "mapManager.Button_Sell_Skup_Hay", "mapManager.Button_Sell_Skup_Oil");
		// Game.Count matches whole recorded lines: one denial line per refused sale. The saved
		// score stays at 100.
		Assert.Equal(3, Game.Count("sound: sound_accessdenied on mapManager"));
		Assert.Equal(100, PlayerPrefs.GetInt("SaveFarmScore"));
	}

	[Fact]
	public void F7_OilIsLoadedSoldAndTheWellWaitsAnHour()
	{
		// Oil is saved at 20. Touching the trailer trigger connects the trailer, which must happen
		// before loading.
		Start(Farm + ",oilScript,counterOil,checkerTrailerOil,skupController_oil", ("SaveOilScore", 20));
		Game.Act("touch:checkerTrailerOil:przyczepatrigger");
		Assert.True(oilScript.Instance.isTrailerConnected);
		// Three score updates and the trailer barrels load the trailer. Selling at the oil buyer
		// then moves the saved score from 20 to 50, zeroes the static oilScore and hides the
		// barrels.
		Game.Act("oilScript.oilScore_Update", "oilScript.oilScore_Update", "oilScript.oilScore_Update", "oilScript.Barrels_Przyczepa_On");
		Game.Act("touch:skupController_oil:bike", "mapManager.Button_Sell_Skup_Oil");
		Assert.Equal(50, PlayerPrefs.GetInt("SaveOilScore"));
		Assert.Equal(0, oilScript.oilScore);
		Assert.False(oilScript.Instance.barrels_przyczepa.activeSelf);
		// Selling writes the well's timer key. One wait later the map timer reads 59:58 or 59:59,
		// and the pattern accepts either second.
		Assert.True(PlayerPrefs.HasKey("OilTimer"));
		Game.Act("wait:1");
		Assert.Matches("^59:5[89]$", mapManager.Instance.TimerOil.text);
		// Touching the buyer again after the sale writes the trader badge key.
		Game.Act("touch:skupController_oil:bike");
		Assert.Equal("otr", PlayerPrefs.GetString("Oil_Trader"));
	}

	[Fact]
	public void F7_OilCooldownThatRanOutBringsTheBarrelsBack()
	{
		// Built as the timer is stored, a local DateTime written as ToBinary text. At 61 minutes
		// old it is past the hour.
		string anHourAgo = DateTime.Now.AddMinutes(-61).ToBinary().ToString();
		// The ground barrels are hidden before the first frame, so their return proves the expired
		// timer brought them back. The timer key is deleted and the oil aura is hidden.
		Game.Start("A_MainMap", Farm + ",oilScript,counterOil", () => oilScript.Instance.barrels_ground.SetActive(false), ("OilTimer", anHourAgo));
		Assert.False(PlayerPrefs.HasKey("OilTimer"));
		Assert.True(oilScript.Instance.barrels_ground.activeSelf);
		Assert.False(mapManager.Instance.auraOil.activeSelf);
	}

	[Fact]
	public void F8_TenthEggStartsTheCooldownAndTheEggsReturn()
	{
		// Ten eggScript instances are loaded, one per egg, with 5 eggs saved.
		Start(Farm + ",counterEggs" + string.Concat(Enumerable.Repeat(",eggScript", 10)), ("SaveEggScore", 5));
		// Nine pickups give 5 + 9 = 14 and start no timer. The tenth gives 15, writes the egg
		// timer key and opens the egg dialog.
		for (int i = 0; i < 9; i++) Game.Act("touch:eggScript:bike");
		Assert.Equal(14, PlayerPrefs.GetInt("SaveEggScore"));
		Assert.False(PlayerPrefs.HasKey("EggsTimer"));
		Game.Act("touch:eggScript:bike");
		Assert.Equal(15, PlayerPrefs.GetInt("SaveEggScore"));
		Assert.True(PlayerPrefs.HasKey("EggsTimer"));
		Assert.True(mapManager.Instance.DialogEgg.activeSelf);

		// Uses the same 61-minute-old timer shape as the oil test. Egg 3 is hidden before the
		// restart and must show again, with the timer key removed.
		string anHourAgo = DateTime.Now.AddMinutes(-61).ToBinary().ToString();
		Game.Start("A_MainMap", Farm + ",counterEggs", () => mapManager.Instance.eggs[3].SetActive(false), ("EggsTimer", anHourAgo));
		Assert.False(PlayerPrefs.HasKey("EggsTimer"));
		Assert.True(mapManager.Instance.eggs[3].activeSelf);
	}

	[Fact]
	public void F9_PetsAreBoughtWithEggsAndFollow()
	{
		// The second pet's price is set to 30 before the first frame, with 25 eggs saved.
		Game.Start("A_MainMap", Farm + ",petSelector,petRotation,petPanelTrigger", () => petSelector.Instance.price_pet2 = 30, ("SaveEggScore", 25));
		petSelector pets = petSelector.Instance;
		Game.Act("touch:petPanelTrigger:bike");
		Assert.True(mapManager.Instance.selectPetPanel.activeSelf);
		// 25 eggs fall short of 30, so the buy writes no unlock key and the text still shows 25.
		Game.Act("petSelector.Arrow_Right", "petSelector.EggButton");
		Assert.False(PlayerPrefs.HasKey("Pet_2_Unlocked"));
		Assert.Equal("你的鸡蛋数是 <color=yellow>25 </color>", Text(pets.textDecrease));
		// Raising the saved eggs to 35 lets the same button buy the pet: 35 − 30 = 5 left and the
		// unlock key written.
		PlayerPrefs.SetInt("SaveEggScore", 35);
		Game.Act("petSelector.EggButton");
		Assert.Equal("p2u", PlayerPrefs.GetString("Pet_2_Unlocked"));
		Assert.Equal(5, PlayerPrefs.GetInt("SaveEggScore"));
		// ON alone writes no active key. After OFF and Play, the field pet shows, the showroom pet
		// hides and the panel closes.
		Game.Act("petSelector.ON_Button_Activator");
		Assert.False(PlayerPrefs.HasKey("Pet_2_Active"));
		Game.Act("petSelector.OFF_Button_Activator", "petSelector.Play_Button");
		Assert.True(pets.pet2_obj.activeSelf && !pets.pet2_obj_showroom.activeSelf);
		Assert.False(mapManager.Instance.selectPetPanel.activeSelf);
		petRotation follow = petRotation.Instance;
		// After one short wait the follower stands exactly at its target's new position.
		follow.target.position = new Vector3(7, 0, 3);
		Game.Act("wait:0.1");
		Assert.Equal(new Vector3(7, 0, 3), follow.transform.position);
	}

	[Fact]
	public void F9_ReopenedPetPanelStartsOnTheFirstPet()
	{
		Start(Farm + ",petSelector");
		petSelector pets = petSelector.Instance;
		// Two right arrows, then closing and reopening the pet camera, must return to the first
		// pet, where the left arrow is hidden.
		Game.Act("petSelector.Arrow_Right", "petSelector.Arrow_Right", "petSelector.CamPets_Off", "petSelector.CamPets_On");
		Assert.False(pets.leftButton.activeSelf);
	}

	[Fact]
	public void F10_ThirdFeedingGivesTheAnimalLoverBadge()
	{
		// The counter is static, so it is zeroed before the start to keep feedings from earlier
		// tests out of the count.
		skupAnimalsController.feed_counter = 0;
		Start(Farm + ",skupAnimalsController");
		skupAnimalsController cows = Game.Get<skupAnimalsController>();
		// Feeding grain sets the first cow's animator state to Eat.
		Game.Act("touch:skupAnimalsController:ziarno");
		Assert.Equal("Eat", cows._animCow1.State);
		// Each feeding is followed by a 13.1 wait. Two feedings give no badge; the third writes
		// the badge key and shows its UI.
		Game.Act("wait:13.1", "touch:skupAnimalsController:snopek", "wait:13.1");
		Assert.False(PlayerPrefs.HasKey("AnimalLover_Badge"));
		Game.Act("touch:skupAnimalsController:ziarno", "wait:13.1");
		Assert.Equal("alb", PlayerPrefs.GetString("AnimalLover_Badge"));
		Assert.True(featuresGUIController.Instance.AnimalLover_Badge_UI.activeSelf);
	}

	[Fact]
	public void F11_PloughWaterSowAndRice()
	{
		Start(Farm + ",plugTriger,wateringController,wateringFieldTrigger,asianWorkersSetup,asianWorkerController,koszenieScript", ("selectedCar", 1));
		// Player.Contact returns the object it brings into contact with the component. The crop
		// touched by the plough must be destroyed, which == null detects through
		// UnityEngine.Object's equality.
		GameObject crop = Player.Contact(Game.Get<plugTriger>(), true, "koszenie");
		// Watering a sown seed retags it as a harvestable crop and shows its mesh. Watering a corn
		// crop sets its local y scale to 5.
		GameObject seed = Player.Contact(Game.Get<wateringController>(), true, "klos_siew");
		GameObject low = Player.Contact(Game.Get<wateringController>(), true, "koszenie_corn");
		Game.Act("wait:0.1");
		Assert.True(crop == null);
		Assert.Equal("koszenie", seed.tag);
		Assert.True(seed.GetComponent<MeshRenderer>().enabled);
		Assert.Equal(5f, low.transform.localScale.y);
		// Touching the field trigger with an untagged object shows the water-field hint.
		Game.Act("touch:wateringFieldTrigger:Untagged");
		Assert.True(featuresGUIController.Instance.waterField_UI.activeSelf);

		// Sending the workers sets worker3's StartWalk animator flag. A worker touching a rice
		// stalk retags it as harvestable rice.
		Game.Act("asianWorkersSetup.Workers_Go");
		Assert.True(Game.Get<asianWorkersSetup>().worker3.GetBool("StartWalk"));
		GameObject rice = Player.Contact(Game.Get<asianWorkerController>(), true, "klos_rice");
		Assert.Equal("koszenie_rice", rice.tag);
		// After the stop and sit triggers, a single rice crop touch leaves the rice object alive.
		Game.Act("touch:asianWorkerController:stop_asianworker", "touch:asianWorkerController:sit_asianworker");
		Harvest(1, "koszenie_rice");
		Assert.True(rice != null);
		// After the 12.1 wait the rice material shows the grown texture. Twenty rice crops then
		// fill the tank and mark it as rice.
		Game.Act("wait:12.1");
		Assert.Same(Game.Get<asianWorkersSetup>().rice_grown, Game.Get<asianWorkersSetup>().rice_mat.mainTexture);
		Harvest(20, "koszenie_rice");
		Assert.True(Game.Get<koszenieScript>().tankFull && Game.Get<koszenieScript>().isRice);
	}

	[Fact]
	public void F12_BackhoeArmGrabsAndDrops()
	{
		Start(Farm + ",diggerController,diggerToucher", ("selectedCar", 4));
		// Digger input 0.5 puts the arm at 30° about x, to one decimal place.
		Game.Act("diggerController.DiggerValue:0.5");
		Assert.Equal(30f, Game.Get<diggerController>().transform.localEulerAngles.x, 1);
		// A bale touching the bucket becomes its child and goes kinematic. The release action
		// unparents the bale and gives physics back.
		GameObject bale = Player.Contact(Game.Get<diggerToucher>(), false, "snopek");
		Assert.Same(Game.Get<diggerToucher>().transform, bale.transform.parent);
		Assert.True(bale.GetComponent<Rigidbody>().isKinematic);
		Game.Act("VehicleCamera.Release_Digger");
		Assert.Null(bale.transform.parent);
		Assert.False(bale.GetComponent<Rigidbody>().isKinematic);
	}

	[Fact]
	public void F13_TutorialPagesAndHints()
	{
		// With no tutorial key saved, the tutorial opens on dialog 12 with the left arrow hidden.
		Start(Farm + ",tutorialController,arrowsController,pinchMap,TouchCamera");
		tutorialController tutorial = Game.Get<tutorialController>();
		Assert.True(tutorial.dialogNmb[12].activeSelf);
		Assert.False(tutorial.leftButton.activeSelf);
		// Starting the tutorial writes its done key. Eleven right arrows then move the saved
		// dialog index to 11, show dialog 11, hide dialog 10 and hide the right arrow on that last
		// page.
		Game.Act("tutorialController.Tutorial_Button_Start");
		Assert.Equal("tudo", PlayerPrefs.GetString("Tutorial_Done"));
		for (int i = 0; i < 11; i++) Game.Act("tutorialController.Right_Arrow");
		Assert.Equal(11, PlayerPrefs.GetInt("selectedDialog"));
		Assert.True(tutorial.dialogNmb[11].activeSelf && !tutorial.dialogNmb[10].activeSelf);
		Assert.False(tutorial.rightButton.activeSelf);
		// One step back brings the right arrow back, and Escape closes the whole dialog parent.
		Game.Act("tutorialController.Left_Arrow");
		Assert.True(tutorial.rightButton.activeSelf);
		Game.Act("key:Escape");
		Assert.False(tutorial.dialogParent.activeSelf);
		// Touching the arrows hint and opening the map write both the arrows key and the pinch
		// key, and hide the arrow objects.
		Game.Act("touch:arrowsController:bike", "VehicleCamera.MapCam");
		Assert.Equal("arrd", PlayerPrefs.GetString("Arrows_Done"));
		Assert.False(mapManager.Instance.arrowsObj.activeSelf);
		Assert.Equal("pido", PlayerPrefs.GetString("Pinch_Done"));
	}

	[Fact]
	public void F14_MapViewAndBack()
	{
		// The pinch key is saved so the map opens without its hint.
		Start(Farm + ",TouchCamera,pinchMap", ("Pinch_Done", "pido"));
		VehicleCamera cam = VehicleCamera.Instance;
		// The vehicle drives forward before the map opens, so its z is past 5 and the placement is
		// checked away from the origin.
		Game.Act("VehicleCamera.CarAccelForward:1", "wait:2", "VehicleCamera.MapCam");
		Assert.True(cam.Cam_Map.enabled && !cam.Cam_Moto.enabled);
		Assert.True(TouchCamera.Instance.enabled);
		Vector3 car = cam.target.GetComponent<VehicleControl>().transform.position;
		Vector3 map = TouchCamera.Instance.transform.position;
		// The map camera must sit exactly 150 above the vehicle.
		Assert.Equal(car.y + 150, map.y);
		Assert.InRange(map.z, car.z - 0.5f, car.z); // placed over it, then it rolled on for a frame
		Assert.True(map.z > 5);
		// Closing the map brings back the vehicle camera and disables TouchCamera.
		Game.Act("VehicleCamera.MapCam_Off");
		Assert.True(cam.Cam_Moto.enabled && !cam.Cam_Map.enabled && !TouchCamera.Instance.enabled);
	}

	[Fact]
	public void F15_PauseShowsTheScoresAndLeads()
	{
		// The 1234 saved score is shown on the pause panel with the same suffix as the farm label.
		Start(Farm, ("SaveFarmScore", 1234));
		Game.Act("mapManager.pauseMap");
		// Pausing sets time scale to 0. Escape restores 1 and hides the panel.
		Assert.Equal(0f, Time.timeScale);
		Assert.Equal("1234 公斤", Text(mapManager.Instance.pause_farmscore_txt));
		Game.Act("key:Escape");
		Assert.Equal(1f, Time.timeScale);
		Assert.False(mapManager.Instance.pausePanel.activeSelf);
		// After pause and unpause, the garage button in the pause panel sits at local y −15.
		Game.Act("mapManager.pauseMap", "mapManager.unpauseMap");
		Assert.Equal(-15f, mapManager.Instance.pausePanel.transform.Find("buttonsPause/garage button2").localPosition.y);
		Game.Act("mapManager.Open_CarSelect_Panel");
		Assert.True(mapManager.Instance.selectCarPanel.activeSelf);
		// Escape closes the car panel, and restart asks for A_MainMap once the 0.6 wait ends. From
		// a fresh start the garage action asks for Garage instead.
		Game.Act("key:Escape", "mapManager.restartMap", "wait:0.6");
		Assert.False(mapManager.Instance.selectCarPanel.activeSelf);
		Assert.Equal(new[] { "A_MainMap" }, Engine.ScenesAsked);

		Start(Farm);
		Game.Act("mapManager.garageMap", "wait:0.6");
		Assert.Equal(new[] { "Garage" }, Engine.ScenesAsked);
	}

	[Fact]
	public void F16_TrailerHelperDoublesThePayout()
	{
		Start(Farm + ",pipeController,koszenieScript", ("selectedCar", 1));
		// The trailer trigger switches on the helper, shows its dialog and stores a key saying it
		// was shown.
		Game.Act("touch:pickPrzyczepa:przyczepatrigger");
		Assert.True(pickPrzyczepa.Instance.isHelperActive);
		Assert.True(pickPrzyczepa.Instance.dialog_Helper.activeSelf);
		Assert.True(PlayerPrefs.HasKey("Dialog_TrailerHelperShown"));
		Harvest(20);
		Game.Act("VehicleCamera.Open_Pipe_Harvester", "wait:16");
		// With the helper active, the same full tank that gives 200 elsewhere gives 400.
		Assert.Equal(400, pipeController.ziarno_wheat_score);
	}

	[Fact]
	public void F16_TrailerWheelsTurnWhenPulled()
	{
		Start(Farm + ",rotate_wheels");
		rotate_wheels trailer = Game.Get<rotate_wheels>();
		// Even with every wheel at 60 rpm, the unhitched trailer holds 10000 brake torque.
		foreach (WheelCollider w in trailer.wheel_collider) w.rpm = 60;
		Game.Act("wait:0.5");
		Assert.Equal(10000f, trailer.wheel_collider[0].brakeTorque);
		// Hitching the joint to the vehicle's rigidbody and driving forward drops the brake to 0
		// and turns the wheel meshes.
		trailer.GetComponent<ConfigurableJoint>().connectedBody = VehicleControl.Instance.GetComponent<Rigidbody>();
		Game.Act("VehicleCamera.CarAccelForward:1", "wait:1");
		Assert.Equal(0f, trailer.wheel_collider[0].brakeTorque);
		Assert.NotEqual(0f, trailer.wheels[0].localEulerAngles.x);
	}

	/// <summary>
	/// Each case pairs a random seed with the herd it releases and the count that removes it: seed
	/// 1 releases pigs, removed at 2; seed 0 releases chicks, removed at 6.
	/// </summary>
	[Theory]
	[InlineData(1, 2)]
	[InlineData(0, 6)]
	public void F17_LooseAnimalsAreRemovedOnceEnoughAreGone(int seed, int toGo)
	{
		// The seed is set before the start so that the herd choice made at startup is repeatable.
		UnityEngine.Random.InitState(seed);
		// Both herds are hidden before the first frame, so an active herd proves startup released
		// it.
		Game.Start("Desert", "animalsRelease,animalDestroy", () =>
		{
			animalsRelease.Instance.animals_pigs.SetActive(false);
			animalsRelease.Instance.animals_chicks.SetActive(false);
		}, ("selectedCar", 2));
		animalsRelease release = animalsRelease.Instance;
		GameObject herd = toGo == 2 ? release.animals_pigs : release.animals_chicks;
		Assert.True(herd.activeSelf);
		Assert.False((toGo == 2 ? release.animals_chicks : release.animals_pigs).activeSelf);
		// After toGo − 1 direct CountAnimals calls the herd still exists. The animal hitting Grass
		// then destroys both the herd and itself, which == null detects.
		for (int i = 1; i < toGo; i++) animalsRelease.Instance.CountAnimals();
		Assert.True(herd != null);
		animalDestroy animal = Game.Get<animalDestroy>();
		Game.Act("hit:animalDestroy:Grass");
		Assert.True(herd == null);
		Assert.True(animal == null);
	}
}
