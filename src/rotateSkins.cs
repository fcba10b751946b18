/*
 * Turns the skin showroom's driver around its vertical axis while enabled; garage switches it on in the skins screen.
 */
using UnityEngine;

public class rotateSkins : MonoBehaviour
{
	public float speed = 10f;

	void Update()
	{
		transform.Rotate(Vector3.up * speed * Time.deltaTime, Space.World);
	}
}
