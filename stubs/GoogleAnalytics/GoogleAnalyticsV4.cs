// Stand-in for the Google Analytics SDK's GoogleAnalyticsV4: prints each screen hit.
using UnityEngine;

public class GoogleAnalyticsV4 : MonoBehaviour
{
	public static GoogleAnalyticsV4 instance;

	void Awake()
	{
		instance = this;
	}

	public void LogScreen(string title)
	{
		Engine.Print("analytics", "screen " + title);
	}
}
