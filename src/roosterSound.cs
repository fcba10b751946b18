/*
 * Plays the roosters clip one second after start and then every eight seconds.
 */
using UnityEngine;

public class roosterSound : MonoBehaviour
{
    public AudioSource asorce;
    public AudioClip roosters;

    void Start()
    {
        InvokeRepeating("SoundStart", 1, 8);
    }

    void SoundStart()
    {
        asorce.PlayOneShot(roosters);
    }

}
