/*
 * Gives the attached camera shorter culling distances for a few layers when it starts.
 */
using UnityEngine;

public class cameraCull : MonoBehaviour {
	void Start () {
		Camera cam = GetComponent<Camera>(); 
		// Unity expects 32 entries, one per layer, and a zero entry keeps that layer at the far
		// clip plane, so only layers 10, 15, 16, 19, 20 and 21 are cut short.
		float[] distances = new float[32];
		distances[10] = 100;
		distances[15] = 80;
		distances [16] = 100;
		distances [19] = 130;
		distances [20] = 130;
		distances[21] = 40;
		cam.layerCullDistances = distances;
	}

}
