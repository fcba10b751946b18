/*
 * Plays the crash clip on every collision with anything not tagged "bike", and turns on the fire
 * particle only on the first such hit.
 */
using UnityEngine;

public class plane_collision : MonoBehaviour
{
    public AudioSource planeS;
    public AudioClip plane_crash;

    public GameObject particleFire;

    private bool doOnce;

    void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.tag != "bike")
        {
            planeS.PlayOneShot(plane_crash);
            if (doOnce == false)
            {
                doOnce = true;
                particleFire.SetActive(true);
            }
        }
        

    }


}
