/*
 * Relays trigger contacts to oilScript: a "przyczepatrigger" collider marks the trailer connected,
 * and a "bike" collider marks it disconnected.
 */
using UnityEngine;

public class checkerTrailerOil : MonoBehaviour
{ 
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "przyczepatrigger")
        {
            oilScript.Instance.Trailer_Connected();
        }
        else if (other.gameObject.tag == "bike")
        {
            oilScript.Instance.Trailer_Disconnected();
        }
    }
}
