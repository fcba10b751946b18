/*
 * Saves the player's body paint pick for four cars (Pickup, Modern, Cabrio and Class) in Unity's
 * PlayerPrefs, with nine colours for each car. Each public method handles one colour of one car.
 * It writes a key named Color_<Colour>_<Car> holding a short colour string, then deletes that
 * car's other eight colour keys, so right after any call exactly one of the car's nine keys
 * exists. The car is named only in the key, because the stored values repeat across cars. The
 * methods share no state beyond the PlayerPrefs store, never touch another car's keys and need no
 * call order among themselves.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class customizationController : MonoBehaviour
{

    //////////////////////////////////////////////////////////////////////////
    /// PICKUP CAR PAINTING BEGIN ////////////////////////////////////////////
    public void Color_Green_Pickup_Setup()
    {
        // Setting Player Prefs parameters
            PlayerPrefs.SetString("Color_Green_Pickup", "colorgreen0");

        // Working around single painting choice behaviour
            PlayerPrefs.DeleteKey("Color_Red_Pickup");
            // DeleteKey on a key that was never set does nothing, so this list runs the same on a
            // first launch, when no Pickup colour has been saved yet.
            PlayerPrefs.DeleteKey("Color_Yellow_Pickup");
            PlayerPrefs.DeleteKey("Color_Pink_Pickup");
            PlayerPrefs.DeleteKey("Color_Dark_Pickup");
            PlayerPrefs.DeleteKey("Color_DarkBlue_Pickup");
            PlayerPrefs.DeleteKey("Color_LightBlue_Pickup");
            PlayerPrefs.DeleteKey("Color_White_Pickup");
            PlayerPrefs.DeleteKey("Color_Original_Pickup");
    }

    /// <summary>
    /// Red for the Pickup: stores "colorred0" under Color_Red_Pickup and then removes the other
    /// eight Pickup keys. For example, after an earlier Green pick, Color_Green_Pickup is removed
    /// on the next line and Color_Red_Pickup is left as the only Pickup key, while Modern, Cabrio
    /// and Class keys stay as they were.
    /// </summary>
    public void Color_Red_Pickup_Setup()
    {
        // Setting Player Prefs parameters
            PlayerPrefs.SetString("Color_Red_Pickup", "colorred0");

        // Working around single painting choice behaviour
            PlayerPrefs.DeleteKey("Color_Green_Pickup");
            // Every delete list runs in the same fixed order, Green through Original, and skips
            // only the colour its own method sets, so each list holds exactly eight keys.
            PlayerPrefs.DeleteKey("Color_Yellow_Pickup");
            PlayerPrefs.DeleteKey("Color_Pink_Pickup");
            PlayerPrefs.DeleteKey("Color_Dark_Pickup");
            PlayerPrefs.DeleteKey("Color_DarkBlue_Pickup");
            PlayerPrefs.DeleteKey("Color_LightBlue_Pickup");
            PlayerPrefs.DeleteKey("Color_White_Pickup");
            PlayerPrefs.DeleteKey("Color_Original_Pickup");
    }

    /// <summary>
    /// Yellow for the Pickup, stored as "coloryellow0". Like every method here it is public, void
    /// and takes no arguments, which lets it be wired straight to a Unity UI Button's OnClick event
    /// in the inspector.
    /// </summary>
    public void Color_Yellow_Pickup_Setup()
    {
        // Setting Player Prefs parameters
            PlayerPrefs.SetString("Color_Yellow_Pickup", "coloryellow0");

        // Working around single painting choice behaviour
            PlayerPrefs.DeleteKey("Color_Green_Pickup");
            // SetString and the deletes could run in either order here, because
            // Color_Yellow_Pickup is not in this list. If a method's own key were added to its
            // list, the DeleteKey would run after the SetString and erase the pick just made.
            PlayerPrefs.DeleteKey("Color_Red_Pickup");
            PlayerPrefs.DeleteKey("Color_Pink_Pickup");
            PlayerPrefs.DeleteKey("Color_Dark_Pickup");
            PlayerPrefs.DeleteKey("Color_DarkBlue_Pickup");
            PlayerPrefs.DeleteKey("Color_LightBlue_Pickup");
            PlayerPrefs.DeleteKey("Color_White_Pickup");
            PlayerPrefs.DeleteKey("Color_Original_Pickup");
    }


    /// <summary>
    /// Pink for the Pickup, stored as "colorpink0". A second click rewrites the same value and
    /// deletes keys that are already gone, so repeated calls leave the store in the same state as
    /// one call.
    /// </summary>
    public void Color_Pink_Pickup_Setup()
    {
        // Setting Player Prefs parameters
            PlayerPrefs.SetString("Color_Pink_Pickup", "colorpink0");

        // Working around single painting choice behaviour
            PlayerPrefs.DeleteKey("Color_Green_Pickup");
            PlayerPrefs.DeleteKey("Color_Red_Pickup");
            PlayerPrefs.DeleteKey("Color_Yellow_Pickup");
            PlayerPrefs.DeleteKey("Color_Dark_Pickup");
            PlayerPrefs.DeleteKey("Color_DarkBlue_Pickup");
            PlayerPrefs.DeleteKey("Color_LightBlue_Pickup");
            PlayerPrefs.DeleteKey("Color_White_Pickup");
            // Original is cleared like any other colour. Picking a real colour therefore leaves no
            // Original key behind for the Pickup.
            PlayerPrefs.DeleteKey("Color_Original_Pickup");
    }


    /// <summary>
    /// Dark for the Pickup, stored as "colordark0". Dark and DarkBlue are separate keys, and
    /// DeleteKey matches whole names only, so each of them has to be listed on its own.
    /// </summary>
    public void Color_Dark_Pickup_Setup()
    {
        // Setting Player Prefs parameters
            PlayerPrefs.SetString("Color_Dark_Pickup", "colordark0");

        // Working around single painting choice behaviour
            PlayerPrefs.DeleteKey("Color_Green_Pickup");
            PlayerPrefs.DeleteKey("Color_Red_Pickup");
            PlayerPrefs.DeleteKey("Color_Yellow_Pickup");
            PlayerPrefs.DeleteKey("Color_Pink_Pickup");
            // Color_DarkBlue_Pickup is removed here although its name starts with the key just
            // written. Nothing in PlayerPrefs groups keys by prefix.
            PlayerPrefs.DeleteKey("Color_DarkBlue_Pickup");
            PlayerPrefs.DeleteKey("Color_LightBlue_Pickup");
            PlayerPrefs.DeleteKey("Color_White_Pickup");
            PlayerPrefs.DeleteKey("Color_Original_Pickup");
    }


    /// <summary>
    /// DarkBlue for the Pickup, stored as "colordarkblue0". After this call the Pickup's only saved
    /// key is Color_DarkBlue_Pickup, whichever colour was picked before.
    /// </summary>
    public void Color_DarkBlue_Pickup_Setup()
    {
        // Setting Player Prefs parameters
            PlayerPrefs.SetString("Color_DarkBlue_Pickup", "colordarkblue0");

        // Working around single painting choice behaviour
            PlayerPrefs.DeleteKey("Color_Green_Pickup");
            PlayerPrefs.DeleteKey("Color_Red_Pickup");
            PlayerPrefs.DeleteKey("Color_Yellow_Pickup");
            PlayerPrefs.DeleteKey("Color_Pink_Pickup");
            // Dark is cleared here. Without this line, a Pickup switched from Dark to DarkBlue
            // would keep both keys.
            PlayerPrefs.DeleteKey("Color_Dark_Pickup");
            PlayerPrefs.DeleteKey("Color_LightBlue_Pickup");
            PlayerPrefs.DeleteKey("Color_White_Pickup");
            PlayerPrefs.DeleteKey("Color_Original_Pickup");
    }


    /// <summary>
    /// LightBlue for the Pickup, stored as "colorlightblue0". Keys for the other three cars are
    /// left untouched.
    /// </summary>
    public void Color_LightBlue_Pickup_Setup()
    {
        // Setting Player Prefs parameters
            PlayerPrefs.SetString("Color_LightBlue_Pickup", "colorlightblue0");

        // Working around single painting choice behaviour
            PlayerPrefs.DeleteKey("Color_Green_Pickup");
            PlayerPrefs.DeleteKey("Color_Red_Pickup");
            PlayerPrefs.DeleteKey("Color_Yellow_Pickup");
            PlayerPrefs.DeleteKey("Color_Pink_Pickup");
            PlayerPrefs.DeleteKey("Color_Dark_Pickup");
            PlayerPrefs.DeleteKey("Color_DarkBlue_Pickup");
            PlayerPrefs.DeleteKey("Color_White_Pickup");
            PlayerPrefs.DeleteKey("Color_Original_Pickup");
    }


    /// <summary>
    /// White for the Pickup, stored as "colorwhite0". The same string is stored for White on
    /// Modern, Cabrio and Class as well, so a stored value does not say which car it belongs to;
    /// only the key does.
    /// </summary>
    public void Color_White_Pickup_Setup()
    {
        // Setting Player Prefs parameters
            PlayerPrefs.SetString("Color_White_Pickup", "colorwhite0");

        // Working around single painting choice behaviour
            PlayerPrefs.DeleteKey("Color_Green_Pickup");
            PlayerPrefs.DeleteKey("Color_Red_Pickup");
            PlayerPrefs.DeleteKey("Color_Yellow_Pickup");
            PlayerPrefs.DeleteKey("Color_Pink_Pickup");
            PlayerPrefs.DeleteKey("Color_Dark_Pickup");
            PlayerPrefs.DeleteKey("Color_DarkBlue_Pickup");
            PlayerPrefs.DeleteKey("Color_LightBlue_Pickup");
            PlayerPrefs.DeleteKey("Color_Original_Pickup");
    }


    /// <summary>
    /// Original for the Pickup. It stores a key like any other colour rather than clearing them
    /// all, so the original paint is itself a saved choice. The value is spelled "colororig0"
    /// although the key says Original.
    /// </summary>
    public void Color_Original_Pickup_Setup()
    {
        // Setting Player Prefs parameters
            PlayerPrefs.SetString("Color_Original_Pickup", "colororig0");

        // Working around single painting choice behaviour
            PlayerPrefs.DeleteKey("Color_Green_Pickup");
            PlayerPrefs.DeleteKey("Color_Red_Pickup");
            PlayerPrefs.DeleteKey("Color_Yellow_Pickup");
            PlayerPrefs.DeleteKey("Color_Pink_Pickup");
            PlayerPrefs.DeleteKey("Color_Dark_Pickup");
            PlayerPrefs.DeleteKey("Color_DarkBlue_Pickup");
            PlayerPrefs.DeleteKey("Color_LightBlue_Pickup");
            // Adding a tenth Pickup colour means writing one more method of this shape and adding
            // its key to the delete list of all nine existing Pickup methods. Any list left
            // unchanged would let two Pickup keys coexist after a switch.
            PlayerPrefs.DeleteKey("Color_White_Pickup");
    }

    /// PICKUP CAR PAINTING END //////////////////////////////////////////////
    //////////////////////////////////////////////////////////////////////////


    //////////////////////////////////////////////////////////////////////////
    /// MODERN CAR PAINTING BEGIN ////////////////////////////////////////////
    public void Color_Green_Modern_Setup()
    {
        // Setting Player Prefs parameters
            PlayerPrefs.SetString("Color_Green_Modern", "colorgreen0");

        // Working around single painting choice behaviour
            PlayerPrefs.DeleteKey("Color_Red_Modern");
            // Only Modern keys are removed, so a Pickup choice made earlier survives a Modern
            // pick; each car keeps its own single choice.
            PlayerPrefs.DeleteKey("Color_Yellow_Modern");
            PlayerPrefs.DeleteKey("Color_Pink_Modern");
            PlayerPrefs.DeleteKey("Color_Dark_Modern");
            PlayerPrefs.DeleteKey("Color_DarkBlue_Modern");
            PlayerPrefs.DeleteKey("Color_LightBlue_Modern");
            PlayerPrefs.DeleteKey("Color_White_Modern");
            PlayerPrefs.DeleteKey("Color_Original_Modern");
    }

    /// <summary>
    /// Red for the Modern, stored as "colorred0", the same string the Pickup's Red uses. Only the
    /// key suffix _Modern tells the two apart.
    /// </summary>
    public void Color_Red_Modern_Setup()
    {
        // Setting Player Prefs parameters
            PlayerPrefs.SetString("Color_Red_Modern", "colorred0");

        // Working around single painting choice behaviour
            PlayerPrefs.DeleteKey("Color_Green_Modern");
            PlayerPrefs.DeleteKey("Color_Yellow_Modern");
            PlayerPrefs.DeleteKey("Color_Pink_Modern");
            PlayerPrefs.DeleteKey("Color_Dark_Modern");
            PlayerPrefs.DeleteKey("Color_DarkBlue_Modern");
            PlayerPrefs.DeleteKey("Color_LightBlue_Modern");
            PlayerPrefs.DeleteKey("Color_White_Modern");
            PlayerPrefs.DeleteKey("Color_Original_Modern");
    }

    /// <summary>
    /// Yellow for the Modern, stored as "coloryellow0"; after the call Color_Yellow_Modern is the
    /// only Modern colour key.
    /// </summary>
    public void Color_Yellow_Modern_Setup()
    {
        // Setting Player Prefs parameters
            PlayerPrefs.SetString("Color_Yellow_Modern", "coloryellow0");

        // Working around single painting choice behaviour
            PlayerPrefs.DeleteKey("Color_Green_Modern");
            PlayerPrefs.DeleteKey("Color_Red_Modern");
            PlayerPrefs.DeleteKey("Color_Pink_Modern");
            PlayerPrefs.DeleteKey("Color_Dark_Modern");
            PlayerPrefs.DeleteKey("Color_DarkBlue_Modern");
            PlayerPrefs.DeleteKey("Color_LightBlue_Modern");
            PlayerPrefs.DeleteKey("Color_White_Modern");
            PlayerPrefs.DeleteKey("Color_Original_Modern");
    }


    /// <summary>
    /// Pink for the Modern, stored as "colorpink0". Each delete list names the other colours
    /// explicitly, so a colour key spelled differently from these names would never be cleared.
    /// </summary>
    public void Color_Pink_Modern_Setup()
    {
        // Setting Player Prefs parameters
            PlayerPrefs.SetString("Color_Pink_Modern", "colorpink0");

        // Working around single painting choice behaviour
            PlayerPrefs.DeleteKey("Color_Green_Modern");
            PlayerPrefs.DeleteKey("Color_Red_Modern");
            PlayerPrefs.DeleteKey("Color_Yellow_Modern");
            PlayerPrefs.DeleteKey("Color_Dark_Modern");
            PlayerPrefs.DeleteKey("Color_DarkBlue_Modern");
            PlayerPrefs.DeleteKey("Color_LightBlue_Modern");
            PlayerPrefs.DeleteKey("Color_White_Modern");
            PlayerPrefs.DeleteKey("Color_Original_Modern");
    }


    /// <summary>
    /// Dark for the Modern, stored as "colordark0". Switching from DarkBlue to Dark removes
    /// Color_DarkBlue_Modern two lines further down.
    /// </summary>
    public void Color_Dark_Modern_Setup()
    {
        // Setting Player Prefs parameters
            PlayerPrefs.SetString("Color_Dark_Modern", "colordark0");

        // Working around single painting choice behaviour
            PlayerPrefs.DeleteKey("Color_Green_Modern");
            PlayerPrefs.DeleteKey("Color_Red_Modern");
            PlayerPrefs.DeleteKey("Color_Yellow_Modern");
            PlayerPrefs.DeleteKey("Color_Pink_Modern");
            PlayerPrefs.DeleteKey("Color_DarkBlue_Modern");
            PlayerPrefs.DeleteKey("Color_LightBlue_Modern");
            PlayerPrefs.DeleteKey("Color_White_Modern");
            PlayerPrefs.DeleteKey("Color_Original_Modern");
    }


    /// <summary>
    /// DarkBlue for the Modern, stored as "colordarkblue0"; all eight other Modern keys are
    /// removed, Dark included.
    /// </summary>
    public void Color_DarkBlue_Modern_Setup()
    {
        // Setting Player Prefs parameters
            PlayerPrefs.SetString("Color_DarkBlue_Modern", "colordarkblue0");

        // Working around single painting choice behaviour
            PlayerPrefs.DeleteKey("Color_Green_Modern");
            PlayerPrefs.DeleteKey("Color_Red_Modern");
            PlayerPrefs.DeleteKey("Color_Yellow_Modern");
            PlayerPrefs.DeleteKey("Color_Pink_Modern");
            PlayerPrefs.DeleteKey("Color_Dark_Modern");
            PlayerPrefs.DeleteKey("Color_LightBlue_Modern");
            PlayerPrefs.DeleteKey("Color_White_Modern");
            PlayerPrefs.DeleteKey("Color_Original_Modern");
    }


    /// <summary>
    /// LightBlue for the Modern, stored as "colorlightblue0". Picking it again later leaves the
    /// state unchanged.
    /// </summary>
    public void Color_LightBlue_Modern_Setup()
    {
        // Setting Player Prefs parameters
            PlayerPrefs.SetString("Color_LightBlue_Modern", "colorlightblue0");

        // Working around single painting choice behaviour
            PlayerPrefs.DeleteKey("Color_Green_Modern");
            PlayerPrefs.DeleteKey("Color_Red_Modern");
            PlayerPrefs.DeleteKey("Color_Yellow_Modern");
            PlayerPrefs.DeleteKey("Color_Pink_Modern");
            PlayerPrefs.DeleteKey("Color_Dark_Modern");
            PlayerPrefs.DeleteKey("Color_DarkBlue_Modern");
            PlayerPrefs.DeleteKey("Color_White_Modern");
            // None of these methods calls PlayerPrefs.Save. Unity keeps the change in memory and
            // writes it to disk on its own schedule, such as on a normal application quit.
            PlayerPrefs.DeleteKey("Color_Original_Modern");
    }


    /// <summary>
    /// White for the Modern, stored as "colorwhite0"; the list below skips only White.
    /// </summary>
    public void Color_White_Modern_Setup()
    {
        // Setting Player Prefs parameters
            PlayerPrefs.SetString("Color_White_Modern", "colorwhite0");

        // Working around single painting choice behaviour
            PlayerPrefs.DeleteKey("Color_Green_Modern");
            PlayerPrefs.DeleteKey("Color_Red_Modern");
            PlayerPrefs.DeleteKey("Color_Yellow_Modern");
            PlayerPrefs.DeleteKey("Color_Pink_Modern");
            PlayerPrefs.DeleteKey("Color_Dark_Modern");
            PlayerPrefs.DeleteKey("Color_DarkBlue_Modern");
            PlayerPrefs.DeleteKey("Color_LightBlue_Modern");
            PlayerPrefs.DeleteKey("Color_Original_Modern");
    }


    /// <summary>
    /// Original for the Modern, stored as "colororig0". Like the other Original methods, it leaves
    /// a key present instead of leaving the car with no colour key.
    /// </summary>
    public void Color_Original_Modern_Setup()
    {
        // Setting Player Prefs parameters
            PlayerPrefs.SetString("Color_Original_Modern", "colororig0");

        // Working around single painting choice behaviour
            PlayerPrefs.DeleteKey("Color_Green_Modern");
            PlayerPrefs.DeleteKey("Color_Red_Modern");
            PlayerPrefs.DeleteKey("Color_Yellow_Modern");
            PlayerPrefs.DeleteKey("Color_Pink_Modern");
            PlayerPrefs.DeleteKey("Color_Dark_Modern");
            PlayerPrefs.DeleteKey("Color_DarkBlue_Modern");
            PlayerPrefs.DeleteKey("Color_LightBlue_Modern");
            PlayerPrefs.DeleteKey("Color_White_Modern");
    }

    /// MODERN CAR PAINTING END //////////////////////////////////////////////
    //////////////////////////////////////////////////////////////////////////


    //////////////////////////////////////////////////////////////////////////
    /// CABRIO CAR PAINTING BEGIN ////////////////////////////////////////////
    public void Color_Green_Cabrio_Setup()
    {
        // Setting Player Prefs parameters
            PlayerPrefs.SetString("Color_Green_Cabrio", "colorgreen0");

        // Working around single painting choice behaviour
            PlayerPrefs.DeleteKey("Color_Red_Cabrio");
            // Only _Cabrio keys are removed here. The Pickup and Modern picks made by the methods
            // above are left in place.
            PlayerPrefs.DeleteKey("Color_Yellow_Cabrio");
            PlayerPrefs.DeleteKey("Color_Pink_Cabrio");
            PlayerPrefs.DeleteKey("Color_Dark_Cabrio");
            PlayerPrefs.DeleteKey("Color_DarkBlue_Cabrio");
            PlayerPrefs.DeleteKey("Color_LightBlue_Cabrio");
            PlayerPrefs.DeleteKey("Color_White_Cabrio");
            PlayerPrefs.DeleteKey("Color_Original_Cabrio");
    }

    /// <summary>
    /// Red for the Cabrio, stored as "colorred0". If Green was the previous Cabrio pick,
    /// Color_Green_Cabrio is removed on the next line.
    /// </summary>
    public void Color_Red_Cabrio_Setup()
    {
        // Setting Player Prefs parameters
            PlayerPrefs.SetString("Color_Red_Cabrio", "colorred0");

        // Working around single painting choice behaviour
            PlayerPrefs.DeleteKey("Color_Green_Cabrio");
            PlayerPrefs.DeleteKey("Color_Yellow_Cabrio");
            PlayerPrefs.DeleteKey("Color_Pink_Cabrio");
            PlayerPrefs.DeleteKey("Color_Dark_Cabrio");
            PlayerPrefs.DeleteKey("Color_DarkBlue_Cabrio");
            PlayerPrefs.DeleteKey("Color_LightBlue_Cabrio");
            PlayerPrefs.DeleteKey("Color_White_Cabrio");
            PlayerPrefs.DeleteKey("Color_Original_Cabrio");
    }

    /// <summary>
    /// Yellow for the Cabrio, stored as "coloryellow0"; the delete list keeps the shared
    /// Green-to-Original order with Yellow left out.
    /// </summary>
    public void Color_Yellow_Cabrio_Setup()
    {
        // Setting Player Prefs parameters
            PlayerPrefs.SetString("Color_Yellow_Cabrio", "coloryellow0");

        // Working around single painting choice behaviour
            PlayerPrefs.DeleteKey("Color_Green_Cabrio");
            PlayerPrefs.DeleteKey("Color_Red_Cabrio");
            PlayerPrefs.DeleteKey("Color_Pink_Cabrio");
            PlayerPrefs.DeleteKey("Color_Dark_Cabrio");
            PlayerPrefs.DeleteKey("Color_DarkBlue_Cabrio");
            PlayerPrefs.DeleteKey("Color_LightBlue_Cabrio");
            PlayerPrefs.DeleteKey("Color_White_Cabrio");
            PlayerPrefs.DeleteKey("Color_Original_Cabrio");
    }


    /// <summary>
    /// Pink for the Cabrio, stored as "colorpink0". After the call Color_Pink_Cabrio is the
    /// Cabrio's only colour key.
    /// </summary>
    public void Color_Pink_Cabrio_Setup()
    {
        // Setting Player Prefs parameters
            PlayerPrefs.SetString("Color_Pink_Cabrio", "colorpink0");

        // Working around single painting choice behaviour
            PlayerPrefs.DeleteKey("Color_Green_Cabrio");
            PlayerPrefs.DeleteKey("Color_Red_Cabrio");
            PlayerPrefs.DeleteKey("Color_Yellow_Cabrio");
            PlayerPrefs.DeleteKey("Color_Dark_Cabrio");
            PlayerPrefs.DeleteKey("Color_DarkBlue_Cabrio");
            PlayerPrefs.DeleteKey("Color_LightBlue_Cabrio");
            PlayerPrefs.DeleteKey("Color_White_Cabrio");
            PlayerPrefs.DeleteKey("Color_Original_Cabrio");
    }


    /// <summary>
    /// Dark for the Cabrio, stored as "colordark0"; DarkBlue is still cleared separately because
    /// key names must match exactly.
    /// </summary>
    public void Color_Dark_Cabrio_Setup()
    {
        // Setting Player Prefs parameters
            PlayerPrefs.SetString("Color_Dark_Cabrio", "colordark0");

        // Working around single painting choice behaviour
            PlayerPrefs.DeleteKey("Color_Green_Cabrio");
            PlayerPrefs.DeleteKey("Color_Red_Cabrio");
            PlayerPrefs.DeleteKey("Color_Yellow_Cabrio");
            PlayerPrefs.DeleteKey("Color_Pink_Cabrio");
            PlayerPrefs.DeleteKey("Color_DarkBlue_Cabrio");
            PlayerPrefs.DeleteKey("Color_LightBlue_Cabrio");
            PlayerPrefs.DeleteKey("Color_White_Cabrio");
            PlayerPrefs.DeleteKey("Color_Original_Cabrio");
    }


    /// <summary>
    /// DarkBlue for the Cabrio, stored as "colordarkblue0", with the other eight Cabrio keys
    /// removed.
    /// </summary>
    public void Color_DarkBlue_Cabrio_Setup()
    {
        // Setting Player Prefs parameters
            PlayerPrefs.SetString("Color_DarkBlue_Cabrio", "colordarkblue0");

        // Working around single painting choice behaviour
            PlayerPrefs.DeleteKey("Color_Green_Cabrio");
            PlayerPrefs.DeleteKey("Color_Red_Cabrio");
            PlayerPrefs.DeleteKey("Color_Yellow_Cabrio");
            PlayerPrefs.DeleteKey("Color_Pink_Cabrio");
            PlayerPrefs.DeleteKey("Color_Dark_Cabrio");
            PlayerPrefs.DeleteKey("Color_LightBlue_Cabrio");
            PlayerPrefs.DeleteKey("Color_White_Cabrio");
            PlayerPrefs.DeleteKey("Color_Original_Cabrio");
    }


    /// <summary>
    /// LightBlue for the Cabrio, stored as "colorlightblue0". Calling it on a fresh install just
    /// writes the one key, and the deletes find nothing to remove.
    /// </summary>
    public void Color_LightBlue_Cabrio_Setup()
    {
        // Setting Player Prefs parameters
            PlayerPrefs.SetString("Color_LightBlue_Cabrio", "colorlightblue0");

        // Working around single painting choice behaviour
            PlayerPrefs.DeleteKey("Color_Green_Cabrio");
            PlayerPrefs.DeleteKey("Color_Red_Cabrio");
            PlayerPrefs.DeleteKey("Color_Yellow_Cabrio");
            PlayerPrefs.DeleteKey("Color_Pink_Cabrio");
            PlayerPrefs.DeleteKey("Color_Dark_Cabrio");
            PlayerPrefs.DeleteKey("Color_DarkBlue_Cabrio");
            PlayerPrefs.DeleteKey("Color_White_Cabrio");
            PlayerPrefs.DeleteKey("Color_Original_Cabrio");
    }


    /// <summary>
    /// White for the Cabrio, stored as "colorwhite0", the same string every car uses for White.
    /// </summary>
    public void Color_White_Cabrio_Setup()
    {
        // Setting Player Prefs parameters
            PlayerPrefs.SetString("Color_White_Cabrio", "colorwhite0");

        // Working around single painting choice behaviour
            PlayerPrefs.DeleteKey("Color_Green_Cabrio");
            PlayerPrefs.DeleteKey("Color_Red_Cabrio");
            PlayerPrefs.DeleteKey("Color_Yellow_Cabrio");
            PlayerPrefs.DeleteKey("Color_Pink_Cabrio");
            PlayerPrefs.DeleteKey("Color_Dark_Cabrio");
            PlayerPrefs.DeleteKey("Color_DarkBlue_Cabrio");
            PlayerPrefs.DeleteKey("Color_LightBlue_Cabrio");
            PlayerPrefs.DeleteKey("Color_Original_Cabrio");
    }


    /// <summary>
    /// Original for the Cabrio, stored as "colororig0"; all eight coloured Cabrio keys are removed.
    /// </summary>
    public void Color_Original_Cabrio_Setup()
    {
        // Setting Player Prefs parameters
            PlayerPrefs.SetString("Color_Original_Cabrio", "colororig0");

        // Working around single painting choice behaviour
            PlayerPrefs.DeleteKey("Color_Green_Cabrio");
            PlayerPrefs.DeleteKey("Color_Red_Cabrio");
            PlayerPrefs.DeleteKey("Color_Yellow_Cabrio");
            PlayerPrefs.DeleteKey("Color_Pink_Cabrio");
            PlayerPrefs.DeleteKey("Color_Dark_Cabrio");
            PlayerPrefs.DeleteKey("Color_DarkBlue_Cabrio");
            PlayerPrefs.DeleteKey("Color_LightBlue_Cabrio");
            // A Cabrio colour added later must be added to this list too, or it would survive a
            // switch back to Original.
            PlayerPrefs.DeleteKey("Color_White_Cabrio");
    }

    /// CABRIO CAR PAINTING END //////////////////////////////////////////////
    //////////////////////////////////////////////////////////////////////////


    //////////////////////////////////////////////////////////////////////////
    /// CLASS CAR PAINTING BEGIN ////////////////////////////////////////////
    public void Color_Green_Class_Setup()
    {
        // Setting Player Prefs parameters
            PlayerPrefs.SetString("Color_Green_Class", "colorgreen0");

        // Working around single painting choice behaviour
            PlayerPrefs.DeleteKey("Color_Red_Class");
            // Each Class method clears only _Class keys, keeping the same one-choice-per-car rule
            // as the three cars above.
            PlayerPrefs.DeleteKey("Color_Yellow_Class");
            PlayerPrefs.DeleteKey("Color_Pink_Class");
            PlayerPrefs.DeleteKey("Color_Dark_Class");
            PlayerPrefs.DeleteKey("Color_DarkBlue_Class");
            PlayerPrefs.DeleteKey("Color_LightBlue_Class");
            PlayerPrefs.DeleteKey("Color_White_Class");
            PlayerPrefs.DeleteKey("Color_Original_Class");
    }

    /// <summary>
    /// Red for the Class, stored as "colorred0". For example, switching from White removes
    /// Color_White_Class and leaves Color_Red_Class alone.
    /// </summary>
    public void Color_Red_Class_Setup()
    {
        // Setting Player Prefs parameters
            PlayerPrefs.SetString("Color_Red_Class", "colorred0");

        // Working around single painting choice behaviour
            PlayerPrefs.DeleteKey("Color_Green_Class");
            PlayerPrefs.DeleteKey("Color_Yellow_Class");
            PlayerPrefs.DeleteKey("Color_Pink_Class");
            PlayerPrefs.DeleteKey("Color_Dark_Class");
            PlayerPrefs.DeleteKey("Color_DarkBlue_Class");
            PlayerPrefs.DeleteKey("Color_LightBlue_Class");
            PlayerPrefs.DeleteKey("Color_White_Class");
            PlayerPrefs.DeleteKey("Color_Original_Class");
    }

    /// <summary>
    /// Yellow for the Class, stored as "coloryellow0"; the other eight Class keys are removed.
    /// </summary>
    public void Color_Yellow_Class_Setup()
    {
        // Setting Player Prefs parameters
            PlayerPrefs.SetString("Color_Yellow_Class", "coloryellow0");

        // Working around single painting choice behaviour
            PlayerPrefs.DeleteKey("Color_Green_Class");
            PlayerPrefs.DeleteKey("Color_Red_Class");
            PlayerPrefs.DeleteKey("Color_Pink_Class");
            PlayerPrefs.DeleteKey("Color_Dark_Class");
            PlayerPrefs.DeleteKey("Color_DarkBlue_Class");
            PlayerPrefs.DeleteKey("Color_LightBlue_Class");
            PlayerPrefs.DeleteKey("Color_White_Class");
            PlayerPrefs.DeleteKey("Color_Original_Class");
    }


    /// <summary>
    /// Pink for the Class, stored as "colorpink0". The same click can be repeated freely because
    /// DeleteKey on a missing key does nothing.
    /// </summary>
    public void Color_Pink_Class_Setup()
    {
        // Setting Player Prefs parameters
            PlayerPrefs.SetString("Color_Pink_Class", "colorpink0");

        // Working around single painting choice behaviour
            PlayerPrefs.DeleteKey("Color_Green_Class");
            PlayerPrefs.DeleteKey("Color_Red_Class");
            PlayerPrefs.DeleteKey("Color_Yellow_Class");
            PlayerPrefs.DeleteKey("Color_Dark_Class");
            PlayerPrefs.DeleteKey("Color_DarkBlue_Class");
            PlayerPrefs.DeleteKey("Color_LightBlue_Class");
            PlayerPrefs.DeleteKey("Color_White_Class");
            PlayerPrefs.DeleteKey("Color_Original_Class");
    }


    /// <summary>
    /// Dark for the Class, stored as "colordark0"; DarkBlue has its own DeleteKey below.
    /// </summary>
    public void Color_Dark_Class_Setup()
    {
        // Setting Player Prefs parameters
            PlayerPrefs.SetString("Color_Dark_Class", "colordark0");

        // Working around single painting choice behaviour
            PlayerPrefs.DeleteKey("Color_Green_Class");
            PlayerPrefs.DeleteKey("Color_Red_Class");
            PlayerPrefs.DeleteKey("Color_Yellow_Class");
            PlayerPrefs.DeleteKey("Color_Pink_Class");
            PlayerPrefs.DeleteKey("Color_DarkBlue_Class");
            PlayerPrefs.DeleteKey("Color_LightBlue_Class");
            PlayerPrefs.DeleteKey("Color_White_Class");
            PlayerPrefs.DeleteKey("Color_Original_Class");
    }


    /// <summary>
    /// DarkBlue for the Class, stored as "colordarkblue0", with Dark among the removed keys.
    /// </summary>
    public void Color_DarkBlue_Class_Setup()
    {
        // Setting Player Prefs parameters
            PlayerPrefs.SetString("Color_DarkBlue_Class", "colordarkblue0");

        // Working around single painting choice behaviour
            PlayerPrefs.DeleteKey("Color_Green_Class");
            PlayerPrefs.DeleteKey("Color_Red_Class");
            PlayerPrefs.DeleteKey("Color_Yellow_Class");
            PlayerPrefs.DeleteKey("Color_Pink_Class");
            PlayerPrefs.DeleteKey("Color_Dark_Class");
            PlayerPrefs.DeleteKey("Color_LightBlue_Class");
            PlayerPrefs.DeleteKey("Color_White_Class");
            PlayerPrefs.DeleteKey("Color_Original_Class");
    }


    /// <summary>
    /// LightBlue for the Class, stored as "colorlightblue0"; after the call it is the Class car's
    /// only colour key.
    /// </summary>
    public void Color_LightBlue_Class_Setup()
    {
        // Setting Player Prefs parameters
            PlayerPrefs.SetString("Color_LightBlue_Class", "colorlightblue0");

        // Working around single painting choice behaviour
            PlayerPrefs.DeleteKey("Color_Green_Class");
            PlayerPrefs.DeleteKey("Color_Red_Class");
            PlayerPrefs.DeleteKey("Color_Yellow_Class");
            PlayerPrefs.DeleteKey("Color_Pink_Class");
            PlayerPrefs.DeleteKey("Color_Dark_Class");
            PlayerPrefs.DeleteKey("Color_DarkBlue_Class");
            PlayerPrefs.DeleteKey("Color_White_Class");
            PlayerPrefs.DeleteKey("Color_Original_Class");
    }


    /// <summary>
    /// White for the Class, stored as "colorwhite0". The delete list leaves out only White.
    /// </summary>
    public void Color_White_Class_Setup()
    {
        // Setting Player Prefs parameters
            PlayerPrefs.SetString("Color_White_Class", "colorwhite0");

        // Working around single painting choice behaviour
            PlayerPrefs.DeleteKey("Color_Green_Class");
            PlayerPrefs.DeleteKey("Color_Red_Class");
            PlayerPrefs.DeleteKey("Color_Yellow_Class");
            PlayerPrefs.DeleteKey("Color_Pink_Class");
            PlayerPrefs.DeleteKey("Color_Dark_Class");
            PlayerPrefs.DeleteKey("Color_DarkBlue_Class");
            PlayerPrefs.DeleteKey("Color_LightBlue_Class");
            PlayerPrefs.DeleteKey("Color_Original_Class");
    }


    /// <summary>
    /// Original for the Class, stored as "colororig0"; this last method clears all eight coloured
    /// Class keys, the same way the other cars' Original methods do.
    /// </summary>
    public void Color_Original_Class_Setup()
    {
        // Setting Player Prefs parameters
            PlayerPrefs.SetString("Color_Original_Class", "colororig0");

        // Working around single painting choice behaviour
            PlayerPrefs.DeleteKey("Color_Green_Class");
            PlayerPrefs.DeleteKey("Color_Red_Class");
            PlayerPrefs.DeleteKey("Color_Yellow_Class");
            PlayerPrefs.DeleteKey("Color_Pink_Class");
            PlayerPrefs.DeleteKey("Color_Dark_Class");
            PlayerPrefs.DeleteKey("Color_DarkBlue_Class");
            PlayerPrefs.DeleteKey("Color_LightBlue_Class");
            PlayerPrefs.DeleteKey("Color_White_Class");
    }

    /// CLASS CAR PAINTING END //////////////////////////////////////////////
    //////////////////////////////////////////////////////////////////////////
}
