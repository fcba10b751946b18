// Stand-in for the device: the activity indicator is printed; the Java bridge answers the calls that
// look for an installed package, and only the packages that the setting ANDROID_PACKAGES lists
// (comma-separated) are installed.
using System;
using System.Linq;

namespace UnityEngine
{
	public enum AndroidActivityIndicatorStyle { DontShow = -1, Large = 0, InversedLarge = 1, Small = 2, InversedSmall = 3 }

	public static class Handheld
	{
		/// <summary>
		/// The style is dropped here; Unity's Handheld keeps it for the indicator that
		/// StartActivityIndicator shows on Android.
		/// </summary>
		public static void SetActivityIndicatorStyle(AndroidActivityIndicatorStyle style) { }
		public static void StartActivityIndicator() => Engine.Print("device", "activity indicator on");
		public static void StopActivityIndicator() => Engine.Print("device", "activity indicator off");
	}

	public class AndroidJavaObject
	{
		readonly string kind;
		internal AndroidJavaObject(string kind) { this.kind = kind; }

		public T Call<T>(string method, params object[] args) where T : class
		{
			if (kind == "activity" && method == "getPackageManager") return new AndroidJavaObject("packageManager") as T;
			if (kind == "packageManager" && method == "getLaunchIntentForPackage")
			{
				string[] installed = (Environment.GetEnvironmentVariable("ANDROID_PACKAGES") ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
				return installed.Contains((string)args[0]) ? new AndroidJavaObject("intent") as T : null;
			}
			throw new InvalidOperationException("no Java method " + method + " on " + kind);
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		readonly string className;
		public AndroidJavaClass(string className) : base("class") { this.className = className; }

		public T GetStatic<T>(string field) where T : class =>
			className == "com.unity3d.player.UnityPlayer" && field == "currentActivity" ? new AndroidJavaObject("activity") as T
			: throw new InvalidOperationException("no Java field " + className + "." + field);
	}
}
