/*
 * Repaints the vehicle whose index is stored under the PlayerPrefs key "selectedCar" when a red or
 * yellow color is picked. The class holds the Inspector-assigned renderers, scratch material
 * arrays and paint materials for nine vehicles. Awake publishes the component through the static
 * Instance. Each color method makes the AdsManager call, tests selectedCar against 1, 0, 5, 3, 4,
 * 2, 6, 7 and 8 in that order, swaps one material slot on every painted part of the matching
 * vehicle, then calls that vehicle's setup method. The indices map as 0 Ursus, 1 Bizon, 2 Pickup,
 * 3 CornHarv, 4 Backhoe, 5 JD, 6 Modern, 7 Cabrio and 8 Class.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class customizationController : MonoBehaviour
{

	/// <summary>
	/// Scratch copy of the Bizon body renderer's materials. It is refilled from the renderer before
	/// every edit, so between calls it only mirrors the last read.
	/// </summary>
	Material[] Bizon_body;

	Material[] Bizon_rura;

	Material[] Bizon_header;

	Material[] Bizon_nagarniacz;

	Material[] Bizon_roof;

	/// <summary>
	/// Assigned in the Inspector. Every paint method dereferences these, so a missing one throws
	/// the first time that vehicle is repainted.
	/// </summary>
	public Renderer Bizon_body_Renderer;

	public Renderer Bizon_rura_Renderer;

	public Renderer Bizon_header_Renderer;

	public Renderer Bizon_nagarniacz_Renderer;

	public Renderer Bizon_roof_Renderer;

	Material[] Bizon_original_rims;

	/// <summary>
	/// The red and yellow pickers never touch these rim renderers; only body, trim and roof parts
	/// are repainted.
	/// </summary>
	public Renderer Bizon_rim1_Renderer;

	public Renderer Bizon_rim2_Renderer;

	public Renderer Bizon_rim3_Renderer;

	public Renderer Bizon_rim4_Renderer;

	public GameObject Bizon_Roof;

	public GameObject Bizon_Header;



	/// <summary>
	/// Ursus has only body and roof parts, and both take _SF materials in the color pickers.
	/// </summary>
	Material[] Ursus_body;

	Material[] Ursus_roof;

	public Renderer Ursus_body_Renderer;

	public Renderer Ursus_roof_Renderer;

	Material[] Ursus_original_rims;

	public Renderer Ursus_rim1_Renderer;

	public Renderer Ursus_rim2_Renderer;

	public Renderer Ursus_rim3_Renderer;

	public Renderer Ursus_rim4_Renderer;

	public GameObject Ursus_Roof;



	/// <summary>
	/// The six JD arrays each receive slot 0 in every color method, in the order body, roof,
	/// bl_tyl, bp_tyl, zderzak, sygnal.
	/// </summary>
	Material[] JD_body;

	Material[] JD_roof;

	Material[] JD_bl_tyl;

	Material[] JD_bp_tyl;

	Material[] JD_zderzak;
	Material[] JD_sygnal;
	public Renderer JD_body_Renderer;

	public Renderer JD_roof_Renderer;

	public Renderer JD_bl_tyl_Renderer;

	public Renderer JD_bp_tyl_Renderer;

	public Renderer JD_zderzak_Renderer;

	public Renderer JD_sygnal_Renderer;

	Material[] JD_original_rims;

	public Renderer JD_rim1_Renderer;

	public Renderer JD_rim2_Renderer;

	public Renderer JD_rim3_Renderer;

	public Renderer JD_rim4_Renderer;

	public GameObject JD_Roof;



	/// <summary>
	/// CornHarv mixes material kinds: body and roof take _SF colors, while header and nagarniacz
	/// take plain ones.
	/// </summary>
	Material[] CornHarv_body;

	Material[] CornHarv_roof;

	Material[] CornHarv_header;

	Material[] CornHarv_nagarniacz;

	public Renderer CornHarv_body_Renderer;

	public Renderer CornHarv_roof_Renderer;

	public Renderer CornHarv_header_Renderer;

	public Renderer CornHarv_nagarniacz_Renderer;

	Material[] CornHarv_original_rims;

	public Renderer CornHarv_rim1_Renderer;

	public Renderer CornHarv_rim2_Renderer;

	public Renderer CornHarv_rim3_Renderer;

	public Renderer CornHarv_rim4_Renderer;

	public GameObject CornHarv_Roof;

	public GameObject CornHarv_Header;



	/// <summary>
	/// All six Backhoe parts take the _SF colors in slot 0.
	/// </summary>
	Material[] Backhoe_body;

	Material[] Backhoe_roof;

	Material[] Backhoe_digger;

	Material[] Backhoe_nadkola;

	Material[] Backhoe_zderzak;

	Material[] Backhoe_sygnal;

	public Renderer Backhoe_body_Renderer;

	public Renderer Backhoe_roof_Renderer;

	public Renderer Backhoe_digger_Renderer;

	public Renderer Backhoe_nadkola_Renderer;

	public Renderer Backhoe_zderzak_Renderer;

	public Renderer Backhoe_sygnal_Renderer;

	Material[] Backhoe_original_rims;

	public Renderer Backhoe_rim1_Renderer;

	public Renderer Backhoe_rim2_Renderer;

	public Renderer Backhoe_rim3_Renderer;

	public Renderer Backhoe_rim4_Renderer;

	public GameObject Backhoe_Roof;

	/// <summary>
	/// Pickup paint lives in slot 5 of this one array, not slot 0.
	/// </summary>
	Material[] Pickup_body;

	public Renderer Pickup_body_Renderer;

	Material[] Pickup_original_rims;

	public Renderer Pickup_rim1_Renderer;

	public Renderer Pickup_rim2_Renderer;

	public Renderer Pickup_rim3_Renderer;

	public Renderer Pickup_rim4_Renderer;


	/// <summary>
	/// Modern body paint lives in slot 1, while the Modern roof uses slot 0.
	/// </summary>
	Material[] Modern_body;

	Material[] Modern_roof;

	public Renderer Modern_body_Renderer;

	public Renderer Modern_roof_Renderer;

	Material[] Modern_original_rims;

	public Renderer Modern_rim1_Renderer;

	public Renderer Modern_rim2_Renderer;

	public Renderer Modern_rim3_Renderer;

	public Renderer Modern_rim4_Renderer;

	public GameObject Modern_Roof;



	/// <summary>
	/// Cabrio's only painted part, at slot 0.
	/// </summary>
	Material[] Cabrio_body;

	public Renderer Cabrio_body_Renderer;

	Material[] Cabrio_original_rims;

	public Renderer Cabrio_rim1_Renderer;

	public Renderer Cabrio_rim2_Renderer;

	public Renderer Cabrio_rim3_Renderer;

	public Renderer Cabrio_rim4_Renderer;

	/// <summary>
	/// Class body takes an _SF color, while rura, header and nagarniacz take plain ones.
	/// </summary>
	Material[] Class_body;

	Material[] Class_rura;

	Material[] Class_header;

	Material[] Class_nagarniacz;

	public Renderer Class_body_Renderer;

	public Renderer Class_rura_Renderer;

	public Renderer Class_header_Renderer;

	public Renderer Class_nagarniacz_Renderer;

	Material[] Class_original_rims;

	public Renderer Class_rim1_Renderer;

	public Renderer Class_rim2_Renderer;

	public Renderer Class_rim3_Renderer;

	public Renderer Class_rim4_Renderer;

	public GameObject Class_Roof;

	public GameObject Class_Header;

	/// <summary>
	/// Plain red goes to Bizon, Pickup, Modern and Cabrio, and to the CornHarv and Class trim
	/// parts.
	/// </summary>
	public Material _color_red;

	/// <summary>
	/// Plain yellow goes to exactly the parts that get plain red.
	/// </summary>
	public Material _color_yellow;

	/// <summary>
	/// The _SF red goes to every Ursus, JD and Backhoe part, the CornHarv body and roof, and the
	/// Class body.
	/// </summary>
	public Material _color_red_SF;

	/// <summary>
	/// The _SF yellow goes to exactly the parts that get the _SF red.
	/// </summary>
	public Material _color_yellow_SF;

	public Material _color_green;

	public Material _color_pink;

	public Material _color_dark;

	public Material _color_darkblue;

	public Material _color_lightblue;

	public Material _color_green_SF;

	public Material _color_pink_SF;

	public Material _color_dark_SF;

	public Material _color_darkblue_SF;

	public Material _color_lightblue_SF;

	public Material all_black_rims;

	public Material Bizon_grey_rims;

	public Material JD_gold_rims;

	public Material JD_grey_rims;

	public Material Backhoe_grey_rims;

	public Material Pickup_gold_rims;

	public Material Pickup_grey_rims;

	public Material Modern_gold_rims;

	public Material Modern_grey_rims;

	public Material Cabrio_gold_rims;

	public Material Cabrio_grey_rims;

	public Material Class_darkred_rims;

	/// <summary>
	/// Static handle filled in Awake. If more than one instance exists, it holds whichever woke
	/// last.
	/// </summary>
	public static customizationController Instance;

	/// <summary>
	/// Unity runs Awake on scene objects before any Start, so Start methods elsewhere can already
	/// read Instance.
	/// </summary>
	void Awake()
	{
		Instance = this;
	}

	// Shows again, as the garage opens, the paint and accessories saved for each vehicle.
	void Start()
	{
		// Nine checker calls, one per vehicle, run for every vehicle whatever selectedCar holds,
		// and all of them run before any roof, header or rim starter below.
		Color_Checker_Dodge();
		Color_Checker_Hummer();
		Color_Checker_Shelby();
		Color_Checker_CornHarv();
		Color_Checker_Backhoe();
		Color_Checker_Pickup();
		Color_Checker_Modern();
		Color_Checker_Cabrio();
		Color_Checker_Class();

		// Only some vehicles get accessory starters. Pickup and Cabrio have only a gold-rim call,
		// while Bizon, Class and CornHarv get roof, header and black-rim calls.
		Pickup_GoldRims_Start();
		Modern_Roof_Start();
		Modern_GoldRims_Start();
		Cabrio_GoldRims_Start();
		Class_Roof_Start();
		Class_Header_Start();
		Class_BlackRims_Start();
		Bizon_Roof_Start();
		Bizon_Header_Start();
		Bizon_BlackRims_Start();
		Ursus_Roof_Start();
		Ursus_BlackRims_Start();
		JD_Roof_Start();
		JD_GoldRims_Start();
		CornHarv_Roof_Start();
		CornHarv_Header_Start();
		CornHarv_BlackRims_Start();
		Backhoe_Roof_Start();
		Backhoe_BlackRims_Start();
	}

	/// <summary>
	/// PlayerPrefs.GetInt returns 0 for a missing key, so with no saved selection the Ursus branch
	/// runs. A value outside 0 to 8 matches no branch, so only the AdsManager call happens. For
	/// example, selectedCar 6 fails the tests for 1, 0, 5, 3, 4 and 2, then writes _color_red into
	/// Modern body slot 1 and roof slot 0 and calls Color_Red_Modern_Setup.
	/// </summary>
	public void Color_Red_Custom()
	{
		// This runs before selectedCar is read, so it happens on every press, even when no vehicle
		// branch matches.
		AdsManager.Instance.playNativeAds(null, "", AdsManager.NATIVE_TYPE_INDEX.NATIVE_INDEX0);

		// Each test reads the key again, and the return at the end of each branch stops after the
		// first match, so at most one vehicle is repainted per call.
		if (PlayerPrefs.GetInt("selectedCar") == 1)
		{
			// Bizon's body, rura, header and nagarniacz take red in slot 0, and its roof takes red
			// in slot 1.
			Bizon_body = Bizon_body_Renderer.GetComponent<Renderer>().materials;
			Bizon_body [0] = _color_red;
			Bizon_body_Renderer.GetComponent<Renderer> ().materials = Bizon_body;

			Bizon_rura = Bizon_rura_Renderer.GetComponent<Renderer> ().materials;
			Bizon_rura [0] = _color_red;
			Bizon_rura_Renderer.GetComponent<Renderer> ().materials = Bizon_rura;

			Bizon_header = Bizon_header_Renderer.GetComponent<Renderer> ().materials;
			Bizon_header [0] = _color_red;
			Bizon_header_Renderer.GetComponent<Renderer> ().materials = Bizon_header;

			Bizon_nagarniacz = Bizon_nagarniacz_Renderer.GetComponent<Renderer> ().materials;
			Bizon_nagarniacz [0] = _color_red;
			Bizon_nagarniacz_Renderer.GetComponent<Renderer> ().materials = Bizon_nagarniacz;

			Bizon_roof = Bizon_roof_Renderer.GetComponent<Renderer> ().materials;
			// Slot 1 is the roof's paint slot, the same one Color_Original_Start_Bizon sets to
			// white.
			Bizon_roof [1] = _color_red;
			Bizon_roof_Renderer.GetComponent<Renderer> ().materials = Bizon_roof;

			// Setup names do not follow the vehicle names: selectedCar 1 pairs with Dodge, 0 with
			// Hummer and 5 with Shelby. Each setup call runs after all of that vehicle's renderers
			// have their new arrays.
			Color_Red_Dodge_Setup ();
			return;
		}

		if (PlayerPrefs.GetInt("selectedCar") == 0)
		{
			

			// Both Ursus parts take the _SF red, unlike Bizon's plain red.
			Ursus_body = Ursus_body_Renderer.GetComponent<Renderer> ().materials;
			Ursus_body [0] = _color_red_SF;
			Ursus_body_Renderer.GetComponent<Renderer> ().materials = Ursus_body;

			Ursus_roof = Ursus_roof_Renderer.GetComponent<Renderer> ().materials;
			Ursus_roof [0] = _color_red_SF;
			Ursus_roof_Renderer.GetComponent<Renderer> ().materials = Ursus_roof;

			Color_Red_Hummer_Setup ();
			return;
		}

		if (PlayerPrefs.GetInt("selectedCar") == 5)
		{
			

			// All six JD parts take _color_red_SF in slot 0. Any part left out here would keep its
			// previous color.
			JD_body = JD_body_Renderer.GetComponent<Renderer> ().materials;
			JD_body [0] = _color_red_SF;
			JD_body_Renderer.GetComponent<Renderer> ().materials = JD_body;

			JD_roof = JD_roof_Renderer.GetComponent<Renderer> ().materials;
			JD_roof [0] = _color_red_SF;
			JD_roof_Renderer.GetComponent<Renderer> ().materials = JD_roof;


			JD_bl_tyl = JD_bl_tyl_Renderer.GetComponent<Renderer> ().materials;
			JD_bl_tyl [0] = _color_red_SF;
			JD_bl_tyl_Renderer.GetComponent<Renderer> ().materials = JD_bl_tyl;

			JD_bp_tyl = JD_bp_tyl_Renderer.GetComponent<Renderer> ().materials;
			JD_bp_tyl [0] = _color_red_SF;
			JD_bp_tyl_Renderer.GetComponent<Renderer> ().materials = JD_bp_tyl;


			JD_zderzak = JD_zderzak_Renderer.GetComponent<Renderer> ().materials;
			JD_zderzak [0] = _color_red_SF;
			JD_zderzak_Renderer.GetComponent<Renderer> ().materials = JD_zderzak;


			JD_sygnal = JD_sygnal_Renderer.GetComponent<Renderer> ().materials;
			JD_sygnal [0] = _color_red_SF;
			JD_sygnal_Renderer.GetComponent<Renderer> ().materials = JD_sygnal;

			Color_Red_Shelby_Setup ();
			return;
		}

		if (PlayerPrefs.GetInt("selectedCar") == 3)
		{
			CornHarv_body = CornHarv_body_Renderer.GetComponent<Renderer> ().materials;
			CornHarv_body [0] = _color_red_SF;
			CornHarv_body_Renderer.GetComponent<Renderer> ().materials = CornHarv_body;

			// Header and nagarniacz take plain red, while body and roof take _SF red. The same two
			// parts take gold in the stock scheme.
			CornHarv_header = CornHarv_header_Renderer.GetComponent<Renderer> ().materials;
			CornHarv_header[0] = _color_red;
			CornHarv_header_Renderer.GetComponent<Renderer> ().materials = CornHarv_header;

			CornHarv_nagarniacz = CornHarv_nagarniacz_Renderer.GetComponent<Renderer> ().materials;
			CornHarv_nagarniacz[0] = _color_red;
			CornHarv_nagarniacz_Renderer.GetComponent<Renderer> ().materials = CornHarv_nagarniacz;

			CornHarv_roof = CornHarv_roof_Renderer.GetComponent<Renderer> ().materials;
			CornHarv_roof [0] = _color_red_SF;
			CornHarv_roof_Renderer.GetComponent<Renderer> ().materials = CornHarv_roof;

			Color_Red_CornHarv_Setup ();
			return;
		}

		if (PlayerPrefs.GetInt("selectedCar") == 4)
		{
			// Six Backhoe parts, each at slot 0 with the _SF red.
			Backhoe_body = Backhoe_body_Renderer.GetComponent<Renderer> ().materials;
			Backhoe_body [0] = _color_red_SF;
			Backhoe_body_Renderer.GetComponent<Renderer> ().materials = Backhoe_body;

			Backhoe_roof = Backhoe_roof_Renderer.GetComponent<Renderer> ().materials;
			Backhoe_roof [0] = _color_red_SF;
			Backhoe_roof_Renderer.GetComponent<Renderer> ().materials = Backhoe_roof;

			Backhoe_digger = Backhoe_digger_Renderer.GetComponent<Renderer> ().materials;
			Backhoe_digger [0] = _color_red_SF;
			Backhoe_digger_Renderer.GetComponent<Renderer> ().materials = Backhoe_digger;

			Backhoe_nadkola = Backhoe_nadkola_Renderer.GetComponent<Renderer> ().materials;
			Backhoe_nadkola [0] = _color_red_SF;
			Backhoe_nadkola_Renderer.GetComponent<Renderer> ().materials = Backhoe_nadkola;

			Backhoe_zderzak = Backhoe_zderzak_Renderer.GetComponent<Renderer> ().materials;
			Backhoe_zderzak [0] = _color_red_SF;
			Backhoe_zderzak_Renderer.GetComponent<Renderer> ().materials = Backhoe_zderzak;

			Backhoe_sygnal = Backhoe_sygnal_Renderer.GetComponent<Renderer> ().materials;
			Backhoe_sygnal [0] = _color_red_SF;
			Backhoe_sygnal_Renderer.GetComponent<Renderer> ().materials = Backhoe_sygnal;

			Color_Red_Backhoe_Setup ();
			return;
		}

		if (PlayerPrefs.GetInt("selectedCar") == 2)
		{
			// Index 5 needs at least six materials on the renderer. With fewer, the index throws
			// before the array is written back, so nothing changes and the setup call is skipped.
			Pickup_body = Pickup_body_Renderer.GetComponent<Renderer> ().materials;
			Pickup_body [5] = _color_red;
			Pickup_body_Renderer.GetComponent<Renderer> ().materials = Pickup_body;

			Color_Red_Pickup_Setup ();
			return;
		}

		if (PlayerPrefs.GetInt("selectedCar") == 6)
		{
			// Body paint sits in slot 1. Writing slot 0 here would recolor a different material on
			// the Modern body.
			Modern_body= Modern_body_Renderer.GetComponent<Renderer>().materials;
			Modern_body[1] = _color_red;
			Modern_body_Renderer.GetComponent<Renderer>().materials = Modern_body;

			Modern_roof = Modern_roof_Renderer.GetComponent<Renderer> ().materials;
			Modern_roof [0] = _color_red;
			Modern_roof_Renderer.GetComponent<Renderer> ().materials = Modern_roof;

			Color_Red_Modern_Setup ();
			return;
		}

		if (PlayerPrefs.GetInt("selectedCar") == 7)
		{
			// A single slot swap covers all of Cabrio's paint.
			Cabrio_body = Cabrio_body_Renderer.GetComponent<Renderer> ().materials;
			Cabrio_body [0] = _color_red;
			Cabrio_body_Renderer.GetComponent<Renderer> ().materials = Cabrio_body;

			Color_Red_Cabrio_Setup ();
			return;
		}

		if (PlayerPrefs.GetInt("selectedCar") == 8)
		{
			// Only the Class body takes the _SF red; the next three parts take plain red.
			Class_body = Class_body_Renderer.GetComponent<Renderer> ().materials;
			Class_body [0] = _color_red_SF;
			Class_body_Renderer.GetComponent<Renderer> ().materials = Class_body;

			Class_header = Class_header_Renderer.GetComponent<Renderer> ().materials;
			Class_header [0] = _color_red;
			Class_header_Renderer.GetComponent<Renderer> ().materials = Class_header;

			Class_nagarniacz = Class_nagarniacz_Renderer.GetComponent<Renderer> ().materials;
			Class_nagarniacz [0] = _color_red;
			Class_nagarniacz_Renderer.GetComponent<Renderer> ().materials = Class_nagarniacz;

			Class_rura = Class_rura_Renderer.GetComponent<Renderer> ().materials;
			Class_rura [0] = _color_red;
			Class_rura_Renderer.GetComponent<Renderer> ().materials = Class_rura;

			// No return follows, but this is the last test, so control falls straight to the end
			// of the method.
			Color_Red_Class_Setup ();
		}

	}

	/// <summary>
	/// Mirrors Color_Red_Custom branch for branch, with the same selectedCar order, slots and _SF
	/// split, but uses _color_yellow, _color_yellow_SF and the Color_Yellow setup methods. For
	/// example, selectedCar 3 puts _color_yellow_SF into CornHarv body and roof slot 0, and
	/// _color_yellow into header and nagarniacz slot 0.
	/// </summary>
	public void Color_Yellow_Custom()
	{
		// As in the red method, this call comes before any vehicle test, so it happens even when
		// selectedCar matches nothing.
		AdsManager.Instance.playNativeAds(null, "", AdsManager.NATIVE_TYPE_INDEX.NATIVE_INDEX0);

		// A missing key reads as 0, so the first test fails and the Ursus branch below catches it.
		if (PlayerPrefs.GetInt("selectedCar") == 1)
		{
			Bizon_body = Bizon_body_Renderer.GetComponent<Renderer>().materials;
			Bizon_body [0] = _color_yellow;
			Bizon_body_Renderer.GetComponent<Renderer> ().materials = Bizon_body;

			Bizon_rura = Bizon_rura_Renderer.GetComponent<Renderer> ().materials;
			Bizon_rura [0] = _color_yellow;
			Bizon_rura_Renderer.GetComponent<Renderer> ().materials = Bizon_rura;

			Bizon_header = Bizon_header_Renderer.GetComponent<Renderer> ().materials;
			Bizon_header [0] = _color_yellow;
			Bizon_header_Renderer.GetComponent<Renderer> ().materials = Bizon_header;

			Bizon_nagarniacz = Bizon_nagarniacz_Renderer.GetComponent<Renderer> ().materials;
			Bizon_nagarniacz [0] = _color_yellow;
			Bizon_nagarniacz_Renderer.GetComponent<Renderer> ().materials = Bizon_nagarniacz;

			// Bizon's roof paint is again in slot 1, while the other four Bizon parts use slot 0.
			Bizon_roof = Bizon_roof_Renderer.GetComponent<Renderer> ().materials;
			Bizon_roof [1] = _color_yellow;
			Bizon_roof_Renderer.GetComponent<Renderer> ().materials = Bizon_roof;

			Color_Yellow_Dodge_Setup ();
			return;
		}

		if (PlayerPrefs.GetInt("selectedCar") == 0)
		{
			
			// Ursus body and roof both take the _SF yellow.
			Ursus_body = Ursus_body_Renderer.GetComponent<Renderer> ().materials;
			Ursus_body [0] = _color_yellow_SF;
			Ursus_body_Renderer.GetComponent<Renderer>().materials = Ursus_body;

			Ursus_roof = Ursus_roof_Renderer.GetComponent<Renderer> ().materials;
			Ursus_roof [0] = _color_yellow_SF;
			Ursus_roof_Renderer.GetComponent<Renderer>().materials = Ursus_roof;

			Color_Yellow_Hummer_Setup ();
			return;
		}

		if (PlayerPrefs.GetInt("selectedCar") == 5)
		{
			

			// All six JD parts take _color_yellow_SF, in the same order as the red branch.
			JD_body = JD_body_Renderer.GetComponent<Renderer>().materials;
			JD_body [0] = _color_yellow_SF;
			JD_body_Renderer.GetComponent<Renderer>().materials = JD_body;

			JD_roof = JD_roof_Renderer.GetComponent<Renderer>().materials;
			JD_roof [0] = _color_yellow_SF;
			JD_roof_Renderer.GetComponent<Renderer>().materials = JD_roof;


			JD_bl_tyl = JD_bl_tyl_Renderer.GetComponent<Renderer>().materials;
			JD_bl_tyl [0] = _color_yellow_SF;
			JD_bl_tyl_Renderer.GetComponent<Renderer>().materials = JD_bl_tyl;

			JD_bp_tyl = JD_bp_tyl_Renderer.GetComponent<Renderer>().materials;
			JD_bp_tyl [0] = _color_yellow_SF;
			JD_bp_tyl_Renderer.GetComponent<Renderer>().materials = JD_bp_tyl;


			JD_zderzak = JD_zderzak_Renderer.GetComponent<Renderer>().materials;
			JD_zderzak [0] = _color_yellow_SF;
			JD_zderzak_Renderer.GetComponent<Renderer>().materials = JD_zderzak;


			JD_sygnal = JD_sygnal_Renderer.GetComponent<Renderer>().materials;
			JD_sygnal [0] = _color_yellow_SF;
			JD_sygnal_Renderer.GetComponent<Renderer>().materials = JD_sygnal;

			Color_Yellow_Shelby_Setup ();
			return;
		}

		if (PlayerPrefs.GetInt("selectedCar") == 3)
		{
			CornHarv_body = CornHarv_body_Renderer.GetComponent<Renderer>().materials;
			CornHarv_body [0] = _color_yellow_SF;
			CornHarv_body_Renderer.GetComponent<Renderer>().materials = CornHarv_body;

			// Only header and nagarniacz take plain yellow here, matching the red branch's split.
			CornHarv_header = CornHarv_header_Renderer.GetComponent<Renderer>().materials;
			CornHarv_header[0] = _color_yellow;
			CornHarv_header_Renderer.GetComponent<Renderer>().materials = CornHarv_header;

			CornHarv_nagarniacz = CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials;
			CornHarv_nagarniacz[0] = _color_yellow;
			CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials = CornHarv_nagarniacz;

			CornHarv_roof = CornHarv_roof_Renderer.GetComponent<Renderer>().materials;
			CornHarv_roof [0] = _color_yellow_SF;
			CornHarv_roof_Renderer.GetComponent<Renderer>().materials = CornHarv_roof;

			Color_Yellow_CornHarv_Setup ();
			return;
		}

		if (PlayerPrefs.GetInt("selectedCar") == 4)
		{
			// Six Backhoe parts, each at slot 0 with _color_yellow_SF.
			Backhoe_body = Backhoe_body_Renderer.GetComponent<Renderer>().materials;
			Backhoe_body [0] = _color_yellow_SF;
			Backhoe_body_Renderer.GetComponent<Renderer>().materials = Backhoe_body;

			Backhoe_roof = Backhoe_roof_Renderer.GetComponent<Renderer>().materials;
			Backhoe_roof [0] = _color_yellow_SF;
			Backhoe_roof_Renderer.GetComponent<Renderer>().materials = Backhoe_roof;

			Backhoe_digger = Backhoe_digger_Renderer.GetComponent<Renderer>().materials;
			Backhoe_digger [0] = _color_yellow_SF;
			Backhoe_digger_Renderer.GetComponent<Renderer>().materials = Backhoe_digger;

			Backhoe_nadkola = Backhoe_nadkola_Renderer.GetComponent<Renderer>().materials;
			Backhoe_nadkola [0] = _color_yellow_SF;
			Backhoe_nadkola_Renderer.GetComponent<Renderer>().materials = Backhoe_nadkola;

			Backhoe_zderzak = Backhoe_zderzak_Renderer.GetComponent<Renderer>().materials;
			Backhoe_zderzak [0] = _color_yellow_SF;
			Backhoe_zderzak_Renderer.GetComponent<Renderer>().materials = Backhoe_zderzak;

			Backhoe_sygnal = Backhoe_sygnal_Renderer.GetComponent<Renderer>().materials;
			Backhoe_sygnal [0] = _color_yellow_SF;
			Backhoe_sygnal_Renderer.GetComponent<Renderer>().materials = Backhoe_sygnal;

			Color_Yellow_Backhoe_Setup ();
			return;
		}

		if (PlayerPrefs.GetInt("selectedCar") == 2)
		{
			// Slot 5 again, so the same six-material requirement as the red Pickup branch applies.
			Pickup_body = Pickup_body_Renderer.GetComponent<Renderer> ().materials;
			Pickup_body [5] = _color_yellow;
			Pickup_body_Renderer.GetComponent<Renderer> ().materials = Pickup_body;

			Color_Yellow_Pickup_Setup ();
			return;
		}

		if (PlayerPrefs.GetInt("selectedCar") == 6)
		{
			// Modern body paint is in slot 1 and the roof in slot 0, as in the red branch.
			Modern_body = Modern_body_Renderer.GetComponent<Renderer>().materials;
			Modern_body[1] = _color_yellow;
			Modern_body_Renderer.GetComponent<Renderer>().materials = Modern_body;

			Modern_roof = Modern_roof_Renderer.GetComponent<Renderer>().materials;
			Modern_roof [0] = _color_yellow;
			Modern_roof_Renderer.GetComponent<Renderer>().materials = Modern_roof;

			Color_Yellow_Modern_Setup ();
			return;
		}

		if (PlayerPrefs.GetInt("selectedCar") == 7)
		{
			// Cabrio's single painted slot takes plain yellow.
			Cabrio_body = Cabrio_body_Renderer.GetComponent<Renderer>().materials;
			Cabrio_body [0] = _color_yellow;
			Cabrio_body_Renderer.GetComponent<Renderer>().materials = Cabrio_body;

			Color_Yellow_Cabrio_Setup ();
			return;
		}

		if (PlayerPrefs.GetInt("selectedCar") == 8)
		{
			// Class body takes the _SF yellow, while header, nagarniacz and rura take plain
			// yellow.
			Class_body = Class_body_Renderer.GetComponent<Renderer>().materials;
			Class_body [0] = _color_yellow_SF;
			Class_body_Renderer.GetComponent<Renderer>().materials = Class_body;

			Class_header = Class_header_Renderer.GetComponent<Renderer>().materials;
			Class_header [0] = _color_yellow;
			Class_header_Renderer.GetComponent<Renderer>().materials = Class_header;

			Class_nagarniacz = Class_nagarniacz_Renderer.GetComponent<Renderer>().materials;
			Class_nagarniacz [0] = _color_yellow;
			Class_nagarniacz_Renderer.GetComponent<Renderer>().materials = Class_nagarniacz;

			Class_rura = Class_rura_Renderer.GetComponent<Renderer>().materials;
			Class_rura [0] = _color_yellow;
			Class_rura_Renderer.GetComponent<Renderer>().materials = Class_rura;

			// Last test in the chain, so no return is needed after the setup call.
			Color_Yellow_Class_Setup ();
		}
	}
}
