/*
 * Lets a digger hold one object at a time. The first collision with a "snopek" or "canLiftUp"
 * object parents it to this transform and makes its body kinematic; ReleaseDigger undoes both and
 * hides the release button.
 */
using System.Collections;
using UnityEngine;

public class diggerToucher : MonoBehaviour {

    public static diggerToucher Instance;

    bool isTouched;
    GameObject touchedObject;

    void Awake()
    {
        Instance = this;
    }

    public void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.tag == "snopek" || collision.gameObject.tag == "canLiftUp")
        {
            if (!isTouched)
            {
                isTouched = true;

                // Parenting plus a kinematic body makes the object move with the digger instead of
                // being pushed by physics.
                collision.transform.parent = transform;
                collision.gameObject.GetComponent<Rigidbody>().isKinematic = true;
                touchedObject = collision.gameObject;

                featuresGUIController.Instance.ShowButton_Release();
            }
        }
    }

    public void ReleaseDigger()
    {
        if (isTouched)
        {
            touchedObject.transform.parent = null;
            touchedObject.GetComponent<Rigidbody>().isKinematic = false;

            featuresGUIController.Instance.HideButton_Release();
            // isTouched stays true for one more second, so contacts in that time, including the
            // object just dropped, are not picked up.
            StartCoroutine(WaitMoment());
        }
    }

    IEnumerator WaitMoment()
    {
        yield return new WaitForSeconds(1f);
        isTouched = false;
    }
}
