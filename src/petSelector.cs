/*
 * Runs the pet selection screen, where the player steps through seven pets with left and right
 * arrows, unlocks them with eggs or a store purchase, and switches each unlocked pet on or off.
 * The current pet is held in pet_number (1 to 7), and the arrows, camera offset, button
 * visibility, name label and every per-pet branch read it. Per-pet progress is kept only as the
 * presence of PlayerPrefs keys Pet_N_Unlocked and Pet_N_Active, and SaveEggScore holds the egg
 * balance. After any change to those keys, ON_OFF_Switch refreshes the toggle buttons and
 * Pets_Activator refreshes which scene objects are shown.
 */
using System.Collections;
using CompleteProject;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;

public class petSelector : MonoBehaviour
{
	/// <summary>
	/// Stores this component in the static Instance so other scripts can reach it. Awake runs
	/// before any Start, so Instance is set before other components use it in their own Start.
	/// </summary>
	private void Awake()
	{
		petSelector.Instance = this;
	}

	/// <summary>
	/// Swaps the English names set in the inspector for Chinese display names. It then shows pet 1,
	/// records the pet camera's home position before any arrow press moves it, and syncs scene
	/// objects with the saved keys.
	/// </summary>
	private void Start()
	{
		// Each entry is compared to every English name, so any order works, and names not in the
		// list stay as they are. Car_1 through Car_7 read indexes 0 to 6, so the array needs at
		// least seven entries.
		for (int i = 0; i < this.pet_name_string.Length; i++)
		{
			if (this.pet_name_string[i] == "TABBY")
			{
				this.pet_name_string[i] = "虎斑猫";
			}
			if (this.pet_name_string[i] == "LABRADOR")
			{
				this.pet_name_string[i] = "拉布拉多犬";
			}
			if (this.pet_name_string[i] == "SNOWSHOE")
			{
				this.pet_name_string[i] = "雪鞋";
			}
			if (this.pet_name_string[i] == "BULLDOG")
			{
				this.pet_name_string[i] = "斗牛犬";
			}
			if (this.pet_name_string[i] == "GERMAN SHEPHERD")
			{
				this.pet_name_string[i] = "德国牧羊犬";
			}
			if (this.pet_name_string[i] == "RUSSIAN BLUE")
			{
				this.pet_name_string[i] = "俄罗斯蓝猫";
			}
			if (this.pet_name_string[i] == "POODLE")
			{
				this.pet_name_string[i] = "贵宾犬";
			}
		}
		this.pet_number = 1;
		this.leftRightButtonHandler();
		this.startPetCamPos = this.petCam.transform.position;
		this.Pets_Activator();
	}

	/// <summary>
	/// Leaves the pet view and returns to the default camera. The camera position and pet_number go
	/// back to pet 1, so the next visit starts from the first pet.
	/// </summary>
	public void CamPets_Off()
	{
		this.defaultCam.SetActive(true);
		this.petCamObj.SetActive(false);
		this.petCam.transform.position = this.startPetCamPos;
		this.pet_number = 1;
		this.leftRightButtonHandler();
	}

	/// <summary>
	/// Enters the pet view by the reverse camera swap. Like CamPets_Off, it resets to pet 1, with
	/// the left arrow hidden and the right arrow shown.
	/// </summary>
	public void CamPets_On()
	{
		this.defaultCam.SetActive(false);
		this.petCamObj.SetActive(true);
		this.petCam.transform.position = this.startPetCamPos;
		this.pet_number = 1;
		this.leftRightButtonHandler();
	}

	/// <summary>
	/// Shows or hides the arrows from pet_number alone. With 1 or less the left arrow is hidden,
	/// and with exactly 7 the right arrow is hidden. At 4 both show, and at 7 only the left shows.
	/// </summary>
	private void leftRightButtonHandler()
	{
		if (this.pet_number <= 1)
		{
			this.leftButton.SetActive(false);
		}
		else
		{
			this.leftButton.SetActive(true);
		}
		if (this.pet_number == 7)
		{
			this.rightButton.SetActive(false);
			return;
		}
		this.rightButton.SetActive(true);
	}

	/// <summary>
	/// Steps back one pet. The range check uses the value before the decrement, and the arrow is
	/// hidden at pet 1 by leftRightButtonHandler.
	/// </summary>
	public void Arrow_Left()
	{
		// Every arrow press, in either direction, first calls the ad manager for a native ad,
		// whether or not the step happens.
		AdsManager.Instance.playNativeAds(null, "", AdsManager.NATIVE_TYPE_INDEX.NATIVE_INDEX0);
		if (this.pet_number >= 1 && this.pet_number <= 7)
		{
			this.pet_number--;
			this.leftRightButtonHandler();
			// SelectButton runs after the decrement, so the lock, egg, toggle buttons and name all
			// describe the new pet.
			this.SelectButton();
			// Pets sit 4 units apart along x, so pet n is at the home position plus 4 × (n − 1).
			// From pet 3 at home x + 8, one press leaves the camera at home x + 4, which is pet 2.
			this.petCam.transform.position -= new Vector3(4f, 0f, 0f);
		}
	}

	/// <summary>
	/// Mirror of Arrow_Left. It increments pet_number, refreshes the UI and moves the camera 4
	/// units along +x. At pet 7 the right arrow is hidden by leftRightButtonHandler.
	/// </summary>
	public void Arrow_Right()
	{
		AdsManager.Instance.playNativeAds(null, "", AdsManager.NATIVE_TYPE_INDEX.NATIVE_INDEX0);
		if (this.pet_number >= 1 && this.pet_number <= 7)
		{
			this.pet_number++;
			this.leftRightButtonHandler();
			this.SelectButton();
			this.petCam.transform.position += new Vector3(4f, 0f, 0f);
		}
	}

	/// <summary>
	/// Rebuilds the buttons for the current pet. ON_OFF_Switch runs first and sets the toggle.
	/// Then, if Pet_N_Unlocked exists, only Select shows. Otherwise the lock and egg buttons show
	/// with the egg price. Last, Car_N writes the name label. Only key presence is checked; the
	/// stored string is never read.
	/// </summary>
	public void SelectButton()
	{
		this.ON_OFF_Switch();
		if (this.pet_number == 1)
		{
			if (PlayerPrefs.HasKey("Pet_1_Unlocked"))
			{
				this.selectButton.SetActive(true);
				this.lockedButton.SetActive(false);
				this.eggButton.SetActive(false);
			}
			else
			{
				this.selectButton.SetActive(false);
				this.lockedButton.SetActive(true);
				this.eggButton.SetActive(true);
				// The price comes from the inspector field for this pet. With price_pet1 at 30,
				// the label reads "30 个鸡蛋".
				this.petPrice_eggs.GetComponent<Text>().text = this.price_pet1 + " 个鸡蛋";
			}
			this.Car_1();
			return;
		}
		else if (this.pet_number == 2)
		{
			if (PlayerPrefs.HasKey("Pet_2_Unlocked"))
			{
				this.selectButton.SetActive(true);
				this.lockedButton.SetActive(false);
				this.eggButton.SetActive(false);
			}
			else
			{
				this.selectButton.SetActive(false);
				this.lockedButton.SetActive(true);
				this.eggButton.SetActive(true);
				this.petPrice_eggs.GetComponent<Text>().text = this.price_pet2 + " 个鸡蛋";
			}
			this.Car_2();
			return;
		}
		else if (this.pet_number == 3)
		{
			if (PlayerPrefs.HasKey("Pet_3_Unlocked"))
			{
				this.selectButton.SetActive(true);
				this.lockedButton.SetActive(false);
				this.eggButton.SetActive(false);
			}
			else
			{
				this.selectButton.SetActive(false);
				this.lockedButton.SetActive(true);
				this.eggButton.SetActive(true);
				this.petPrice_eggs.GetComponent<Text>().text = this.price_pet3 + " 个鸡蛋";
			}
			this.Car_3();
			return;
		}
		else if (this.pet_number == 4)
		{
			if (PlayerPrefs.HasKey("Pet_4_Unlocked"))
			{
				this.selectButton.SetActive(true);
				this.lockedButton.SetActive(false);
				this.eggButton.SetActive(false);
			}
			else
			{
				this.selectButton.SetActive(false);
				this.lockedButton.SetActive(true);
				this.eggButton.SetActive(true);
				this.petPrice_eggs.GetComponent<Text>().text = this.price_pet4 + " 个鸡蛋";
			}
			this.Car_4();
			return;
		}
		else if (this.pet_number == 5)
		{
			if (PlayerPrefs.HasKey("Pet_5_Unlocked"))
			{
				this.selectButton.SetActive(true);
				this.lockedButton.SetActive(false);
				this.eggButton.SetActive(false);
			}
			else
			{
				this.selectButton.SetActive(false);
				this.lockedButton.SetActive(true);
				this.eggButton.SetActive(true);
				this.petPrice_eggs.GetComponent<Text>().text = this.price_pet5 + " 个鸡蛋";
			}
			this.Car_5();
			return;
		}
		else if (this.pet_number == 6)
		{
			if (PlayerPrefs.HasKey("Pet_6_Unlocked"))
			{
				this.selectButton.SetActive(true);
				this.lockedButton.SetActive(false);
				this.eggButton.SetActive(false);
			}
			else
			{
				this.selectButton.SetActive(false);
				this.lockedButton.SetActive(true);
				this.eggButton.SetActive(true);
				this.petPrice_eggs.GetComponent<Text>().text = this.price_pet6 + " 个鸡蛋";
			}
			this.Car_6();
			return;
		}
		else if (this.pet_number == 7)
		{
			if (PlayerPrefs.HasKey("Pet_7_Unlocked"))
			{
				this.selectButton.SetActive(true);
				this.lockedButton.SetActive(false);
				this.eggButton.SetActive(false);
			}
			else
			{
				this.selectButton.SetActive(false);
				this.lockedButton.SetActive(true);
				this.eggButton.SetActive(true);
				this.petPrice_eggs.GetComponent<Text>().text = this.price_pet7 + " 个鸡蛋";
			}
			this.Car_7();
		}
	}

	/// <summary>
	/// Handles an egg purchase the player cannot afford. It tells mapManager the item is locked,
	/// flashes the price red, and briefly shows the current egg total. The two coroutines run side
	/// by side.
	/// </summary>
	private void NoEggPoints()
	{
		mapManager.Instance.Car_Locked();
		base.StartCoroutine(this.ChangeColorMinutesLeft());
		base.StartCoroutine(this.DecreaseText());
	}

	/// <summary>
	/// Turns the price text red for 0.2 seconds, then sets it to opaque white. It does not restore
	/// whatever colour was there before.
	/// </summary>
	private IEnumerator ChangeColorMinutesLeft()
	{
		this.petPrice_eggs.GetComponent<Text>().color = Color.red;
		yield return new WaitForSeconds(0.2f);
		this.petPrice_eggs.GetComponent<Text>().color = new Color(1f, 1f, 1f, 1f);
		yield break;
	}

	/// <summary>
	/// Writes the current SaveEggScore into the notice, shows it for 2 seconds, then hides it.
	/// Rich-text tags colour the number yellow.
	/// </summary>
	private IEnumerator DecreaseText()
	{
		this.textDecrease.GetComponent<Text>().text = "你的鸡蛋数是 <color=yellow>" + PlayerPrefs.GetInt("SaveEggScore") + " </color>";
		this.textDecrease.SetActive(true);
		yield return new WaitForSeconds(2f);
		this.textDecrease.SetActive(false);
		yield break;
	}

	/// <summary>
	/// Buys the current pet with eggs. If SaveEggScore is at least the price, it writes both the
	/// unlocked and active keys, refreshes the UI, deducts the price, plays the unlock sound and
	/// reports the purchase. With 50 eggs and a price of 30, the pet unlocks and 20 eggs remain.
	/// With 20 eggs, NoEggPoints runs and nothing is saved.
	/// </summary>
	public void EggButton()
	{
		if (this.pet_number == 1)
		{
			if (PlayerPrefs.GetInt("SaveEggScore") >= this.price_pet1)
			{
				// Both keys are set before SelectButton, so the refresh already shows the Select
				// button and the ON toggle for the new pet. An egg-bought pet starts switched on.
				PlayerPrefs.SetString("Pet_1_Unlocked", "p1u");
				PlayerPrefs.SetString("Pet_1_Active", "p1a");
				this.SelectButton();
				// The balance is read again at this point and then reduced, so the deduction uses
				// the value saved right now.
				PlayerPrefs.SetInt("SaveEggScore", PlayerPrefs.GetInt("SaveEggScore") - this.price_pet1);
				mapManager.Instance.Audio_Unlocked();
				mapManager.Instance.Firebase_Pet1_Eggs();
				return;
			}
			this.NoEggPoints();
			return;
		}
		else if (this.pet_number == 2)
		{
			if (PlayerPrefs.GetInt("SaveEggScore") >= this.price_pet2)
			{
				PlayerPrefs.SetString("Pet_2_Unlocked", "p2u");
				PlayerPrefs.SetString("Pet_2_Active", "p2a");
				this.SelectButton();
				PlayerPrefs.SetInt("SaveEggScore", PlayerPrefs.GetInt("SaveEggScore") - this.price_pet2);
				mapManager.Instance.Audio_Unlocked();
				mapManager.Instance.Firebase_Pet2_Eggs();
				return;
			}
			this.NoEggPoints();
			return;
		}
		else if (this.pet_number == 3)
		{
			if (PlayerPrefs.GetInt("SaveEggScore") >= this.price_pet3)
			{
				PlayerPrefs.SetString("Pet_3_Unlocked", "p3u");
				PlayerPrefs.SetString("Pet_3_Active", "p3a");
				this.SelectButton();
				PlayerPrefs.SetInt("SaveEggScore", PlayerPrefs.GetInt("SaveEggScore") - this.price_pet3);
				mapManager.Instance.Audio_Unlocked();
				mapManager.Instance.Firebase_Pet3_Eggs();
				return;
			}
			this.NoEggPoints();
			return;
		}
		else if (this.pet_number == 4)
		{
			if (PlayerPrefs.GetInt("SaveEggScore") >= this.price_pet4)
			{
				PlayerPrefs.SetString("Pet_4_Unlocked", "p4u");
				PlayerPrefs.SetString("Pet_4_Active", "p4a");
				this.SelectButton();
				PlayerPrefs.SetInt("SaveEggScore", PlayerPrefs.GetInt("SaveEggScore") - this.price_pet4);
				mapManager.Instance.Audio_Unlocked();
				mapManager.Instance.Firebase_Pet4_Eggs();
				return;
			}
			this.NoEggPoints();
			return;
		}
		else if (this.pet_number == 5)
		{
			if (PlayerPrefs.GetInt("SaveEggScore") >= this.price_pet5)
			{
				PlayerPrefs.SetString("Pet_5_Unlocked", "p5u");
				PlayerPrefs.SetString("Pet_5_Active", "p5a");
				this.SelectButton();
				PlayerPrefs.SetInt("SaveEggScore", PlayerPrefs.GetInt("SaveEggScore") - this.price_pet5);
				mapManager.Instance.Audio_Unlocked();
				mapManager.Instance.Firebase_Pet5_Eggs();
				return;
			}
			this.NoEggPoints();
			return;
		}
		else if (this.pet_number == 6)
		{
			if (PlayerPrefs.GetInt("SaveEggScore") >= this.price_pet6)
			{
				PlayerPrefs.SetString("Pet_6_Unlocked", "p6u");
				PlayerPrefs.SetString("Pet_6_Active", "p6a");
				this.SelectButton();
				PlayerPrefs.SetInt("SaveEggScore", PlayerPrefs.GetInt("SaveEggScore") - this.price_pet6);
				mapManager.Instance.Audio_Unlocked();
				mapManager.Instance.Firebase_Pet6_Eggs();
				return;
			}
			this.NoEggPoints();
			return;
		}
		else if (this.pet_number == 7)
		{
			if (PlayerPrefs.GetInt("SaveEggScore") >= this.price_pet7)
			{
				PlayerPrefs.SetString("Pet_7_Unlocked", "p7u");
				PlayerPrefs.SetString("Pet_7_Active", "p7a");
				this.SelectButton();
				PlayerPrefs.SetInt("SaveEggScore", PlayerPrefs.GetInt("SaveEggScore") - this.price_pet7);
				mapManager.Instance.Audio_Unlocked();
				mapManager.Instance.Firebase_Pet7_Eggs();
				return;
			}
			this.NoEggPoints();
		}
	}

	/// <summary>
	/// Sets the toggle for the current pet to one of three states. Unlocked and active shows ON.
	/// Unlocked but inactive shows OFF. Locked hides both, including when an Active key exists
	/// without its Unlocked key.
	/// </summary>
	private void ON_OFF_Switch()
	{
		if (this.pet_number == 1)
		{
			if (PlayerPrefs.HasKey("Pet_1_Active") && PlayerPrefs.HasKey("Pet_1_Unlocked"))
			{
				this.ON_Button.SetActive(true);
				this.OFF_Button.SetActive(false);
				return;
			}
			if (!PlayerPrefs.HasKey("Pet_1_Active") && PlayerPrefs.HasKey("Pet_1_Unlocked"))
			{
				this.ON_Button.SetActive(false);
				this.OFF_Button.SetActive(true);
				return;
			}
			this.ON_OFF_deactivate();
			return;
		}
		else if (this.pet_number == 2)
		{
			if (PlayerPrefs.HasKey("Pet_2_Active") && PlayerPrefs.HasKey("Pet_2_Unlocked"))
			{
				this.ON_Button.SetActive(true);
				this.OFF_Button.SetActive(false);
				return;
			}
			if (!PlayerPrefs.HasKey("Pet_2_Active") && PlayerPrefs.HasKey("Pet_2_Unlocked"))
			{
				this.ON_Button.SetActive(false);
				this.OFF_Button.SetActive(true);
				return;
			}
			this.ON_OFF_deactivate();
			return;
		}
		else if (this.pet_number == 3)
		{
			if (PlayerPrefs.HasKey("Pet_3_Active") && PlayerPrefs.HasKey("Pet_3_Unlocked"))
			{
				this.ON_Button.SetActive(true);
				this.OFF_Button.SetActive(false);
				return;
			}
			if (!PlayerPrefs.HasKey("Pet_3_Active") && PlayerPrefs.HasKey("Pet_3_Unlocked"))
			{
				this.ON_Button.SetActive(false);
				this.OFF_Button.SetActive(true);
				return;
			}
			this.ON_OFF_deactivate();
			return;
		}
		else if (this.pet_number == 4)
		{
			if (PlayerPrefs.HasKey("Pet_4_Active") && PlayerPrefs.HasKey("Pet_4_Unlocked"))
			{
				this.ON_Button.SetActive(true);
				this.OFF_Button.SetActive(false);
				return;
			}
			if (!PlayerPrefs.HasKey("Pet_4_Active") && PlayerPrefs.HasKey("Pet_4_Unlocked"))
			{
				this.ON_Button.SetActive(false);
				this.OFF_Button.SetActive(true);
				return;
			}
			this.ON_OFF_deactivate();
			return;
		}
		else if (this.pet_number == 5)
		{
			if (PlayerPrefs.HasKey("Pet_5_Active") && PlayerPrefs.HasKey("Pet_5_Unlocked"))
			{
				this.ON_Button.SetActive(true);
				this.OFF_Button.SetActive(false);
				return;
			}
			if (!PlayerPrefs.HasKey("Pet_5_Active") && PlayerPrefs.HasKey("Pet_5_Unlocked"))
			{
				this.ON_Button.SetActive(false);
				this.OFF_Button.SetActive(true);
				return;
			}
			this.ON_OFF_deactivate();
			return;
		}
		else if (this.pet_number == 6)
		{
			if (PlayerPrefs.HasKey("Pet_6_Active") && PlayerPrefs.HasKey("Pet_6_Unlocked"))
			{
				this.ON_Button.SetActive(true);
				this.OFF_Button.SetActive(false);
				return;
			}
			if (!PlayerPrefs.HasKey("Pet_6_Active") && PlayerPrefs.HasKey("Pet_6_Unlocked"))
			{
				this.ON_Button.SetActive(false);
				this.OFF_Button.SetActive(true);
				return;
			}
			this.ON_OFF_deactivate();
			return;
		}
		else if (this.pet_number == 7)
		{
			if (PlayerPrefs.HasKey("Pet_7_Active") && PlayerPrefs.HasKey("Pet_7_Unlocked"))
			{
				this.ON_Button.SetActive(true);
				this.OFF_Button.SetActive(false);
				return;
			}
			if (!PlayerPrefs.HasKey("Pet_7_Active") && PlayerPrefs.HasKey("Pet_7_Unlocked"))
			{
				this.ON_Button.SetActive(false);
				this.OFF_Button.SetActive(true);
				return;
			}
			this.ON_OFF_deactivate();
		}
	}

	/// <summary>
	/// Hides both toggle buttons. ON_OFF_Switch uses it for pets that are not unlocked.
	/// </summary>
	private void ON_OFF_deactivate()
	{
		this.ON_Button.SetActive(false);
		this.OFF_Button.SetActive(false);
	}

	/// <summary>
	/// Runs when the visible ON button is pressed. Deleting the Active key turns the pet off,
	/// ON_OFF_Switch then shows OFF, and Pets_Activator swaps the scene object back to its showroom
	/// version.
	/// </summary>
	public void ON_Button_Activator()
	{
		if (this.pet_number == 1)
		{
			PlayerPrefs.DeleteKey("Pet_1_Active");
			this.ON_OFF_Switch();
		}
		else if (this.pet_number == 2)
		{
			PlayerPrefs.DeleteKey("Pet_2_Active");
			this.ON_OFF_Switch();
		}
		else if (this.pet_number == 3)
		{
			PlayerPrefs.DeleteKey("Pet_3_Active");
			this.ON_OFF_Switch();
		}
		else if (this.pet_number == 4)
		{
			PlayerPrefs.DeleteKey("Pet_4_Active");
			this.ON_OFF_Switch();
		}
		else if (this.pet_number == 5)
		{
			PlayerPrefs.DeleteKey("Pet_5_Active");
			this.ON_OFF_Switch();
		}
		else if (this.pet_number == 6)
		{
			PlayerPrefs.DeleteKey("Pet_6_Active");
			this.ON_OFF_Switch();
		}
		else if (this.pet_number == 7)
		{
			PlayerPrefs.DeleteKey("Pet_7_Active");
			this.ON_OFF_Switch();
		}
		this.Pets_Activator();
	}

	/// <summary>
	/// Runs when the visible OFF button is pressed. Writing the Active key turns the pet on. Only
	/// the key's presence matters, and the pNa value is never read. The toggle and scene objects
	/// are then refreshed.
	/// </summary>
	public void OFF_Button_Activator()
	{
		if (this.pet_number == 1)
		{
			PlayerPrefs.SetString("Pet_1_Active", "p1a");
			this.ON_OFF_Switch();
		}
		else if (this.pet_number == 2)
		{
			PlayerPrefs.SetString("Pet_2_Active", "p2a");
			this.ON_OFF_Switch();
		}
		else if (this.pet_number == 3)
		{
			PlayerPrefs.SetString("Pet_3_Active", "p3a");
			this.ON_OFF_Switch();
		}
		else if (this.pet_number == 4)
		{
			PlayerPrefs.SetString("Pet_4_Active", "p4a");
			this.ON_OFF_Switch();
		}
		else if (this.pet_number == 5)
		{
			PlayerPrefs.SetString("Pet_5_Active", "p5a");
			this.ON_OFF_Switch();
		}
		else if (this.pet_number == 6)
		{
			PlayerPrefs.SetString("Pet_6_Active", "p6a");
			this.ON_OFF_Switch();
		}
		else if (this.pet_number == 7)
		{
			PlayerPrefs.SetString("Pet_7_Active", "p7a");
			this.ON_OFF_Switch();
		}
		this.Pets_Activator();
	}

	/// <summary>
	/// Car_N sets pet_number to N and shows the name at index N − 1. SelectButton calls the one for
	/// the current pet, so pet_number does not change there.
	/// </summary>
	private void Car_1()
	{
		this.pet_number = 1;
		this.pet_name.text = this.pet_name_string[0];
	}

	private void Car_2()
	{
		this.pet_number = 2;
		this.pet_name.text = this.pet_name_string[1];
	}

	private void Car_3()
	{
		this.pet_number = 3;
		this.pet_name.text = this.pet_name_string[2];
	}

	private void Car_4()
	{
		this.pet_number = 4;
		this.pet_name.text = this.pet_name_string[3];
	}

	private void Car_5()
	{
		this.pet_number = 5;
		this.pet_name.text = this.pet_name_string[4];
	}

	private void Car_6()
	{
		this.pet_number = 6;
		this.pet_name.text = this.pet_name_string[5];
	}

	private void Car_7()
	{
		this.pet_number = 7;
		this.pet_name.text = this.pet_name_string[6];
	}

	private void Car_8()
	{
		this.pet_number = 8;
		this.pet_name.text = this.pet_name_string[7];
	}

	private void Car_9()
	{
		this.pet_number = 9;
		this.pet_name.text = this.pet_name_string[8];
	}

	/// <summary>
	/// Syncs the shown pet objects with the saved keys before mapManager closes the selection
	/// panel. This covers any toggle change made while the panel was open.
	/// </summary>
	public void Play_Button()
	{
		this.Pets_Activator();
		mapManager.Instance.Exit_PetSelect_Panel();
	}

	/// <summary>
	/// For each of the seven pets, it shows the gameplay object when both Active and Unlocked keys
	/// exist. Otherwise it shows the showroom object. Exactly one of each pair is active after a
	/// call. For pet 7 the return only skips that pet's else branch.
	/// </summary>
	public void Pets_Activator()
	{
		if (PlayerPrefs.HasKey("Pet_1_Active") && PlayerPrefs.HasKey("Pet_1_Unlocked"))
		{
			this.pet1_obj.SetActive(true);
			this.pet1_obj_showroom.SetActive(false);
		}
		else
		{
			this.pet1_obj.SetActive(false);
			this.pet1_obj_showroom.SetActive(true);
		}
		if (PlayerPrefs.HasKey("Pet_2_Active") && PlayerPrefs.HasKey("Pet_2_Unlocked"))
		{
			this.pet2_obj.SetActive(true);
			this.pet2_obj_showroom.SetActive(false);
		}
		else
		{
			this.pet2_obj.SetActive(false);
			this.pet2_obj_showroom.SetActive(true);
		}
		if (PlayerPrefs.HasKey("Pet_3_Active") && PlayerPrefs.HasKey("Pet_3_Unlocked"))
		{
			this.pet3_obj.SetActive(true);
			this.pet3_obj_showroom.SetActive(false);
		}
		else
		{
			this.pet3_obj.SetActive(false);
			this.pet3_obj_showroom.SetActive(true);
		}
		if (PlayerPrefs.HasKey("Pet_4_Active") && PlayerPrefs.HasKey("Pet_4_Unlocked"))
		{
			this.pet4_obj.SetActive(true);
			this.pet4_obj_showroom.SetActive(false);
		}
		else
		{
			this.pet4_obj.SetActive(false);
			this.pet4_obj_showroom.SetActive(true);
		}
		if (PlayerPrefs.HasKey("Pet_5_Active") && PlayerPrefs.HasKey("Pet_5_Unlocked"))
		{
			this.pet5_obj.SetActive(true);
			this.pet5_obj_showroom.SetActive(false);
		}
		else
		{
			this.pet5_obj.SetActive(false);
			this.pet5_obj_showroom.SetActive(true);
		}
		if (PlayerPrefs.HasKey("Pet_6_Active") && PlayerPrefs.HasKey("Pet_6_Unlocked"))
		{
			this.pet6_obj.SetActive(true);
			this.pet6_obj_showroom.SetActive(false);
		}
		else
		{
			this.pet6_obj.SetActive(false);
			this.pet6_obj_showroom.SetActive(true);
		}
		if (PlayerPrefs.HasKey("Pet_7_Active") && PlayerPrefs.HasKey("Pet_7_Unlocked"))
		{
			this.pet7_obj.SetActive(true);
			this.pet7_obj_showroom.SetActive(false);
			return;
		}
		this.pet7_obj.SetActive(false);
		this.pet7_obj_showroom.SetActive(true);
	}

	/// <summary>
	/// Reports to analytics only the lowest-numbered pet that is both unlocked and active, then
	/// stops. With pets 2 and 5 both on, only pet 2 is reported, and nothing is sent if none is on.
	/// </summary>
	public void Pets_Firebase_Check()
	{
		if (PlayerPrefs.HasKey("Pet_1_Active") && PlayerPrefs.HasKey("Pet_1_Unlocked"))
		{
			mapManager.Instance.Firebase_Pet1_Activated();
			return;
		}
		if (PlayerPrefs.HasKey("Pet_2_Active") && PlayerPrefs.HasKey("Pet_2_Unlocked"))
		{
			mapManager.Instance.Firebase_Pet2_Activated();
			return;
		}
		if (PlayerPrefs.HasKey("Pet_3_Active") && PlayerPrefs.HasKey("Pet_3_Unlocked"))
		{
			mapManager.Instance.Firebase_Pet3_Activated();
			return;
		}
		if (PlayerPrefs.HasKey("Pet_4_Active") && PlayerPrefs.HasKey("Pet_4_Unlocked"))
		{
			mapManager.Instance.Firebase_Pet4_Activated();
			return;
		}
		if (PlayerPrefs.HasKey("Pet_5_Active") && PlayerPrefs.HasKey("Pet_5_Unlocked"))
		{
			mapManager.Instance.Firebase_Pet5_Activated();
			return;
		}
		if (PlayerPrefs.HasKey("Pet_6_Active") && PlayerPrefs.HasKey("Pet_6_Unlocked"))
		{
			mapManager.Instance.Firebase_Pet6_Activated();
			return;
		}
		if (PlayerPrefs.HasKey("Pet_7_Active") && PlayerPrefs.HasKey("Pet_7_Unlocked"))
		{
			mapManager.Instance.Firebase_Pet7_Activated();
		}
	}

	/// <summary>
	/// Prepares the store purchase panel. It raises isInPurchasePet and writes an unlock title with
	/// the current pet's name in white. The names here are written directly in the text and are not
	/// read from pet_name_string.
	/// </summary>
	public void Check_Vehicle_Name_Buy_Panel()
	{
		this.isInPurchasePet = true;
		if (this.pet_number == 1)
		{
			this.buyPetPanel_petName.GetComponent<Text>().text = "解锁\n\n<color=white>虎斑猫!</color>";
			return;
		}
		if (this.pet_number == 2)
		{
			this.buyPetPanel_petName.GetComponent<Text>().text = "解锁\n\n<color=white>拉布拉多犬!</color>";
			return;
		}
		if (this.pet_number == 3)
		{
			this.buyPetPanel_petName.GetComponent<Text>().text = "解锁\n\n<color=white>雪鞋!</color>";
			return;
		}
		if (this.pet_number == 4)
		{
			this.buyPetPanel_petName.GetComponent<Text>().text = "解锁\n\n<color=white>斗牛犬!</color>";
			return;
		}
		if (this.pet_number == 5)
		{
			this.buyPetPanel_petName.GetComponent<Text>().text = "解锁\n\n<color=white>德国牧羊犬!</color>";
			return;
		}
		if (this.pet_number == 6)
		{
			this.buyPetPanel_petName.GetComponent<Text>().text = "解锁\n\n<color=white>俄罗斯蓝猫!</color>";
			return;
		}
		if (this.pet_number == 7)
		{
			this.buyPetPanel_petName.GetComponent<Text>().text = "解锁\n\n<color=white>贵宾犬!</color>";
		}
	}

	/// <summary>
	/// Passes the real-money purchase of the current pet to the Purchaser for that pet number. It
	/// does nothing when pet_number is outside 1 to 7.
	/// </summary>
	public void Buy_PetFarm_Button()
	{
		if (this.pet_number == 1)
		{
			Purchaser.Instance.Buy_Pet_1();
			return;
		}
		if (this.pet_number == 2)
		{
			Purchaser.Instance.Buy_Pet_2();
			return;
		}
		if (this.pet_number == 3)
		{
			Purchaser.Instance.Buy_Pet_3();
			return;
		}
		if (this.pet_number == 4)
		{
			Purchaser.Instance.Buy_Pet_4();
			return;
		}
		if (this.pet_number == 5)
		{
			Purchaser.Instance.Buy_Pet_5();
			return;
		}
		if (this.pet_number == 6)
		{
			Purchaser.Instance.Buy_Pet_6();
			return;
		}
		if (this.pet_number == 7)
		{
			Purchaser.Instance.Buy_Pet_7();
		}
	}

	/// <summary>
	/// Hides the purchase panel and clears isInPurchasePet, ending the state set by
	/// Check_Vehicle_Name_Buy_Panel.
	/// </summary>
	public void AfterPurchase_Pet()
	{
		this.buyPetPanel.SetActive(false);
		this.isInPurchasePet = false;
	}

	public GameObject ON_Button;

	public GameObject OFF_Button;

	/// <summary>
	/// Text object whose label shows the egg price and flashes red when eggs are short. Its Text
	/// component is read on each use.
	/// </summary>
	public GameObject petPrice_eggs;

	/// <summary>
	/// Notice object used by DecreaseText to show the egg balance for 2 seconds.
	/// </summary>
	public GameObject textDecrease;

	public GameObject leftButton;

	public GameObject rightButton;

	public GameObject selectButton;

	public GameObject lockedButton;

	public GameObject eggButton;

	public Text pet_name;

	/// <summary>
	/// Display names indexed by pet_number − 1. Start rewrites them in place from English to
	/// Chinese.
	/// </summary>
	public string[] pet_name_string;

	public GameObject defaultCam;

	public GameObject petCamObj;

	public Transform petCam;

	/// <summary>
	/// Pet camera position saved in Start. Both camera toggles return to it, and the arrows offset
	/// from it in steps of 4 units.
	/// </summary>
	private Vector3 startPetCamPos;

	public GameObject[] cam_car;

	/// <summary>
	/// Current pet, from 1 to 7. Every per-pet branch, the camera offset and the arrow visibility
	/// read it.
	/// </summary>
	private int pet_number;

	private int selectedCar;

	public GameObject buyPetPanel_petName;

	public GameObject buyPetPanel;

	/// <summary>
	/// True from when the purchase panel is prepared until AfterPurchase_Pet runs. It is public so
	/// other scripts can read it.
	/// </summary>
	public bool isInPurchasePet;

	/// <summary>
	/// Egg prices, one per pet. EggButton compares SaveEggScore against them and deducts them;
	/// SelectButton shows them.
	/// </summary>
	public int price_pet1;

	public int price_pet2;

	public int price_pet3;

	public int price_pet4;

	public int price_pet5;

	public int price_pet6;

	public int price_pet7;

	/// <summary>
	/// Pet objects shown in play once a pet is both unlocked and active. Pets_Activator switches
	/// each with its showroom counterpart.
	/// </summary>
	public GameObject pet1_obj;

	public GameObject pet2_obj;

	public GameObject pet3_obj;

	public GameObject pet4_obj;

	public GameObject pet5_obj;

	public GameObject pet6_obj;

	public GameObject pet7_obj;

	/// <summary>
	/// Showroom versions, shown whenever the matching pet is locked or switched off.
	/// </summary>
	public GameObject pet1_obj_showroom;

	public GameObject pet2_obj_showroom;

	public GameObject pet3_obj_showroom;

	public GameObject pet4_obj_showroom;

	public GameObject pet5_obj_showroom;

	public GameObject pet6_obj_showroom;

	public GameObject pet7_obj_showroom;

	private int eggScorePet;

	/// <summary>
	/// Set in Awake. Other scripts, such as the purchase and map code, can reach this component
	/// through it.
	/// </summary>
	public static petSelector Instance;
}
