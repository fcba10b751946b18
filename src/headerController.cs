/*
 * Raises and lowers the harvester's header, the object this sits on, by turning it about its x axis
 * between up (0) and down (downAngle); AddCarSimulator enables the chosen harvester's one and
 * VehicleCamera's header buttons call it.
 */
using UnityEngine;

public class headerController : MonoBehaviour
{
	public static headerController Instance;

	public AudioSource _audioS;
	public AudioClip liftRotatorSound;
	public float downAngle = 12f;

	private bool isDown;
	private float t;

	void Awake()
	{
		Instance = this;
	}

	void Update()
	{
		t = Mathf.MoveTowards(t, isDown ? 1 : 0, 0.5f * Time.deltaTime);
		transform.localEulerAngles = new Vector3(Mathf.Lerp(0, downAngle, t), transform.localEulerAngles.y, transform.localEulerAngles.z);
	}

	public void PutDown()
	{
		if (!isDown)
		{
			isDown = true;
			_audioS.PlayOneShot(liftRotatorSound);
		}
	}

	public void PutUp()
	{
		if (isDown)
		{
			isDown = false;
			_audioS.PlayOneShot(liftRotatorSound);
		}
	}

	// Up at once, with no sound, as when another vehicle is chosen.
	public void PutUpForce()
	{
		isDown = false;
		t = 0;
		transform.localEulerAngles = new Vector3(0, transform.localEulerAngles.y, transform.localEulerAngles.z);
	}
}
