/*
 * Holds an engine AudioSource and a pitch value; no behaviour here.
 */
using UnityEngine;

public class idleSoundEngineMenu : MonoBehaviour {

	public AudioSource idleEngineMenu;

	float Pitch;

}
