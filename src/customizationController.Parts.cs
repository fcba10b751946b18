/*
 * Restores and changes the visible options of the selectable vehicles: roofs and headers are shown
 * or hidden by activating their objects, rims are recolored by swapping one material slot on each
 * of four wheel renderers, and Color_Green_Custom paints the parts of the vehicle chosen by the
 * selectedCar PlayerPrefs value. Each option has an On and an Off method plus a Start method that
 * picks one of them from whether a PlayerPrefs key exists, so the saved choice is the key's
 * presence and this code never reads its value. The rim methods use one array field per vehicle as
 * scratch space for the material swap. Each paint branch ends by calling that vehicle's own green
 * setup method.
 */
using UnityEngine;

public partial class customizationController : MonoBehaviour {

	//------------------------------------PICKUP GOLD RIMS-------------------------------
	public void Pickup_GoldRims_On()
	{
		// Renderer.materials hands back a copy of the material array, so the slot is changed in
		// that copy and the whole array is assigned back; writing only into the returned array
		// would leave the wheel as it was. Pickup_original_rims is reused for all four wheels and
		// afterwards holds the fourth wheel's array.
		Pickup_original_rims = Pickup_rim1_Renderer.GetComponent<Renderer>().materials;
 		// Slot 1 holds the rim material on these wheels, so each rim renderer needs at least two
 		// materials or this index throws.
 		Pickup_original_rims[1] = Pickup_gold_rims;
 		Pickup_rim1_Renderer.GetComponent<Renderer>().materials = Pickup_original_rims;

		Pickup_original_rims = Pickup_rim2_Renderer.GetComponent<Renderer>().materials;
 		Pickup_original_rims[1] = Pickup_gold_rims;
 		Pickup_rim2_Renderer.GetComponent<Renderer>().materials = Pickup_original_rims;

		Pickup_original_rims = Pickup_rim3_Renderer.GetComponent<Renderer>().materials;
 		Pickup_original_rims[1] = Pickup_gold_rims;
 		Pickup_rim3_Renderer.GetComponent<Renderer>().materials = Pickup_original_rims;

		Pickup_original_rims = Pickup_rim4_Renderer.GetComponent<Renderer>().materials;
 		Pickup_original_rims[1] = Pickup_gold_rims;
 		Pickup_rim4_Renderer.GetComponent<Renderer>().materials = Pickup_original_rims;
	}

	/// <summary>
	/// Puts Pickup_grey_rims back into slot 1 of the same four renderers, undoing
	/// Pickup_GoldRims_On; calling either method twice gives the same result as calling it once.
	/// </summary>
	public void Pickup_GoldRims_Off()
	{
		Pickup_original_rims = Pickup_rim1_Renderer.GetComponent<Renderer>().materials;
 		Pickup_original_rims[1] = Pickup_grey_rims;
 		Pickup_rim1_Renderer.GetComponent<Renderer>().materials = Pickup_original_rims;

		Pickup_original_rims = Pickup_rim2_Renderer.GetComponent<Renderer>().materials;
 		Pickup_original_rims[1] = Pickup_grey_rims;
 		Pickup_rim2_Renderer.GetComponent<Renderer>().materials = Pickup_original_rims;

		Pickup_original_rims = Pickup_rim3_Renderer.GetComponent<Renderer>().materials;
 		Pickup_original_rims[1] = Pickup_grey_rims;
 		Pickup_rim3_Renderer.GetComponent<Renderer>().materials = Pickup_original_rims;

		Pickup_original_rims = Pickup_rim4_Renderer.GetComponent<Renderer>().materials;
 		Pickup_original_rims[1] = Pickup_grey_rims;
 		Pickup_rim4_Renderer.GetComponent<Renderer>().materials = Pickup_original_rims;
	}

	/// <summary>
	/// Restores the saved rim choice: gold if GoldRims_Pickup_On exists with any value, grey
	/// otherwise, so with no saved keys the Pickup shows grey rims.
	/// </summary>
	public void Pickup_GoldRims_Start()
	{
		if (PlayerPrefs.HasKey("GoldRims_Pickup_On"))
        {
			Pickup_GoldRims_On();
        }
        else
        {
			Pickup_GoldRims_Off();
        }
	}

	//----------MODERN ROOF----------------
	public void Modern_Roof_Off()
	{
		// Hides the roof object and its children; there is no null check here, so Modern_Roof must
		// be assigned, unlike the header fields.
		Modern_Roof.SetActive(false);
	}

	public void Modern_Roof_On()
	{
		Modern_Roof.SetActive(true);
	}

	/// <summary>
	/// The roof is shown by default and only the presence of Modern_Roof_Off hides it, the opposite
	/// sense from the rim keys, whose presence turns the option on.
	/// </summary>
	public void Modern_Roof_Start()
	{
		if (PlayerPrefs.HasKey("Modern_Roof_Off"))
        {
			Modern_Roof_Off();
        }
        else
        {
			Modern_Roof_On();
        }
	}

	//------------   MODERN GOLD RIMS ----------------------
	public void Modern_GoldRims_Off()
	{
		// Same four-wheel swap as the Pickup rims, with slot 1 taking Modern_grey_rims.
		Modern_original_rims = Modern_rim1_Renderer.GetComponent<Renderer>().materials;
 		Modern_original_rims[1] = Modern_grey_rims;
 		Modern_rim1_Renderer.GetComponent<Renderer>().materials = Modern_original_rims;

		Modern_original_rims = Modern_rim2_Renderer.GetComponent<Renderer>().materials;
 		Modern_original_rims[1] = Modern_grey_rims;
 		Modern_rim2_Renderer.GetComponent<Renderer>().materials = Modern_original_rims;

		Modern_original_rims = Modern_rim3_Renderer.GetComponent<Renderer>().materials;
 		Modern_original_rims[1] = Modern_grey_rims;
 		Modern_rim3_Renderer.GetComponent<Renderer>().materials = Modern_original_rims;

		Modern_original_rims = Modern_rim4_Renderer.GetComponent<Renderer>().materials;
 		Modern_original_rims[1] = Modern_grey_rims;
 		Modern_rim4_Renderer.GetComponent<Renderer>().materials = Modern_original_rims;
	}

	public void Modern_GoldRims_On()
	{
		Modern_original_rims = Modern_rim1_Renderer.GetComponent<Renderer>().materials;
 		Modern_original_rims[1] = Modern_gold_rims;
 		Modern_rim1_Renderer.GetComponent<Renderer>().materials = Modern_original_rims;

		Modern_original_rims = Modern_rim2_Renderer.GetComponent<Renderer>().materials;
 		Modern_original_rims[1] = Modern_gold_rims;
 		Modern_rim2_Renderer.GetComponent<Renderer>().materials = Modern_original_rims;

		Modern_original_rims = Modern_rim3_Renderer.GetComponent<Renderer>().materials;
 		Modern_original_rims[1] = Modern_gold_rims;
 		Modern_rim3_Renderer.GetComponent<Renderer>().materials = Modern_original_rims;

		Modern_original_rims = Modern_rim4_Renderer.GetComponent<Renderer>().materials;
 		Modern_original_rims[1] = Modern_gold_rims;
 		Modern_rim4_Renderer.GetComponent<Renderer>().materials = Modern_original_rims;
	}

	/// <summary>
	/// Gold rims for Modern when GoldRims_Modern_On exists; the key puts the rims first, and any
	/// code that saves this choice must write exactly this name.
	/// </summary>
	public void Modern_GoldRims_Start()
	{
		if (PlayerPrefs.HasKey("GoldRims_Modern_On"))
        {
			Modern_GoldRims_On();
        }
        else
        {
			Modern_GoldRims_Off();
        }
	}

	//------------   Cabrio GOLD RIMS ----------------------
	public void Cabrio_GoldRims_Off()
	{
		// The Cabrio wheels carry the rim material in slot 0, not slot 1 as on the other vehicles,
		// so a single material per renderer is enough here.
		Cabrio_original_rims = Cabrio_rim1_Renderer.GetComponent<Renderer>().materials;
 		Cabrio_original_rims[0] = Cabrio_grey_rims;
 		Cabrio_rim1_Renderer.GetComponent<Renderer>().materials = Cabrio_original_rims;

		Cabrio_original_rims = Cabrio_rim2_Renderer.GetComponent<Renderer>().materials;
 		Cabrio_original_rims[0] = Cabrio_grey_rims;
 		Cabrio_rim2_Renderer.GetComponent<Renderer>().materials = Cabrio_original_rims;

		Cabrio_original_rims = Cabrio_rim3_Renderer.GetComponent<Renderer>().materials;
 		Cabrio_original_rims[0] = Cabrio_grey_rims;
 		Cabrio_rim3_Renderer.GetComponent<Renderer>().materials = Cabrio_original_rims;

		Cabrio_original_rims = Cabrio_rim4_Renderer.GetComponent<Renderer>().materials;
 		Cabrio_original_rims[0] = Cabrio_grey_rims;
 		Cabrio_rim4_Renderer.GetComponent<Renderer>().materials = Cabrio_original_rims;
	}

	public void Cabrio_GoldRims_On()
	{
		Cabrio_original_rims = Cabrio_rim1_Renderer.GetComponent<Renderer>().materials;
 		Cabrio_original_rims[0] = Cabrio_gold_rims;
 		Cabrio_rim1_Renderer.GetComponent<Renderer>().materials = Cabrio_original_rims;

		Cabrio_original_rims = Cabrio_rim2_Renderer.GetComponent<Renderer>().materials;
 		Cabrio_original_rims[0] = Cabrio_gold_rims;
 		Cabrio_rim2_Renderer.GetComponent<Renderer>().materials = Cabrio_original_rims;

		Cabrio_original_rims = Cabrio_rim3_Renderer.GetComponent<Renderer>().materials;
 		Cabrio_original_rims[0] = Cabrio_gold_rims;
 		Cabrio_rim3_Renderer.GetComponent<Renderer>().materials = Cabrio_original_rims;

		Cabrio_original_rims = Cabrio_rim4_Renderer.GetComponent<Renderer>().materials;
 		Cabrio_original_rims[0] = Cabrio_gold_rims;
 		Cabrio_rim4_Renderer.GetComponent<Renderer>().materials = Cabrio_original_rims;
	}

	/// <summary>
	/// GoldRims_Cabrio_On present gives gold rims, absent gives grey.
	/// </summary>
	public void Cabrio_GoldRims_Start()
	{
		if (PlayerPrefs.HasKey("GoldRims_Cabrio_On"))
        {
			Cabrio_GoldRims_On();
        }
        else
        {
			Cabrio_GoldRims_Off();
        }
	}

	//----------Class ROOF----------------
	public void Class_Roof_Off()
	{
		// Plain SetActive like the Modern roof, so Class_Roof must be assigned.
		Class_Roof.SetActive(false);
	}

	public void Class_Roof_On()
	{
		Class_Roof.SetActive(true);
	}

	/// <summary>
	/// Shown unless Class_Roof_Off exists.
	/// </summary>
	public void Class_Roof_Start()
	{
		if (PlayerPrefs.HasKey("Class_Roof_Off"))
        {
			Class_Roof_Off();
        }
        else
        {
			Class_Roof_On();
        }
	}

	//----------Class HEADER----------------
	public void Class_Header_Off()
	{
		// With no header assigned, both On and Off do nothing, so Class_Header_Start can run on a
		// build that has no header object.
		if (Class_Header != null)
		{
			Class_Header.SetActive(false);
		}
	}

	public void Class_Header_On()
	{
		if (Class_Header != null)
		{
			Class_Header.SetActive(true);
		}
	}

	/// <summary>
	/// Header shown unless Class_Header_Off exists; when Class_Header is null neither branch
	/// changes anything.
	/// </summary>
	public void Class_Header_Start()
	{
		if (PlayerPrefs.HasKey("Class_Header_Off"))
        {
			Class_Header_Off();
        }
        else
        {
			Class_Header_On();
        }
	}

	//------------   CLASS RED RIMS ----------------------
	public void Class_BlackRims_Off()
	{
		// The Off state of the Class rims is Class_darkred_rims in slot 1, so turning the black
		// rims off gives dark red wheels, not grey.
		Class_original_rims = Class_rim1_Renderer.GetComponent<Renderer>().materials;
 		Class_original_rims[1] = Class_darkred_rims;
 		Class_rim1_Renderer.GetComponent<Renderer>().materials = Class_original_rims;

		Class_original_rims = Class_rim2_Renderer.GetComponent<Renderer>().materials;
 		Class_original_rims[1] = Class_darkred_rims;
 		Class_rim2_Renderer.GetComponent<Renderer>().materials = Class_original_rims;

		Class_original_rims = Class_rim3_Renderer.GetComponent<Renderer>().materials;
 		Class_original_rims[1] = Class_darkred_rims;
 		Class_rim3_Renderer.GetComponent<Renderer>().materials = Class_original_rims;

		Class_original_rims = Class_rim4_Renderer.GetComponent<Renderer>().materials;
 		Class_original_rims[1] = Class_darkred_rims;
 		Class_rim4_Renderer.GetComponent<Renderer>().materials = Class_original_rims;
	}

	/// <summary>
	/// all_black_rims is one material shared by the black-rim options of Class, Bizon, Ursus,
	/// CornHarv and Backhoe; every wheel gets the same material reference.
	/// </summary>
	public void Class_BlackRims_On()
	{
		Class_original_rims = Class_rim1_Renderer.GetComponent<Renderer>().materials;
 		Class_original_rims[1] = all_black_rims;
 		Class_rim1_Renderer.GetComponent<Renderer>().materials = Class_original_rims;

		Class_original_rims = Class_rim2_Renderer.GetComponent<Renderer>().materials;
 		Class_original_rims[1] = all_black_rims;
 		Class_rim2_Renderer.GetComponent<Renderer>().materials = Class_original_rims;

		Class_original_rims = Class_rim3_Renderer.GetComponent<Renderer>().materials;
 		Class_original_rims[1] = all_black_rims;
 		Class_rim3_Renderer.GetComponent<Renderer>().materials = Class_original_rims;

		Class_original_rims = Class_rim4_Renderer.GetComponent<Renderer>().materials;
 		Class_original_rims[1] = all_black_rims;
 		Class_rim4_Renderer.GetComponent<Renderer>().materials = Class_original_rims;
	}

	/// <summary>
	/// Black rims when Class_BlackRims_On exists, dark red otherwise; this key puts the vehicle
	/// first, unlike the gold-rim keys.
	/// </summary>
	public void Class_BlackRims_Start()
	{
		if (PlayerPrefs.HasKey("Class_BlackRims_On"))
        {
			Class_BlackRims_On();
        }
        else
        {
			Class_BlackRims_Off();
        }
	}

	//----------BIZON ROOF----------------
	public void Bizon_Roof_Off()
	{
		Bizon_Roof.SetActive(false);
	}

	public void Bizon_Roof_On()
	{
		Bizon_Roof.SetActive(true);
	}

	/// <summary>
	/// Bizon_Roof is shown unless Bizon_Roof_Off exists; both helpers need the field assigned.
	/// </summary>
	public void Bizon_Roof_Start()
	{
		if (PlayerPrefs.HasKey("Bizon_Roof_Off"))
        {
			Bizon_Roof_Off();
        }
        else
        {
			Bizon_Roof_On();
        }
	}

	//----------BIZON HEADER----------------
	public void Bizon_Header_Off()
	{
		// Skipped when no header is assigned, as for the Class header.
		if (Bizon_Header != null)
		{
			Bizon_Header.SetActive(false);
		}
	}

	public void Bizon_Header_On()
	{
		if (Bizon_Header != null)
		{
			Bizon_Header.SetActive(true);
		}
	}

	/// <summary>
	/// Shown unless Bizon_Header_Off exists.
	/// </summary>
	public void Bizon_Header_Start()
	{
		if (PlayerPrefs.HasKey("Bizon_Header_Off"))
        {
			Bizon_Header_Off();
        }
        else
        {
			Bizon_Header_On();
        }
	}

	//----------BIZON BLACK RIMS----------------
	public void Bizon_BlackRims_Off()
	{
		// Off puts Bizon_grey_rims into slot 1 of each of the four wheels.
		Bizon_original_rims = Bizon_rim1_Renderer.GetComponent<Renderer>().materials;
 		Bizon_original_rims[1] = Bizon_grey_rims;
 		Bizon_rim1_Renderer.GetComponent<Renderer>().materials = Bizon_original_rims;

		Bizon_original_rims = Bizon_rim2_Renderer.GetComponent<Renderer>().materials;
 		Bizon_original_rims[1] = Bizon_grey_rims;
 		Bizon_rim2_Renderer.GetComponent<Renderer>().materials = Bizon_original_rims;

		Bizon_original_rims = Bizon_rim3_Renderer.GetComponent<Renderer>().materials;
 		Bizon_original_rims[1] = Bizon_grey_rims;
 		Bizon_rim3_Renderer.GetComponent<Renderer>().materials = Bizon_original_rims;

		Bizon_original_rims = Bizon_rim4_Renderer.GetComponent<Renderer>().materials;
 		Bizon_original_rims[1] = Bizon_grey_rims;
 		Bizon_rim4_Renderer.GetComponent<Renderer>().materials = Bizon_original_rims;
	}

	public void Bizon_BlackRims_On()
	{
		Bizon_original_rims = Bizon_rim1_Renderer.GetComponent<Renderer>().materials;
 		Bizon_original_rims[1] = all_black_rims;
 		Bizon_rim1_Renderer.GetComponent<Renderer>().materials = Bizon_original_rims;

		Bizon_original_rims = Bizon_rim2_Renderer.GetComponent<Renderer>().materials;
 		Bizon_original_rims[1] = all_black_rims;
 		Bizon_rim2_Renderer.GetComponent<Renderer>().materials = Bizon_original_rims;

		Bizon_original_rims = Bizon_rim3_Renderer.GetComponent<Renderer>().materials;
 		Bizon_original_rims[1] = all_black_rims;
 		Bizon_rim3_Renderer.GetComponent<Renderer>().materials = Bizon_original_rims;

		Bizon_original_rims = Bizon_rim4_Renderer.GetComponent<Renderer>().materials;
 		Bizon_original_rims[1] = all_black_rims;
 		Bizon_rim4_Renderer.GetComponent<Renderer>().materials = Bizon_original_rims;
	}

	/// <summary>
	/// Black when Bizon_BlackRims_On exists, grey otherwise.
	/// </summary>
	public void Bizon_BlackRims_Start()
	{
		if (PlayerPrefs.HasKey("Bizon_BlackRims_On"))
        {
			Bizon_BlackRims_On();
        }
        else
        {
			Bizon_BlackRims_Off();
        }
	}

	//----------URSUS ROOF----------------
	public void Ursus_Roof_Off()
	{
		Ursus_Roof.SetActive(false);
	}

	public void Ursus_Roof_On()
	{
		Ursus_Roof.SetActive(true);
	}

	/// <summary>
	/// Ursus roof is shown unless Ursus_Roof_Off exists; Ursus_Roof must be assigned.
	/// </summary>
	public void Ursus_Roof_Start()
	{
		if (PlayerPrefs.HasKey("Ursus_Roof_Off"))
        {
			Ursus_Roof_Off();
        }
        else
        {
			Ursus_Roof_On();
        }
	}

	//----------URSUS BLACK RIMS----------------
	public void Ursus_BlackRims_Off()
	{
		// The Ursus default rim is Ursus_lightyellow_rims, so Off gives light yellow rather than
		// grey.
		Ursus_original_rims = Ursus_rim1_Renderer.GetComponent<Renderer>().materials;
 		Ursus_original_rims[1] = Ursus_lightyellow_rims;
 		Ursus_rim1_Renderer.GetComponent<Renderer>().materials = Ursus_original_rims;

		Ursus_original_rims = Ursus_rim2_Renderer.GetComponent<Renderer>().materials;
 		Ursus_original_rims[1] = Ursus_lightyellow_rims;
 		Ursus_rim2_Renderer.GetComponent<Renderer>().materials = Ursus_original_rims;

		Ursus_original_rims = Ursus_rim3_Renderer.GetComponent<Renderer>().materials;
 		Ursus_original_rims[1] = Ursus_lightyellow_rims;
 		Ursus_rim3_Renderer.GetComponent<Renderer>().materials = Ursus_original_rims;

		Ursus_original_rims = Ursus_rim4_Renderer.GetComponent<Renderer>().materials;
 		Ursus_original_rims[1] = Ursus_lightyellow_rims;
 		Ursus_rim4_Renderer.GetComponent<Renderer>().materials = Ursus_original_rims;
	}

	public void Ursus_BlackRims_On()
	{
		Ursus_original_rims = Ursus_rim1_Renderer.GetComponent<Renderer>().materials;
 		Ursus_original_rims[1] = all_black_rims;
 		Ursus_rim1_Renderer.GetComponent<Renderer>().materials = Ursus_original_rims;

		Ursus_original_rims = Ursus_rim2_Renderer.GetComponent<Renderer>().materials;
 		Ursus_original_rims[1] = all_black_rims;
 		Ursus_rim2_Renderer.GetComponent<Renderer>().materials = Ursus_original_rims;

		Ursus_original_rims = Ursus_rim3_Renderer.GetComponent<Renderer>().materials;
 		Ursus_original_rims[1] = all_black_rims;
 		Ursus_rim3_Renderer.GetComponent<Renderer>().materials = Ursus_original_rims;

		Ursus_original_rims = Ursus_rim4_Renderer.GetComponent<Renderer>().materials;
 		Ursus_original_rims[1] = all_black_rims;
 		Ursus_rim4_Renderer.GetComponent<Renderer>().materials = Ursus_original_rims;
	}

	/// <summary>
	/// Black rims when Ursus_BlackRims_On exists, light yellow otherwise.
	/// </summary>
	public void Ursus_BlackRims_Start()
	{
		if (PlayerPrefs.HasKey("Ursus_BlackRims_On"))
        {
			Ursus_BlackRims_On();
        }
        else
        {
			Ursus_BlackRims_Off();
        }
	}

	//----------JD ROOF----------------
	public void JD_Roof_Off()
	{
		JD_Roof.SetActive(false);
	}

	public void JD_Roof_On()
	{
		JD_Roof.SetActive(true);
	}

	/// <summary>
	/// JD roof is shown unless JD_Roof_Off exists.
	/// </summary>
	public void JD_Roof_Start()
	{
		if (PlayerPrefs.HasKey("JD_Roof_Off"))
        {
			JD_Roof_Off();
        }
        else
        {
			JD_Roof_On();
        }
	}

	//----------JD GOLD RIMS----------------
	public void JD_GoldRims_Off()
	{
		// Grey JD rims into slot 1 of all four wheel renderers.
		JD_original_rims = JD_rim1_Renderer.GetComponent<Renderer>().materials;
 		JD_original_rims[1] = JD_grey_rims;
 		JD_rim1_Renderer.GetComponent<Renderer>().materials = JD_original_rims;

		JD_original_rims = JD_rim2_Renderer.GetComponent<Renderer>().materials;
 		JD_original_rims[1] = JD_grey_rims;
 		JD_rim2_Renderer.GetComponent<Renderer>().materials = JD_original_rims;

		JD_original_rims = JD_rim3_Renderer.GetComponent<Renderer>().materials;
 		JD_original_rims[1] = JD_grey_rims;
 		JD_rim3_Renderer.GetComponent<Renderer>().materials = JD_original_rims;

		JD_original_rims = JD_rim4_Renderer.GetComponent<Renderer>().materials;
 		JD_original_rims[1] = JD_grey_rims;
 		JD_rim4_Renderer.GetComponent<Renderer>().materials = JD_original_rims;
	}

	public void JD_GoldRims_On()
	{
		JD_original_rims = JD_rim1_Renderer.GetComponent<Renderer>().materials;
 		JD_original_rims[1] = JD_gold_rims;
 		JD_rim1_Renderer.GetComponent<Renderer>().materials = JD_original_rims;

		JD_original_rims = JD_rim2_Renderer.GetComponent<Renderer>().materials;
 		JD_original_rims[1] = JD_gold_rims;
 		JD_rim2_Renderer.GetComponent<Renderer>().materials = JD_original_rims;

		JD_original_rims = JD_rim3_Renderer.GetComponent<Renderer>().materials;
 		JD_original_rims[1] = JD_gold_rims;
 		JD_rim3_Renderer.GetComponent<Renderer>().materials = JD_original_rims;

		JD_original_rims = JD_rim4_Renderer.GetComponent<Renderer>().materials;
 		JD_original_rims[1] = JD_gold_rims;
 		JD_rim4_Renderer.GetComponent<Renderer>().materials = JD_original_rims;
	}

	/// <summary>
	/// Gold when GoldRims_JD_On exists, grey otherwise.
	/// </summary>
	public void JD_GoldRims_Start()
	{
		if (PlayerPrefs.HasKey("GoldRims_JD_On"))
        {
			JD_GoldRims_On();
        }
        else
        {
			JD_GoldRims_Off();
        }
	}

	//----------CORNHARV ROOF----------------
	public void CornHarv_Roof_Off()
	{
		CornHarv_Roof.SetActive(false);
	}

	public void CornHarv_Roof_On()
	{
		CornHarv_Roof.SetActive(true);
	}

	/// <summary>
	/// CornHarv roof is shown unless CornHarv_Roof_Off exists.
	/// </summary>
	public void CornHarv_Roof_Start()
	{
		if (PlayerPrefs.HasKey("CornHarv_Roof_Off"))
        {
			CornHarv_Roof_Off();
        }
        else
        {
			CornHarv_Roof_On();
        }
	}

	//----------CORNHARV HEADER----------------
	public void CornHarv_Header_Off()
	{
		// Null-checked like the other headers, so a CornHarv build without a header skips these
		// calls.
		if (CornHarv_Header != null)
		{
			CornHarv_Header.SetActive(false);
		}
	}

	public void CornHarv_Header_On()
	{
		if (CornHarv_Header != null)
		{
			CornHarv_Header.SetActive(true);
		}
	}

	public void CornHarv_Header_Start()
	{
		if (PlayerPrefs.HasKey("CornHarv_Header_Off"))
        {
			CornHarv_Header_Off();
        }
        else
        {
			CornHarv_Header_On();
        }
	}

	//----------CORNHARV BLACK RIMS----------------
	public void CornHarv_BlackRims_Off()
	{
		// The Off state here writes CornHarv_gold_rims, so for this vehicle turning the black rims
		// off puts the gold material in slot 1.
		CornHarv_original_rims = CornHarv_rim1_Renderer.GetComponent<Renderer>().materials;
 		CornHarv_original_rims[1] = CornHarv_gold_rims;
 		CornHarv_rim1_Renderer.GetComponent<Renderer>().materials = CornHarv_original_rims;

		CornHarv_original_rims = CornHarv_rim2_Renderer.GetComponent<Renderer>().materials;
 		CornHarv_original_rims[1] = CornHarv_gold_rims;
 		CornHarv_rim2_Renderer.GetComponent<Renderer>().materials = CornHarv_original_rims;

		CornHarv_original_rims = CornHarv_rim3_Renderer.GetComponent<Renderer>().materials;
 		CornHarv_original_rims[1] = CornHarv_gold_rims;
 		CornHarv_rim3_Renderer.GetComponent<Renderer>().materials = CornHarv_original_rims;

		CornHarv_original_rims = CornHarv_rim4_Renderer.GetComponent<Renderer>().materials;
 		CornHarv_original_rims[1] = CornHarv_gold_rims;
 		CornHarv_rim4_Renderer.GetComponent<Renderer>().materials = CornHarv_original_rims;
	}

	public void CornHarv_BlackRims_On()
	{
		CornHarv_original_rims = CornHarv_rim1_Renderer.GetComponent<Renderer>().materials;
 		CornHarv_original_rims[1] = all_black_rims;
 		CornHarv_rim1_Renderer.GetComponent<Renderer>().materials = CornHarv_original_rims;

		CornHarv_original_rims = CornHarv_rim2_Renderer.GetComponent<Renderer>().materials;
 		CornHarv_original_rims[1] = all_black_rims;
 		CornHarv_rim2_Renderer.GetComponent<Renderer>().materials = CornHarv_original_rims;

		CornHarv_original_rims = CornHarv_rim3_Renderer.GetComponent<Renderer>().materials;
 		CornHarv_original_rims[1] = all_black_rims;
 		CornHarv_rim3_Renderer.GetComponent<Renderer>().materials = CornHarv_original_rims;

		CornHarv_original_rims = CornHarv_rim4_Renderer.GetComponent<Renderer>().materials;
 		CornHarv_original_rims[1] = all_black_rims;
 		CornHarv_rim4_Renderer.GetComponent<Renderer>().materials = CornHarv_original_rims;
	}

	/// <summary>
	/// Black when CornHarv_BlackRims_On exists, else the gold material that CornHarv_BlackRims_Off
	/// sets.
	/// </summary>
	public void CornHarv_BlackRims_Start()
	{
		if (PlayerPrefs.HasKey("CornHarv_BlackRims_On"))
        {
			CornHarv_BlackRims_On();
        }
        else
        {
			CornHarv_BlackRims_Off();
        }
	}

	//----------BACKHOE ROOF----------------
	public void Backhoe_Roof_Off()
	{
		Backhoe_Roof.SetActive(false);
	}

	public void Backhoe_Roof_On()
	{
		Backhoe_Roof.SetActive(true);
	}

	/// <summary>
	/// Backhoe roof is shown unless Backhoe_Roof_Off exists.
	/// </summary>
	public void Backhoe_Roof_Start()
	{
		if (PlayerPrefs.HasKey("Backhoe_Roof_Off"))
        {
			Backhoe_Roof_Off();
        }
        else
        {
			Backhoe_Roof_On();
        }
	}

	//----------BACKHOE BLACK RIMS----------------
	public void Backhoe_BlackRims_Off()
	{
		// Backhoe_grey_rims goes into slot 1 of each wheel.
		Backhoe_original_rims = Backhoe_rim1_Renderer.GetComponent<Renderer>().materials;
 		Backhoe_original_rims[1] = Backhoe_grey_rims;
 		Backhoe_rim1_Renderer.GetComponent<Renderer>().materials = Backhoe_original_rims;

		Backhoe_original_rims = Backhoe_rim2_Renderer.GetComponent<Renderer>().materials;
 		Backhoe_original_rims[1] = Backhoe_grey_rims;
 		Backhoe_rim2_Renderer.GetComponent<Renderer>().materials = Backhoe_original_rims;

		Backhoe_original_rims = Backhoe_rim3_Renderer.GetComponent<Renderer>().materials;
 		Backhoe_original_rims[1] = Backhoe_grey_rims;
 		Backhoe_rim3_Renderer.GetComponent<Renderer>().materials = Backhoe_original_rims;

		Backhoe_original_rims = Backhoe_rim4_Renderer.GetComponent<Renderer>().materials;
 		Backhoe_original_rims[1] = Backhoe_grey_rims;
 		Backhoe_rim4_Renderer.GetComponent<Renderer>().materials = Backhoe_original_rims;
	}

	public void Backhoe_BlackRims_On()
	{
		Backhoe_original_rims = Backhoe_rim1_Renderer.GetComponent<Renderer>().materials;
 		Backhoe_original_rims[1] = all_black_rims;
 		Backhoe_rim1_Renderer.GetComponent<Renderer>().materials = Backhoe_original_rims;

		Backhoe_original_rims = Backhoe_rim2_Renderer.GetComponent<Renderer>().materials;
 		Backhoe_original_rims[1] = all_black_rims;
 		Backhoe_rim2_Renderer.GetComponent<Renderer>().materials = Backhoe_original_rims;

		Backhoe_original_rims = Backhoe_rim3_Renderer.GetComponent<Renderer>().materials;
 		Backhoe_original_rims[1] = all_black_rims;
 		Backhoe_rim3_Renderer.GetComponent<Renderer>().materials = Backhoe_original_rims;

		Backhoe_original_rims = Backhoe_rim4_Renderer.GetComponent<Renderer>().materials;
 		Backhoe_original_rims[1] = all_black_rims;
 		Backhoe_rim4_Renderer.GetComponent<Renderer>().materials = Backhoe_original_rims;
	}

	/// <summary>
	/// This key is BlackRims_Backhoe_On, with the rims first unlike the other black-rim keys, so
	/// the code that saves the Backhoe choice must write exactly this name.
	/// </summary>
	public void Backhoe_BlackRims_Start()
	{
		if (PlayerPrefs.HasKey("BlackRims_Backhoe_On"))
        {
			Backhoe_BlackRims_On();
        }
        else
        {
			Backhoe_BlackRims_Off();
        }
	}

	//--------------------------------
	//COLORS
	//--------------------------------

	public void Color_Green_Custom()
	{
		// The playNativeAds call runs first on every press, even when selectedCar matches none of
		// the branches below and nothing is repainted.
		AdsManager.Instance.playNativeAds(null, "", AdsManager.NATIVE_TYPE_INDEX.NATIVE_INDEX0);

		// selectedCar picks the vehicle: 0 Ursus, 1 Bizon, 2 Pickup, 3 CornHarv, 4 Backhoe, 5 JD,
		// 6 Modern, 7 Cabrio, 8 Class. GetInt returns 0 for a missing key, so with nothing saved
		// the Ursus branch runs; any other number repaints nothing.
		if (PlayerPrefs.GetInt("selectedCar") == 1)
		{
			// Each part takes the same copy, set and assign-back step as the rims, because the
			// materials getter returns a copy; the Bizon parts take _color_green.
			Bizon_body = Bizon_body_Renderer.GetComponent<Renderer>().materials;
 			Bizon_body[0] = _color_green;
 			Bizon_body_Renderer.GetComponent<Renderer>().materials = Bizon_body;

 			Bizon_rura = Bizon_rura_Renderer.GetComponent<Renderer>().materials;
 			Bizon_rura[0] = _color_green;
 			Bizon_rura_Renderer.GetComponent<Renderer>().materials = Bizon_rura;

 			Bizon_header = Bizon_header_Renderer.GetComponent<Renderer>().materials;
 			Bizon_header[0] = _color_green;
 			Bizon_header_Renderer.GetComponent<Renderer>().materials = Bizon_header;


 			Bizon_nagarniacz = Bizon_nagarniacz_Renderer.GetComponent<Renderer>().materials;
 			Bizon_nagarniacz[0] = _color_green;
 			Bizon_nagarniacz_Renderer.GetComponent<Renderer>().materials = Bizon_nagarniacz;

 			// The Bizon roof keeps its paint in slot 1, while its other parts use slot 0.
 			Bizon_roof = Bizon_roof_Renderer.GetComponent<Renderer>().materials;
 			Bizon_roof[1] = _color_green;
 			Bizon_roof_Renderer.GetComponent<Renderer>().materials = Bizon_roof;

 			Color_Green_Dodge_Setup();
		}
		else if (PlayerPrefs.GetInt("selectedCar") == 0) //Ursus
		{

			// Ursus body and roof use _color_green_SF rather than _color_green.
			Ursus_body = Ursus_body_Renderer.GetComponent<Renderer>().materials;
 			Ursus_body[0] = _color_green_SF;
 			Ursus_body_Renderer.GetComponent<Renderer>().materials = Ursus_body;
 			Ursus_roof = Ursus_roof_Renderer.GetComponent<Renderer>().materials;
 			Ursus_roof[0] = _color_green_SF;
 			Ursus_roof_Renderer.GetComponent<Renderer>().materials = Ursus_roof;

 			Color_Green_Hummer_Setup();
		}
		else if (PlayerPrefs.GetInt("selectedCar") == 5) //JD Shelby
		{

			// JD paints six renderers, slot 0 on each, all with _color_green_SF.
			JD_body = JD_body_Renderer.GetComponent<Renderer>().materials;
 			JD_body[0] = _color_green_SF;
 			JD_body_Renderer.GetComponent<Renderer>().materials = JD_body;
 			
			JD_roof = JD_roof_Renderer.GetComponent<Renderer>().materials;
 			JD_roof[0] = _color_green_SF;
 			JD_roof_Renderer.GetComponent<Renderer>().materials = JD_roof;

			JD_bl_tyl = JD_bl_tyl_Renderer.GetComponent<Renderer>().materials;
 			JD_bl_tyl[0] = _color_green_SF;
 			JD_bl_tyl_Renderer.GetComponent<Renderer>().materials = JD_bl_tyl;

			JD_bp_tyl = JD_bp_tyl_Renderer.GetComponent<Renderer>().materials;
 			JD_bp_tyl[0] = _color_green_SF;
 			JD_bp_tyl_Renderer.GetComponent<Renderer>().materials = JD_bp_tyl;

			JD_zderzak = JD_zderzak_Renderer.GetComponent<Renderer>().materials;
 			JD_zderzak[0] = _color_green_SF;
 			JD_zderzak_Renderer.GetComponent<Renderer>().materials = JD_zderzak;

			JD_sygnal = JD_sygnal_Renderer.GetComponent<Renderer>().materials;
 			JD_sygnal[0] = _color_green_SF;
 			JD_sygnal_Renderer.GetComponent<Renderer>().materials = JD_sygnal;

 			Color_Green_Shelby_Setup();
		}
		else if (PlayerPrefs.GetInt("selectedCar") == 3) //JD Kombajn
		{

			// CornHarv mixes the two greens: body and roof take _color_green_SF, header and
			// nagarniacz take _color_green.
			CornHarv_body = CornHarv_body_Renderer.GetComponent<Renderer>().materials;
 			CornHarv_body[0] = _color_green_SF;
 			CornHarv_body_Renderer.GetComponent<Renderer>().materials = CornHarv_body;
 			
			CornHarv_header = CornHarv_header_Renderer.GetComponent<Renderer>().materials;
 			CornHarv_header[0] = _color_green;
 			CornHarv_header_Renderer.GetComponent<Renderer>().materials = CornHarv_header;

			CornHarv_nagarniacz = CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials;
 			CornHarv_nagarniacz[0] = _color_green;
 			CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials = CornHarv_nagarniacz;

			CornHarv_roof = CornHarv_roof_Renderer.GetComponent<Renderer>().materials;
 			CornHarv_roof[0] = _color_green_SF;
 			CornHarv_roof_Renderer.GetComponent<Renderer>().materials = CornHarv_roof;


 			Color_Green_CornHarv_Setup();
		}
		else if (PlayerPrefs.GetInt("selectedCar") == 4) //JD Backhoe
		{

			// Backhoe paints six renderers, all in slot 0 with _color_green_SF.
			Backhoe_body = Backhoe_body_Renderer.GetComponent<Renderer>().materials;
 			Backhoe_body[0] = _color_green_SF;
 			Backhoe_body_Renderer.GetComponent<Renderer>().materials = Backhoe_body;

 			Backhoe_roof = Backhoe_roof_Renderer.GetComponent<Renderer>().materials;
 			Backhoe_roof[0] = _color_green_SF;
 			Backhoe_roof_Renderer.GetComponent<Renderer>().materials = Backhoe_roof;

 			Backhoe_digger = Backhoe_digger_Renderer.GetComponent<Renderer>().materials;
 			Backhoe_digger[0] = _color_green_SF;
 			Backhoe_digger_Renderer.GetComponent<Renderer>().materials = Backhoe_digger;

 			Backhoe_nadkola = Backhoe_nadkola_Renderer.GetComponent<Renderer>().materials;
 			Backhoe_nadkola[0] = _color_green_SF;
 			Backhoe_nadkola_Renderer.GetComponent<Renderer>().materials = Backhoe_nadkola;
 			Backhoe_zderzak = Backhoe_zderzak_Renderer.GetComponent<Renderer>().materials;
 			
			Backhoe_zderzak[0] = _color_green_SF;
 			Backhoe_zderzak_Renderer.GetComponent<Renderer>().materials = Backhoe_zderzak;
 			Backhoe_sygnal = Backhoe_sygnal_Renderer.GetComponent<Renderer>().materials;
 			
			Backhoe_sygnal[0] = _color_green_SF;
 			Backhoe_sygnal_Renderer.GetComponent<Renderer>().materials = Backhoe_sygnal;

 			Color_Green_Backhoe_Setup();
		}
		else if (PlayerPrefs.GetInt("selectedCar") == 2)
		{
			// The Pickup body carries its paint in slot 5, so that renderer needs at least six
			// materials.
			Pickup_body = Pickup_body_Renderer.GetComponent<Renderer>().materials;
 			Pickup_body[5] = _color_green;
 			Pickup_body_Renderer.GetComponent<Renderer>().materials = Pickup_body;

 			Color_Green_Pickup_Setup();
		}
		else if (PlayerPrefs.GetInt("selectedCar") == 6)
		{
			// Modern body paint sits in slot 1, its roof paint in slot 0.
			Modern_body = Modern_body_Renderer.GetComponent<Renderer>().materials;
 			Modern_body[1] = _color_green;
 			Modern_body_Renderer.GetComponent<Renderer>().materials = Modern_body;

 			Modern_roof = Modern_roof_Renderer.GetComponent<Renderer>().materials;
 			Modern_roof[0] = _color_green;
 			Modern_roof_Renderer.GetComponent<Renderer>().materials = Modern_roof;

 			Color_Green_Modern_Setup();
		}
		else if (PlayerPrefs.GetInt("selectedCar") == 7)
		{
			// Cabrio repaints only the body, in slot 0.
			Cabrio_body = Cabrio_body_Renderer.GetComponent<Renderer>().materials;
 			Cabrio_body[0] = _color_green;
 			Cabrio_body_Renderer.GetComponent<Renderer>().materials = Cabrio_body;

 			Color_Green_Cabrio_Setup();
		}
		else if (PlayerPrefs.GetInt("selectedCar") == 8) //Class
		{
			// Class body takes _color_green_SF while header, nagarniacz and rura take
			// _color_green.
			Class_body = Class_body_Renderer.GetComponent<Renderer>().materials;
 			Class_body[0] = _color_green_SF;
 			Class_body_Renderer.GetComponent<Renderer>().materials = Class_body;

 			Class_header = Class_header_Renderer.GetComponent<Renderer>().materials;
 			Class_header[0] = _color_green;
 			Class_header_Renderer.GetComponent<Renderer>().materials = Class_header;


 			Class_nagarniacz = Class_nagarniacz_Renderer.GetComponent<Renderer>().materials;
 			Class_nagarniacz[0] = _color_green;
 			Class_nagarniacz_Renderer.GetComponent<Renderer>().materials = Class_nagarniacz;
 			Class_rura = Class_rura_Renderer.GetComponent<Renderer>().materials;
 			Class_rura[0] = _color_green;
 			Class_rura_Renderer.GetComponent<Renderer>().materials = Class_rura;


 			Color_Green_Class_Setup();
		}
	}

}
