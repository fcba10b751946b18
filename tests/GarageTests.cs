using System;
using UnityEngine;
using Xunit;

public class GarageTests
{
	static readonly Lazy<int> ConfigPort = new Lazy<int>(() => ConfigServer.Start(0));

	[Fact]
	public void G15_SignInReportsTheSavedScoresAndAchievements()
	{
		Social.SignOut();
		Game.Start("Garage", "GoogleAnalyticsV4,GPautentication", ("bestScore", 1520.5f), ("bestDistance", 3.25f), ("SaveFarmScore", 12000), ("Pickup_Unlocked", "vp"));
		Game.Act("GPautentication.LeaderboardsButton");
		Assert.Equal("Authenticated", PlayerPrefs.GetString("GPGS_OK"));
		Assert.True(Game.Printed("signin: score 1520 to LEADERBOARD_BIGGEST_SCORE_ID"));
		Assert.True(Game.Printed("signin: score 325 to LEADERBOARD_BIGGEST_DISTANCE_ID"));
		Assert.True(Game.Printed("signin: achievement ACHIEVEMENT_PICKUP_ID 100"));
		Assert.True(Game.Printed("signin: leaderboards shown"));
		Assert.True(PlayerPrefs.HasKey("Experienced_Farmer"));
		Game.Act("GPautentication.SignOut");
		Assert.False(PlayerPrefs.HasKey("GPGS_OK"));
	}

	[Fact]
	public void G15_AGameStartedAfterSignInSignsInAgainAtOnce()
	{
		Social.SignOut();
		Game.Start("Garage", "GPautentication", ("GPGS_OK", "Authenticated"));
		Assert.True(Social.localUser.authenticated);
		Game.Act("GPautentication.AchievementsButton");
		Assert.True(Game.Printed("signin: achievements shown"));
	}

	[Fact]
	public void G18_NotGenuineBuildQuits()
	{
		Game.Start("Garage", "GoogleAnalyticsV4,apkAlter");
		Assert.True(Engine.QuitRequested);
		Assert.True(Game.Printed("analytics: screen BFR - ApplicationNotGenuine"));
	}

	[Theory]
	[InlineData("", false)]
	[InlineData("org.cheatlist.sample.app21", true)]
	public void G18_CheatListFromTheConfigServer(string installed, bool hacked)
	{
		Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + ConfigPort.Value);
		Environment.SetEnvironmentVariable("ANDROID_PACKAGES", installed);
		try
		{
			Game.Start("Garage", "checkForApk");
			GameObject removeAds = Game.Get<checkForApk>().RemoveAds_Button;
			removeAds.SetActive(false);
			Game.Act("wait:1");
			Assert.Equal(hacked, PlayerPrefs.HasKey("appHacked"));
			Assert.Equal(!hacked, removeAds.activeSelf);
		}
		finally
		{
			Environment.SetEnvironmentVariable("http_proxy", null);
			Environment.SetEnvironmentVariable("ANDROID_PACKAGES", null);
		}
	}

	[Fact]
	public void G18_NoDownloadWhenAdsAreRemoved()
	{
		Game.Start("Garage", "checkForApk", ("UADS", "1"));
		Game.Act("wait:1");
		Assert.Empty(Game.Lines("error"));
	}
}
