/*
 * Downloads a newline-separated list of Android package names and checks whether any of them is
 * installed on the device. Start runs the download only when the UADS preference is absent, while
 * InGameAppHackCheck runs it unconditionally. On a successful download LoadBundleIDs fills
 * bundleIDs and calls CheckAppBool, which asks the Android PackageManager for a launch intent for
 * each name. A match stores appHacked in PlayerPrefs and logs an analytics screen. With no match,
 * RemoveAds_Button is shown unless UADS is set.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class checkForApk : MonoBehaviour
{

    public GameObject RemoveAds_Button;
    string lvlName;
    bool appHacked;
    bool isLoaded = false;
    /// <summary>
    /// Never cleared, so every completed download appends to the names already held.
    /// </summary>
    List<string> bundleIDs = new List<string>();
    string bundleURLs = "http://config.example/gentest2.txt";
    string loadedText = string.Empty; //we will load URL in here

    public void Start()
    {
        lvlName = Application.loadedLevelName;
        if (!PlayerPrefs.HasKey("UADS"))
        {
            StartCoroutine(LoadBundleIDs()); //IEnumerator which actually downloads the bundle IDs
        }
    }

    public bool CheckAppBool()
    {
        // Reaches the PackageManager through the current Unity activity via Java interop, so this
        // needs an Android player.
        AndroidJavaClass up = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject ca = up.GetStatic<AndroidJavaObject>("currentActivity");
        AndroidJavaObject packageManager = ca.Call<AndroidJavaObject>("getPackageManager");
        AndroidJavaObject launchIntent = null;

        // Every name is queried, and any match sets launchIntent. A null intent means no
        // launchable package by that name. Exceptions from a blank or malformed name are swallowed
        // so the scan goes on.
        foreach (string hackingApp in bundleIDs)
        {
            try
            {
                AndroidJavaObject intent = packageManager.Call<AndroidJavaObject>("getLaunchIntentForPackage", hackingApp);
                if (intent != null)
                    launchIntent = intent;
            }
            catch (System.Exception)
            {
            }
        }


        if (launchIntent != null)
        {
            appHacked = true;
            PlayerPrefs.SetString("appHacked", "apha");
            if (GoogleAnalyticsV4.instance)
                GoogleAnalyticsV4.instance.LogScreen("BFR - HackingAppDetected");
        }
        else
        {
            if (!PlayerPrefs.HasKey("UADS"))
            {
                RemoveAds_Button.SetActive(true);
            }
        }

        return false;

    }

    public void InGameAppHackCheck()
    {
        StartCoroutine(LoadBundleIDs()); //IEnumerator which actually downloads the bundle IDs
    }

    public IEnumerator LoadBundleIDs()
    {
        WWW www = new WWW(bundleURLs);
        yield return www;
        // Both a null and an empty error string count as success.
        if (www.error == null || www.error == string.Empty)
        {
            loadedText = www.text;
            isLoaded = true; //file load is completed
            // Splits on '\n' only, so a trailing newline leaves an empty last entry and CRLF text
            // keeps a '\r' on each name.
            bundleIDs.AddRange(loadedText.Split('\n')); //Open bundleIDs, scan text which we read from file, cut text by new line /n to make new string.

            // Appends copies of entries 0 to 20, so the text must yield at least 21 entries. Fewer
            // makes the indexer throw, and the coroutine ends before CheckAppBool runs.
            bundleIDs.Add(bundleIDs[0]);
            bundleIDs.Add(bundleIDs[1]);
            bundleIDs.Add(bundleIDs[2]);
            bundleIDs.Add(bundleIDs[3]);
            bundleIDs.Add(bundleIDs[4]);
            bundleIDs.Add(bundleIDs[5]);
            bundleIDs.Add(bundleIDs[6]);
            bundleIDs.Add(bundleIDs[7]);
            bundleIDs.Add(bundleIDs[8]);
            bundleIDs.Add(bundleIDs[9]);
            bundleIDs.Add(bundleIDs[10]);
            bundleIDs.Add(bundleIDs[11]);
            bundleIDs.Add(bundleIDs[12]);
            bundleIDs.Add(bundleIDs[13]);
            bundleIDs.Add(bundleIDs[14]);
            bundleIDs.Add(bundleIDs[15]);
            bundleIDs.Add(bundleIDs[16]);
            bundleIDs.Add(bundleIDs[17]);
            bundleIDs.Add(bundleIDs[18]);
            bundleIDs.Add(bundleIDs[19]);
            bundleIDs.Add(bundleIDs[20]);

            CheckAppBool();
        }
        else
        {
            // On failure no package check runs, so RemoveAds_Button keeps its scene state.
            Debug.LogError(www.error);
            loadedText = www.error; //keep error message
        }
    }
}
