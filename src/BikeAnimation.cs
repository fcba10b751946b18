/*
 * Turns the rider into a physics ragdoll when a forward box sweep hits an obstacle at speed during
 * a race, then puts the animated rider back on the bike once the timer runs out. Update drives
 * both changes, with updateStop recording whether the rider is currently seated so each change
 * runs only once per crash. Crashes set the crash flag on VehicleControl, and the restore clears
 * it. OnAnimatorIK pins hands and feet to IKPoints while the Animator is on. In the garage scene
 * or with isTraffic set, none of this runs.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class BikeAnimation : MonoBehaviour
{
	protected Animator animator;

	public bool ikActive;
	public BikeAnimation.IKPointsClass IKPoints;
	private Rigidbody bikeRigidbody;
	public Transform myBike;
	public Transform player;
	public Transform eventPoint;
	private VehicleControl BikeScript;
	public AudioSource crashSound;
	private Vector3 myPosition;
	private Quaternion myRotation;
	private Vector3 myScale;
	public LayerMask myLayerMask;
	private float timer;               // Counts down the rest time after a crash
	public float RestTime = 5f;
	private float steer;
	private float speed;
	public Collider partOfMoto;
	private bool updateStop;
	private bool grounded = true;
	private float groundedTime;
	private bool RaceMode;
	private string LevelName;
	private bool isGarage;
	public bool isTraffic;

	void Awake()
	{
		BikeScript = myBike.GetComponent<VehicleControl>();
		animator = player.GetComponent<Animator>();
		// The local pose is saved before any crash so the restore can put the rider back in the
		// same seat.
		myPosition = player.localPosition;
		myRotation = player.localRotation;
		// The rider starts animated, with bones kinematic and colliders off. Because updateStop
		// starts false, the first frame with timer at zero runs the restore branch once and sets
		// it true.
		DisableRagdoll(false);
	}

	private void Start()
	{
		LevelName = SceneManager.GetActiveScene().name;
		// Only the key's presence matters, not its value.
		if (PlayerPrefs.HasKey("Race_Gameplay"))
		{
			RaceMode = true;
		}

		if (LevelName == "Garage" || isTraffic)
		{
			isGarage = true;
		}
	}

	private void OnDestroy()
	{
		if (!isGarage)
		{
			// Clears the shared game-over flag on destroy, except in garage or traffic.
			Manager.gameOver = false;
		}
	}

	private void Update()
	{
		if (!isGarage)
		{
			// Decrement the timer.
			if (timer != 0)
				timer = Mathf.MoveTowards(timer, 0, Time.deltaTime);

			// Creating the RAY for Collision detection RAGDOLL
			Vector3 direction = eventPoint.TransformDirection(Vector3.forward);
			// BoxCast takes half extents, so the box is 2 by 1 by 2 units, swept 1.5 units along
			// eventPoint's forward.
			Vector3 size = new Vector3(1f, 0.5f, 1f);

			// A hit needs all three: something on myLayerMask, a bike speed above 8 and race mode.
			if (Physics.BoxCast(eventPoint.position, size, direction, Quaternion.identity, 1.5f, myLayerMask) && BikeScript.speed > 8 && RaceMode)
			{
				// The rider is unparented just below, so the sound plays only on the first frame
				// of a crash.
				if (player.parent != null)
				{
					crashSound.GetComponent<AudioSource>().Play();             // Play Crash sound
					player.parent = null;
				}

				if (updateStop)
				{
					DisableRagdoll(true);
					player.GetComponent<Animator>().enabled = false;
					BikeScript.crash = true;

					updateStop = false;
				}

				// This refills on every frame the sweep still hits. With RestTime 5, the rider
				// returns 5 seconds after the last hit.
				timer = RestTime;
			}

			// MoveTowards stops exactly at 0, so this equality is reached. A game over keeps the
			// rider down.
			if (timer == 0 && !Manager.gameOver)
			{
				if (!updateStop)
				{
					updateStop = true;
					DisableRagdoll(false);
					player.GetComponent<Animator>().enabled = true;
					// The parent is set before the local pose, so the saved values are applied
					// relative to the bike body.
					player.parent = BikeScript.carSetting.carMainBody.transform;
					player.localPosition = myPosition;
					player.localRotation = myRotation;
					if (partOfMoto != null)
					{
						partOfMoto.enabled = true;
					}
				}

				if (BikeScript.crash)
				{
					BikeScript.crash = false;
				}
			}
		}
	}

	/// <summary>
	/// Drops the rider into ragdoll without touching the timer or the crash flag.
	/// </summary>
	public void _disableRagdoll()
	{
		DisableRagdoll(true);
		player.GetComponent<Animator>().enabled = false;
	}

	/// <summary>
	/// Passing true makes the bones dynamic and turns their colliders on. Passing false makes them
	/// kinematic and turns the colliders off. The search includes the player's own components.
	/// </summary>
	private void DisableRagdoll(bool active)
	{
		Component[] rigidbodies = player.GetComponentsInChildren(typeof(Rigidbody));
		Component[] colliders = player.GetComponentsInChildren(typeof(Collider));

		foreach (Rigidbody rigidBody in rigidbodies)
		{
			rigidBody.isKinematic = !active;
			rigidBody.drag = 1;
			rigidBody.angularDrag = 1;
		}

		foreach (Collider collider in colliders)
		{
			collider.enabled = active;
		}
	}

	void OnAnimatorIK()
	{
		// IK is skipped while the rider is a ragdoll.
		if (player.GetComponent<Animator>().enabled == false)
		{
			return;
		}

		if (animator)
		{
			if (ikActive)
			{
				animator.SetIKPositionWeight(AvatarIKGoal.RightHand, ikActive ? 1f : 0f);
				animator.SetIKRotationWeight(AvatarIKGoal.RightHand, ikActive ? 1f : 0f);
				animator.SetIKPositionWeight(AvatarIKGoal.LeftHand, ikActive ? 1f : 0f);
				animator.SetIKRotationWeight(AvatarIKGoal.LeftHand, ikActive ? 1f : 0f);
				animator.SetIKPositionWeight(AvatarIKGoal.RightFoot, ikActive ? 1f : 0f);
				animator.SetIKRotationWeight(AvatarIKGoal.RightFoot, ikActive ? 1f : 0f);
				animator.SetIKPositionWeight(AvatarIKGoal.LeftFoot, ikActive ? 1f : 0f);
				animator.SetIKRotationWeight(AvatarIKGoal.LeftFoot, ikActive ? 1f : 0f);

				if (IKPoints.leftHand != null)
				{
					animator.SetIKPosition(AvatarIKGoal.LeftHand, IKPoints.leftHand.position);
					animator.SetIKRotation(AvatarIKGoal.LeftHand, IKPoints.leftHand.rotation);
				}
				if (IKPoints.rightHand != null)
				{
					animator.SetIKPosition(AvatarIKGoal.RightHand, IKPoints.rightHand.position);
					animator.SetIKRotation(AvatarIKGoal.RightHand, IKPoints.rightHand.rotation);
				}
				if (IKPoints.rightFoot != null)
				{
					animator.SetIKPosition(AvatarIKGoal.RightFoot, IKPoints.rightFoot.position);
					animator.SetIKRotation(AvatarIKGoal.RightFoot, IKPoints.rightFoot.rotation);
				}
				if (IKPoints.leftFoot != null)
				{
					animator.SetIKPosition(AvatarIKGoal.LeftFoot, IKPoints.leftFoot.position);
					animator.SetIKRotation(AvatarIKGoal.LeftFoot, IKPoints.leftFoot.rotation);
				}
			}
			else
			{
				animator.SetIKPositionWeight(AvatarIKGoal.RightHand, 0f);
				animator.SetIKRotationWeight(AvatarIKGoal.RightHand, 0f);
			}
		}
	}

	/// <summary>
	/// Serializable so the four targets can be assigned in the Inspector.
	/// </summary>
	[System.Serializable]
	public class IKPointsClass
	{
		public Transform rightHand;
		public Transform leftHand;
		public Transform rightFoot;
		public Transform leftFoot;

	}
}
