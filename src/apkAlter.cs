/*
 * Quits the application and logs a screen hit when Unity reports that the build is not genuine.
 */
using UnityEngine;

public class apkAlter : MonoBehaviour
{
	void Start () 
	{
		if (!Application.genuine)
		{
			Application.Quit();
			if(GoogleAnalyticsV4.instance){
				GoogleAnalyticsV4.instance.LogScreen("BFR - ApplicationNotGenuine");
			}
		}
	}
}
