/*
 * Paints one vehicle at a time by putting a shared colour material into chosen material slots on
 * that vehicle's part renderers. Each part goes through the same three steps: read the renderer's
 * materials array into a class field, overwrite one slot, then assign the array back. The per-part
 * array fields are shared by every colour method and only hold the copy read most recently, so no
 * method needs another to have run first. Calls are independent of each other, and the last colour
 * applied to a slot wins.
 */
using UnityEngine;

public partial class customizationController : MonoBehaviour
{


    /// <summary>
    /// Applies red to the four Class_ parts. The body gets the _SF variant, while header,
    /// nagarniacz and rura get plain _color_red. Only slot 0 of each renderer is replaced, so any
    /// further slots keep whatever material they already had.
    /// </summary>
    public void Color_Red_Start_Class()
    {
        // Unity's materials getter returns a new array, not the renderer's own list, so changing
        // an element here shows nothing on screen. The change only takes effect once the array is
        // assigned back to the renderer. The getter also gives this renderer its own instances of
        // its current materials.
        Class_body = Class_body_Renderer.GetComponent<Renderer>().materials;
        // Slot 0 has to exist. A renderer with an empty materials array throws
        // IndexOutOfRangeException here and ends the method.
        Class_body[0] = _color_red_SF;
        Class_body_Renderer.GetComponent<Renderer>().materials = Class_body;

        // GetComponent runs twice per part, once to read and once to write. If the object has no
        // Renderer, the read returns null and a NullReferenceException stops the method. Parts
        // painted earlier in the same call stay painted, because nothing is rolled back.
        Class_header = Class_header_Renderer.GetComponent<Renderer>().materials;
        Class_header[0] = _color_red;
        Class_header_Renderer.GetComponent<Renderer>().materials = Class_header;

        Class_nagarniacz = Class_nagarniacz_Renderer.GetComponent<Renderer>().materials;
        Class_nagarniacz[0] = _color_red;
        Class_nagarniacz_Renderer.GetComponent<Renderer>().materials = Class_nagarniacz;

        Class_rura = Class_rura_Renderer.GetComponent<Renderer>().materials;
        Class_rura[0] = _color_red;
        Class_rura_Renderer.GetComponent<Renderer>().materials = Class_rura;

    }

    /// <summary>
    /// Writes the Bizon_ renderers, going by the fields used rather than the method name. All five
    /// parts get plain _color_yellow, with no _SF variant anywhere in this set.
    /// </summary>
    public void Color_Yellow_Start_Dodge()
    {

        Bizon_body = Bizon_body_Renderer.GetComponent<Renderer>().materials;
        Bizon_body[0] = _color_yellow;
        Bizon_body_Renderer.GetComponent<Renderer>().materials = Bizon_body;

        Bizon_rura = Bizon_rura_Renderer.GetComponent<Renderer>().materials;
        Bizon_rura[0] = _color_yellow;
        Bizon_rura_Renderer.GetComponent<Renderer>().materials = Bizon_rura;

        Bizon_header = Bizon_header_Renderer.GetComponent<Renderer>().materials;
        Bizon_header[0] = _color_yellow;
        Bizon_header_Renderer.GetComponent<Renderer>().materials = Bizon_header;

        Bizon_nagarniacz = Bizon_nagarniacz_Renderer.GetComponent<Renderer>().materials;
        Bizon_nagarniacz[0] = _color_yellow;
        Bizon_nagarniacz_Renderer.GetComponent<Renderer>().materials = Bizon_nagarniacz;

        // The roof is the only Bizon_ part painted through slot 1, so its renderer needs at least
        // two material slots, and slot 0 keeps its current material. For example, a roof holding
        // [A, B] ends up as [A, yellow].
        Bizon_roof = Bizon_roof_Renderer.GetComponent<Renderer>().materials;
        Bizon_roof[1] = _color_yellow;
        Bizon_roof_Renderer.GetComponent<Renderer>().materials = Bizon_roof;
    }

    /// <summary>
    /// Writes the Ursus_ body and roof, both on slot 0, and uses _color_yellow_SF for both rather
    /// than mixing in plain yellow.
    /// </summary>
    public void Color_Yellow_Start_Hummer()
    {

        Ursus_body = Ursus_body_Renderer.GetComponent<Renderer>().materials;
        Ursus_body[0] = _color_yellow_SF;
        Ursus_body_Renderer.GetComponent<Renderer>().materials = Ursus_body;

        Ursus_roof = Ursus_roof_Renderer.GetComponent<Renderer>().materials;
        Ursus_roof[0] = _color_yellow_SF;
        Ursus_roof_Renderer.GetComponent<Renderer>().materials = Ursus_roof;

    }


    /// <summary>
    /// Repaints six JD_ renderers, all on slot 0 and all with the _SF yellow. The pink and dark
    /// variants of this method touch the same six parts in the same order. A part added here needs
    /// the same block there, or switching colours will leave it behind.
    /// </summary>
    public void Color_Yellow_Start_Shelby()
    {

        JD_body = JD_body_Renderer.GetComponent<Renderer>().materials;
        JD_body[0] = _color_yellow_SF;
        JD_body_Renderer.GetComponent<Renderer>().materials = JD_body;

        JD_roof = JD_roof_Renderer.GetComponent<Renderer>().materials;
        JD_roof[0] = _color_yellow_SF;
        JD_roof_Renderer.GetComponent<Renderer>().materials = JD_roof;

        JD_bl_tyl = JD_bl_tyl_Renderer.GetComponent<Renderer>().materials;
        JD_bl_tyl[0] = _color_yellow_SF;
        JD_bl_tyl_Renderer.GetComponent<Renderer>().materials = JD_bl_tyl;

        JD_bp_tyl = JD_bp_tyl_Renderer.GetComponent<Renderer>().materials;
        JD_bp_tyl[0] = _color_yellow_SF;
        JD_bp_tyl_Renderer.GetComponent<Renderer>().materials = JD_bp_tyl;

        // Each block reassigns its own field before using it. A block copied without renaming its
        // field would write one part's material list onto another renderer.
        JD_zderzak = JD_zderzak_Renderer.GetComponent<Renderer>().materials;
        JD_zderzak[0] = _color_yellow_SF;
        JD_zderzak_Renderer.GetComponent<Renderer>().materials = JD_zderzak;

        JD_sygnal = JD_sygnal_Renderer.GetComponent<Renderer>().materials;
        JD_sygnal[0] = _color_yellow_SF;
        JD_sygnal_Renderer.GetComponent<Renderer>().materials = JD_sygnal;
    }
    /// <summary>
    /// Mixes material variants: body and roof take _color_yellow_SF, while header and nagarniacz
    /// take plain _color_yellow. The pink and dark CornHarv methods keep the same split part for
    /// part.
    /// </summary>
    public void Color_Yellow_Start_CornHarv()
    {

        CornHarv_body = CornHarv_body_Renderer.GetComponent<Renderer>().materials;
        CornHarv_body[0] = _color_yellow_SF;
        CornHarv_body_Renderer.GetComponent<Renderer>().materials = CornHarv_body;

        CornHarv_header = CornHarv_header_Renderer.GetComponent<Renderer>().materials;
        CornHarv_header[0] = _color_yellow;
        CornHarv_header_Renderer.GetComponent<Renderer>().materials = CornHarv_header;

        CornHarv_nagarniacz = CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials;
        CornHarv_nagarniacz[0] = _color_yellow;
        CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials = CornHarv_nagarniacz;

        CornHarv_roof = CornHarv_roof_Renderer.GetComponent<Renderer>().materials;
        CornHarv_roof[0] = _color_yellow_SF;
        CornHarv_roof_Renderer.GetComponent<Renderer>().materials = CornHarv_roof;

    }

    /// <summary>
    /// Covers six Backhoe_ parts, each on slot 0 with the _SF yellow. If one renderer in the
    /// sequence throws, the parts before it show the new colour and those after it keep the old
    /// one, leaving the vehicle in two colours.
    /// </summary>
    public void Color_Yellow_Start_Backhoe()
    {

        Backhoe_body = Backhoe_body_Renderer.GetComponent<Renderer>().materials;
        Backhoe_body[0] = _color_yellow_SF;
        Backhoe_body_Renderer.GetComponent<Renderer>().materials = Backhoe_body;

        Backhoe_roof = Backhoe_roof_Renderer.GetComponent<Renderer>().materials;
        Backhoe_roof[0] = _color_yellow_SF;
        Backhoe_roof_Renderer.GetComponent<Renderer>().materials = Backhoe_roof;

        Backhoe_digger = Backhoe_digger_Renderer.GetComponent<Renderer>().materials;
        Backhoe_digger[0] = _color_yellow_SF;
        Backhoe_digger_Renderer.GetComponent<Renderer>().materials = Backhoe_digger;

        Backhoe_nadkola = Backhoe_nadkola_Renderer.GetComponent<Renderer>().materials;
        Backhoe_nadkola[0] = _color_yellow_SF;
        Backhoe_nadkola_Renderer.GetComponent<Renderer>().materials = Backhoe_nadkola;

        Backhoe_zderzak = Backhoe_zderzak_Renderer.GetComponent<Renderer>().materials;
        Backhoe_zderzak[0] = _color_yellow_SF;
        Backhoe_zderzak_Renderer.GetComponent<Renderer>().materials = Backhoe_zderzak;

        Backhoe_sygnal = Backhoe_sygnal_Renderer.GetComponent<Renderer>().materials;
        Backhoe_sygnal[0] = _color_yellow_SF;
        Backhoe_sygnal_Renderer.GetComponent<Renderer>().materials = Backhoe_sygnal;
    }

    /// <summary>
    /// The Pickup body is a single renderer whose paint sits in slot 5, so it must carry at least
    /// six materials or this line throws. The whole array is read and written back so that the
    /// other five slots survive. For example, [m0, m1, m2, m3, m4, m5] becomes [m0, m1, m2, m3, m4,
    /// yellow].
    /// </summary>
    public void Color_Yellow_Start_Pickup()
    {

        Pickup_body = Pickup_body_Renderer.GetComponent<Renderer>().materials;
        Pickup_body[5] = _color_yellow;
        Pickup_body_Renderer.GetComponent<Renderer>().materials = Pickup_body;

    }
    /// <summary>
    /// The body is painted through slot 1 and the roof through slot 0, both with plain yellow. The
    /// body's slot 0 is not touched.
    /// </summary>
    public void Color_Yellow_Start_Modern()
    {

        Modern_body = Modern_body_Renderer.GetComponent<Renderer>().materials;
        Modern_body[1] = _color_yellow;
        Modern_body_Renderer.GetComponent<Renderer>().materials = Modern_body;

        Modern_roof = Modern_roof_Renderer.GetComponent<Renderer>().materials;
        Modern_roof[0] = _color_yellow;
        Modern_roof_Renderer.GetComponent<Renderer>().materials = Modern_roof;
    }
    /// <summary>
    /// A single-part method: only slot 0 of the Cabrio body is swapped for plain yellow.
    /// </summary>
    public void Color_Yellow_Start_Cabrio()
    {

        Cabrio_body = Cabrio_body_Renderer.GetComponent<Renderer>().materials;
        Cabrio_body[0] = _color_yellow;
        Cabrio_body_Renderer.GetComponent<Renderer>().materials = Cabrio_body;

    }

    /// <summary>
    /// Same four Class_ parts and slots as the red version. Only the materials change, with
    /// _color_yellow_SF on the body and plain yellow on the rest.
    /// </summary>
    public void Color_Yellow_Start_Class()
    {

        Class_body = Class_body_Renderer.GetComponent<Renderer>().materials;
        Class_body[0] = _color_yellow_SF;
        Class_body_Renderer.GetComponent<Renderer>().materials = Class_body;

        Class_header = Class_header_Renderer.GetComponent<Renderer>().materials;
        Class_header[0] = _color_yellow;
        Class_header_Renderer.GetComponent<Renderer>().materials = Class_header;

        Class_nagarniacz = Class_nagarniacz_Renderer.GetComponent<Renderer>().materials;
        Class_nagarniacz[0] = _color_yellow;
        Class_nagarniacz_Renderer.GetComponent<Renderer>().materials = Class_nagarniacz;

        Class_rura = Class_rura_Renderer.GetComponent<Renderer>().materials;
        Class_rura[0] = _color_yellow;
        Class_rura_Renderer.GetComponent<Renderer>().materials = Class_rura;

    }

    /// <summary>
    /// Same Bizon_ parts, slots and order as the yellow method, with _color_pink. The roof again
    /// goes through slot 1, so it has the same two-slot minimum.
    /// </summary>
    public void Color_Pink_Start_Dodge()
    {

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
        Bizon_roof[1] = _color_pink;
        Bizon_roof_Renderer.GetComponent<Renderer>().materials = Bizon_roof;
    }

    /// <summary>
    /// Ursus_ body and roof both take _color_pink_SF on slot 0. Running this after the yellow
    /// version just overwrites those slots, because each call reads the renderer's current array
    /// before changing it.
    /// </summary>
    public void Color_Pink_Start_Hummer()
    {

        Ursus_body = Ursus_body_Renderer.GetComponent<Renderer>().materials;
        Ursus_body[0] = _color_pink_SF;
        Ursus_body_Renderer.GetComponent<Renderer>().materials = Ursus_body;

        Ursus_roof = Ursus_roof_Renderer.GetComponent<Renderer>().materials;
        Ursus_roof[0] = _color_pink_SF;
        Ursus_roof_Renderer.GetComponent<Renderer>().materials = Ursus_roof;

    }


    /// <summary>
    /// Same six JD_ parts as the yellow version, each switched to _color_pink_SF. Any further slots
    /// on these renderers keep their existing materials.
    /// </summary>
    public void Color_Pink_Start_Shelby()
    {

        JD_body = JD_body_Renderer.GetComponent<Renderer>().materials;
        JD_body[0] = _color_pink_SF;
        JD_body_Renderer.GetComponent<Renderer>().materials = JD_body;

        JD_roof = JD_roof_Renderer.GetComponent<Renderer>().materials;
        JD_roof[0] = _color_pink_SF;
        JD_roof_Renderer.GetComponent<Renderer>().materials = JD_roof;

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
    }
    /// <summary>
    /// Body and roof take _color_pink_SF, while header and nagarniacz take plain _color_pink,
    /// following the same split as the other CornHarv colours.
    /// </summary>
    public void Color_Pink_Start_CornHarv()
    {

        CornHarv_body = CornHarv_body_Renderer.GetComponent<Renderer>().materials;
        CornHarv_body[0] = _color_pink_SF;
        CornHarv_body_Renderer.GetComponent<Renderer>().materials = CornHarv_body;

        CornHarv_header = CornHarv_header_Renderer.GetComponent<Renderer>().materials;
        CornHarv_header[0] = _color_pink;
        CornHarv_header_Renderer.GetComponent<Renderer>().materials = CornHarv_header;

        CornHarv_nagarniacz = CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials;
        CornHarv_nagarniacz[0] = _color_pink;
        CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials = CornHarv_nagarniacz;

        CornHarv_roof = CornHarv_roof_Renderer.GetComponent<Renderer>().materials;
        CornHarv_roof[0] = _color_pink_SF;
        CornHarv_roof_Renderer.GetComponent<Renderer>().materials = CornHarv_roof;

    }

    /// <summary>
    /// Pink for all six Backhoe_ parts, using the _SF variant throughout. The parts are walked in
    /// the same order as in the yellow and dark versions.
    /// </summary>
    public void Color_Pink_Start_Backhoe()
    {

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
    }

    /// <summary>
    /// Changes only slot 5 of the Pickup body, so the six-material minimum applies here too.
    /// </summary>
    public void Color_Pink_Start_Pickup()
    {

        Pickup_body = Pickup_body_Renderer.GetComponent<Renderer>().materials;
        Pickup_body[5] = _color_pink;
        Pickup_body_Renderer.GetComponent<Renderer>().materials = Pickup_body;

    }
    /// <summary>
    /// Pink on Modern body slot 1 and roof slot 0. Both use the plain material, not an _SF variant.
    /// </summary>
    public void Color_Pink_Start_Modern()
    {

        Modern_body = Modern_body_Renderer.GetComponent<Renderer>().materials;
        Modern_body[1] = _color_pink;
        Modern_body_Renderer.GetComponent<Renderer>().materials = Modern_body;

        Modern_roof = Modern_roof_Renderer.GetComponent<Renderer>().materials;
        Modern_roof[0] = _color_pink;
        Modern_roof_Renderer.GetComponent<Renderer>().materials = Modern_roof;
    }
    /// <summary>
    /// Replaces slot 0 of the Cabrio body with plain pink. No other Cabrio part is changed.
    /// </summary>
    public void Color_Pink_Start_Cabrio()
    {

        Cabrio_body = Cabrio_body_Renderer.GetComponent<Renderer>().materials;
        Cabrio_body[0] = _color_pink;
        Cabrio_body_Renderer.GetComponent<Renderer>().materials = Cabrio_body;

    }

    /// <summary>
    /// The body takes _color_pink_SF, and header, nagarniacz and rura take plain _color_pink, all
    /// on slot 0.
    /// </summary>
    public void Color_Pink_Start_Class()
    {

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

    }
    /// <summary>
    /// Dark version of the Bizon_ set: five parts with plain _color_dark, the roof on slot 1 and
    /// everything else on slot 0.
    /// </summary>
    public void Color_Dark_Start_Dodge()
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
        Bizon_roof[1] = _color_dark;
        Bizon_roof_Renderer.GetComponent<Renderer>().materials = Bizon_roof;
    }

    /// <summary>
    /// Both Ursus_ parts move to _color_dark_SF on slot 0. Because the same fields are reused, the
    /// arrays left in them afterwards are the ones read here.
    /// </summary>
    public void Color_Dark_Start_Hummer()
    {

        Ursus_body = Ursus_body_Renderer.GetComponent<Renderer>().materials;
        Ursus_body[0] = _color_dark_SF;
        Ursus_body_Renderer.GetComponent<Renderer>().materials = Ursus_body;

        Ursus_roof = Ursus_roof_Renderer.GetComponent<Renderer>().materials;
        Ursus_roof[0] = _color_dark_SF;
        Ursus_roof_Renderer.GetComponent<Renderer>().materials = Ursus_roof;

    }


    /// <summary>
    /// Dark _SF material on all six JD_ renderers. The method exits early on the first part that
    /// lacks a Renderer or has no material slots.
    /// </summary>
    public void Color_Dark_Start_Shelby()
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
    }
    /// <summary>
    /// Body and roof get _color_dark_SF, while header and nagarniacz get plain _color_dark,
    /// matching the yellow and pink CornHarv methods.
    /// </summary>
    public void Color_Dark_Start_CornHarv()
    {

        CornHarv_body = CornHarv_body_Renderer.GetComponent<Renderer>().materials;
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

    }

    /// <summary>
    /// All six Backhoe_ parts get _color_dark_SF on slot 0.
    /// </summary>
    public void Color_Dark_Start_Backhoe()
    {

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
    }

    /// <summary>
    /// Only slot 5 of the Pickup body turns dark. Slots 0 to 4 are carried over unchanged from the
    /// array that was read.
    /// </summary>
    public void Color_Dark_Start_Pickup()
    {

        Pickup_body = Pickup_body_Renderer.GetComponent<Renderer>().materials;
        Pickup_body[5] = _color_dark;
        Pickup_body_Renderer.GetComponent<Renderer>().materials = Pickup_body;

    }
    /// <summary>
    /// Dark on Modern body slot 1 and roof slot 0. The body's other slots keep their materials,
    /// because the full array is written back.
    /// </summary>
    public void Color_Dark_Start_Modern()
    {

        Modern_body = Modern_body_Renderer.GetComponent<Renderer>().materials;
        Modern_body[1] = _color_dark;
        Modern_body_Renderer.GetComponent<Renderer>().materials = Modern_body;

        Modern_roof = Modern_roof_Renderer.GetComponent<Renderer>().materials;
        Modern_roof[0] = _color_dark;
        Modern_roof_Renderer.GetComponent<Renderer>().materials = Modern_roof;
    }
}
