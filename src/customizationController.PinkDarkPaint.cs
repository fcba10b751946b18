/*
 * Repaints the parts of the currently selected vehicle with a pink or a dark material, choosing
 * the vehicle from the integer stored under the "selectedCar" PlayerPrefs key. Both public methods
 * have the same shape: play a native ad, branch on the car number (0 through 8), and for each part
 * renderer copy its materials into a class field, replace one slot and assign the array back. Each
 * branch ends with a per-car Setup call of the matching colour. Both methods write the same array
 * fields, so whichever ran last leaves its arrays there, and the material fields such as
 * _color_pink and _color_dark_SF are only read here, never set.
 */
using UnityEngine;

public partial class customizationController : MonoBehaviour
{
    /// <summary>
    /// Pink paint entry point; the car numbers and renderer slots it touches match
    /// Color_Dark_Custom branch for branch, so a part added to one should be added to the other.
    /// </summary>
    public void Color_Pink_Custom()
    {
        // Runs before the car check, so the ad call happens on every press, even when the stored
        // car number matches no branch and nothing is repainted.
        AdsManager.Instance.playNativeAds(null, "", AdsManager.NATIVE_TYPE_INDEX.NATIVE_INDEX0);

        // PlayerPrefs.GetInt returns 0 when the key was never saved, so a fresh install falls into
        // the Ursus branch; any stored value outside 0–8 matches no branch and the method returns
        // with only the ad played.
        if (PlayerPrefs.GetInt("selectedCar") == 1)
        {
            // Renderer.materials hands back a copy of the array, so changing an entry alone would
            // not show on the mesh; the copy is edited and then assigned back to the renderer,
            // which is why every part takes three lines.
            Bizon_body = Bizon_body_Renderer.GetComponent<Renderer>().materials;
            Bizon_body[0] = _color_pink;
            Bizon_body_Renderer.GetComponent<Renderer>().materials = Bizon_body;

            Bizon_rura = Bizon_rura_Renderer.GetComponent<Renderer>().materials;
            Bizon_rura[0] = _color_pink;
            Bizon_rura_Renderer.GetComponent<Renderer>().materials = Bizon_rura;

            Bizon_header = Bizon_header_Renderer.GetComponent<Renderer>().materials;
            Bizon_header[0] = _color_pink;
            Bizon_header_Renderer.GetComponent<Renderer>().materials = Bizon_header;

            Bizon_nagarniacz = Bizon_nagarniacz_Renderer.GetComponent<Renderer>().materials;
            Bizon_nagarniacz[0] = _color_pink;
            Bizon_nagarniacz_Renderer.GetComponent<Renderer>().materials = Bizon_nagarniacz;

            Bizon_roof = Bizon_roof_Renderer.GetComponent<Renderer>().materials;
            // The roof paint sits in slot 1 here, not slot 0; if this renderer had only one
            // material the index would throw IndexOutOfRangeException and the later parts and the
            // Setup call would be skipped.
            Bizon_roof[1] = _color_pink;
            Bizon_roof_Renderer.GetComponent<Renderer>().materials = Bizon_roof;

            // The per-car setup call comes after all the write-backs, so the renderers already
            // carry the new material when it runs.
            Color_Pink_Dodge_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 0)
        {
            // This car takes the _SF variant of pink on both of its parts, unlike Bizon, which
            // uses plain _color_pink throughout.
            Ursus_body = Ursus_body_Renderer.GetComponent<Renderer>().materials;
            Ursus_body[0] = _color_pink_SF;
            Ursus_body_Renderer.GetComponent<Renderer>().materials = Ursus_body;

            Ursus_roof = Ursus_roof_Renderer.GetComponent<Renderer>().materials;
            Ursus_roof[0] = _color_pink_SF;
            Ursus_roof_Renderer.GetComponent<Renderer>().materials = Ursus_roof;

            Color_Pink_Hummer_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 5)
        {
            JD_body = JD_body_Renderer.GetComponent<Renderer>().materials;
            JD_body[0] = _color_pink_SF;
            JD_body_Renderer.GetComponent<Renderer>().materials = JD_body;

            JD_roof = JD_roof_Renderer.GetComponent<Renderer>().materials;
            JD_roof[0] = _color_pink_SF;
            JD_roof_Renderer.GetComponent<Renderer>().materials = JD_roof;

            // JD has six painted parts, each in slot 0 with the _SF variant; every one needs its
            // own read, edit and write-back.
            JD_bl_tyl = JD_bl_tyl_Renderer.GetComponent<Renderer>().materials;
            JD_bl_tyl[0] = _color_pink_SF;
            JD_bl_tyl_Renderer.GetComponent<Renderer>().materials = JD_bl_tyl;

            JD_bp_tyl = JD_bp_tyl_Renderer.GetComponent<Renderer>().materials;
            JD_bp_tyl[0] = _color_pink_SF;
            JD_bp_tyl_Renderer.GetComponent<Renderer>().materials = JD_bp_tyl;

            JD_zderzak = JD_zderzak_Renderer.GetComponent<Renderer>().materials;
            JD_zderzak[0] = _color_pink_SF;
            JD_zderzak_Renderer.GetComponent<Renderer>().materials = JD_zderzak;

            JD_sygnal = JD_sygnal_Renderer.GetComponent<Renderer>().materials;
            JD_sygnal[0] = _color_pink_SF;
            JD_sygnal_Renderer.GetComponent<Renderer>().materials = JD_sygnal;

            Color_Pink_Shelby_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 3)
        {
            CornHarv_body = CornHarv_body_Renderer.GetComponent<Renderer>().materials;
            CornHarv_body[0] = _color_pink_SF;
            CornHarv_body_Renderer.GetComponent<Renderer>().materials = CornHarv_body;

            // CornHarv mixes variants: body and roof get _color_pink_SF while header and
            // nagarniacz get plain _color_pink, so changing one variant's material affects only
            // those parts.
            CornHarv_header = CornHarv_header_Renderer.GetComponent<Renderer>().materials;
            CornHarv_header[0] = _color_pink;
            CornHarv_header_Renderer.GetComponent<Renderer>().materials = CornHarv_header;

            CornHarv_nagarniacz = CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials;
            CornHarv_nagarniacz[0] = _color_pink;
            CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials = CornHarv_nagarniacz;

            CornHarv_roof = CornHarv_roof_Renderer.GetComponent<Renderer>().materials;
            CornHarv_roof[0] = _color_pink_SF;
            CornHarv_roof_Renderer.GetComponent<Renderer>().materials = CornHarv_roof;

            Color_Pink_CornHarv_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 4)
        {
            // Backhoe repaints six renderers, all in slot 0 with the _SF variant.
            Backhoe_body = Backhoe_body_Renderer.GetComponent<Renderer>().materials;
            Backhoe_body[0] = _color_pink_SF;
            Backhoe_body_Renderer.GetComponent<Renderer>().materials = Backhoe_body;

            Backhoe_roof = Backhoe_roof_Renderer.GetComponent<Renderer>().materials;
            Backhoe_roof[0] = _color_pink_SF;
            Backhoe_roof_Renderer.GetComponent<Renderer>().materials = Backhoe_roof;

            Backhoe_digger = Backhoe_digger_Renderer.GetComponent<Renderer>().materials;
            Backhoe_digger[0] = _color_pink_SF;
            Backhoe_digger_Renderer.GetComponent<Renderer>().materials = Backhoe_digger;

            Backhoe_nadkola = Backhoe_nadkola_Renderer.GetComponent<Renderer>().materials;
            Backhoe_nadkola[0] = _color_pink_SF;
            Backhoe_nadkola_Renderer.GetComponent<Renderer>().materials = Backhoe_nadkola;

            Backhoe_zderzak = Backhoe_zderzak_Renderer.GetComponent<Renderer>().materials;
            Backhoe_zderzak[0] = _color_pink_SF;
            Backhoe_zderzak_Renderer.GetComponent<Renderer>().materials = Backhoe_zderzak;

            Backhoe_sygnal = Backhoe_sygnal_Renderer.GetComponent<Renderer>().materials;
            Backhoe_sygnal[0] = _color_pink_SF;
            Backhoe_sygnal_Renderer.GetComponent<Renderer>().materials = Backhoe_sygnal;

            Color_Pink_Backhoe_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 2)
        {
            Pickup_body = Pickup_body_Renderer.GetComponent<Renderer>().materials;
            // Slot 5 of the pickup body is the one repainted; the other materials on the same
            // renderer keep whatever they had, and a renderer with fewer than six materials would
            // throw here.
            Pickup_body[5] = _color_pink;
            Pickup_body_Renderer.GetComponent<Renderer>().materials = Pickup_body;

            Color_Pink_Pickup_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 6)
        {
            Modern_body = Modern_body_Renderer.GetComponent<Renderer>().materials;
            // Modern body paint is in slot 1 while its roof uses slot 0.
            Modern_body[1] = _color_pink;
            Modern_body_Renderer.GetComponent<Renderer>().materials = Modern_body;

            Modern_roof = Modern_roof_Renderer.GetComponent<Renderer>().materials;
            Modern_roof[0] = _color_pink;
            Modern_roof_Renderer.GetComponent<Renderer>().materials = Modern_roof;

            Color_Pink_Modern_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 7)
        {
            // Cabrio has a single painted renderer, slot 0 with plain _color_pink.
            Cabrio_body = Cabrio_body_Renderer.GetComponent<Renderer>().materials;
            Cabrio_body[0] = _color_pink;
            Cabrio_body_Renderer.GetComponent<Renderer>().materials = Cabrio_body;

            Color_Pink_Cabrio_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 8)
        {
            // Class follows the CornHarv pattern: body uses the _SF variant, while header,
            // nagarniacz and rura use plain pink.
            Class_body = Class_body_Renderer.GetComponent<Renderer>().materials;
            Class_body[0] = _color_pink_SF;
            Class_body_Renderer.GetComponent<Renderer>().materials = Class_body;

            Class_header = Class_header_Renderer.GetComponent<Renderer>().materials;
            Class_header[0] = _color_pink;
            Class_header_Renderer.GetComponent<Renderer>().materials = Class_header;

            Class_nagarniacz = Class_nagarniacz_Renderer.GetComponent<Renderer>().materials;
            Class_nagarniacz[0] = _color_pink;
            Class_nagarniacz_Renderer.GetComponent<Renderer>().materials = Class_nagarniacz;

            Class_rura = Class_rura_Renderer.GetComponent<Renderer>().materials;
            Class_rura[0] = _color_pink;
            Class_rura_Renderer.GetComponent<Renderer>().materials = Class_rura;

            Color_Pink_Class_Setup();
        }
    }

    /// <summary>
    /// Dark counterpart of Color_Pink_Custom: the same branches, parts and slots, with _color_dark
    /// and _color_dark_SF in place of the pink materials, ending in the Color_Dark_*_Setup calls.
    /// </summary>
    public void Color_Dark_Custom()
    {
        // Played before the branch, as in the pink method, so it runs even when no car number
        // matches.
        AdsManager.Instance.playNativeAds(null, "", AdsManager.NATIVE_TYPE_INDEX.NATIVE_INDEX0);

        // Unsaved key reads as 0 and selects Ursus; numbers outside 0–8 repaint nothing.
        if (PlayerPrefs.GetInt("selectedCar") == 1)
        {
            Bizon_body = Bizon_body_Renderer.GetComponent<Renderer>().materials;
            Bizon_body[0] = _color_dark;
            Bizon_body_Renderer.GetComponent<Renderer>().materials = Bizon_body;

            Bizon_rura = Bizon_rura_Renderer.GetComponent<Renderer>().materials;
            Bizon_rura[0] = _color_dark;
            Bizon_rura_Renderer.GetComponent<Renderer>().materials = Bizon_rura;

            Bizon_header = Bizon_header_Renderer.GetComponent<Renderer>().materials;
            Bizon_header[0] = _color_dark;
            Bizon_header_Renderer.GetComponent<Renderer>().materials = Bizon_header;

            Bizon_nagarniacz = Bizon_nagarniacz_Renderer.GetComponent<Renderer>().materials;
            Bizon_nagarniacz[0] = _color_dark;
            Bizon_nagarniacz_Renderer.GetComponent<Renderer>().materials = Bizon_nagarniacz;

            Bizon_roof = Bizon_roof_Renderer.GetComponent<Renderer>().materials;
            // Slot 1 again for the Bizon roof, matching the pink method, so both colours replace
            // the same material.
            Bizon_roof[1] = _color_dark;
            Bizon_roof_Renderer.GetComponent<Renderer>().materials = Bizon_roof;

            Color_Dark_Dodge_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 0)
        {
            Ursus_body = Ursus_body_Renderer.GetComponent<Renderer>().materials;
            // Ursus uses the _SF dark variant on body and roof.
            Ursus_body[0] = _color_dark_SF;
            Ursus_body_Renderer.GetComponent<Renderer>().materials = Ursus_body;

            Ursus_roof = Ursus_roof_Renderer.GetComponent<Renderer>().materials;
            Ursus_roof[0] = _color_dark_SF;
            Ursus_roof_Renderer.GetComponent<Renderer>().materials = Ursus_roof;

            Color_Dark_Hummer_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 5)
        {
            JD_body = JD_body_Renderer.GetComponent<Renderer>().materials;
            JD_body[0] = _color_dark_SF;
            JD_body_Renderer.GetComponent<Renderer>().materials = JD_body;

            JD_roof = JD_roof_Renderer.GetComponent<Renderer>().materials;
            JD_roof[0] = _color_dark_SF;
            JD_roof_Renderer.GetComponent<Renderer>().materials = JD_roof;

            JD_bl_tyl = JD_bl_tyl_Renderer.GetComponent<Renderer>().materials;
            JD_bl_tyl[0] = _color_dark_SF;
            JD_bl_tyl_Renderer.GetComponent<Renderer>().materials = JD_bl_tyl;

            JD_bp_tyl = JD_bp_tyl_Renderer.GetComponent<Renderer>().materials;
            JD_bp_tyl[0] = _color_dark_SF;
            JD_bp_tyl_Renderer.GetComponent<Renderer>().materials = JD_bp_tyl;

            JD_zderzak = JD_zderzak_Renderer.GetComponent<Renderer>().materials;
            JD_zderzak[0] = _color_dark_SF;
            JD_zderzak_Renderer.GetComponent<Renderer>().materials = JD_zderzak;

            JD_sygnal = JD_sygnal_Renderer.GetComponent<Renderer>().materials;
            JD_sygnal[0] = _color_dark_SF;
            JD_sygnal_Renderer.GetComponent<Renderer>().materials = JD_sygnal;

            Color_Dark_Shelby_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 3)
        {
            CornHarv_body = CornHarv_body_Renderer.GetComponent<Renderer>().materials;
            // Same split as pink: body and roof take _color_dark_SF, header and nagarniacz take
            // plain _color_dark.
            CornHarv_body[0] = _color_dark_SF;
            CornHarv_body_Renderer.GetComponent<Renderer>().materials = CornHarv_body;

            CornHarv_header = CornHarv_header_Renderer.GetComponent<Renderer>().materials;
            CornHarv_header[0] = _color_dark;
            CornHarv_header_Renderer.GetComponent<Renderer>().materials = CornHarv_header;

            CornHarv_nagarniacz = CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials;
            CornHarv_nagarniacz[0] = _color_dark;
            CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials = CornHarv_nagarniacz;

            CornHarv_roof = CornHarv_roof_Renderer.GetComponent<Renderer>().materials;
            CornHarv_roof[0] = _color_dark_SF;
            CornHarv_roof_Renderer.GetComponent<Renderer>().materials = CornHarv_roof;

            Color_Dark_CornHarv_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 4)
        {
            // All six Backhoe parts take _color_dark_SF in slot 0.
            Backhoe_body = Backhoe_body_Renderer.GetComponent<Renderer>().materials;
            Backhoe_body[0] = _color_dark_SF;
            Backhoe_body_Renderer.GetComponent<Renderer>().materials = Backhoe_body;

            Backhoe_roof = Backhoe_roof_Renderer.GetComponent<Renderer>().materials;
            Backhoe_roof[0] = _color_dark_SF;
            Backhoe_roof_Renderer.GetComponent<Renderer>().materials = Backhoe_roof;

            Backhoe_digger = Backhoe_digger_Renderer.GetComponent<Renderer>().materials;
            Backhoe_digger[0] = _color_dark_SF;
            Backhoe_digger_Renderer.GetComponent<Renderer>().materials = Backhoe_digger;

            Backhoe_nadkola = Backhoe_nadkola_Renderer.GetComponent<Renderer>().materials;
            Backhoe_nadkola[0] = _color_dark_SF;
            Backhoe_nadkola_Renderer.GetComponent<Renderer>().materials = Backhoe_nadkola;

            Backhoe_zderzak = Backhoe_zderzak_Renderer.GetComponent<Renderer>().materials;
            Backhoe_zderzak[0] = _color_dark_SF;
            Backhoe_zderzak_Renderer.GetComponent<Renderer>().materials = Backhoe_zderzak;

            Backhoe_sygnal = Backhoe_sygnal_Renderer.GetComponent<Renderer>().materials;
            Backhoe_sygnal[0] = _color_dark_SF;
            Backhoe_sygnal_Renderer.GetComponent<Renderer>().materials = Backhoe_sygnal;

            Color_Dark_Backhoe_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 2)
        {
            Pickup_body = Pickup_body_Renderer.GetComponent<Renderer>().materials;
            // Only slot 5 of the pickup body changes; the other materials keep their current
            // values.
            Pickup_body[5] = _color_dark;
            Pickup_body_Renderer.GetComponent<Renderer>().materials = Pickup_body;

            Color_Dark_Pickup_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 6)
        {
            Modern_body = Modern_body_Renderer.GetComponent<Renderer>().materials;
            // Slot 1 for the Modern body, slot 0 for its roof below.
            Modern_body[1] = _color_dark;
            Modern_body_Renderer.GetComponent<Renderer>().materials = Modern_body;

            Modern_roof = Modern_roof_Renderer.GetComponent<Renderer>().materials;
            Modern_roof[0] = _color_dark;
            Modern_roof_Renderer.GetComponent<Renderer>().materials = Modern_roof;

            Color_Dark_Modern_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 7)
        {
            Cabrio_body = Cabrio_body_Renderer.GetComponent<Renderer>().materials;
            // Plain _color_dark into the single Cabrio body slot.
            Cabrio_body[0] = _color_dark;
            Cabrio_body_Renderer.GetComponent<Renderer>().materials = Cabrio_body;

            Color_Dark_Cabrio_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 8)
        {
            Class_body = Class_body_Renderer.GetComponent<Renderer>().materials;
            // Class body takes the _SF variant; the three parts below take plain dark.
            Class_body[0] = _color_dark_SF;
            Class_body_Renderer.GetComponent<Renderer>().materials = Class_body;

            Class_header = Class_header_Renderer.GetComponent<Renderer>().materials;
            Class_header[0] = _color_dark;
            Class_header_Renderer.GetComponent<Renderer>().materials = Class_header;

            Class_nagarniacz = Class_nagarniacz_Renderer.GetComponent<Renderer>().materials;
            Class_nagarniacz[0] = _color_dark;
            Class_nagarniacz_Renderer.GetComponent<Renderer>().materials = Class_nagarniacz;

            Class_rura = Class_rura_Renderer.GetComponent<Renderer>().materials;
            Class_rura[0] = _color_dark;
            Class_rura_Renderer.GetComponent<Renderer>().materials = Class_rura;

            // Called only after the four Class arrays have been written back, like the other Setup
            // calls.
            Color_Dark_Class_Setup();
        }
    }
}
