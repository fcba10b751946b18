/*
 * Gives control to one bike of Bikes and points the BikeCamera at it, using that bike's camera
 * view setting and rider.
 */
using UnityEngine;

public class BikeSwitch : MonoBehaviour {
	public Transform[] Bikes;
	public Transform MyCamera;

	public void CurrentBikeActive(int current){

		int count = 0;
		foreach(Transform bike in Bikes)
		{
			// count follows the array index, so a current outside the array leaves every bike
			// without control and the camera unchanged.
			if (current == count) {
				MyCamera.GetComponent<BikeCamera> ().target = bike;
				MyCamera.GetComponent<BikeCamera> ().Switch = 0;
				MyCamera.GetComponent<BikeCamera> ().cameraSwitchView = bike.GetComponent<BikeControl> ().bikeSetting.cameraSwitchView;
				MyCamera.GetComponent<BikeCamera> ().BikerMan = bike.GetComponent<BikeControl> ().bikeSetting.bikerMan;
				bike.GetComponent<BikeControl>().activeControl = true;
			} else {
				bike.GetComponent<BikeControl>().activeControl = false;
			}
			count++;
		}
	}
}
