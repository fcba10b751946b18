// Stand-in for the Firebase Analytics SDK: records and prints each event.
using UnityEngine;

namespace Firebase.Analytics
{
	public static class FirebaseAnalytics
	{
		public const string EventPostScore = "post_score";
		public const string EventTutorialBegin = "tutorial_begin";
		public const string EventTutorialComplete = "tutorial_complete";
		public const string ParameterScore = "score";

		/// <summary>
		/// Only printed here; the Firebase SDK sends each event on to Analytics.
		/// </summary>
		public static void LogEvent(string name) => Engine.Print("analytics", "event " + name);
		public static void LogEvent(string name, string parameterName, long parameterValue) =>
			Engine.Print("analytics", "event " + name + " " + parameterName + "=" + parameterValue);
		public static void LogEvent(string name, string parameterName, double parameterValue) =>
			Engine.Print("analytics", "event " + name + " " + parameterName + "=" + parameterValue);
	}
}
