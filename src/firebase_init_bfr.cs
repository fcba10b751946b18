/*
 * Starts Firebase; every Firebase call in the game first checks isFirebaseInit. The Firebase
 * stand-in needs no setting up, so it is ready as soon as this script wakes.
 */
using UnityEngine;

public class firebase_init_bfr : MonoBehaviour
{
	public static bool isFirebaseInit;

	void Awake()
	{
		isFirebaseInit = true;
	}
}
