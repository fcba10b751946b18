/*
 * Turns the showroom vehicle around its vertical axis while enabled; garage switches it off in the skins screen.
 */
using UnityEngine;

public class rotateCar : MonoBehaviour
{
	public float speed = 10f;

	void Update()
	{
		transform.Rotate(Vector3.up * speed * Time.deltaTime, Space.World);
	}
}
