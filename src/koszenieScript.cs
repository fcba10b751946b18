/*
 * The harvester's cutting and grain tank, on its header's trigger. Each crop of the kind the chosen
 * harvester takes (wheat "koszenie" for the Bizon and the Class, corn "koszenie_corn" for the corn
 * harvester, rice "koszenie_rice" for the Bizon once it has grown) is cut and goes into the tank
 * until the tank is full; the pipe button's colour shows how full it is and blinks when it is full,
 * which is what lets pipeController unload. A crop the harvester cannot take shows a warning.
 */
using UnityEngine;

public class koszenieScript : MonoBehaviour
{
	public int tankCapacity = 20;

	public bool tankFull;
	public bool tankFull_corn;
	public bool tankFull_class;
	public bool isRice;

	private int tankLevel;
	private bool riceReady;

	public void OnTriggerEnter(Collider collision)
	{
		int carNumber = PlayerPrefs.GetInt("selectedCar");
		string crop = collision.gameObject.tag;

		if (crop == "koszenie")
		{
			if (carNumber == 3)
				featuresGUIController.Instance.CornOnWheat();
			else
				Cut(collision.gameObject, false);
		}
		else if (crop == "koszenie_corn")
		{
			if (carNumber == 3)
				Cut(collision.gameObject, false);
			else
				featuresGUIController.Instance.BizonOnCorn();
		}
		else if (crop == "koszenie_rice" && riceReady)
		{
			if (carNumber == 1)
				Cut(collision.gameObject, true);
			else
				featuresGUIController.Instance.OnRice();
		}
	}

	void Cut(GameObject crop, bool rice)
	{
		if (tankLevel >= tankCapacity)
		{
			return;
		}
		Destroy(crop);
		tankLevel++;
		isRice = rice;

		if (tankLevel >= tankCapacity)
		{
			int carNumber = PlayerPrefs.GetInt("selectedCar");
			tankFull = carNumber == 1;
			tankFull_corn = carNumber == 3;
			tankFull_class = carNumber == 8;
		}
		Show_Tank();
	}

	// The pipe button shows the tank: lighter to red as it fills, blinking when full, white when empty.
	void Show_Tank()
	{
		if (tankLevel >= tankCapacity)
		{
			featuresGUIController.Instance.HeaderButton_Color_0();
			featuresGUIController.Instance.Blink_Pipe();
		}
		else if (tankLevel * 4 >= tankCapacity * 3)
			featuresGUIController.Instance.HeaderButton_Color_025();
		else if (tankLevel * 2 >= tankCapacity)
			featuresGUIController.Instance.HeaderButton_Color_05();
		else if (tankLevel * 4 >= tankCapacity)
			featuresGUIController.Instance.HeaderButton_Color_075();
		else
			featuresGUIController.Instance.Pipe_Empty();
	}

	public void Status_Pipe_Bizon()
	{
		Show_Tank();
	}

	public void Status_Pipe_Corn()
	{
		Show_Tank();
	}

	public void Status_Pipe_Class()
	{
		Show_Tank();
	}

	public void Tank_Empty()
	{
		tankFull = false;
		Empty();
	}

	public void Tank_Empty_Corn()
	{
		tankFull_corn = false;
		Empty();
	}

	public void Tank_Empty_Class()
	{
		tankFull_class = false;
		Empty();
	}

	void Empty()
	{
		tankLevel = 0;
		isRice = false;
		featuresGUIController.Instance.Pipe_Empty();
	}

	public void RiceReadyToHarvest()
	{
		riceReady = true;
	}
}
