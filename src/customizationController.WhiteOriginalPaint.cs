/*
 * Applies a white or factory finish to the parts of whichever vehicle the saved "selectedCar"
 * index names, and stores that choice in PlayerPrefs. Color_White_Custom and Color_Original_Custom
 * first show a native ad, then read the index and pick one branch per vehicle. Each branch swaps
 * one material slot on each part's Renderer and then calls a per-vehicle Setup method. The Setup
 * methods shown here keep nine mutually exclusive string keys: each one writes its own key and
 * deletes the other eight, so only the latest choice stays set.
 */
using UnityEngine;
using UnityEngine.UI;
public partial class customizationController : MonoBehaviour
{
    /// <summary>
    /// Paints the selected vehicle white. Each branch uses a fixed set of renderer fields and slot
    /// indices, and ends with that vehicle's White Setup call so the saved state matches what is on
    /// screen. An index that matches no branch, such as 9 or -1, changes no material and saves
    /// nothing, but the ad above still plays.
    /// </summary>
    public void Color_White_Custom(){
        // The ad call comes before the branch test, so every press of the button shows an ad, even
        // when the index matches no vehicle.
        AdsManager.Instance.playNativeAds(null, "", AdsManager.NATIVE_TYPE_INDEX.NATIVE_INDEX0);
        // PlayerPrefs.GetInt returns 0 when "selectedCar" was never saved, so a fresh install
        // falls into the branch for index 0. The key is read again in each else-if, which is fine
        // because nothing in between changes it.
        if (PlayerPrefs.GetInt("selectedCar") == 1){
            // Renderer.materials returns a new array. Changing an element of that array alone
            // leaves the renderer as it was. Every part below therefore repeats the same three
            // steps: read the array, replace one slot, and assign the whole array back.
            Bizon_body = Bizon_body_Renderer.GetComponent<Renderer>().materials;
            // Slot 0 is the painted surface on most parts. The renderer must have at least one
            // material, or this indexing throws IndexOutOfRangeException and the later parts and
            // the Setup call are skipped.
            Bizon_body[0] = _color_white;
            Bizon_body_Renderer.GetComponent<Renderer>().materials = Bizon_body;

            Bizon_rura = Bizon_rura_Renderer.GetComponent<Renderer>().materials;
            Bizon_rura[0] = _color_white;
            Bizon_rura_Renderer.GetComponent<Renderer>().materials = Bizon_rura;

            Bizon_header = Bizon_header_Renderer.GetComponent<Renderer>().materials;
            Bizon_header[0] = _color_white;
            Bizon_header_Renderer.GetComponent<Renderer>().materials = Bizon_header;

            Bizon_nagarniacz = Bizon_nagarniacz_Renderer.GetComponent<Renderer>().materials;
            Bizon_nagarniacz[0] = _color_white;
            Bizon_nagarniacz_Renderer.GetComponent<Renderer>().materials = Bizon_nagarniacz;

            Bizon_roof = Bizon_roof_Renderer.GetComponent<Renderer>().materials;
            // On this roof the painted surface is slot 1, so the renderer needs at least two
            // materials. Slot 0 keeps whatever it already had.
            Bizon_roof[1] = _color_white;
            Bizon_roof_Renderer.GetComponent<Renderer>().materials = Bizon_roof;

            // For index 1 the choice is saved under the Dodge-named key group. This happens only
            // after all five parts have been assigned, so an exception earlier in the branch
            // leaves the stored choice unchanged.
            Color_White_Dodge_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 0){
            Ursus_body = Ursus_body_Renderer.GetComponent<Renderer>().materials;
            // Index 0 and most other vehicles use the _color_white_SF material instead of
            // _color_white. Which of the two a part gets is fixed per part in each branch.
            Ursus_body[0] = _color_white_SF;
            Ursus_body_Renderer.GetComponent<Renderer>().materials = Ursus_body;

            Ursus_roof = Ursus_roof_Renderer.GetComponent<Renderer>().materials;
            Ursus_roof[0] = _color_white_SF;
            Ursus_roof_Renderer.GetComponent<Renderer>().materials = Ursus_roof;

            // Records the white choice for index 0 through the Hummer-named Setup, which the
            // branch must call to keep the saved state in step with the visuals.
            Color_White_Hummer_Setup();
        }
        
        else if (PlayerPrefs.GetInt("selectedCar") == 5){
            // Index 5 has six parts, all set to _color_white_SF in slot 0, so every one of those
            // renderers needs at least one material.
            JD_body = JD_body_Renderer.GetComponent<Renderer>().materials;
            JD_body[0] = _color_white_SF;
            JD_body_Renderer.GetComponent<Renderer>().materials = JD_body;

            JD_roof = JD_roof_Renderer.GetComponent<Renderer>().materials;
            JD_roof[0] = _color_white_SF;
            JD_roof_Renderer.GetComponent<Renderer>().materials = JD_roof;

            JD_bl_tyl = JD_bl_tyl_Renderer.GetComponent<Renderer>().materials;
            JD_bl_tyl[0] = _color_white_SF;
            JD_bl_tyl_Renderer.GetComponent<Renderer>().materials = JD_bl_tyl;

            JD_bp_tyl = JD_bp_tyl_Renderer.GetComponent<Renderer>().materials;
            JD_bp_tyl[0] = _color_white_SF;
            JD_bp_tyl_Renderer.GetComponent<Renderer>().materials = JD_bp_tyl;

            JD_zderzak = JD_zderzak_Renderer.GetComponent<Renderer>().materials;
            JD_zderzak[0] = _color_white_SF;
            JD_zderzak_Renderer.GetComponent<Renderer>().materials = JD_zderzak;

            JD_sygnal = JD_sygnal_Renderer.GetComponent<Renderer>().materials;
            JD_sygnal[0] = _color_white_SF;
            JD_sygnal_Renderer.GetComponent<Renderer>().materials = JD_sygnal;
            
            // Index 5 saves its choice through the Shelby-named Setup.
            Color_White_Shelby_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 3){
            CornHarv_body = CornHarv_body_Renderer.GetComponent<Renderer>().materials;
            // Index 3 mixes materials: the body and roof get _color_white_SF, while the header and
            // nagarniacz parts below get _color_white.
            CornHarv_body[0] = _color_white_SF;
            CornHarv_body_Renderer.GetComponent<Renderer>().materials = CornHarv_body;

            CornHarv_header = CornHarv_header_Renderer.GetComponent<Renderer>().materials;
            CornHarv_header[0] = _color_white;
            CornHarv_header_Renderer.GetComponent<Renderer>().materials = CornHarv_header;

            CornHarv_nagarniacz = CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials;
            CornHarv_nagarniacz[0] = _color_white;
            CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials = CornHarv_nagarniacz;

            CornHarv_roof = CornHarv_roof_Renderer.GetComponent<Renderer>().materials;
            CornHarv_roof[0] = _color_white_SF;
            CornHarv_roof_Renderer.GetComponent<Renderer>().materials = CornHarv_roof;
            
            Color_White_CornHarv_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 4){
            // Index 4 paints six parts, all in slot 0 with _color_white_SF.
            Backhoe_body = Backhoe_body_Renderer.GetComponent<Renderer>().materials;
            Backhoe_body[0] = _color_white_SF;
            Backhoe_body_Renderer.GetComponent<Renderer>().materials = Backhoe_body;

            Backhoe_roof = Backhoe_roof_Renderer.GetComponent<Renderer>().materials;
            Backhoe_roof[0] = _color_white_SF;
            Backhoe_roof_Renderer.GetComponent<Renderer>().materials = Backhoe_roof;

            Backhoe_digger = Backhoe_digger_Renderer.GetComponent<Renderer>().materials;
            Backhoe_digger[0] = _color_white_SF;
            Backhoe_digger_Renderer.GetComponent<Renderer>().materials = Backhoe_digger;

            Backhoe_nadkola = Backhoe_nadkola_Renderer.GetComponent<Renderer>().materials;
            Backhoe_nadkola[0] = _color_white_SF;
            Backhoe_nadkola_Renderer.GetComponent<Renderer>().materials = Backhoe_nadkola;

            Backhoe_zderzak = Backhoe_zderzak_Renderer.GetComponent<Renderer>().materials;
            Backhoe_zderzak[0] = _color_white_SF;
            Backhoe_zderzak_Renderer.GetComponent<Renderer>().materials = Backhoe_zderzak;

            Backhoe_sygnal = Backhoe_sygnal_Renderer.GetComponent<Renderer>().materials;
            Backhoe_sygnal[0] = _color_white_SF;
            Backhoe_sygnal_Renderer.GetComponent<Renderer>().materials = Backhoe_sygnal;
            
            // The Backhoe Setup runs only after all six parts are assigned.
            Color_White_Backhoe_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar")==2){
            Pickup_body = Pickup_body_Renderer.GetComponent<Renderer>().materials;
            // The pickup's paint is one slot inside a single multi-material renderer, so the
            // renderer needs at least six materials. With exactly six, index 5 is the last entry,
            // and the other five slots stay as they were.
            Pickup_body[5] = _color_white;
            Pickup_body_Renderer.GetComponent<Renderer>().materials = Pickup_body;

            Color_White_Pickup_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 6){
            Modern_body = Modern_body_Renderer.GetComponent<Renderer>().materials;
            // On index 6 the body's painted slot is 1 and the roof's is 0, so the body renderer
            // needs at least two materials.
            Modern_body[1] = _color_white;
            Modern_body_Renderer.GetComponent<Renderer>().materials = Modern_body;

            Modern_roof = Modern_roof_Renderer.GetComponent<Renderer>().materials;
            Modern_roof[0] = _color_white;
            Modern_roof_Renderer.GetComponent<Renderer>().materials = Modern_roof;

            Color_White_Modern_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 7){
            // Index 7 changes only its body renderer, so any other part of that vehicle keeps its
            // current materials.
            Cabrio_body = Cabrio_body_Renderer.GetComponent<Renderer>().materials;
            Cabrio_body[0] = _color_white;
            Cabrio_body_Renderer.GetComponent<Renderer>().materials = Cabrio_body;

            
            
            Color_White_Cabrio_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 8){

            Class_body = Class_body_Renderer.GetComponent<Renderer>().materials;
            // Index 8 gives the body _color_white_SF and gives the header, nagarniacz and rura
            // _color_white.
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
            
            // Saves the white choice for index 8 after all four parts are painted.
            Color_White_Class_Setup();
        }
    }
    
    /// <summary>
    /// Mirror of Color_White_Custom that puts back each vehicle's own materials. It uses the same
    /// indices, parts and slots, so a white part and its factory counterpart always occupy the same
    /// slot. As there, an unmatched index only plays the ad.
    /// </summary>
    public void Color_Original_Custom(){
        // The ad here has the same order and conditions as in Color_White_Custom.
        AdsManager.Instance.playNativeAds(null, "", AdsManager.NATIVE_TYPE_INDEX.NATIVE_INDEX0);
        if (PlayerPrefs.GetInt("selectedCar") == 1){

            Bizon_body = Bizon_body_Renderer.GetComponent<Renderer>().materials;
            // The body, rura, header and nagarniacz parts get the single _color_origin_bizon
            // material in slot 0.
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

            // Saves the factory choice for index 1 under "Color_Original_Bizon". That key belongs
            // to the same group as the Dodge keys, so it replaces any white or other saved colour.
            Color_Original_Bizon_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 0){
            Ursus_body = Ursus_body_Renderer.GetComponent<Renderer>().materials;
            // The body gets the vehicle's own origin material, while the roof gets
            // _color_lightyellow_SF. The factory finish can therefore be two different materials
            // on one vehicle.
            Ursus_body[0] = _color_origin_ursus;
            Ursus_body_Renderer.GetComponent<Renderer>().materials = Ursus_body;

            Ursus_roof = Ursus_roof_Renderer.GetComponent<Renderer>().materials;
            Ursus_roof[0] = _color_lightyellow_SF;
            Ursus_roof_Renderer.GetComponent<Renderer>().materials = Ursus_roof;

            Color_Original_Ursus_Setup();
        }
        
        else if (PlayerPrefs.GetInt("selectedCar") == 5){
            JD_body = JD_body_Renderer.GetComponent<Renderer>().materials;
            // Index 5 restores all six parts with the one _color_origin_jd material, using the
            // same slots as the white branch.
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
            
            Color_Original_JD_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 3){
            CornHarv_body = CornHarv_body_Renderer.GetComponent<Renderer>().materials;
            // The body and roof get _color_origin_cornharv, while the header and nagarniacz get
            // CornHarv_gold_rims. So the factory look for index 3 uses two materials.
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
            
            Color_Original_CornHarv_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 4){
            Backhoe_body = Backhoe_body_Renderer.GetComponent<Renderer>().materials;
            // Index 4 restores all six parts with _color_origin_backhoe in slot 0.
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
            
            Color_Original_Backhoe_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar")==2){
            Pickup_body = Pickup_body_Renderer.GetComponent<Renderer>().materials;
            // The pickup's factory slot 5 gets the Ursus_lightyellow_rims field, not a
            // pickup-named material. Any change to that material also changes this finish.
            Pickup_body[5] = Ursus_lightyellow_rims;
            Pickup_body_Renderer.GetComponent<Renderer>().materials = Pickup_body;

            Color_Original_Pickup_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 6){
            Modern_body = Modern_body_Renderer.GetComponent<Renderer>().materials;
            // Index 6 restores the body's slot 1 and the roof's slot 0 with _color_origin_modern,
            // matching the white branch's slots.
            Modern_body[1] = _color_origin_modern;
            Modern_body_Renderer.GetComponent<Renderer>().materials = Modern_body;

            Modern_roof = Modern_roof_Renderer.GetComponent<Renderer>().materials;
            Modern_roof[0] = _color_origin_modern;
            Modern_roof_Renderer.GetComponent<Renderer>().materials = Modern_roof;

            Color_Original_Modern_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 7){
            Cabrio_body = Cabrio_body_Renderer.GetComponent<Renderer>().materials;
            // As in the white branch, index 7 touches only its body renderer.
            Cabrio_body[0] = _color_origin_cabrio;
            Cabrio_body_Renderer.GetComponent<Renderer>().materials = Cabrio_body;

            
            
            Color_Original_Cabrio_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 8){

            Class_body = Class_body_Renderer.GetComponent<Renderer>().materials;
            // The body and header get _color_origin_class, the nagarniacz gets _color_red, and the
            // rura gets its own _color_origin_class_rura. So index 8's factory look uses three
            // materials.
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
            
            // Saves the factory choice for index 8 once all four parts are restored.
            Color_Original_Class_Setup();
        }
    }

    //BIZON 
    public void Color_Green_Dodge_Setup(){
        // Each Setup in this group writes a string under its own key and deletes the other eight
        // keys. After any call, exactly one of the nine keys exists, and the stored string only
        // shows that the key is present. Calling the same Setup twice just rewrites the same
        // value.
        PlayerPrefs.SetString("Color_Green_Dodge", "colorgreen0");
        // The deletes cover every other key in the group, including "Color_Original_Bizon". A new
        // colour key must be added to every method's delete list, or two keys could be set at
        // once.
        PlayerPrefs.DeleteKey("Color_Red_Dodge"); 
        PlayerPrefs.DeleteKey("Color_Yellow_Dodge"); 
        PlayerPrefs.DeleteKey("Color_Pink_Dodge");
        PlayerPrefs.DeleteKey("Color_Dark_Dodge"); 
        PlayerPrefs.DeleteKey("Color_DarkBlue_Dodge"); 
        PlayerPrefs.DeleteKey("Color_LightBlue_Dodge"); 
        PlayerPrefs.DeleteKey("Color_White_Dodge");
        // The factory key for this vehicle is named differently from the colour keys but is still
        // cleared with them.
        PlayerPrefs.DeleteKey("Color_Original_Bizon");
        
    }
    public void Color_Red_Dodge_Setup(){
        // Same pattern for red: set "Color_Red_Dodge", then delete the other eight keys, including
        // the green one.
        PlayerPrefs.SetString("Color_Red_Dodge", "colorred0");
        PlayerPrefs.DeleteKey("Color_Green_Dodge");
        PlayerPrefs.DeleteKey("Color_Yellow_Dodge"); 
        PlayerPrefs.DeleteKey("Color_Pink_Dodge");
        PlayerPrefs.DeleteKey("Color_Dark_Dodge"); 
        PlayerPrefs.DeleteKey("Color_DarkBlue_Dodge"); 
        PlayerPrefs.DeleteKey("Color_LightBlue_Dodge"); 
        PlayerPrefs.DeleteKey("Color_White_Dodge");
        PlayerPrefs.DeleteKey("Color_Original_Bizon");
    }
    public void Color_Yellow_Dodge_Setup(){
        // Same pattern for yellow. The red and green keys are both removed below.
        PlayerPrefs.SetString("Color_Yellow_Dodge", "coloryellow0");
        PlayerPrefs.DeleteKey("Color_Green_Dodge");
        PlayerPrefs.DeleteKey("Color_Red_Dodge"); 
        PlayerPrefs.DeleteKey("Color_Pink_Dodge");
        PlayerPrefs.DeleteKey("Color_Dark_Dodge"); 
        PlayerPrefs.DeleteKey("Color_DarkBlue_Dodge"); 
        PlayerPrefs.DeleteKey("Color_LightBlue_Dodge");
        PlayerPrefs.DeleteKey("Color_White_Dodge"); 
        PlayerPrefs.DeleteKey("Color_Original_Bizon");
    }
    public void Color_Pink_Dodge_Setup(){
        // Same pattern for pink. The order of the deletes does not matter, since each one removes
        // an independent key.
        PlayerPrefs.SetString("Color_Pink_Dodge", "colorpink0");
        PlayerPrefs.DeleteKey("Color_Green_Dodge");
        PlayerPrefs.DeleteKey("Color_Red_Dodge"); 
        PlayerPrefs.DeleteKey("Color_Yellow_Dodge"); 
        PlayerPrefs.DeleteKey("Color_Dark_Dodge");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Dodge"); 
        PlayerPrefs.DeleteKey("Color_LightBlue_Dodge");
        PlayerPrefs.DeleteKey("Color_White_Dodge"); 
        PlayerPrefs.DeleteKey("Color_Original_Bizon");
    }
    public void Color_Dark_Dodge_Setup(){
        // Same pattern for the dark colour.
        PlayerPrefs.SetString("Color_Dark_Dodge", "colordark0");
        PlayerPrefs.DeleteKey("Color_Green_Dodge");
        PlayerPrefs.DeleteKey("Color_Red_Dodge"); 
        PlayerPrefs.DeleteKey("Color_Yellow_Dodge"); 
        PlayerPrefs.DeleteKey("Color_Pink_Dodge");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Dodge"); 
        PlayerPrefs.DeleteKey("Color_LightBlue_Dodge");
        PlayerPrefs.DeleteKey("Color_White_Dodge"); 
        PlayerPrefs.DeleteKey("Color_Original_Bizon");
    }
    public void Color_DarkBlue_Dodge_Setup(){
        // The set and the first delete share this line. The remaining deletes still cover the
        // other seven keys, so the group keeps its single key.
        PlayerPrefs.SetString("Color_DarkBlue_Dodge", "colordarkblue0");PlayerPrefs.DeleteKey("Color_Green_Dodge");
        PlayerPrefs.DeleteKey("Color_Red_Dodge"); 
        PlayerPrefs.DeleteKey("Color_Yellow_Dodge"); 
        PlayerPrefs.DeleteKey("Color_Pink_Dodge");
        PlayerPrefs.DeleteKey("Color_Dark_Dodge"); 
        PlayerPrefs.DeleteKey("Color_LightBlue_Dodge");
        PlayerPrefs.DeleteKey("Color_White_Dodge"); 
        PlayerPrefs.DeleteKey("Color_Original_Bizon");
    }
    public void Color_LightBlue_Dodge_Setup(){
        // Same layout as the dark blue method. Here the light blue key is written and dark blue is
        // among the keys cleared.
        PlayerPrefs.SetString("Color_LightBlue_Dodge", "colorlightblue0");PlayerPrefs.DeleteKey("Color_Green_Dodge");
        PlayerPrefs.DeleteKey("Color_Red_Dodge"); 
        PlayerPrefs.DeleteKey("Color_Yellow_Dodge"); 
        PlayerPrefs.DeleteKey("Color_Pink_Dodge");
        PlayerPrefs.DeleteKey("Color_Dark_Dodge"); 
        PlayerPrefs.DeleteKey("Color_DarkBlue_Dodge");
        PlayerPrefs.DeleteKey("Color_White_Dodge"); 
        PlayerPrefs.DeleteKey("Color_Original_Bizon");
    }
    /// <summary>
    /// Called by Color_White_Custom when the index is 1. It writes "Color_White_Dodge" and clears
    /// the other eight keys, including the factory key.
    /// </summary>
    public void Color_White_Dodge_Setup(){
        PlayerPrefs.SetString("Color_White_Dodge", "colorwhite0");
        PlayerPrefs.DeleteKey("Color_Green_Dodge");
        PlayerPrefs.DeleteKey("Color_Red_Dodge"); 
        PlayerPrefs.DeleteKey("Color_Yellow_Dodge"); 
        PlayerPrefs.DeleteKey("Color_Pink_Dodge");
        PlayerPrefs.DeleteKey("Color_Dark_Dodge"); 
        PlayerPrefs.DeleteKey("Color_DarkBlue_Dodge");
        PlayerPrefs.DeleteKey("Color_LightBlue_Dodge"); 
        PlayerPrefs.DeleteKey("Color_Original_Bizon");
    }
    /// <summary>
    /// Called by Color_Original_Custom when the index is 1. It writes the factory key and deletes
    /// all eight Dodge colour keys, so a later read finds only this one.
    /// </summary>
    public void Color_Original_Bizon_Setup(){
        PlayerPrefs.SetString("Color_Original_Bizon", "colororig0");
        PlayerPrefs.DeleteKey("Color_Green_Dodge");
        PlayerPrefs.DeleteKey("Color_Red_Dodge"); 
        PlayerPrefs.DeleteKey("Color_Yellow_Dodge"); 
        PlayerPrefs.DeleteKey("Color_Pink_Dodge");
        PlayerPrefs.DeleteKey("Color_Dark_Dodge"); 
        PlayerPrefs.DeleteKey("Color_DarkBlue_Dodge");
        PlayerPrefs.DeleteKey("Color_LightBlue_Dodge"); 
        PlayerPrefs.DeleteKey("Color_White_Dodge");
    }


}
