/*
 * Each frame, turns this object in local space to look away from the target, along the
 * target-to-self direction shifted by the position offset.
 */
using UnityEngine;

public class RearLookAt : MonoBehaviour {
	public Transform target;
	public Vector3 position;

	void Update () {
		// We get the delta by subtracting the location of the target from our own Transform's location.
		Vector3 delta = transform.localPosition - target.localPosition;
		// We then create a rotation from that delta.
		Quaternion rotation = Quaternion.LookRotation (delta+position);
		// And finally appy our calculations to the LookAt Transform.
		transform.localRotation = rotation;
	}
}
