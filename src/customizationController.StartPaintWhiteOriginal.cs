/*
 * Resets a vehicle's paint to a fixed starting scheme, either all white or the vehicle's own stock
 * colors, by swapping one material slot on each painted part's renderer. Every method repeats the
 * same three steps for each part: read the renderer's materials array into the matching Material[]
 * field declared in the other half of this class, replace one slot, then assign the whole array
 * back. The arrays and renderers are the same ones that Color_Red_Custom and Color_Yellow_Custom
 * write. Whichever method touches a slot last decides what that part shows. No method here reads
 * PlayerPrefs, so the caller must choose which vehicle to reset.
 */
using UnityEngine;

public partial class customizationController : MonoBehaviour
{

    /// <summary>
    /// Despite its name, this is used here only as the stock material for slot 5 of the Pickup
    /// body.
    /// </summary>
    public Material Ursus_lightyellow_rims;

    /// <summary>
    /// Used in the stock CornHarv scheme for the header and nagarniacz parts, not for rims.
    /// </summary>
    public Material CornHarv_gold_rims;

    /// <summary>
    /// Used by the white-start methods and also by Color_Original_Start_Bizon, which puts it on the
    /// Bizon roof.
    /// </summary>
    public Material _color_white;

    /// <summary>
    /// Stock paint materials. In this file each one is read only by the Color_Original_Start method
    /// of the matching vehicle.
    /// </summary>
    public Material _color_origin_bizon;
    public Material _color_origin_ursus;
    public Material _color_origin_jd;
    public Material _color_origin_cornharv;
    public Material _color_origin_backhoe;
    public Material _color_origin_modern;
    public Material _color_origin_cabrio;
    public Material _color_origin_class;
    /// <summary>
    /// Only the Class rura part uses this one; the Class body and header use _color_origin_class
    /// instead.
    /// </summary>
    public Material _color_origin_class_rura;

    /// <summary>
    /// In the white scheme only the Class body takes this _SF variant; every other white part gets
    /// _color_white.
    /// </summary>
    public Material _color_white_SF;
    /// <summary>
    /// The stock Ursus roof material; the Ursus body gets _color_origin_ursus instead.
    /// </summary>
    public Material _color_lightyellow_SF;

    /// <summary>
    /// Modern body paint sits in slot 1, the same slot the red and yellow pickers write, while the
    /// roof uses slot 0. If the body renderer has fewer than two materials, the index throws before
    /// anything is written back.
    /// </summary>
    public void Color_White_Start_Modern()
    {
        // Unity's materials getter returns a new array, so editing the array alone changes nothing
        // on screen; the assignment on the next-but-one line is what applies it.
        Modern_body = Modern_body_Renderer.GetComponent<Renderer>().materials;
        Modern_body[1] = _color_white;
        Modern_body_Renderer.GetComponent<Renderer>().materials = Modern_body;

        Modern_roof = Modern_roof_Renderer.GetComponent<Renderer>().materials;
        Modern_roof[0] = _color_white;
        Modern_roof_Renderer.GetComponent<Renderer>().materials = Modern_roof;
    }

    /// <summary>
    /// Cabrio has a single painted renderer, so one slot swap resets the whole vehicle.
    /// </summary>
    public void Color_White_Start_Cabrio()
    {
        Cabrio_body = Cabrio_body_Renderer.GetComponent<Renderer>().materials;
        Cabrio_body[0] = _color_white;
        Cabrio_body_Renderer.GetComponent<Renderer>().materials = Cabrio_body;
    }

    /// <summary>
    /// The body takes the _SF white while header, nagarniacz and rura take plain white. This is the
    /// same split the red and yellow pickers use for Class.
    /// </summary>
    public void Color_White_Start_Class()
    {
        Class_body = Class_body_Renderer.GetComponent<Renderer>().materials;
        Class_body[0] = _color_white_SF;
        Class_body_Renderer.GetComponent<Renderer>().materials = Class_body;

        Class_header = Class_header_Renderer.GetComponent<Renderer>().materials;
        Class_header[0] = _color_white;
        Class_header_Renderer.GetComponent<Renderer>().materials = Class_header;

        Class_nagarniacz = Class_nagarniacz_Renderer.GetComponent<Renderer>().materials;
        Class_nagarniacz[0] = _color_white;
        Class_nagarniacz_Renderer.GetComponent<Renderer>().materials = Class_nagarniacz;

        Class_rura = Class_rura_Renderer.GetComponent<Renderer>().materials;
        Class_rura[0] = _color_white;
        Class_rura_Renderer.GetComponent<Renderer>().materials = Class_rura;
    }

    /// <summary>
    /// Four parts get the stock Bizon material in slot 0, but the roof gets _color_white in slot 1,
    /// so the stock roof is white and not the body color.
    /// </summary>
    public void Color_Original_Start_Bizon()
    {
        Bizon_body = Bizon_body_Renderer.GetComponent<Renderer>().materials;
        Bizon_body[0] = _color_origin_bizon;
        Bizon_body_Renderer.GetComponent<Renderer>().materials = Bizon_body;

        Bizon_rura = Bizon_rura_Renderer.GetComponent<Renderer>().materials;
        Bizon_rura[0] = _color_origin_bizon;
        Bizon_rura_Renderer.GetComponent<Renderer>().materials = Bizon_rura;

        Bizon_header = Bizon_header_Renderer.GetComponent<Renderer>().materials;
        Bizon_header[0] = _color_origin_bizon;
        Bizon_header_Renderer.GetComponent<Renderer>().materials = Bizon_header;

        Bizon_nagarniacz = Bizon_nagarniacz_Renderer.GetComponent<Renderer>().materials;
        Bizon_nagarniacz[0] = _color_origin_bizon;
        Bizon_nagarniacz_Renderer.GetComponent<Renderer>().materials = Bizon_nagarniacz;

        Bizon_roof = Bizon_roof_Renderer.GetComponent<Renderer>().materials;
        Bizon_roof[1] = _color_white;
        Bizon_roof_Renderer.GetComponent<Renderer>().materials = Bizon_roof;
    }

    /// <summary>
    /// Only two parts, and they differ: the body gets the Ursus stock material and the roof gets
    /// _color_lightyellow_SF.
    /// </summary>
    public void Color_Original_Start_Ursus()
    {
        Ursus_body = Ursus_body_Renderer.GetComponent<Renderer>().materials;
        Ursus_body[0] = _color_origin_ursus;
        Ursus_body_Renderer.GetComponent<Renderer>().materials = Ursus_body;

        Ursus_roof = Ursus_roof_Renderer.GetComponent<Renderer>().materials;
        Ursus_roof[0] = _color_lightyellow_SF;
        Ursus_roof_Renderer.GetComponent<Renderer>().materials = Ursus_roof;
    }

    /// <summary>
    /// All six JD parts get the same stock material in slot 0, so a later color pick that touches
    /// all six replaces every one of them.
    /// </summary>
    public void Color_Original_Start_JD()
    {
        JD_body = JD_body_Renderer.GetComponent<Renderer>().materials;
        JD_body[0] = _color_origin_jd;
        JD_body_Renderer.GetComponent<Renderer>().materials = JD_body;

        JD_roof = JD_roof_Renderer.GetComponent<Renderer>().materials;
        JD_roof[0] = _color_origin_jd;
        JD_roof_Renderer.GetComponent<Renderer>().materials = JD_roof;

        JD_bl_tyl = JD_bl_tyl_Renderer.GetComponent<Renderer>().materials;
        JD_bl_tyl[0] = _color_origin_jd;
        JD_bl_tyl_Renderer.GetComponent<Renderer>().materials = JD_bl_tyl;

        JD_bp_tyl = JD_bp_tyl_Renderer.GetComponent<Renderer>().materials;
        JD_bp_tyl[0] = _color_origin_jd;
        JD_bp_tyl_Renderer.GetComponent<Renderer>().materials = JD_bp_tyl;

        JD_zderzak = JD_zderzak_Renderer.GetComponent<Renderer>().materials;
        JD_zderzak[0] = _color_origin_jd;
        JD_zderzak_Renderer.GetComponent<Renderer>().materials = JD_zderzak;

        JD_sygnal = JD_sygnal_Renderer.GetComponent<Renderer>().materials;
        JD_sygnal[0] = _color_origin_jd;
        JD_sygnal_Renderer.GetComponent<Renderer>().materials = JD_sygnal;
    }

    /// <summary>
    /// Body and roof take the CornHarv stock paint, while header and nagarniacz take
    /// CornHarv_gold_rims. Those are the two parts that the red and yellow pickers paint with the
    /// plain, non-_SF material.
    /// </summary>
    public void Color_Original_Start_CornHarv()
    {
        CornHarv_body = CornHarv_body_Renderer.GetComponent<Renderer>().materials;
        CornHarv_body[0] = _color_origin_cornharv;
        CornHarv_body_Renderer.GetComponent<Renderer>().materials = CornHarv_body;

        CornHarv_header = CornHarv_header_Renderer.GetComponent<Renderer>().materials;
        CornHarv_header[0] = CornHarv_gold_rims;
        CornHarv_header_Renderer.GetComponent<Renderer>().materials = CornHarv_header;

        CornHarv_nagarniacz = CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials;
        CornHarv_nagarniacz[0] = CornHarv_gold_rims;
        CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials = CornHarv_nagarniacz;

        CornHarv_roof = CornHarv_roof_Renderer.GetComponent<Renderer>().materials;
        CornHarv_roof[0] = _color_origin_cornharv;
        CornHarv_roof_Renderer.GetComponent<Renderer>().materials = CornHarv_roof;
    }

    /// <summary>
    /// Six parts, all slot 0, all set to the one stock Backhoe material.
    /// </summary>
    public void Color_Original_Start_Backhoe()
    {
        Backhoe_body = Backhoe_body_Renderer.GetComponent<Renderer>().materials;
        Backhoe_body[0] = _color_origin_backhoe;
        Backhoe_body_Renderer.GetComponent<Renderer>().materials = Backhoe_body;

        Backhoe_roof = Backhoe_roof_Renderer.GetComponent<Renderer>().materials;
        Backhoe_roof[0] = _color_origin_backhoe;
        Backhoe_roof_Renderer.GetComponent<Renderer>().materials = Backhoe_roof;

        Backhoe_digger = Backhoe_digger_Renderer.GetComponent<Renderer>().materials;
        Backhoe_digger[0] = _color_origin_backhoe;
        Backhoe_digger_Renderer.GetComponent<Renderer>().materials = Backhoe_digger;

        Backhoe_nadkola = Backhoe_nadkola_Renderer.GetComponent<Renderer>().materials;
        Backhoe_nadkola[0] = _color_origin_backhoe;
        Backhoe_nadkola_Renderer.GetComponent<Renderer>().materials = Backhoe_nadkola;

        Backhoe_zderzak = Backhoe_zderzak_Renderer.GetComponent<Renderer>().materials;
        Backhoe_zderzak[0] = _color_origin_backhoe;
        Backhoe_zderzak_Renderer.GetComponent<Renderer>().materials = Backhoe_zderzak;

        Backhoe_sygnal = Backhoe_sygnal_Renderer.GetComponent<Renderer>().materials;
        Backhoe_sygnal[0] = _color_origin_backhoe;
        Backhoe_sygnal_Renderer.GetComponent<Renderer>().materials = Backhoe_sygnal;
    }

    /// <summary>
    /// Only slot 5 of the Pickup body is reset, so the renderer must carry at least six materials.
    /// Slot 5 is also the slot the red and yellow pickers overwrite.
    /// </summary>
    public void Color_Original_Start_Pickup()
    {
        Pickup_body = Pickup_body_Renderer.GetComponent<Renderer>().materials;
        Pickup_body[5] = Ursus_lightyellow_rims;
        Pickup_body_Renderer.GetComponent<Renderer>().materials = Pickup_body;
    }

    /// <summary>
    /// Writes the same slots as Color_White_Start_Modern (body 1, roof 0), so calling one after the
    /// other fully swaps between the two schemes.
    /// </summary>
    public void Color_Original_Start_Modern()
    {
        Modern_body = Modern_body_Renderer.GetComponent<Renderer>().materials;
        Modern_body[1] = _color_origin_modern;
        Modern_body_Renderer.GetComponent<Renderer>().materials = Modern_body;

        Modern_roof = Modern_roof_Renderer.GetComponent<Renderer>().materials;
        Modern_roof[0] = _color_origin_modern;
        Modern_roof_Renderer.GetComponent<Renderer>().materials = Modern_roof;
    }

    public void Color_Original_Start_Cabrio()
    {
        Cabrio_body = Cabrio_body_Renderer.GetComponent<Renderer>().materials;
        Cabrio_body[0] = _color_origin_cabrio;
        Cabrio_body_Renderer.GetComponent<Renderer>().materials = Cabrio_body;
    }

    /// <summary>
    /// Body and header get the Class stock material and rura gets its own material. Nagarniacz gets
    /// _color_red, the same material Color_Red_Custom puts there, so a red pick leaves that part
    /// looking unchanged.
    /// </summary>
    public void Color_Original_Start_Class()
    {
        Class_body = Class_body_Renderer.GetComponent<Renderer>().materials;
        Class_body[0] = _color_origin_class;
        Class_body_Renderer.GetComponent<Renderer>().materials = Class_body;

        Class_header = Class_header_Renderer.GetComponent<Renderer>().materials;
        Class_header[0] = _color_origin_class;
        Class_header_Renderer.GetComponent<Renderer>().materials = Class_header;

        Class_nagarniacz = Class_nagarniacz_Renderer.GetComponent<Renderer>().materials;
        Class_nagarniacz[0] = _color_red;
        Class_nagarniacz_Renderer.GetComponent<Renderer>().materials = Class_nagarniacz;

        Class_rura = Class_rura_Renderer.GetComponent<Renderer>().materials;
        Class_rura[0] = _color_origin_class_rura;
        Class_rura_Renderer.GetComponent<Renderer>().materials = Class_rura;
    }
}
