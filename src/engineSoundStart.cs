/*
 * Turns on the startup sound object at once and the engine sound object half a second later.
 */
using System.Collections;
using UnityEngine;

public class engineSoundStart : MonoBehaviour {

    public GameObject engine_sounds;
    public GameObject startupSound;

	void Start () {
        startupSound.SetActive(true);
        startupSound.GetComponent<AudioSource>().playOnAwake = false;
        StartCoroutine(WaitForRestSounds());
    }

    IEnumerator WaitForRestSounds()
    {
        yield return new WaitForSeconds(0.5f);
        EngineSounds();
    }

    void EngineSounds()
    {
        engine_sounds.SetActive(true);
    }
}
