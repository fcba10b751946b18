/*
 * Applies one of four lighting presets (day, night, sunset, rain) by writing the skybox, ambient
 * and fog settings, the directional light and the shared sand and road textures. In the scene
 * named "Garage" a preset also toggles props and effects and enables the Shadow on the matching
 * button. Start picks the preset from whichever PlayerPrefs key exists, and the four W_ methods
 * can also be called directly later. Rain schedules a thunder method by name; each one starts a
 * coroutine that flashes dirLight and plays thunder audio through a scene manager's singleton. The
 * static Instance lets other scripts reach this component once Awake has run.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class weatherController : MonoBehaviour {
	public Camera _mainCam;
	public Camera _mainCamTrain;
	public GameObject dustRain;
	public GameObject rain;
	public GameObject sunObj;
	public GameObject pointLightObj;
	public Light dirLight;
	public Material sand_bright;
	public Material road_bright;
	public Texture sand_tex;
	public Texture road_tex;
	public Texture sand_tex_default;
	public Texture road_tex_default;
	public GameObject night_glows;
	public GameObject night_campfire;
	public Button b_day;
	public Button b_sunset;
	public Button b_night;
	public Button b_rain;

	Material[] road_mat;
	Material[] sand_mat;

	public GameObject rainSound;

	public Camera mapCam1;
	public Camera mapCam2;
	public Camera mapCam3;
	public Camera mapCam4;
	public Camera mapCam5;
	public Camera mapCam6;
	public Camera mapCam7;
	public Camera mapCam8;
	public Camera mapCam9;

	public GameObject rainMap1;
	public GameObject rainMap2;
	public GameObject rainMap3;
	public GameObject rainMap4;
	public GameObject rainMap5;
	public GameObject rainMap6;
	public GameObject rainMap7;
	public GameObject rainMap8;
	public GameObject rainMap9;
	public GameObject rainMap_train;
	public GameObject rainMap_train2;
	public GameObject rainMap_plane;
	public GameObject rainMap_ship;

	public Material skybox_day;
	public Material skybox_sunset;
	public Material skybox_rain;
	public Material skybox_night;
	public Material skybox_night_low;
	public GameObject lensFlare;

	/// <summary>
	/// Set in Awake, so it holds the most recently awoken component; a second one in a scene
	/// replaces the first.
	/// </summary>
	public static weatherController Instance;

	void Awake () {
		Instance = this;
	}

	// Use this for initialization
	void Start () {
		// Only the presence of a key is checked, not its value. If several keys exist, this order
		// decides: Day, then Night, Sunset and Rain. With none, day is used.
		if (PlayerPrefs.HasKey ("Weather_Day")) {
			W_Day ();
		} else if (PlayerPrefs.HasKey ("Weather_Night")) {
			W_Night ();
		} else if (PlayerPrefs.HasKey ("Weather_Sunset")) {
			W_Sunset ();
		} else if (PlayerPrefs.HasKey ("Weather_Rain")) {
			W_Rain ();
		} else {
			W_Day ();
		}
	}

	public void W_Day () {
		RenderSettings.skybox = skybox_day;
		sunObj.SetActive (true);
		RenderSettings.ambientSkyColor = new Color (0.570f, 0.570f, 0.570f, 1);
		RenderSettings.fogColor = new Color (0.95f, 0.98f, 1f, 1);
		dirLight.intensity = 1.3f;
		dirLight.color = new Color (0.570f, 0.570f, 0.570f, 1);

		// Scenes are told apart by name; every scene other than "Garage" takes this branch, where
		// only fog, light angle and textures are written.
		if (SceneManager.GetActiveScene ().name != "Garage") {
			RenderSettings.fogStartDistance = 100f;
			RenderSettings.fogEndDistance = 350f;
			dirLight.transform.localRotation = Quaternion.Euler (53.7f, 215.2f, 0f);
			sand_bright.mainTexture = sand_tex_default;
			// road_bright is null-checked, but sand_bright is used unchecked, so sand_bright must
			// be assigned.
			if (road_bright != null) {
				road_bright.mainTexture = road_tex_default;
			}

		} else {
			RenderSettings.fogStartDistance = 23.4f;
			RenderSettings.fogEndDistance = 292.5f;
			lensFlare.SetActive (true);
			lensFlare.transform.localRotation = Quaternion.Euler (23f, 223.8f, 0f);
			rainSound.SetActive (false);
			// Stops the garage thunder loop that W_Rain may have started, so later flashes do not
			// overwrite this preset's light intensity.
			CancelInvoke ("ThunderGarage");
			dirLight.transform.localRotation = Quaternion.Euler (59.9f, -47.6f, 0f);
			pointLightObj.SetActive (false);
			night_glows.SetActive (false);
			dustRain.SetActive (false);
			rain.SetActive (false);
			night_campfire.SetActive (false);
			// Only the chosen preset's button gets its Shadow enabled; the other three are
			// switched off.
			b_day.GetComponent<Shadow> ().enabled = true;
			b_sunset.GetComponent<Shadow> ().enabled = false;
			b_night.GetComponent<Shadow> ().enabled = false;
			b_rain.GetComponent<Shadow> ().enabled = false;
			sand_bright.mainTexture = sand_tex_default;
			if (road_bright != null) {
				road_bright.mainTexture = road_tex_default;
			}
		}
	}

	public void W_Night () {
		// Key presence alone selects the high-detail night skybox; without the key the low variant
		// is used.
		if (PlayerPrefs.HasKey ("Hi_Quality")) {
			RenderSettings.skybox = skybox_night;
		} else {
			RenderSettings.skybox = skybox_night_low;
		}

		sunObj.SetActive (true);
		RenderSettings.ambientSkyColor = new Color (0.480f, 0.440f, 0.760f, 1);
		RenderSettings.fogColor = new Color (0.3f, 0.25f, 0.56f, 1);
		dirLight.intensity = 1;
		dirLight.transform.localRotation = Quaternion.Euler (4f, -153f, 0f);
		dirLight.color = new Color (0.34f, 0.13f, 1f, 1);

		if (SceneManager.GetActiveScene ().name != "Garage") {
			RenderSettings.fogStartDistance = 58f;
			RenderSettings.fogEndDistance = 350f;
			sand_bright.mainTexture = sand_tex_default;
			if (road_bright != null) {
				road_bright.mainTexture = road_tex_default;
			}
		} else {
			RenderSettings.fogStartDistance = 23.4f;
			RenderSettings.fogEndDistance = 292.5f;
			lensFlare.SetActive (false);
			rainSound.SetActive (false);
			CancelInvoke ("ThunderGarage");
			pointLightObj.SetActive (true);
			night_glows.SetActive (true);
			night_campfire.SetActive (true);
			dustRain.SetActive (false);
			rain.SetActive (false);
			b_day.GetComponent<Shadow> ().enabled = false;
			b_sunset.GetComponent<Shadow> ().enabled = false;
			b_night.GetComponent<Shadow> ().enabled = true;
			b_rain.GetComponent<Shadow> ().enabled = false;
			sand_bright.mainTexture = sand_tex_default;
			if (road_bright != null) {
				road_bright.mainTexture = road_tex_default;
			}
		}
	}

	public void W_Sunset () {
		RenderSettings.skybox = skybox_sunset;
		sunObj.SetActive (true);
		RenderSettings.ambientSkyColor = new Color (0.933f, 0.772f, 0.772f, 1);
		RenderSettings.fogColor = new Color (1, 0.84f, 0.698f, 1);
		dirLight.color = new Color (1f, 0.56f, 0.56f, 1);

		Scene currentScene = SceneManager.GetActiveScene ();

		// Sunset has three paths. Desert and A_MainMap share the fog values but differ in light
		// angle and intensity, and A_MainMap does not touch the road texture. Any other scene gets
		// the Garage-style setup.
		if (currentScene.name == "Desert") {
			RenderSettings.fogStartDistance = 58f;
			RenderSettings.fogEndDistance = 350f;
			dirLight.intensity = 4.36f;
			dirLight.transform.localRotation = Quaternion.Euler (4f, 72.83f, 0f);

			// Sunset is the only preset that swaps in sand_tex and road_tex; the other presets
			// restore the default textures.
			sand_bright.mainTexture = sand_tex;
			if (road_bright != null) {
				road_bright.mainTexture = road_tex;
			}
		} else if (SceneManager.GetActiveScene ().name == "A_MainMap") {
			RenderSettings.fogStartDistance = 58f;
			RenderSettings.fogEndDistance = 350f;
			dirLight.transform.localRotation = Quaternion.Euler (26.3f, 72.83f, 0f);
			dirLight.intensity = 0.55f;
			sand_bright.mainTexture = sand_tex;
		} else {
			RenderSettings.fogStartDistance = 23.4f;
			RenderSettings.fogEndDistance = 292.5f;
			lensFlare.SetActive (true);
			lensFlare.transform.localRotation = Quaternion.Euler (15.4f, 156.94f, 0f);
			rainSound.SetActive (false);
			CancelInvoke ("ThunderGarage");
			dirLight.intensity = 1.4f;
			pointLightObj.SetActive (false);
			dirLight.transform.localRotation = Quaternion.Euler (20f, 148f, 0f);
			night_glows.SetActive (false);
			night_campfire.SetActive (false);
			dustRain.SetActive (false);
			rain.SetActive (false);
			b_day.GetComponent<Shadow> ().enabled = false;
			b_sunset.GetComponent<Shadow> ().enabled = true;
			b_night.GetComponent<Shadow> ().enabled = false;
			b_rain.GetComponent<Shadow> ().enabled = false;
			sand_bright.mainTexture = sand_tex;
			if (road_bright != null) {
				road_bright.mainTexture = road_tex;
			}
		}
	}

	public void W_Rain () {
		RenderSettings.skybox = skybox_rain;
		// rain and rainSound are switched on in every scene, not only in the Garage.
		sunObj.SetActive (true);
		rain.SetActive (true);
		rainSound.SetActive (true);
		RenderSettings.ambientSkyColor = new Color (0.480f, 0.440f, 0.760f, 1);
		RenderSettings.fogColor = new Color (0.611f, 0.678f, 0.75f, 1);
		// 0.1 is also the value each thunder flash ends on, so the light settles back to the rain
		// level after every flash.
		dirLight.intensity = 0.1f;
		dirLight.color = new Color (0.8f, 0.8f, 0.8f, 1);

		Scene currentScene = SceneManager.GetActiveScene ();

		if (currentScene.name != "Garage") {

			RenderSettings.fogStartDistance = 35f;
			RenderSettings.fogEndDistance = 200f;

			// A_MainMap also activates the rain objects from Rain_Cams_Vehicles and uses Thunder.
			// Other non-Garage scenes use ThunderDesert, which plays its audio through Manager.
			if (SceneManager.GetActiveScene ().name == "A_MainMap") {
				Rain_Cams_Vehicles ();
				// The first call comes after 2 seconds, then one every 30 seconds. The string must
				// match a method name on this class.
				InvokeRepeating ("Thunder", 2, 30);
			} else {
				InvokeRepeating ("ThunderDesert", 2, 30);

			}

			sand_bright.mainTexture = sand_tex_default;
			if (road_bright != null) {
				road_bright.mainTexture = road_tex_default;
			}
		} else {
			// Cancelling before scheduling keeps a repeated choice of rain from stacking a second
			// 20-second thunder loop.
			CancelInvoke ("ThunderGarage");
			InvokeRepeating ("ThunderGarage", 2, 20);

			RenderSettings.fogStartDistance = 18f;
			RenderSettings.fogEndDistance = 60f;
			lensFlare.SetActive (false);
			pointLightObj.SetActive (false);
			night_glows.SetActive (false);
			night_campfire.SetActive (false);
			dustRain.SetActive (true);
			b_day.GetComponent<Shadow> ().enabled = false;
			b_sunset.GetComponent<Shadow> ().enabled = false;
			b_night.GetComponent<Shadow> ().enabled = false;
			b_rain.GetComponent<Shadow> ().enabled = true;
			sand_bright.mainTexture = sand_tex_default;
			if (road_bright != null) {
				road_bright.mainTexture = road_tex_default;
			}
		}
	}

	/// <summary>
	/// Invoke and InvokeRepeating call methods by name and do not drive coroutines, so each wrapper
	/// starts its coroutine with StartCoroutine.
	/// </summary>
	void Thunder () {
		StartCoroutine (Thunder_Map ());
	}

	void ThunderGarage () {
		StartCoroutine (Thunder_Garage ());
	}

	void ThunderDesert () {
		StartCoroutine (Thunder_Desert ());
	}

	/// <summary>
	/// Intensity goes 4, 0.1, 10, 0.1, 10, then 0.1, with waits of 0.1 + 0.15 + 0.1 + 0.05 + 0.1 =
	/// 0.5 seconds in total. mapManager.Instance must exist in the scene.
	/// </summary>
	IEnumerator Thunder_Map () {
		mapManager.Instance.Audio_Thunder ();
		dirLight.intensity = 4;
		yield return new WaitForSeconds (0.1f);
		dirLight.intensity = 0.1f;
		yield return new WaitForSeconds (0.15f);
		dirLight.intensity = 10f;
		yield return new WaitForSeconds (0.1f);
		dirLight.intensity = 0.1f;
		yield return new WaitForSeconds (0.05f);
		dirLight.intensity = 10f;
		yield return new WaitForSeconds (0.1f);
		dirLight.intensity = 0.1f;
	}

	/// <summary>
	/// Same flash sequence; the audio comes from garage.Instance.
	/// </summary>
	IEnumerator Thunder_Garage () {
		garage.Instance.Audio_Thunder ();
		dirLight.intensity = 4;
		yield return new WaitForSeconds (0.1f);
		dirLight.intensity = 0.1f;
		yield return new WaitForSeconds (0.15f);
		dirLight.intensity = 10f;
		yield return new WaitForSeconds (0.1f);
		dirLight.intensity = 0.1f;
		yield return new WaitForSeconds (0.05f);
		dirLight.intensity = 10f;
		yield return new WaitForSeconds (0.1f);
		dirLight.intensity = 0.1f;
	}

	/// <summary>
	/// Same flash sequence; the audio comes from Manager.Instance.
	/// </summary>
	IEnumerator Thunder_Desert () {
		Manager.Instance.Audio_Thunder ();
		dirLight.intensity = 4;
		yield return new WaitForSeconds (0.1f);
		dirLight.intensity = 0.1f;
		yield return new WaitForSeconds (0.15f);
		dirLight.intensity = 10f;
		yield return new WaitForSeconds (0.1f);
		dirLight.intensity = 0.1f;
		yield return new WaitForSeconds (0.05f);
		dirLight.intensity = 10f;
		yield return new WaitForSeconds (0.1f);
		dirLight.intensity = 0.1f;
	}

	void Map_Cams_Vehicles () {
		mapCam1.clearFlags = CameraClearFlags.Color;
		mapCam2.clearFlags = CameraClearFlags.Color;
		mapCam3.clearFlags = CameraClearFlags.Color;
		mapCam4.clearFlags = CameraClearFlags.Color;
		mapCam5.clearFlags = CameraClearFlags.Color;
		mapCam6.clearFlags = CameraClearFlags.Color;
		mapCam7.clearFlags = CameraClearFlags.Color;
		mapCam8.clearFlags = CameraClearFlags.Color;
		mapCam9.clearFlags = CameraClearFlags.Color;
	}

	/// <summary>
	/// Turns on thirteen objects: rainMap1 to rainMap9 plus the two train objects, the plane object
	/// and the ship object. Every field must be assigned in A_MainMap.
	/// </summary>
	void Rain_Cams_Vehicles () {
		rainMap1.SetActive (true);
		rainMap2.SetActive (true);
		rainMap3.SetActive (true);
		rainMap4.SetActive (true);
		rainMap5.SetActive (true);
		rainMap6.SetActive (true);
		rainMap7.SetActive (true);
		rainMap8.SetActive (true);
		rainMap9.SetActive (true);
		rainMap_train.SetActive (true);
		rainMap_train2.SetActive (true);
		rainMap_plane.SetActive (true);
		rainMap_ship.SetActive (true);
	}

	/////// GA Buttons

	public void GA_Day () {
		// Each GA_ method logs a screen name only when the analytics singleton exists, so scenes
		// without it do not throw.
		if (GoogleAnalyticsV4.instance != null) {
			GoogleAnalyticsV4.instance.LogScreen ("BFR - Weather_Day");
		}
	}

	public void GA_Sunset () {
		if (GoogleAnalyticsV4.instance != null) {
			GoogleAnalyticsV4.instance.LogScreen ("BFR - Weather_Sunset");
		}
	}

	public void GA_Night () {
		if (GoogleAnalyticsV4.instance != null) {
			GoogleAnalyticsV4.instance.LogScreen ("BFR - Weather_Night");
		}
	}

	public void GA_Rain () {
		if (GoogleAnalyticsV4.instance != null) {
			GoogleAnalyticsV4.instance.LogScreen ("BFR - Weather_Rain");
		}
	}

}
