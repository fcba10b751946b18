/*
 * A road barrier that keeps pace with the player along x, so the road has a barrier beside it for
 * as long as it runs. ResetPos_FloatingPrecision_Bariera shifts it with the floating origin, so that
 * the player stands at x 0.
 */
using UnityEngine;

public class moveBariera : MonoBehaviour
{
	private float offsetX;

	void Start()
	{
		offsetX = transform.position.x - VehicleControl.Instance.playerPosXstatic;
	}

	void Update()
	{
		transform.position = new Vector3(VehicleControl.Instance.playerPosXstatic + offsetX, transform.position.y, transform.position.z);
	}

	public void ResetPos_FloatingPrecision_Bariera()
	{
		transform.position = new Vector3(offsetX, transform.position.y, transform.position.z);
	}
}
