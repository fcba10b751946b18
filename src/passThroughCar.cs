/*
 * Lifts this object 5 units half a second after it touches a layer-8 object that is not tagged
 * "canLiftUp". Leaving contact before then cancels the lift.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class passThroughCar : MonoBehaviour
{
    void OnCollisionEnter(Collision other)
    {
        if(other.gameObject.layer == 8 && other.gameObject.tag != "canLiftUp")
        {
            Invoke("JumpMoto", 0.5f);
        }
    }

    void OnCollisionExit(Collision other)
    {
        if (other.gameObject.layer == 8)
        {
            // CancelInvoke with no arguments cancels every pending Invoke on this behaviour, not
            // only JumpMoto.
            CancelInvoke();
        }
    }

    void JumpMoto()
    {
        transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z) + new Vector3(0, 5, 0);
    }
}
