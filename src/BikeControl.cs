/*
 * One bike's control switch and setup, as BikeSwitch hands control and the camera to it: whether
 * the bike takes input, its camera views and its rider.
 */
using System.Collections.Generic;
using UnityEngine;

public class BikeControl : MonoBehaviour
{
	public bool activeControl;
	public BikeSetting bikeSetting;

	[System.Serializable]
	public class BikeSetting
	{
		public List<Transform> cameraSwitchView;
		public Transform bikerMan;
	}
}
