/*
 * Removes objects that this trigger touches. Objects tagged "koszenie" are destroyed at once.
 * "Street" objects not on layer 18 get an explosion effect and sound and are destroyed 0.25 s
 * later.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class plugTriger : MonoBehaviour
{
    GameObject touchedObject;

    public GameObject explo_particle;
    public AudioSource _asource_plug;
    public AudioClip explo;

    public void OnTriggerEnter(Collider collision)
    {
        if (collision.gameObject.tag == "koszenie")
        {
            touchedObject = collision.gameObject;
            DestroyElement();
        }

        if (collision.gameObject.tag == "Street" && collision.gameObject.layer != 18)
        {
            touchedObject = collision.gameObject;
            DestroyElement_Street();
        }
    }

    void DestroyElement()
    {
        Destroy(touchedObject);
    }

    void DestroyElement_Street()
    {
        // Turning the particle object off and back on re-enables it, so a later hit shows it
        // again.
        explo_particle.SetActive(false);
        explo_particle.SetActive(true);
        _asource_plug.PlayOneShot(explo);
        Destroy(touchedObject, 0.25f);
    }
}
