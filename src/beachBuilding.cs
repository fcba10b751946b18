/*
 * Raises a hidden building from y -44.3 to -3 while carrying a car on it. BuildUp parents the car
 * under transformForParent and makes it kinematic so it rides along. Update then moves the
 * building and restores the car's physics at the end.
 */
using UnityEngine;

public class beachBuilding : MonoBehaviour 
{
	public GameObject skyscraper1;
	public Transform transformForParent;
	public AudioSource asorc;
	public Transform carTarget;
	public Transform carDodge;
	public Transform carHummer;
	public Transform carShelby;
	Rigidbody rb;
	float t;
	bool goUp;
	public static beachBuilding Instance;


	void Awake()
	{
		Instance = this;
	}

	/// <summary>
	/// Prefers carDodge, then carHummer, then carShelby; if none is assigned, carTarget keeps its
	/// Inspector value.
	/// </summary>
	void ChooseCar()
	{
		if(carDodge != null) { carTarget = carDodge; }
		else if(carHummer != null) { carTarget = carHummer; }
		else if(carShelby != null) { carTarget = carShelby; }		
	}

	public void BuildUp()
	{
		ChooseCar ();
		goUp = true;
		skyscraper1.SetActive(true);
		carTarget.parent = transformForParent;
		rb = carTarget.GetComponent<Rigidbody> ();
		rb.isKinematic = true;
		asorc.Play ();
	}

	void Update()
	{
		if (goUp == true) 
		{
			// Adding 0.4 per second makes the rise last 2.5 s; Lerp clamps t, so the building
			// stops at y -3.
			t += 0.4f * Time.deltaTime;
			Vector3 position = skyscraper1.transform.position;
			position.y = Mathf.Lerp(-44.3f, -3f, t);
			skyscraper1.transform.position = position;
				if (t > 1) 
				{
				rb.isKinematic = false;
				goUp = false;
				}
		}
	}

	/// <summary>
	/// Detaches the carried car to the scene root without changing its physics.
	/// </summary>
	public void UnparentCar()
	{
		carTarget.parent = null;
	}
}
