/*
 * A worker's trigger relay: rice pieces tagged klos_rice that it enters become visible. Stop and
 * sit markers are forwarded to the shared asianWorkersSetup.
 */
using UnityEngine;

public class asianWorkerController : MonoBehaviour
{
    MeshRenderer _meshRend;
    public asianWorkersSetup _asianWorkersSetup;

    public void OnTriggerEnter(Collider collision)
    {
        if (collision.gameObject.tag == "klos_rice")
        {
            _meshRend = collision.gameObject.GetComponent<MeshRenderer>();
            _meshRend.enabled = true;
            // After retagging, the piece no longer matches the first check, so it is revealed only
            // once.
            collision.gameObject.tag = "koszenie_rice";
        }
        if (collision.gameObject.tag == "stop_asianworker")
        {
            _asianWorkersSetup.Workers_Stop();
        }
        if (collision.gameObject.tag == "sit_asianworker")
        {
            _asianWorkersSetup.Workers_Sit();
        }
    }
}
