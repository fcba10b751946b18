/*
 * Follows the bike that BikeSwitch gives it: from behind at Switch 0, else from the bike's camera
 * view number Switch.
 */
using System.Collections.Generic;
using UnityEngine;

public class BikeCamera : MonoBehaviour
{
	public Transform target;
	public int Switch;
	public List<Transform> cameraSwitchView;
	public Transform BikerMan;

	public float distance = 5f;
	public float height = 1.5f;

	void LateUpdate()
	{
		if (!target)
		{
			return;
		}
		if (Switch == 0 || cameraSwitchView == null || Switch > cameraSwitchView.Count)
		{
			transform.position = target.position - target.forward * distance + Vector3.up * height;
			transform.LookAt(target);
		}
		else
		{
			transform.position = cameraSwitchView[Switch - 1].position;
			transform.rotation = cameraSwitchView[Switch - 1].rotation;
		}
	}
}
