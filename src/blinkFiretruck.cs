/*
 * Finds the two red flare children once, then flips both every 0.25 s for as long as the object
 * lives, so each light spends a quarter second on and a quarter second off.
 */
using UnityEngine;
using System.Collections;

public class blinkFiretruck : MonoBehaviour {

	GameObject leftLightRed, rightLightRed;

	IEnumerator Start ()
	{
		leftLightRed = transform.Find("flare_firetruck_red").gameObject;
		rightLightRed = transform.Find("flare_firetruck_red_right").gameObject;

		while (true) 
		{
			leftLightRed.active = !leftLightRed.active;
			rightLightRed.active = !rightLightRed.active;
			yield return new WaitForSeconds(0.25f);
		}
	}
}
