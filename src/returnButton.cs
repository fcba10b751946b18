/*
 * Keeps the screen the player is on, as garage, Manager, mapManager and tutorialController tell it
 * through the ImIn* methods, and takes the device's back key (Escape) back from that screen through
 * the button that screen's own back or close button calls.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class returnButton : MonoBehaviour
{
	public static returnButton Instance;

	// True only while the skins screen is open; garage.IsGetSkinReward checks it.
	public bool inSkins;

	private string screen = "";

	void Awake()
	{
		Instance = this;
	}

	void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			Back();
		}
	}

	void ImIn(string name)
	{
		screen = name;
		inSkins = name == "Skins";
	}

	public void ImInMainMenu() { ImIn("MainMenu"); }
	public void ImInMotoChoose() { ImIn("MotoChoose"); }
	public void ImInSettings() { ImIn("Settings"); }
	public void ImInLocation() { ImIn("Location"); }
	public void ImInPP() { ImIn("PP"); }
	public void ImInCredits() { ImIn("Credits"); }
	public void ImInQuit() { ImIn("Quit"); }
	public void ImInBuy() { ImIn("Buy"); }
	public void ImInSkins() { ImIn("Skins"); }
	public void ImInCustomization() { ImIn("Customization"); }
	public void ImInPowerEngine() { ImIn("PowerEngine"); }
	public void ImInSP() { ImIn("SP"); }
	public void ImInCabrioOffer() { ImIn("CabrioOffer"); }
	public void ImInSteering() { ImIn("Steering"); }
	public void ImInVideoAds() { ImIn("VideoAds"); }
	public void ImInGamePlay() { ImIn("GamePlay"); }
	public void ImInPaused() { ImIn("Paused"); }
	public void ImInEndScreen() { ImIn("EndScreen"); }
	public void ImInCarSelect() { ImIn("CarSelect"); }
	public void ImInPetSelect() { ImIn("PetSelect"); }
	public void ImInTutorial() { ImIn("Tutorial"); }

	void Back()
	{
		switch (screen)
		{
			// Garage
			case "MainMenu": garage.Instance.Open_Quit_Panel(); break;
			case "MotoChoose": garage.Instance.MainMenu(); break;
			case "Settings": garage.Instance.MainMenu(); break;
			case "Location": garage.Instance.backFromLocation(); break;
			case "PP": garage.Instance.Exit_PP_Panel(); break;
			case "Credits": garage.Instance.Exit_Credits_Panel(); break;
			case "Quit": garage.Instance.Exit_Quit_Panel(); break;
			case "Buy": garage.Instance.Exit_Buy_Panel(); break;
			case "Skins": garage.Instance.Exit_Skins_Panel(); break;
			case "Customization": garage.Instance.Exit_Customization_Panel(); break;
			case "PowerEngine": garage.Instance.Exit_PowerEngine_Panel(); break;
			case "SP": garage.Instance.Exit_StarterPack_Panel(); break;
			case "CabrioOffer": garage.Instance.Exit_CabrioOffer_Panel(); break;
			case "Steering": garage.Instance.backFromSteering(); break;
			case "VideoAds": garage.Instance.backFromVideoPanel(); break;

			// Race and demolition
			case "Paused": Manager.Instance.closeOptionsPanel(); break;
			case "EndScreen": Manager.Instance.garage(); break;

			// Farm
			case "CarSelect": mapManager.Instance.Exit_CarSelect_Panel(); break;
			case "PetSelect": mapManager.Instance.Exit_PetSelect_Panel(); break;
			case "Tutorial":
				if (PlayerPrefs.HasKey("Tutorial_Done"))
					FindObjectOfType<tutorialController>().Button_Play_Tut();
				else
					FindObjectOfType<tutorialController>().Button_Play_First();
				break;

			// The farm's pause panel does not tell its screen, so the back key pauses and unpauses it.
			case "GamePlay":
				if (SceneManager.GetActiveScene().name != "A_MainMap")
					Manager.Instance.openOptionsPanel();
				else if (Time.timeScale == 0)
					mapManager.Instance.unpauseMap();
				else
					mapManager.Instance.pauseMap();
				break;
		}
	}
}
