/*
 * Makes a barrel a one-shot trigger. When a bike hits it, the first case flag that is set picks
 * the scene change: night, red light, fog, a party, police cars, collapsing or rising buildings.
 * Most cases play the explosion and hide the barrel one second later. Theme cases first restore
 * the default look so that themes do not stack. A caption shows for two seconds, and a screen hit
 * is logged.
 */
using UnityEngine;

public class barrelObj : MonoBehaviour 
{
	public GameObject textBarrels;
	public AudioSource explosion;
	public GameObject exploParticle;
	public Light sunlight;
	public Camera cameraMain;
	public GameObject chicksObj;
	/// <summary>
	/// Ambient colour the scene had when this barrel started; DefaultSettings restores it.
	/// </summary>
	Color defaultAmbient;

	/// <summary>
	/// Every effect path sets this flag, so each barrel reacts to a bike at most once and ignores
	/// later hits.
	/// </summary>
	bool once;

	//red
	public bool case_ambientLightNight, case_ambientLightRed, 

	//middle
	case_clubChicks, case_skryscraperCollapse, case_fog, 

	//right
	case_policeChase, case_policeChase2, case_policeChase3, 

	//back
	case_explodeBuilding, case_beachBuilding,

	case_frank;

	// Use this for initialization
	void Start () 
	{
		defaultAmbient = RenderSettings.ambientLight;
	}

	/// <summary>
	/// Flags are checked in this fixed order, and only the first true one acts, so a barrel with
	/// several flags set runs only the earliest. A barrel with no flag set just explodes.
	/// </summary>
	void OnCollisionEnter(Collision other) 
	{
		if (other.gameObject.tag == "bike") 
		{
			//red bombs
			if (case_ambientLightNight == true)
			{
				// Every explosion path needs both the sound and the particle object assigned; if
				// either is missing, the barrel does nothing on impact.
				if( explosion != null && exploParticle != null && !once)
				{
					Explosion(); DefaultSettings (); AmbientLightNight ();		
				}
			}
			else if (case_ambientLightRed == true)
			{
				if( explosion != null && exploParticle != null && !once)
				{
					Explosion(); DefaultSettings (); AmbientLightRed ();
				}
			}

			//middle bombs
			else if(case_clubChicks == true)
			{
				if( explosion != null && exploParticle != null && !once)
				{
					// The party, skyscraper and building cases skip DefaultSettings, so they keep
					// any night, red or fog look already in place.
					Explosion(); ClubChicks ();
				}
			}
			else if(case_skryscraperCollapse == true)
			{
				if( explosion != null && exploParticle != null && !once)
				{
					Explosion(); SkyscrapersDestroy ();
				}
			}
			else if (case_fog == true)
			{
				if( explosion != null && exploParticle != null && !once)
				{
					Explosion(); DefaultSettings (); FogTheme ();
				}
			}

			//right bombs
			else if (case_policeChase == true)
			{
				// Police cases need no sound or particle, never explode, and leave the barrel
				// visible.
				if(!once) { Police (); }
			}
			else if (case_policeChase2 == true)
			{
				if(!once) { Police2 (); }
			}
			else if (case_policeChase3 == true)
			{
				if(!once) { Police3 (); }
			}

			//back bombs
			else if(case_explodeBuilding == true)
			{
				if( explosion != null && exploParticle != null && !once)
				{
					Explosion(); BuildsDestroy ();
				}
			}
			else if(case_beachBuilding == true)
			{
				if( explosion != null && exploParticle != null && !once)
				{
					Explosion(); DefaultSettings (); BeachBuild ();
				}
			}
			else if (case_frank == true)
			{
				if( explosion != null && exploParticle != null && !once)
				{
					// This case plays only the sound and the particle; it shows no caption and
					// never hides the barrel.
					ExplosionFrankenstein();
				}
			}
			//other bombs
			else
			{
				if( explosion != null && exploParticle != null && !once)
				{
					Explosion();
				}
			}
		}
	}

	/// <summary>
	/// Undoes every change the themes make (ambient colour, sun, fog, a solid-colour camera
	/// background and the party object), so the next theme starts from the scene's own setup.
	/// </summary>
	void DefaultSettings()
	{
		RenderSettings.ambientLight = defaultAmbient;
		sunlight.enabled = true;
		RenderSettings.fog = false;
		// Only a SolidColor camera is switched back; any other clear mode is left as it is.
		if(cameraMain != null && cameraMain.clearFlags == CameraClearFlags.SolidColor)
		{
			cameraMain.clearFlags = CameraClearFlags.Skybox;
		}

		if(chicksObj != null)
		{
			chicksObj.SetActive(false);
		}
	}

	void AmbientLightNight ()
	{
		// A black solid background replaces the skybox and the sun is turned off.
		cameraMain.backgroundColor = Color.black;
		cameraMain.clearFlags = CameraClearFlags.SolidColor;
		sunlight.enabled = false;
		// Shows the caption, and turnOffText hides it two seconds later; the other caption methods
		// follow the same pattern.
		textBarrels.GetComponent<UnityEngine.UI.Text>().text = "夜间!";
		textBarrels.GetComponent<UnityEngine.UI.Text>().color = Color.white;
		textBarrels.SetActive (true);
		Invoke("turnOffText", 2f);
		if(GoogleAnalyticsV4.instance){
			GoogleAnalyticsV4.instance.LogScreen("BFR - Barrel Night");
		}
	}

	void AmbientLightRed()
	{
		// Only the ambient colour changes; the sun and skybox stay as DefaultSettings left them.
		RenderSettings.ambientLight = Color.red;
		textBarrels.GetComponent<UnityEngine.UI.Text>().text = "血腥!";
		textBarrels.GetComponent<UnityEngine.UI.Text>().color = Color.red;
		textBarrels.SetActive(true);
		Invoke("turnOffText", 2f);
		if(GoogleAnalyticsV4.instance){
			GoogleAnalyticsV4.instance.LogScreen("BFR - Barrel Bloody");
		}
	}

	void ClubChicks()
	{
		chicksObj.SetActive (true);
		textBarrels.GetComponent<UnityEngine.UI.Text>().text = "开派对!";
		textBarrels.GetComponent<UnityEngine.UI.Text>().color = new Color(1f, 0f, 0.84f, 1.0f); //DeepPink
		textBarrels.SetActive(true);
		Invoke("turnOffText", 2f);
		if(GoogleAnalyticsV4.instance){
			GoogleAnalyticsV4.instance.LogScreen("BFR - Barrel Party On");
		}

		// The party, skyscraper, building and police events also report to Firebase through
		// mapManager, in addition to the screen hit.
		mapManager.Instance.Firebase_Club();
	}

	void SkyscrapersDestroy()
	{
		collapseSkyscrapers.Instance.StartCollapse();
		if(GoogleAnalyticsV4.instance){
			GoogleAnalyticsV4.instance.LogScreen("BFR - Barrel Skyscraper Destroy");
		}

		mapManager.Instance.Firebase_Skyscrapers();
	}

	void FogTheme()
	{
		RenderSettings.fog = true;
		cameraMain.backgroundColor = new Color(0.9f, 0.9f, 0.9f, 1f); //WhiteSmoke
		cameraMain.clearFlags = CameraClearFlags.SolidColor;

		textBarrels.GetComponent<UnityEngine.UI.Text>().text = "多雾!";
		textBarrels.GetComponent<UnityEngine.UI.Text>().color = new Color(0.85f, 0.97f, 1f, 1f); //AliceBlue
		textBarrels.SetActive(true);
		Invoke("turnOffText", 2f);
		if(GoogleAnalyticsV4.instance){
			GoogleAnalyticsV4.instance.LogScreen("BFR - Barrel Foggy");
		}
	}

	void Police()
	{
		// The police path never calls Explosion, so it must set once itself.
		once = true;
		policeChase.Instance.CarDestroy ();
		textBarrels.GetComponent<UnityEngine.UI.Text>().text = "破坏!";
		textBarrels.GetComponent<UnityEngine.UI.Text>().color = Color.yellow;
		textBarrels.SetActive(true);
		Invoke("turnOffText", 2f);
		if(GoogleAnalyticsV4.instance){
			GoogleAnalyticsV4.instance.LogScreen("BFR - Barrel Police");
		}

		mapManager.Instance.Firebase_Police();
	}

	void Police2()
	{
		once = true;
		policeChase2.Instance.CarDestroy2 ();
		textBarrels.GetComponent<UnityEngine.UI.Text>().text = "破坏!";
		textBarrels.GetComponent<UnityEngine.UI.Text>().color = Color.yellow;
		textBarrels.SetActive(true);
		Invoke("turnOffText", 2f);
		if(GoogleAnalyticsV4.instance){
			GoogleAnalyticsV4.instance.LogScreen("BFR - Barrel Police2");
		}

		mapManager.Instance.Firebase_Police2();
	}

	void Police3()
	{
		once = true;
		policeChase3.Instance.CarDestroy2 ();
		textBarrels.GetComponent<UnityEngine.UI.Text>().text = "破坏!";
		textBarrels.GetComponent<UnityEngine.UI.Text>().color = Color.yellow;
		textBarrels.SetActive(true);
		Invoke("turnOffText", 2f);
		if(GoogleAnalyticsV4.instance){
			GoogleAnalyticsV4.instance.LogScreen("BFR - Barrel Police3");
		}

		mapManager.Instance.Firebase_Police3();
	}

	void BuildsDestroy()
	{
		explodeBuild.Instance.StartExplosions();
		if(GoogleAnalyticsV4.instance){
			GoogleAnalyticsV4.instance.LogScreen("BFR - Barrel Buildings Fire");
		}

		mapManager.Instance.Firebase_BuildExplo();
	}

	void BeachBuild()
	{
		once = true;
		// Starts the beachBuilding rise, which lifts a car along with the building.
		beachBuilding.Instance.BuildUp();
		textBarrels.GetComponent<UnityEngine.UI.Text>().text = "屋顶聚会!";
		textBarrels.GetComponent<UnityEngine.UI.Text>().color = Color.yellow;
		textBarrels.SetActive(true);
		Invoke("turnOffText", 2f);
		if(GoogleAnalyticsV4.instance){
			GoogleAnalyticsV4.instance.LogScreen("BFR - Barrel Roof Party");
		}
	}

	void turnOffText()
	{
		textBarrels.SetActive(false);
	}

	/// <summary>
	/// Shared by most cases: sets once, plays the sound, shows the particle, and schedules
	/// turnOffObject for one second later.
	/// </summary>
	void Explosion()
	{		
		once = true;
		explosion.Play();
		exploParticle.SetActive(true);
		Invoke ("turnOffObject", 1f);
	}

	void ExplosionFrankenstein()
	{
		once = true;
		explosion.Play();
		exploParticle.SetActive(true);
	}

	/// <summary>
	/// Deactivates the whole barrel object, which removes its collider and renderer from the scene.
	/// </summary>
	void turnOffObject()
	{
		this.gameObject.SetActive(false);
	}
}
