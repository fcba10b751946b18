/*
 * Waits three seconds after the scene starts, then loads the level named in player settings.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class scene2 : MonoBehaviour
{
    void Start()
    {
        StartCoroutine(LoadLevel());
    }

    IEnumerator LoadLevel()
    {
        yield return new WaitForSeconds(3f);
        // The asynchronous load keeps this scene showing until the level is ready.
        SceneManager.LoadSceneAsync(PlayerPrefs.GetString("LevelName"));

    }


    void Update()
    {
        
    }
}
