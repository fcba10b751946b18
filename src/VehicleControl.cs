/*
 * Drives one vehicle. The inputs come from VehicleCamera's buttons (accelFwd, accelBack,
 * steerAmount, brake, shift); while activeControl is on, FixedUpdate runs a plain drive model:
 * speed in km/h rises with accelFwd toward the top speed (higher with shift held), falls with the
 * brake, accelBack and drag, and backs up with accelBack once stopped; the vehicle moves along its
 * forward axis and turns with the steering, and gear and engine RPM follow the speed. Instance is
 * the vehicle being driven, the one enabled last. BikeAnimation sets crash when the vehicle hits
 * an obstacle in a race, where nothing else ends the run: the first frame of a crash ends it
 * through Manager.Crash and turns the camera to its crash state (VehicleCamera.CameraCrash).
 */
using System.Collections.Generic;
using UnityEngine;

public class VehicleControl : MonoBehaviour
{
	public static VehicleControl Instance;

	public bool activeControl = true;
	public CarSetting carSetting;

	public float speed;
	public bool crash;
	public bool grounded = true;
	public bool carOnTheRoof;
	public float playerPosXstatic;

	public Vector3 myPositionBike;
	public Quaternion myRotationBike;

	public float accelFwd;
	public float accelBack;
	public float steerAmount;
	public bool brake;
	public bool shift;

	public int currentGear;
	public float motorRPM;

	private float velocity;
	private bool crashReported;
	private Rigidbody myRigidbody;

	[System.Serializable]
	public class CarSetting
	{
		public Transform carMainBody;
		public List<Transform> cameraSwitchView;
		public bool automaticGear = true;
		public float topSpeed = 160f;
		public float acceleration = 20f;
		public float brakePower = 60f;
		public float turnSpeed = 60f;
		public int gears = 5;
	}

	void OnEnable()
	{
		Instance = this;
	}

	void Start()
	{
		myRigidbody = GetComponent<Rigidbody>();
		myPositionBike = transform.position;
		myRotationBike = transform.rotation;
	}

	void FixedUpdate()
	{
		float dt = Time.fixedDeltaTime;

		if (activeControl)
		{
			float topSpeed = shift ? carSetting.topSpeed * 1.25f : carSetting.topSpeed;

			if (brake)
			{
				velocity = Mathf.MoveTowards(velocity, 0, carSetting.brakePower * 1.5f * dt);
			}
			else if (accelBack > 0 && velocity > 0)
			{
				velocity = Mathf.MoveTowards(velocity, 0, carSetting.brakePower * accelBack * dt);
			}
			else if (accelBack > 0)
			{
				velocity = Mathf.MoveTowards(velocity, -topSpeed * 0.2f, carSetting.acceleration * accelBack * dt);
			}
			else if (accelFwd > 0)
			{
				velocity = Mathf.MoveTowards(velocity, topSpeed * accelFwd, carSetting.acceleration * (shift ? 1.5f : 1f) * dt);
			}
			else
			{
				velocity = Mathf.MoveTowards(velocity, 0, carSetting.acceleration * 0.25f * dt);
			}

			transform.Rotate(0, steerAmount * carSetting.turnSpeed * Mathf.Clamp01(Mathf.Abs(velocity) / 20f) * Mathf.Sign(velocity) * dt, 0, Space.World);
			transform.position += transform.forward * (velocity / 3.6f) * dt;
		}

		speed = Mathf.Abs(velocity);
		if (myRigidbody != null && !myRigidbody.isKinematic)
		{
			myRigidbody.velocity = transform.forward * (velocity / 3.6f);
		}

		float gearSpan = carSetting.topSpeed / carSetting.gears;
		currentGear = velocity < -1 ? -1 : Mathf.Min(carSetting.gears, 1 + (int)(speed / gearSpan));
		motorRPM = 1000f + 6000f * Mathf.Clamp01((speed - gearSpan * (Mathf.Max(currentGear, 1) - 1)) / gearSpan);

		playerPosXstatic = transform.position.x;
		carOnTheRoof = transform.up.y < 0;
	}

	void Update()
	{
		if (crash && !crashReported)
		{
			crashReported = true;
			if (Manager.Instance && !Manager.gameOver)
			{
				Manager.Instance.Crash();
				VehicleCamera.Instance.CameraCrash();
			}
		}
		else if (!crash)
		{
			crashReported = false;
		}
	}

	// Releases every pedal and button, as their pointer-up events never come while a panel covers them.
	public void StopPointEventsWhenCrash()
	{
		accelFwd = 0;
		accelBack = 0;
		steerAmount = 0;
		brake = false;
		shift = false;
	}

	public void StopAfterCrash()
	{
		StopPointEventsWhenCrash();
		velocity = 0;
		speed = 0;
		if (myRigidbody != null)
		{
			myRigidbody.velocity = Vector3.zero;
			myRigidbody.angularVelocity = Vector3.zero;
		}
	}

	public void AccelZero()
	{
		accelFwd = 0;
	}
}
