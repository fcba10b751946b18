/*
 * When a collider enters, objects tagged "koszenie" or "koszenie_corn" get their y scale set to 5,
 * and "klos_siew" objects become visible and are retagged "koszenie".
 */
using UnityEngine;

public class wateringController : MonoBehaviour
{
    MeshRenderer _meshrenderer;


    public void OnTriggerEnter(Collider collision)
    {
        if (collision.gameObject.tag == "koszenie" || collision.gameObject.tag == "koszenie_corn")
        {
            Transform _transform;


            _transform = collision.gameObject.GetComponent<Transform>();

            _transform.transform.localScale = new Vector3(_transform.transform.localScale.x, 5f, _transform.transform.localScale.z);
        }
        
        // The tag checks run in order, so an object retagged here is scaled only on a later
        // trigger entry.
        if (collision.gameObject.tag == "klos_siew")
        {
            _meshrenderer = collision.gameObject.GetComponent<MeshRenderer>();
            _meshrenderer.enabled = true;
            collision.gameObject.tag = "koszenie";

        }
    }
   
}
