// Stand-in for the Google Analytics SDK's GoogleAnalyticsV4: records and prints each screen hit.
using System.Collections.Generic;
using UnityEngine;

public class GoogleAnalyticsV4 : MonoBehaviour
{
	public static GoogleAnalyticsV4 instance;
	public readonly List<string> Screens = new List<string>();

	void Awake()
	{
		instance = this;
	}

	public void LogScreen(string title)
	{
		Screens.Add(title);
		Engine.Print("analytics", "screen " + title);
	}
}
