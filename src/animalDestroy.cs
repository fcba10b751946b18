/*
 * When an animal touches grass or either barrier, it counts itself once with animalsRelease and
 * destroys itself. doOnce blocks a second count, because Destroy only takes effect at the end of
 * the frame and further collisions can arrive before then.
 */
using UnityEngine;

public class animalDestroy : MonoBehaviour
{
    private bool doOnce;

    public void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.tag == "Grass" || collision.gameObject.tag == "barieraLewa" || collision.gameObject.tag == "barieraPrawa")
        {
            if (!doOnce)
            {
                doOnce = true;
                animalsRelease.Instance.CountAnimals();
                Destroy(gameObject);
            }
        }
    }
}
