/*
 * Recolors the currently selected vehicle with a dark-blue or light-blue paint material. Each
 * public handler first triggers a native ad, then reads the "selectedCar" integer from PlayerPrefs
 * and, for the matching vehicle index from 0 to 8, swaps one material slot on each of that
 * vehicle's paintable renderers. The swap follows Unity's copy-modify-assign rule for
 * Renderer.materials, and the class's shared array fields serve as the scratch buffers for it.
 * After a vehicle's parts are repainted, its matching per-colour Setup method is called as the
 * final step.
 */
#pragma warning disable
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;
using Firebase.Analytics;

public partial class customizationController : MonoBehaviour {

	/// <summary>
	/// Paints the selected vehicle with dark blue, using either _color_darkblue or
	/// _color_darkblue_SF. Which of the two a part gets is fixed per part below, not per vehicle.
	/// </summary>
	public void Color_DarkBlue_Custom(){
		// The ad request runs before the vehicle check, so it fires on every call. That includes
		// calls where selectedCar matches none of the nine branches and nothing is repainted.
		AdsManager.Instance.playNativeAds(null, "", AdsManager.NATIVE_TYPE_INDEX.NATIVE_INDEX0);
		// PlayerPrefs.GetInt returns 0 for a missing key, so with no saved selection the index-0
		// (Ursus) branch runs rather than the no-op case. The key is re-read in each else-if, and
		// an index outside 0 to 8 leaves every renderer untouched.
		if (PlayerPrefs.GetInt ("selectedCar") == 1) {
			// Renderer.materials returns a copy of the array, so writing an element alone would
			// not change the rendered model; the array must be assigned back, as the third line of
			// each triplet does. Reading the property also gives this renderer its own material
			// instances.
			Bizon_body = Bizon_body_Renderer.GetComponent<Renderer> ().materials;
			// Only slot 0 is replaced, and any other slots keep their materials. The renderer
			// needs at least one material slot, or this indexing throws.
			Bizon_body [0] = _color_darkblue;
			Bizon_body_Renderer.GetComponent<Renderer> ().materials = Bizon_body;
			Bizon_rura = Bizon_rura_Renderer.GetComponent<Renderer> ().materials;
			Bizon_rura [0] = _color_darkblue;
			Bizon_rura_Renderer.GetComponent<Renderer> ().materials = Bizon_rura;
			Bizon_header = Bizon_header_Renderer.GetComponent<Renderer> ().materials;
			Bizon_header [0] = _color_darkblue;
			Bizon_header_Renderer.GetComponent<Renderer> ().materials = Bizon_header;
			Bizon_nagarniacz = Bizon_nagarniacz_Renderer.GetComponent<Renderer> ().materials;
			Bizon_nagarniacz [0] = _color_darkblue;
			Bizon_nagarniacz_Renderer.GetComponent<Renderer> ().materials = Bizon_nagarniacz;
			Bizon_roof = Bizon_roof_Renderer.GetComponent<Renderer> ().materials;
			// The Bizon roof paints slot 1, not 0, so its renderer must carry at least two
			// materials; slot 0 is left as it was.
			Bizon_roof [1] = _color_darkblue;
			Bizon_roof_Renderer.GetComponent<Renderer> ().materials = Bizon_roof;
			// Every branch ends with its own Setup call, made after all of that vehicle's arrays
			// are assigned back. The Setup suffixes do not match the field prefixes, so keep the
			// pairing exactly as written when adding or moving a vehicle.
			Color_DarkBlue_Dodge_Setup ();

		} else if (PlayerPrefs.GetInt ("selectedCar") == 0) {
			// All Ursus parts take the _SF variant, whereas the Bizon branch above uses only the
			// plain dark-blue material.
			Ursus_body = Ursus_body_Renderer.GetComponent<Renderer> ().materials;
			Ursus_body [0] = _color_darkblue_SF;
			Ursus_body_Renderer.GetComponent<Renderer> ().materials = Ursus_body;
			Ursus_roof = Ursus_roof_Renderer.GetComponent<Renderer> ().materials;
			Ursus_roof [0] = _color_darkblue_SF;
			Ursus_roof_Renderer.GetComponent<Renderer> ().materials = Ursus_roof;
			Color_DarkBlue_Hummer_Setup ();
		} else if (PlayerPrefs.GetInt ("selectedCar") == 5) {
			// Six JD renderers are repainted here, all in slot 0 and all with the _SF variant.
			JD_body = JD_body_Renderer.GetComponent<Renderer> ().materials;
			JD_body [0] = _color_darkblue_SF;
			JD_body_Renderer.GetComponent<Renderer> ().materials = JD_body;
			JD_roof = JD_roof_Renderer.GetComponent<Renderer> ().materials;
			JD_roof [0] = _color_darkblue_SF;
			JD_roof_Renderer.GetComponent<Renderer> ().materials = JD_roof;
			JD_bl_tyl = JD_bl_tyl_Renderer.GetComponent<Renderer> ().materials;
			JD_bl_tyl [0] = _color_darkblue_SF;
			JD_bl_tyl_Renderer.GetComponent<Renderer> ().materials = JD_bl_tyl;
			JD_bp_tyl = JD_bp_tyl_Renderer.GetComponent<Renderer> ().materials;
			JD_bp_tyl [0] = _color_darkblue_SF;
			JD_bp_tyl_Renderer.GetComponent<Renderer> ().materials = JD_bp_tyl;
			JD_zderzak = JD_zderzak_Renderer.GetComponent<Renderer> ().materials;
			JD_zderzak [0] = _color_darkblue_SF;
			JD_zderzak_Renderer.GetComponent<Renderer> ().materials = JD_zderzak;
			JD_sygnal = JD_sygnal_Renderer.GetComponent<Renderer> ().materials;
			JD_sygnal [0] = _color_darkblue_SF;
			JD_sygnal_Renderer.GetComponent<Renderer> ().materials = JD_sygnal;
			Color_DarkBlue_Shelby_Setup ();
		} else if (PlayerPrefs.GetInt ("selectedCar") == 3) {
			// CornHarv mixes variants: body and roof take _SF, while header and nagarniacz take
			// the plain dark-blue material.
			CornHarv_body = CornHarv_body_Renderer.GetComponent<Renderer> ().materials;
			CornHarv_body [0] = _color_darkblue_SF;
			CornHarv_body_Renderer.GetComponent<Renderer> ().materials = CornHarv_body;
			CornHarv_header = CornHarv_header_Renderer.GetComponent<Renderer> ().materials;
			CornHarv_header [0] = _color_darkblue;
			CornHarv_header_Renderer.GetComponent<Renderer> ().materials = CornHarv_header;
			CornHarv_nagarniacz = CornHarv_nagarniacz_Renderer.GetComponent<Renderer> ().materials;
			CornHarv_nagarniacz [0] = _color_darkblue;
			CornHarv_nagarniacz_Renderer.GetComponent<Renderer> ().materials = CornHarv_nagarniacz;
			CornHarv_roof = CornHarv_roof_Renderer.GetComponent<Renderer> ().materials;
			CornHarv_roof [0] = _color_darkblue_SF;
			CornHarv_roof_Renderer.GetComponent<Renderer> ().materials = CornHarv_roof;
			Color_DarkBlue_CornHarv_Setup ();
		} else if (PlayerPrefs.GetInt ("selectedCar") == 4) {
			// Backhoe repaints six parts, all in slot 0 with the _SF variant, the same pattern as
			// JD but with its own part fields.
			Backhoe_body = Backhoe_body_Renderer.GetComponent<Renderer> ().materials;
			Backhoe_body [0] = _color_darkblue_SF;
			Backhoe_body_Renderer.GetComponent<Renderer> ().materials = Backhoe_body;
			Backhoe_roof = Backhoe_roof_Renderer.GetComponent<Renderer> ().materials;
			Backhoe_roof [0] = _color_darkblue_SF;
			Backhoe_roof_Renderer.GetComponent<Renderer> ().materials = Backhoe_roof;
			Backhoe_digger = Backhoe_digger_Renderer.GetComponent<Renderer> ().materials;
			Backhoe_digger [0] = _color_darkblue_SF;
			Backhoe_digger_Renderer.GetComponent<Renderer> ().materials = Backhoe_digger;
			Backhoe_nadkola = Backhoe_nadkola_Renderer.GetComponent<Renderer> ().materials;
			Backhoe_nadkola [0] = _color_darkblue_SF;
			Backhoe_nadkola_Renderer.GetComponent<Renderer> ().materials = Backhoe_nadkola;
			Backhoe_zderzak = Backhoe_zderzak_Renderer.GetComponent<Renderer> ().materials;
			Backhoe_zderzak [0] = _color_darkblue_SF;
			Backhoe_zderzak_Renderer.GetComponent<Renderer> ().materials = Backhoe_zderzak;
			Backhoe_sygnal = Backhoe_sygnal_Renderer.GetComponent<Renderer> ().materials;
			Backhoe_sygnal [0] = _color_darkblue_SF;
			Backhoe_sygnal_Renderer.GetComponent<Renderer> ().materials = Backhoe_sygnal;
			Color_DarkBlue_Backhoe_Setup ();
		} else if (PlayerPrefs.GetInt ("selectedCar") == 2) {
			Pickup_body = Pickup_body_Renderer.GetComponent<Renderer> ().materials;
			// The Pickup body paints slot 5, so this renderer needs at least six material slots;
			// slots 0 to 4 and any beyond 5 are kept.
			Pickup_body [5] = _color_darkblue;
			Pickup_body_Renderer.GetComponent<Renderer> ().materials = Pickup_body;
			Color_DarkBlue_Pickup_Setup ();
		} else if (PlayerPrefs.GetInt ("selectedCar") == 6) {
			Modern_body = Modern_body_Renderer.GetComponent<Renderer> ().materials;
			// The Modern body paints slot 1 while the Modern roof paints slot 0, and both use the
			// plain material.
			Modern_body [1] = _color_darkblue;
			Modern_body_Renderer.GetComponent<Renderer> ().materials = Modern_body;
			Modern_roof = Modern_roof_Renderer.GetComponent<Renderer> ().materials;
			Modern_roof [0] = _color_darkblue;
			Modern_roof_Renderer.GetComponent<Renderer> ().materials = Modern_roof;
			Color_DarkBlue_Modern_Setup ();
		} else if (PlayerPrefs.GetInt ("selectedCar") == 7) {
			Cabrio_body = Cabrio_body_Renderer.GetComponent<Renderer> ().materials;
			// Cabrio has a single paintable renderer, repainted in slot 0 with the plain material.
			Cabrio_body [0] = _color_darkblue;
			Cabrio_body_Renderer.GetComponent<Renderer> ().materials = Cabrio_body;
			Color_DarkBlue_Cabrio_Setup ();
		} else if (PlayerPrefs.GetInt ("selectedCar") == 8) {
			// Class follows the CornHarv split: the body takes _SF, while header, nagarniacz and
			// rura take the plain material.
			Class_body = Class_body_Renderer.GetComponent<Renderer> ().materials;
			Class_body [0] = _color_darkblue_SF;
			Class_body_Renderer.GetComponent<Renderer> ().materials = Class_body;
			Class_header = Class_header_Renderer.GetComponent<Renderer> ().materials;
			Class_header [0] = _color_darkblue;
			Class_header_Renderer.GetComponent<Renderer> ().materials = Class_header;
			Class_nagarniacz = Class_nagarniacz_Renderer.GetComponent<Renderer> ().materials;
			Class_nagarniacz [0] = _color_darkblue;
			Class_nagarniacz_Renderer.GetComponent<Renderer> ().materials = Class_nagarniacz;
			Class_rura = Class_rura_Renderer.GetComponent<Renderer> ().materials;
			Class_rura [0] = _color_darkblue;
			Class_rura_Renderer.GetComponent<Renderer> ().materials = Class_rura;
			Color_DarkBlue_Class_Setup ();
		}
	}

	/// <summary>
	/// Light-blue counterpart of Color_DarkBlue_Custom. It keeps the same ad call, vehicle indices,
	/// parts, slot numbers and plain-versus-_SF choice per part, but uses _color_lightblue and
	/// _color_lightblue_SF and calls the Color_LightBlue_*_Setup methods. Changing a slot or part
	/// in one handler without the other makes the two colours paint different parts of the same
	/// vehicle.
	/// </summary>
	public void Color_LightBlue_Custom(){
		// Fires before the selection is read, exactly as in the dark-blue handler, so a
		// non-matching selectedCar still shows the ad.
		AdsManager.Instance.playNativeAds(null, "", AdsManager.NATIVE_TYPE_INDEX.NATIVE_INDEX0);
		if (PlayerPrefs.GetInt ("selectedCar") == 1) {
			// The same shared array fields are overwritten here, so after either handler runs they
			// hold whichever arrays were assigned last.
			Bizon_body = Bizon_body_Renderer.GetComponent<Renderer> ().materials;
			Bizon_body [0] = _color_lightblue;
			Bizon_body_Renderer.GetComponent<Renderer> ().materials = Bizon_body;
			Bizon_rura = Bizon_rura_Renderer.GetComponent<Renderer> ().materials;
			Bizon_rura [0] = _color_lightblue;
			Bizon_rura_Renderer.GetComponent<Renderer> ().materials = Bizon_rura;
			Bizon_header = Bizon_header_Renderer.GetComponent<Renderer> ().materials;
			Bizon_header [0] = _color_lightblue;
			Bizon_header_Renderer.GetComponent<Renderer> ().materials = Bizon_header;
			Bizon_nagarniacz = Bizon_nagarniacz_Renderer.GetComponent<Renderer> ().materials;
			Bizon_nagarniacz [0] = _color_lightblue;
			Bizon_nagarniacz_Renderer.GetComponent<Renderer> ().materials = Bizon_nagarniacz;
			Bizon_roof = Bizon_roof_Renderer.GetComponent<Renderer> ().materials;
			// Slot 1 again for the Bizon roof, matching the dark-blue branch; changing one index
			// without the other desynchronises the colours.
			Bizon_roof [1] = _color_lightblue;
			Bizon_roof_Renderer.GetComponent<Renderer> ().materials = Bizon_roof;
			Color_LightBlue_Dodge_Setup ();

		} else if (PlayerPrefs.GetInt ("selectedCar") == 0) {
			// As with dark blue, both Ursus parts use the _SF variant.
			Ursus_body = Ursus_body_Renderer.GetComponent<Renderer> ().materials;
			Ursus_body [0] = _color_lightblue_SF;
			Ursus_body_Renderer.GetComponent<Renderer> ().materials = Ursus_body;
			Ursus_roof = Ursus_roof_Renderer.GetComponent<Renderer> ().materials;
			Ursus_roof [0] = _color_lightblue_SF;
			Ursus_roof_Renderer.GetComponent<Renderer> ().materials = Ursus_roof;
			Color_LightBlue_Hummer_Setup ();

		} else if (PlayerPrefs.GetInt ("selectedCar") == 5) {
			// JD's six parts again all take _SF in slot 0.
			JD_body = JD_body_Renderer.GetComponent<Renderer> ().materials;
			JD_body [0] = _color_lightblue_SF;
			JD_body_Renderer.GetComponent<Renderer> ().materials = JD_body;
			JD_roof = JD_roof_Renderer.GetComponent<Renderer> ().materials;
			JD_roof [0] = _color_lightblue_SF;
			JD_roof_Renderer.GetComponent<Renderer> ().materials = JD_roof;
			JD_bl_tyl = JD_bl_tyl_Renderer.GetComponent<Renderer> ().materials;
			JD_bl_tyl [0] = _color_lightblue_SF;
			JD_bl_tyl_Renderer.GetComponent<Renderer> ().materials = JD_bl_tyl;
			JD_bp_tyl = JD_bp_tyl_Renderer.GetComponent<Renderer> ().materials;
			JD_bp_tyl [0] = _color_lightblue_SF;
			JD_bp_tyl_Renderer.GetComponent<Renderer> ().materials = JD_bp_tyl;
			JD_zderzak = JD_zderzak_Renderer.GetComponent<Renderer> ().materials;
			JD_zderzak [0] = _color_lightblue_SF;
			JD_zderzak_Renderer.GetComponent<Renderer> ().materials = JD_zderzak;
			JD_sygnal = JD_sygnal_Renderer.GetComponent<Renderer> ().materials;
			JD_sygnal [0] = _color_lightblue_SF;
			JD_sygnal_Renderer.GetComponent<Renderer> ().materials = JD_sygnal;
			Color_LightBlue_Shelby_Setup ();

		} else if (PlayerPrefs.GetInt ("selectedCar") == 3) {
			CornHarv_body = CornHarv_body_Renderer.GetComponent<Renderer> ().materials;
			CornHarv_body [0] = _color_lightblue_SF;
			CornHarv_body_Renderer.GetComponent<Renderer> ().materials = CornHarv_body;
			CornHarv_header = CornHarv_header_Renderer.GetComponent<Renderer> ().materials;
			// CornHarv header and nagarniacz stay on plain light blue, while body and roof use
			// _SF.
			CornHarv_header [0] = _color_lightblue;
			CornHarv_header_Renderer.GetComponent<Renderer> ().materials = CornHarv_header;
			CornHarv_nagarniacz = CornHarv_nagarniacz_Renderer.GetComponent<Renderer> ().materials;
			CornHarv_nagarniacz [0] = _color_lightblue;
			CornHarv_nagarniacz_Renderer.GetComponent<Renderer> ().materials = CornHarv_nagarniacz;
			CornHarv_roof = CornHarv_roof_Renderer.GetComponent<Renderer> ().materials;
			CornHarv_roof [0] = _color_lightblue_SF;
			CornHarv_roof_Renderer.GetComponent<Renderer> ().materials = CornHarv_roof;
			Color_LightBlue_CornHarv_Setup ();

		} else if (PlayerPrefs.GetInt ("selectedCar") == 4) {
			// Backhoe mirrors its dark-blue branch: six parts, slot 0, _SF variant throughout.
			Backhoe_body = Backhoe_body_Renderer.GetComponent<Renderer> ().materials;
			Backhoe_body [0] = _color_lightblue_SF;
			Backhoe_body_Renderer.GetComponent<Renderer> ().materials = Backhoe_body;
			Backhoe_roof = Backhoe_roof_Renderer.GetComponent<Renderer> ().materials;
			Backhoe_roof [0] = _color_lightblue_SF;
			Backhoe_roof_Renderer.GetComponent<Renderer> ().materials = Backhoe_roof;
			Backhoe_digger = Backhoe_digger_Renderer.GetComponent<Renderer> ().materials;
			Backhoe_digger [0] = _color_lightblue_SF;
			Backhoe_digger_Renderer.GetComponent<Renderer> ().materials = Backhoe_digger;
			Backhoe_nadkola = Backhoe_nadkola_Renderer.GetComponent<Renderer> ().materials;
			Backhoe_nadkola [0] = _color_lightblue_SF;
			Backhoe_nadkola_Renderer.GetComponent<Renderer> ().materials = Backhoe_nadkola;
			Backhoe_zderzak = Backhoe_zderzak_Renderer.GetComponent<Renderer> ().materials;
			Backhoe_zderzak [0] = _color_lightblue_SF;
			Backhoe_zderzak_Renderer.GetComponent<Renderer> ().materials = Backhoe_zderzak;
			Backhoe_sygnal = Backhoe_sygnal_Renderer.GetComponent<Renderer> ().materials;
			Backhoe_sygnal [0] = _color_lightblue_SF;
			Backhoe_sygnal_Renderer.GetComponent<Renderer> ().materials = Backhoe_sygnal;
			Color_LightBlue_Backhoe_Setup ();

		} else if (PlayerPrefs.GetInt ("selectedCar") == 2) {
			Pickup_body = Pickup_body_Renderer.GetComponent<Renderer> ().materials;
			// Slot 5 on the Pickup body, matching the dark-blue handler's index and the same
			// six-slot requirement.
			Pickup_body [5] = _color_lightblue;
			Pickup_body_Renderer.GetComponent<Renderer> ().materials = Pickup_body;
			Color_LightBlue_Pickup_Setup ();

		} else if (PlayerPrefs.GetInt ("selectedCar") == 6) {
			Modern_body = Modern_body_Renderer.GetComponent<Renderer> ().materials;
			// Modern keeps its split of slot 1 on the body and slot 0 on the roof.
			Modern_body [1] = _color_lightblue;
			Modern_body_Renderer.GetComponent<Renderer> ().materials = Modern_body;
			Modern_roof = Modern_roof_Renderer.GetComponent<Renderer> ().materials;
			Modern_roof [0] = _color_lightblue;
			Modern_roof_Renderer.GetComponent<Renderer> ().materials = Modern_roof;
			Color_LightBlue_Modern_Setup ();

		} else if (PlayerPrefs.GetInt ("selectedCar") == 7) {
			Cabrio_body = Cabrio_body_Renderer.GetComponent<Renderer> ().materials;
			// Cabrio's single body renderer takes plain light blue in slot 0.
			Cabrio_body [0] = _color_lightblue;
			Cabrio_body_Renderer.GetComponent<Renderer> ().materials = Cabrio_body;
			Color_LightBlue_Cabrio_Setup ();

		} else if (PlayerPrefs.GetInt ("selectedCar") == 8) {
			Class_body = Class_body_Renderer.GetComponent<Renderer> ().materials;
			// Only the Class body takes _SF; the header, nagarniacz and rura below take plain
			// light blue.
			Class_body [0] = _color_lightblue_SF;
			Class_body_Renderer.GetComponent<Renderer> ().materials = Class_body;
			Class_header = Class_header_Renderer.GetComponent<Renderer> ().materials;
			Class_header [0] = _color_lightblue;
			Class_header_Renderer.GetComponent<Renderer> ().materials = Class_header;
			Class_nagarniacz = Class_nagarniacz_Renderer.GetComponent<Renderer> ().materials;
			Class_nagarniacz [0] = _color_lightblue;
			Class_nagarniacz_Renderer.GetComponent<Renderer> ().materials = Class_nagarniacz;
			Class_rura = Class_rura_Renderer.GetComponent<Renderer> ().materials;
			Class_rura [0] = _color_lightblue;
			Class_rura_Renderer.GetComponent<Renderer> ().materials = Class_rura;
			// Last Setup call in this handler; when selectedCar matches no branch, neither handler
			// calls any Setup method.
			Color_LightBlue_Class_Setup ();
		}
	}
}
