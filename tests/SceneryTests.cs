/*
 * Play-mode tests that start a scene with the named scripts through Game.Start, move time or fire
 * actions through Game.Act, and then check scene, sound, log or component state. Each test sets up
 * its own game, so any setup it does before Game.Act applies only to that run.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class SceneryTests
{
	[Fact]
	public void L1_LoadingSceneLoadsTheSavedLevelAfterThreeSeconds()
	{
		Game.Start("Loading", "scene2", ("LevelName", "A_MainMap"));
		// After 2.9 seconds no scene has been asked for yet; the next 0.2 seconds brings the total
		// to 3.1, which crosses the three-second mark.
		Game.Act("wait:2.9");
		Assert.Empty(Engine.ScenesAsked);
		Game.Act("wait:0.2");
		Assert.Equal(new[] { "A_MainMap" }, Engine.ScenesAsked);
		Assert.Equal("A_MainMap", SceneManager.GetActiveScene().name);
	}

	[Fact]
	public void V2_AScriptsExceptionReachesTheHandler()
	{
		Game.Start("Desert", "exceptionHandler,planeCAM");
		VehicleControl.Instance = null; // no vehicle: the plane's pickup throws
		Game.Act("touch:planeCAM:bike");
		Assert.Single(Game.Lines("exception"));
		Assert.True(Game.Printed("log: EXCEPTION happened in handler"));
	}

	[Fact]
	public void V1_RoosterCrowsEveryEightSeconds()
	{
		Game.Start("A_MainMap", "roosterSound");
		// By the test's expectation, ten seconds of play covers exactly two crows.
		Game.Act("wait:10");
		Assert.Equal(2, Game.Count("sound: roosters on asorce"));
	}

	[Fact]
	public void V1_LightsBlinkEveryQuarterSecond()
	{
		Game.Start("Desert", "blinkRoadLights");
		GameObject left = Game.Get<blinkRoadLights>().transform.Find("flare_image_left_road").gameObject;
		bool first = left.activeSelf;
		// Each quarter-second wait should flip the flare's active state, so two waits bring it
		// back to where it started.
		Game.Act("wait:0.25");
		Assert.NotEqual(first, left.activeSelf);
		Game.Act("wait:0.25");
		Assert.Equal(first, left.activeSelf);
	}

	[Fact]
	public void V1_CameraCullsLayersAtTheirDistances()
	{
		Game.Start("Desert", "cameraCull");
		float[] d = Game.Get<cameraCull>().GetComponent<Camera>().layerCullDistances;
		// Only layers 10, 15, 16, 19, 20 and 21 are checked, each against its own distance.
		Assert.Equal(new[] { 100f, 80f, 100f, 130f, 130f, 40f }, new[] { d[10], d[15], d[16], d[19], d[20], d[21] });
	}

	[Fact]
	public void V1_RearMirrorLooksAwayFromItsTarget()
	{
		Game.Start("Desert", "RearLookAt");
		RearLookAt mirror = Game.Get<RearLookAt>();
		mirror.target.localPosition = new Vector3(0, 0, 5);
		Game.Act("wait:0.1");
		// With the target straight ahead on +z, looking away gives a yaw of 180, compared to one
		// decimal place.
		Assert.Equal(180f, mirror.transform.localEulerAngles.y, 1);
	}

	[Fact]
	public void V1_ChildDestroyerRemovesEveryChild()
	{
		Game.Start("Garage", "childDestroyer");
		childDestroyer d = Game.Get<childDestroyer>();
		d.transform.Find("a"); d.transform.Find("b");
		Game.Act("childDestroyer.Destroy_Childs");
		Assert.Equal(0, d.transform.childCount);
	}

	[Theory]
	[InlineData(270f, 1)]
	[InlineData(90f, -1)]
	public void V1_RoadTextureScrollsWithTheCarsSpeedAndHeading(float heading, int direction)
	{
		Game.Start("Desert", "ScrollTexture");
		ScrollTexture road = Game.Get<ScrollTexture>();
		road._vehicleControl.transform.eulerAngles = new Vector3(0, heading, 0);
		road._vehicleControl.accelFwd = 1;
		Game.Act("wait:2");
		Assert.Equal(road._vehicleControl.speed, ScrollTexture.bikeSpeedScroll);
		// A heading of 270 should scroll the texture of material 3 toward positive x, and a
		// heading of 90 toward negative x.
		Assert.Equal(direction, System.Math.Sign(road.materials[3].mainTextureOffset.x));
	}

	[Theory]
	[InlineData(1, true)]
	[InlineData(0, false)]
	public void V1_TrafficHarvesterGetsItsSecondColourAtRandom(int seed, bool recoloured)
	{
		// Seeding Unity's Random before the scene starts makes the colour roll repeatable: seed 1
		// gives the second colour and seed 0 does not.
		Random.InitState(seed);
		Game.Start("Desert", "color_harvester_traffic");
		color_harvester_traffic harvester = Game.Get<color_harvester_traffic>();
		Assert.Equal(recoloured, harvester.Class_body_Renderer.materials[0] == harvester.harv_2nd_color);
	}
}

