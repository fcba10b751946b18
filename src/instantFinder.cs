/*
 * Exposes a static Instance whose methods find every loaded, active object of one of four
 * component types and call each one's reset method. Each call searches the whole scene again, so
 * the results are not cached.
 */
using UnityEngine;

public class instantFinder : MonoBehaviour {
public static instantFinder Instance;
	// Use this for initialization
	void Awake () {
		Instance = this;
	}


	public void StartFind(){

		// FindObjectsOfType skips inactive objects, so disabled ones are not reset.
		destroyBuildings[] objs = FindObjectsOfType(typeof (destroyBuildings)) as destroyBuildings[];

			foreach (destroyBuildings script in objs) {
				script.ResetPos_FloatingPrecision ();
			}

	}

	public void StartFind_Buildings_Alpha(){

		destroyBuildingsAlpha[] objs = FindObjectsOfType(typeof (destroyBuildingsAlpha)) as destroyBuildingsAlpha[];

			foreach (destroyBuildingsAlpha script in objs) {
				script.ResetPos_FloatingPrecision ();
			}

	}

		public void StartFind_Cars(){


			// Cars use their own variant, ResetPos_FloatingPrecision_Cars.
			MoveObject[] objs = FindObjectsOfType(typeof (MoveObject)) as MoveObject[];

			foreach (MoveObject script in objs) {
				script.ResetPos_FloatingPrecision_Cars ();
			}

		}

	public void StartFind_Bariery(){

	moveBariera[] Bar = FindObjectsOfType(typeof (moveBariera)) as moveBariera[];


	foreach (moveBariera script in Bar) {
		script.ResetPos_FloatingPrecision_Bariera ();
	}


	}

}
