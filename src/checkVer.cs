/*
 * Puts the build version from Application.version into the settings text at startup, prefixed with
 * "VER. ".
 */
using UnityEngine;

using UnityEngine.UI;


public class checkVer : MonoBehaviour
{
    public string gameVer;
    public Text versionInSettings;

    void Start()
    {
        gameVer = Application.version;

        versionInSettings.text = "VER. " + gameVer;
    }
}
