/*
 * A car of the road's traffic: drives along its own forward axis and is removed once it is more
 * than 20 units behind the player or 400 ahead, as destroyBuildings removes scenery.
 * ResetPos_FloatingPrecision_Cars shifts it with the floating origin, so that the player stands at x 0.
 */
using UnityEngine;

public class MoveObject : MonoBehaviour
{
	public float speed = 10f;

	private float behindPlayer;

	void Update()
	{
		transform.Translate(Vector3.forward * speed * Time.deltaTime);

		behindPlayer = transform.position.x - VehicleControl.Instance.playerPosXstatic;

		if (!VehicleControl.Instance.crash)
		{
			if (behindPlayer > 20 || behindPlayer < -400)
			{
				Destroy(gameObject);
			}
		}
	}

	public void ResetPos_FloatingPrecision_Cars()
	{
		transform.position = new Vector3(behindPlayer, transform.position.y, transform.position.z);
	}
}
