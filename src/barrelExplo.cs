/*
 * When a bike hits the barrel, pushes the barrel away from its own position with an explosion
 * force of strength power, with a 3000 upward modifier.
 */
using UnityEngine;

public class barrelExplo : MonoBehaviour 
{
	Rigidbody rb;
	public float radius = 5.0f;
	public float power = 15.0f;
	// Use this for initialization
	void Start () 
	{
		rb = GetComponent<Rigidbody>();
	}

	void OnCollisionEnter(Collision other) 
	{
		if (other.gameObject.tag == "bike") 
		{
			ExploRigidbody();
		}
	}

	void ExploRigidbody()
	{
		Vector3 explosionPos = transform.position;
		Collider[] colliders = Physics.OverlapSphere(explosionPos, radius);
		foreach (Collider hit in colliders) {
			if (hit.gameObject == gameObject)
				rb.AddExplosionForce(power, explosionPos, radius, 3000.0f);
		}
	}
}
