/*
 * Spins a coin and, on its first trigger contact with an object tagged bike, adds coins through
 * Manager and destroys itself.
 */
using UnityEngine;

public class coinScript : MonoBehaviour
{
    bool doOnce;

    private void Update()
    {
        transform.Rotate(Vector3.up * Time.deltaTime * 75, Space.World);
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "bike")
        {
            // Destroy only takes effect at the end of the frame, so doOnce stops a second trigger
            // in the same frame from counting twice.
            if (!doOnce)
            {
                doOnce = true;

                Manager.Instance.AddPoints_Coins();

                Destroy(gameObject);
            }
        }
    }

}
