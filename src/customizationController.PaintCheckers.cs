/*
 * Restores each vehicle's saved paint colour from PlayerPrefs and applies it to the vehicle's
 * renderers. Each Color_Checker_ method probes a fixed list of colour keys for one vehicle and
 * calls the matching Color_<colour>_Start_ method, or an Original start method when no key is
 * found. Each start method reads a renderer's materials array, puts one shared colour material
 * into a fixed slot, and assigns the array back. The shared state is the per-part material arrays
 * held in class fields, plus the colour materials they receive. None of the shown methods write
 * PlayerPrefs, so saving a choice is left to other code.
 */
using Firebase.Analytics;
using UnityEngine;
using UnityEngine.UI;

public partial class customizationController : MonoBehaviour
{
   
    /// <summary>
    /// Only the presence of each key is tested, never its stored value, and the first key found
    /// wins in the order Green, Red, Yellow, Pink, Dark, DarkBlue, LightBlue, White. For example,
    /// if both Color_Red_Dodge and Color_White_Dodge exist, only the red method runs and White is
    /// never reached.
    /// </summary>
    public void Color_Checker_Dodge()
    {
        // Keys follow the pattern Color_<colour>_<vehicle>, so a key written under any other
        // spelling or suffix will not be found and the vehicle falls through to the default.
        if (PlayerPrefs.HasKey("Color_Green_Dodge"))
        {
            Color_Green_Start_Dodge();
        }
        else if (PlayerPrefs.HasKey("Color_Red_Dodge"))
        {
            Color_Red_Start_Dodge();
        }
        else if (PlayerPrefs.HasKey("Color_Yellow_Dodge"))
        {
            Color_Yellow_Start_Dodge();
        }
        else if (PlayerPrefs.HasKey("Color_Pink_Dodge"))
        {
            Color_Pink_Start_Dodge();
        }
        else if (PlayerPrefs.HasKey("Color_Dark_Dodge"))
        {
            Color_Dark_Start_Dodge();
        }
        else if (PlayerPrefs.HasKey("Color_DarkBlue_Dodge"))
        {
            Color_DarkBlue_Start_Dodge();
        }
        else if (PlayerPrefs.HasKey("Color_LightBlue_Dodge"))
        {
            Color_LightBlue_Start_Dodge();
        }
        else if (PlayerPrefs.HasKey("Color_White_Dodge"))
        {
            Color_White_Start_Dodge();
        }
        else
        {
            // The no-key case calls the Bizon-named original method rather than a Dodge-named one;
            // the Dodge colour methods below paint the Bizon_ renderers, so this restores the same
            // part set.
            Color_Original_Start_Bizon();
        }
    }

    /// <summary>
    /// Uses the same eight-step ladder for the Hummer keys; the colour methods it reaches write
    /// into the Ursus_ renderer fields.
    /// </summary>
    public void Color_Checker_Hummer()
    {
        if (PlayerPrefs.HasKey("Color_Green_Hummer"))
        {
            Color_Green_Start_Hummer();
        }
        else if (PlayerPrefs.HasKey("Color_Red_Hummer"))
        {
            Color_Red_Start_Hummer();
        }
        else if (PlayerPrefs.HasKey("Color_Yellow_Hummer"))
        {
            Color_Yellow_Start_Hummer();
        }
        else if (PlayerPrefs.HasKey("Color_Pink_Hummer"))
        {
            Color_Pink_Start_Hummer();
        }
        else if (PlayerPrefs.HasKey("Color_Dark_Hummer"))
        {
            Color_Dark_Start_Hummer();
        }
        else if (PlayerPrefs.HasKey("Color_DarkBlue_Hummer"))
        {
            Color_DarkBlue_Start_Hummer();
        }
        else if (PlayerPrefs.HasKey("Color_LightBlue_Hummer"))
        {
            Color_LightBlue_Start_Hummer();
        }
        else if (PlayerPrefs.HasKey("Color_White_Hummer"))
        {
            Color_White_Start_Hummer();
        }
        else
        {
            // The default for this vehicle is the Ursus-named original method, matching the Ursus_
            // renderers the Hummer colour methods paint.
            Color_Original_Start_Ursus();
        }
    }

    /// <summary>
    /// Uses the same ladder for the Shelby keys; the matching colour methods repaint the JD_
    /// renderers.
    /// </summary>
    public void Color_Checker_Shelby()
    {
        if (PlayerPrefs.HasKey("Color_Green_Shelby"))
        {
            Color_Green_Start_Shelby();
        }
        else if (PlayerPrefs.HasKey("Color_Red_Shelby"))
        {
            Color_Red_Start_Shelby();
        }
        else if (PlayerPrefs.HasKey("Color_Yellow_Shelby"))
        {
            Color_Yellow_Start_Shelby();
        }
        else if (PlayerPrefs.HasKey("Color_Pink_Shelby"))
        {
            Color_Pink_Start_Shelby();
        }
        else if (PlayerPrefs.HasKey("Color_Dark_Shelby"))
        {
            Color_Dark_Start_Shelby();
        }
        else if (PlayerPrefs.HasKey("Color_DarkBlue_Shelby"))
        {
            Color_DarkBlue_Start_Shelby();
        }
        else if (PlayerPrefs.HasKey("Color_LightBlue_Shelby"))
        {
            Color_LightBlue_Start_Shelby();
        }
        else if (PlayerPrefs.HasKey("Color_White_Shelby"))
        {
            Color_White_Start_Shelby();
        }
        else
        {
            // With no Shelby key present, the JD-named original method is the fallback.
            Color_Original_Start_JD();
        }
    }
    
    /// <summary>
    /// Uses the same ladder for the CornHarv keys, and here the fallback name matches the vehicle
    /// suffix directly.
    /// </summary>
    public void Color_Checker_CornHarv()
    {
        if (PlayerPrefs.HasKey("Color_Green_CornHarv"))
        {
            Color_Green_Start_CornHarv();
        }
        else if (PlayerPrefs.HasKey("Color_Red_CornHarv"))
        {
            Color_Red_Start_CornHarv();
        }
        else if (PlayerPrefs.HasKey("Color_Yellow_CornHarv"))
        {
            Color_Yellow_Start_CornHarv();
        }
        else if (PlayerPrefs.HasKey("Color_Pink_CornHarv"))
        {
            Color_Pink_Start_CornHarv();
        }
        else if (PlayerPrefs.HasKey("Color_Dark_CornHarv"))
        {
            Color_Dark_Start_CornHarv();
        }
        else if (PlayerPrefs.HasKey("Color_DarkBlue_CornHarv"))
        {
            Color_DarkBlue_Start_CornHarv();
        }
        else if (PlayerPrefs.HasKey("Color_LightBlue_CornHarv"))
        {
            Color_LightBlue_Start_CornHarv();
        }
        else if (PlayerPrefs.HasKey("Color_White_CornHarv"))
        {
            Color_White_Start_CornHarv();
        }
        else
        {
            Color_Original_Start_CornHarv();
        }
    }
    
    /// <summary>
    /// Uses the same ladder for the Backhoe keys; the selected method repaints six Backhoe_ parts.
    /// </summary>
    public void Color_Checker_Backhoe()
    {
        if (PlayerPrefs.HasKey("Color_Green_Backhoe"))
        {
            Color_Green_Start_Backhoe();
        }
        else if (PlayerPrefs.HasKey("Color_Red_Backhoe"))
        {
            Color_Red_Start_Backhoe();
        }
        else if (PlayerPrefs.HasKey("Color_Yellow_Backhoe"))
        {
            Color_Yellow_Start_Backhoe();
        }
        else if (PlayerPrefs.HasKey("Color_Pink_Backhoe"))
        {
            Color_Pink_Start_Backhoe();
        }
        else if (PlayerPrefs.HasKey("Color_Dark_Backhoe"))
        {
            Color_Dark_Start_Backhoe();
        }
        else if (PlayerPrefs.HasKey("Color_DarkBlue_Backhoe"))
        {
            Color_DarkBlue_Start_Backhoe();
        }
        else if (PlayerPrefs.HasKey("Color_LightBlue_Backhoe"))
        {
            Color_LightBlue_Start_Backhoe();
        }
        else if (PlayerPrefs.HasKey("Color_White_Backhoe"))
        {
            Color_White_Start_Backhoe();
        }
        else
        {
            Color_Original_Start_Backhoe();
        }
    }
    
    /// <summary>
    /// Uses the same ladder for the Pickup keys; every Pickup colour method edits a single material
    /// slot.
    /// </summary>
    public void Color_Checker_Pickup()
    {
        if (PlayerPrefs.HasKey("Color_Green_Pickup"))
        {
            Color_Green_Start_Pickup();
        }
        else if (PlayerPrefs.HasKey("Color_Red_Pickup"))
        {
            Color_Red_Start_Pickup();
        }
        else if (PlayerPrefs.HasKey("Color_Yellow_Pickup"))
        {
            Color_Yellow_Start_Pickup();
        }
        else if (PlayerPrefs.HasKey("Color_Pink_Pickup"))
        {
            Color_Pink_Start_Pickup();
        }
        else if (PlayerPrefs.HasKey("Color_Dark_Pickup"))
        {
            Color_Dark_Start_Pickup();
        }
        else if (PlayerPrefs.HasKey("Color_DarkBlue_Pickup"))
        {
            Color_DarkBlue_Start_Pickup();
        }
        else if (PlayerPrefs.HasKey("Color_LightBlue_Pickup"))
        {
            Color_LightBlue_Start_Pickup();
        }
        else if (PlayerPrefs.HasKey("Color_White_Pickup"))
        {
            Color_White_Start_Pickup();
        }
        else
        {
            Color_Original_Start_Pickup();
        }
    }
    
    /// <summary>
    /// Uses the same ladder for the Modern keys; the colour methods touch the body and roof
    /// renderers.
    /// </summary>
    public void Color_Checker_Modern()
    {
        if (PlayerPrefs.HasKey("Color_Green_Modern"))
        {
            Color_Green_Start_Modern();
        }
        else if (PlayerPrefs.HasKey("Color_Red_Modern"))
        {
            Color_Red_Start_Modern();
        }
        else if (PlayerPrefs.HasKey("Color_Yellow_Modern"))
        {
            Color_Yellow_Start_Modern();
        }
        else if (PlayerPrefs.HasKey("Color_Pink_Modern"))
        {
            Color_Pink_Start_Modern();
        }
        else if (PlayerPrefs.HasKey("Color_Dark_Modern"))
        {
            Color_Dark_Start_Modern();
        }
        else if (PlayerPrefs.HasKey("Color_DarkBlue_Modern"))
        {
            Color_DarkBlue_Start_Modern();
        }
        else if (PlayerPrefs.HasKey("Color_LightBlue_Modern"))
        {
            Color_LightBlue_Start_Modern();
        }
        else if (PlayerPrefs.HasKey("Color_White_Modern"))
        {
            Color_White_Start_Modern();
        }
        else
        {
            Color_Original_Start_Modern();
        }
    }
    
    /// <summary>
    /// Uses the same ladder for the Cabrio keys; only the body renderer is changed by its colour
    /// methods.
    /// </summary>
    public void Color_Checker_Cabrio()
    {
        if (PlayerPrefs.HasKey("Color_Green_Cabrio"))
        {
            Color_Green_Start_Cabrio();
        }
        else if (PlayerPrefs.HasKey("Color_Red_Cabrio"))
        {
            Color_Red_Start_Cabrio();
        }
        else if (PlayerPrefs.HasKey("Color_Yellow_Cabrio"))
        {
            Color_Yellow_Start_Cabrio();
        }
        else if (PlayerPrefs.HasKey("Color_Pink_Cabrio"))
        {
            Color_Pink_Start_Cabrio();
        }
        else if (PlayerPrefs.HasKey("Color_Dark_Cabrio"))
        {
            Color_Dark_Start_Cabrio();
        }
        else if (PlayerPrefs.HasKey("Color_DarkBlue_Cabrio"))
        {
            Color_DarkBlue_Start_Cabrio();
        }
        else if (PlayerPrefs.HasKey("Color_LightBlue_Cabrio"))
        {
            Color_LightBlue_Start_Cabrio();
        }
        else if (PlayerPrefs.HasKey("Color_White_Cabrio"))
        {
            Color_White_Start_Cabrio();
        }
        else
        {
            Color_Original_Start_Cabrio();
        }
    }
    
    /// <summary>
    /// Uses the same ladder for the Class keys, with Color_Original_Start_Class as the default.
    /// </summary>
    public void Color_Checker_Class()
    {
        if (PlayerPrefs.HasKey("Color_Green_Class"))
        {
            Color_Green_Start_Class();
        }
        else if (PlayerPrefs.HasKey("Color_Red_Class"))
        {
            Color_Red_Start_Class();
        }
        else if (PlayerPrefs.HasKey("Color_Yellow_Class"))
        {
            Color_Yellow_Start_Class();
        }
        else if (PlayerPrefs.HasKey("Color_Pink_Class"))
        {
            Color_Pink_Start_Class();
        }
        else if (PlayerPrefs.HasKey("Color_Dark_Class"))
        {
            Color_Dark_Start_Class();
        }
        else if (PlayerPrefs.HasKey("Color_DarkBlue_Class"))
        {
            Color_DarkBlue_Start_Class();
        }
        else if (PlayerPrefs.HasKey("Color_LightBlue_Class"))
        {
            Color_LightBlue_Start_Class();
        }
        else if (PlayerPrefs.HasKey("Color_White_Class"))
        {
            Color_White_Start_Class();
        }
        else
        {
            Color_Original_Start_Class();
        }
    }
    
    /// <summary>
    /// Each block copies, edits and reassigns because Renderer.materials returns a copy of the
    /// array, so writing an element without assigning the array back would leave the renderer
    /// unchanged. Five parts get _color_green, and the blocks are independent, so their order does
    /// not matter.
    /// </summary>
    public void Color_Green_Start_Dodge()
    {
        // The copy is kept in the class field, so after this call the field holds the array now on
        // the renderer; GetComponent is called again for the write rather than reusing the first
        // lookup.
        Bizon_body = Bizon_body_Renderer.GetComponent<Renderer>().materials;
        // Slot 0 is replaced and every other material in the array is kept as it was.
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
        
        // The roof uses slot 1 instead of 0, so its renderer must have at least two materials or
        // the index throws IndexOutOfRangeException.
        Bizon_roof = Bizon_roof_Renderer.GetComponent<Renderer>().materials;
        Bizon_roof[1] = _color_green;
        Bizon_roof_Renderer.GetComponent<Renderer>().materials = Bizon_roof;
    }

    /// <summary>
    /// The Hummer parts receive the _SF variant of green rather than _color_green, on slot 0 of the
    /// Ursus body and roof.
    /// </summary>
    public void Color_Green_Start_Hummer()
    {
        Ursus_body = Ursus_body_Renderer.GetComponent<Renderer>().materials;
        Ursus_body[0] = _color_green_SF;
        Ursus_body_Renderer.GetComponent<Renderer>().materials = Ursus_body;
        
        Ursus_roof = Ursus_roof_Renderer.GetComponent<Renderer>().materials;
        Ursus_roof[0] = _color_green_SF;
        Ursus_roof_Renderer.GetComponent<Renderer>().materials = Ursus_roof;
    }

    /// <summary>
    /// Six JD_ renderers are set to the _SF green on slot 0; any of them lacking a Renderer
    /// component would make GetComponent return null and the property access throw.
    /// </summary>
    public void Color_Green_Start_Shelby()
    {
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
    }
    
    /// <summary>
    /// This method mixes the two material variants: body and roof get _color_green_SF, while header
    /// and nagarniacz get plain _color_green.
    /// </summary>
    public void Color_Green_Start_CornHarv()
    {
        CornHarv_body = CornHarv_body_Renderer.GetComponent<Renderer>().materials;
        CornHarv_body[0] = _color_green_SF;
        CornHarv_body_Renderer.GetComponent<Renderer>().materials = CornHarv_body;
        
        // The header takes the non-SF green, unlike the body above it, so changing one variant
        // does not affect these two parts.
        CornHarv_header = CornHarv_header_Renderer.GetComponent<Renderer>().materials;
        CornHarv_header[0] = _color_green;
        CornHarv_header_Renderer.GetComponent<Renderer>().materials = CornHarv_header;
        
        CornHarv_nagarniacz = CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials;
        CornHarv_nagarniacz[0] = _color_green;
        CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials = CornHarv_nagarniacz;
        
        CornHarv_roof = CornHarv_roof_Renderer.GetComponent<Renderer>().materials;
        CornHarv_roof[0] = _color_green_SF;
        CornHarv_roof_Renderer.GetComponent<Renderer>().materials = CornHarv_roof;
    }
    
    /// <summary>
    /// All six Backhoe parts get _color_green_SF on slot 0, including the digger, nadkola, zderzak
    /// and sygnal pieces.
    /// </summary>
    public void Color_Green_Start_Backhoe()
    {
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
    }
    
    /// <summary>
    /// Only slot 5 of the body is painted, so the renderer needs at least six materials; slots 0 to
    /// 4 and any later ones keep their current materials.
    /// </summary>
    public void Color_Green_Start_Pickup()
    {
        Pickup_body = Pickup_body_Renderer.GetComponent<Renderer>().materials;
        Pickup_body[5] = _color_green;
        Pickup_body_Renderer.GetComponent<Renderer>().materials = Pickup_body;
    }
    
    /// <summary>
    /// The Modern body is painted on slot 1, while its roof uses slot 0.
    /// </summary>
    public void Color_Green_Start_Modern()
    {
        Modern_body = Modern_body_Renderer.GetComponent<Renderer>().materials;
        // The body renderer needs at least two materials for this index to be valid.
        Modern_body[1] = _color_green;
        Modern_body_Renderer.GetComponent<Renderer>().materials = Modern_body;
        
        Modern_roof = Modern_roof_Renderer.GetComponent<Renderer>().materials;
        Modern_roof[0] = _color_green;
        Modern_roof_Renderer.GetComponent<Renderer>().materials = Modern_roof;
    }
    
    /// <summary>
    /// Only slot 0 of the Cabrio body changes; no roof or other part is touched.
    /// </summary>
    public void Color_Green_Start_Cabrio()
    {
        Cabrio_body = Cabrio_body_Renderer.GetComponent<Renderer>().materials;
        Cabrio_body[0] = _color_green;
        Cabrio_body_Renderer.GetComponent<Renderer>().materials = Cabrio_body;
    }
    
    /// <summary>
    /// Like CornHarv, the body takes _color_green_SF while header, nagarniacz and rura take plain
    /// _color_green.
    /// </summary>
    public void Color_Green_Start_Class()
    {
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
    }
    
    /// <summary>
    /// This mirrors Color_Green_Start_Dodge slot for slot, with _color_red in place of green, so
    /// the same five Bizon_ parts and the same roof slot 1 are affected.
    /// </summary>
    public void Color_Red_Start_Dodge()
    {
        Bizon_body = Bizon_body_Renderer.GetComponent<Renderer>().materials;
        Bizon_body[0] = _color_red;
        Bizon_body_Renderer.GetComponent<Renderer>().materials = Bizon_body;

        Bizon_rura = Bizon_rura_Renderer.GetComponent<Renderer>().materials;
        Bizon_rura[0] = _color_red;
        Bizon_rura_Renderer.GetComponent<Renderer>().materials = Bizon_rura;
        
        Bizon_header = Bizon_header_Renderer.GetComponent<Renderer>().materials;
        Bizon_header[0] = _color_red;
        Bizon_header_Renderer.GetComponent<Renderer>().materials = Bizon_header;
        
        Bizon_nagarniacz = Bizon_nagarniacz_Renderer.GetComponent<Renderer>().materials;
        Bizon_nagarniacz[0] = _color_red;
        Bizon_nagarniacz_Renderer.GetComponent<Renderer>().materials = Bizon_nagarniacz;

        // The roof again uses slot 1, so a roof renderer with a single material would throw here
        // just as in the green version.
        Bizon_roof = Bizon_roof_Renderer.GetComponent<Renderer>().materials;
        Bizon_roof[1] = _color_red;
        Bizon_roof_Renderer.GetComponent<Renderer>().materials = Bizon_roof;
    }

    /// <summary>
    /// This matches the green Hummer method, using _color_red_SF on slot 0 of both Ursus parts.
    /// </summary>
    public void Color_Red_Start_Hummer()
    {
        Ursus_body = Ursus_body_Renderer.GetComponent<Renderer>().materials;
        Ursus_body[0] = _color_red_SF;
        Ursus_body_Renderer.GetComponent<Renderer>().materials = Ursus_body;
        
        Ursus_roof = Ursus_roof_Renderer.GetComponent<Renderer>().materials;
        Ursus_roof[0] = _color_red_SF;
        Ursus_roof_Renderer.GetComponent<Renderer>().materials = Ursus_roof;
    }

    /// <summary>
    /// Six JD_ parts take _color_red_SF on slot 0, matching the green Shelby version part for part.
    /// </summary>
    public void Color_Red_Start_Shelby()
    {
        JD_body = JD_body_Renderer.GetComponent<Renderer>().materials;
        JD_body[0] = _color_red_SF;
        JD_body_Renderer.GetComponent<Renderer>().materials = JD_body;
        
        JD_roof = JD_roof_Renderer.GetComponent<Renderer>().materials;
        JD_roof[0] = _color_red_SF;
        JD_roof_Renderer.GetComponent<Renderer>().materials = JD_roof;
        
        JD_bl_tyl = JD_bl_tyl_Renderer.GetComponent<Renderer>().materials;
        JD_bl_tyl[0] = _color_red_SF;
        JD_bl_tyl_Renderer.GetComponent<Renderer>().materials = JD_bl_tyl;
        
        JD_bp_tyl = JD_bp_tyl_Renderer.GetComponent<Renderer>().materials;
        JD_bp_tyl[0] = _color_red_SF;
        JD_bp_tyl_Renderer.GetComponent<Renderer>().materials = JD_bp_tyl;
        
        JD_zderzak = JD_zderzak_Renderer.GetComponent<Renderer>().materials;
        JD_zderzak[0] = _color_red_SF;
        JD_zderzak_Renderer.GetComponent<Renderer>().materials = JD_zderzak;
        
        JD_sygnal = JD_sygnal_Renderer.GetComponent<Renderer>().materials;
        JD_sygnal[0] = _color_red_SF;
        JD_sygnal_Renderer.GetComponent<Renderer>().materials = JD_sygnal;
    }
    
    /// <summary>
    /// This keeps the CornHarv split: _color_red_SF goes on the body and roof, and plain _color_red
    /// on the header and nagarniacz.
    /// </summary>
    public void Color_Red_Start_CornHarv()
    {
        CornHarv_body = CornHarv_body_Renderer.GetComponent<Renderer>().materials;
        CornHarv_body[0] = _color_red_SF;
        CornHarv_body_Renderer.GetComponent<Renderer>().materials = CornHarv_body;
        
        // The header and nagarniacz use the non-SF red, as in the green CornHarv method.
        CornHarv_header = CornHarv_header_Renderer.GetComponent<Renderer>().materials;
        CornHarv_header[0] = _color_red;
        CornHarv_header_Renderer.GetComponent<Renderer>().materials = CornHarv_header;
        
        CornHarv_nagarniacz = CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials;
        CornHarv_nagarniacz[0] = _color_red;
        CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials = CornHarv_nagarniacz;
        
        CornHarv_roof = CornHarv_roof_Renderer.GetComponent<Renderer>().materials;
        CornHarv_roof[0] = _color_red_SF;
        CornHarv_roof_Renderer.GetComponent<Renderer>().materials = CornHarv_roof;
    }
    
    /// <summary>
    /// All six Backhoe parts take _color_red_SF on slot 0, so switching from green to red replaces
    /// the same slots and leaves other slots alone.
    /// </summary>
    public void Color_Red_Start_Backhoe()
    {
        Backhoe_body = Backhoe_body_Renderer.GetComponent<Renderer>().materials;
        Backhoe_body[0] = _color_red_SF;
        Backhoe_body_Renderer.GetComponent<Renderer>().materials = Backhoe_body;
        
        Backhoe_roof = Backhoe_roof_Renderer.GetComponent<Renderer>().materials;
        Backhoe_roof[0] = _color_red_SF;
        Backhoe_roof_Renderer.GetComponent<Renderer>().materials = Backhoe_roof;
        
        Backhoe_digger = Backhoe_digger_Renderer.GetComponent<Renderer>().materials;
        Backhoe_digger[0] = _color_red_SF;
        Backhoe_digger_Renderer.GetComponent<Renderer>().materials = Backhoe_digger;
        
        Backhoe_nadkola = Backhoe_nadkola_Renderer.GetComponent<Renderer>().materials;
        Backhoe_nadkola[0] = _color_red_SF;
        Backhoe_nadkola_Renderer.GetComponent<Renderer>().materials = Backhoe_nadkola;
        
        Backhoe_zderzak = Backhoe_zderzak_Renderer.GetComponent<Renderer>().materials;
        Backhoe_zderzak[0] = _color_red_SF;
        Backhoe_zderzak_Renderer.GetComponent<Renderer>().materials = Backhoe_zderzak;
        
        Backhoe_sygnal = Backhoe_sygnal_Renderer.GetComponent<Renderer>().materials;
        Backhoe_sygnal[0] = _color_red_SF;
        Backhoe_sygnal_Renderer.GetComponent<Renderer>().materials = Backhoe_sygnal;
    }
    
    /// <summary>
    /// Like the green Pickup method, only material slot 5 changes, so a body renderer with fewer
    /// than six materials throws IndexOutOfRangeException.
    /// </summary>
    public void Color_Red_Start_Pickup()
    {
        Pickup_body = Pickup_body_Renderer.GetComponent<Renderer>().materials;
        Pickup_body[5] = _color_red;
        Pickup_body_Renderer.GetComponent<Renderer>().materials = Pickup_body;
    }
    
    /// <summary>
    /// The Modern red method keeps the green version's slot choice: slot 1 on the body and slot 0
    /// on the roof, both with plain _color_red.
    /// </summary>
    public void Color_Red_Start_Modern()
    {
        Modern_body = Modern_body_Renderer.GetComponent<Renderer>().materials;
        Modern_body[1] = _color_red;
        Modern_body_Renderer.GetComponent<Renderer>().materials = Modern_body;
        
        Modern_roof = Modern_roof_Renderer.GetComponent<Renderer>().materials;
        Modern_roof[0] = _color_red;
        Modern_roof_Renderer.GetComponent<Renderer>().materials = Modern_roof;
    }
    
    /// <summary>
    /// Only slot 0 of the Cabrio body becomes _color_red; calling this after the green method
    /// simply overwrites that slot.
    /// </summary>
    public void Color_Red_Start_Cabrio()
    {
        Cabrio_body = Cabrio_body_Renderer.GetComponent<Renderer>().materials;
        Cabrio_body[0] = _color_red;
        Cabrio_body_Renderer.GetComponent<Renderer>().materials = Cabrio_body;
    }
}
