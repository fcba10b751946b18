/*
 * Flashes two red child flare objects by toggling both every quarter second for as long as the
 * object lives.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class blinkTrainCrossroads : MonoBehaviour
{
    GameObject leftLightRed;
    GameObject rightLightRed;

    IEnumerator Start()
    {
        // Both children must exist under this transform, since a missing name makes Find return
        // null and .gameObject throw.
        leftLightRed = transform.Find ("flare_image_red_blink").gameObject;
        rightLightRed = transform.Find ("flare_image_red_blink_right").gameObject;
        // Both flip together each pass, so lights that start on together blink in unison and
        // mismatched ones alternate.
        while (true) {
            leftLightRed.active = !leftLightRed.active;
            rightLightRed.active = !rightLightRed.active;
            yield return new WaitForSeconds (0.25f);
        }

    }


}
