/*
 * Flashes two child flare objects by toggling both every quarter second for as long as the object
 * exists.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class blinkRoadLights : MonoBehaviour
{
    GameObject leftLight;
    GameObject rightLight;

    IEnumerator Start()
    {
        // Find returns null for a missing child and .gameObject then throws, so both named
        // children must exist under this transform.
        leftLight = transform.Find ("flare_image_left_road").gameObject;
        rightLight = transform.Find ("flare_image_right_road").gameObject;

        // Each light flips from its own scene state, so two lights that start in different states
        // alternate instead of blinking together.
        while (true) {
            leftLight.active = !leftLight.active;
            rightLight.active = !rightLight.active;
            yield return new WaitForSeconds (0.25f);
        }

    }


}
