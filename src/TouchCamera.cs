/*
 * The map camera: VehicleCamera.MapCam enables it and places it over the driven vehicle
 * (UpdateCameraPos); while enabled, a finger dragged on the screen pans it.
 */
using UnityEngine;

public class TouchCamera : MonoBehaviour
{
	public static TouchCamera Instance;

	public float height = 150f;
	public float panSpeed = 0.5f;

	void Awake()
	{
		Instance = this;
	}

	void Update()
	{
		if (Input.touchCount == 1 && Input.GetTouch(0).phase == TouchPhase.Moved)
		{
			Vector2 delta = Input.GetTouch(0).deltaPosition;
			transform.Translate(-delta.x * panSpeed, 0, -delta.y * panSpeed, Space.World);
		}
	}

	public void UpdateCameraPos()
	{
		Vector3 car = VehicleControl.Instance.transform.position;
		transform.position = new Vector3(car.x, car.y + height, car.z);
	}
}
