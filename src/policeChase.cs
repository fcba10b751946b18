/*
 * A police car that chases the driven vehicle, keeping behind it, until a barrel's police case ends
 * it (CarDestroy): the car stops, its explosion shows and the car is removed three seconds later.
 */
using UnityEngine;

public class policeChase : MonoBehaviour
{
	public static policeChase Instance;

	public float chaseSpeed = 30f;
	public float followDistance = 15f;
	public GameObject explosionParticle;
	public AudioSource explosionSound;

	private bool destroyed;

	void Awake()
	{
		Instance = this;
	}

	void Update()
	{
		if (destroyed)
		{
			return;
		}
		Transform car = VehicleControl.Instance.transform;
		transform.position = Vector3.MoveTowards(transform.position, car.position - car.forward * followDistance, chaseSpeed * Time.deltaTime);
		transform.LookAt(car);
	}

	public void CarDestroy()
	{
		destroyed = true;
		explosionParticle.SetActive(true);
		explosionSound.Play();
		Destroy(gameObject, 3f);
	}
}
