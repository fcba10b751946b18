/*
 * Destroys every direct child of this object, keeping the object itself.
 */
using UnityEngine;

public class childDestroyer : MonoBehaviour
{
    public void Destroy_Childs()
    {
        foreach (Transform child in transform)
        {
            Destroy(child.gameObject);
        }
    }
}
