// Stand-in for the ad network SDK: banners, native and interstitial ads are only printed; a video ad
// reports itself watched by calling the method named in playVideoAds on the given object.
using UnityEngine;

public class AdsManager
{
	public enum BANNER_TYPE_INDEX { BANNER_INDEX0 }
	public enum NATIVE_TYPE_INDEX { NATIVE_INDEX0, NATIVE_INDEX1 }
	public enum VIDEO_TYPE_INDEX { VIDEO_INDEX0 }

	public static AdsManager Instance { get; } = new AdsManager();

	public void playBannerAds(BANNER_TYPE_INDEX index) => Engine.Print("ads", "banner " + index);
	public void playNativeAds(GameObject target, string method, NATIVE_TYPE_INDEX index) => Engine.Print("ads", "native " + index);

	public void playVideoAds(GameObject target, string method, VIDEO_TYPE_INDEX index)
	{
		Engine.Print("ads", "video " + index + " watched, calls " + method);
		target.SendMessage(method);
	}

	/// <summary>The exit ad; the game then ends.</summary>
	public void exitGame()
	{
		Engine.Print("ads", "exit");
		Application.Quit();
	}
}

public static class AdmobVNTIS_Rewarded
{
	/// <summary>A rewarded video is always at hand here.</summary>
	public static bool _checkIfRewardLoaded() => true;
}

public static class AdmobMIRETRA_Interstitial
{
	public static void _loadInterstitialAd() => Engine.Print("ads", "interstitial");
}
