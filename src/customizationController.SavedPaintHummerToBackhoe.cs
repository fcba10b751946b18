/*
 * Keeps one paint choice per vehicle in PlayerPrefs by giving each colour its own key, so
 * whichever key of a group exists is the current selection. Each parameterless public method
 * writes its own key with a fixed string and deletes the other eight keys of its group, so exactly
 * one of the group's nine keys is present after any call. Groups share no keys, so a choice for
 * one vehicle never touches another. No fields are held, so the methods can run in any order or be
 * repeated with the same result. Renaming or adding a key means editing every method of that group
 * together.
 */
using UnityEngine;

public partial class customizationController : MonoBehaviour
{
    /// <summary>
    /// First group, green: stores "colorgreen1" and then removes the other eight keys of the group.
    /// SetString overwrites any earlier value, so calling this twice leaves the same single key.
    /// </summary>
    public void Color_Green_Hummer_Setup()
    {
        // The chosen key never appears in its own delete list below, so writing it first is not
        // undone by the deletes that follow. DeleteKey on a key that was never set does nothing,
        // so a fresh install needs no special case.
        PlayerPrefs.SetString("Color_Green_Hummer", "colorgreen1");
        PlayerPrefs.DeleteKey("Color_Red_Hummer");
        PlayerPrefs.DeleteKey("Color_Yellow_Hummer");
        PlayerPrefs.DeleteKey("Color_Pink_Hummer");
        PlayerPrefs.DeleteKey("Color_Dark_Hummer");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Hummer");
        PlayerPrefs.DeleteKey("Color_LightBlue_Hummer");
        PlayerPrefs.DeleteKey("Color_White_Hummer");
        // The first group's Original key carries a different vehicle suffix from its seven colour
        // keys. It must be named here explicitly, or an earlier Original choice would stay stored
        // next to green.
        PlayerPrefs.DeleteKey("Color_Original_Ursus");
    }
    /// <summary>
    /// Red for the first group. Trace: if only the green key was stored, this call writes the red
    /// key and deletes green, so the group again holds exactly one key.
    /// </summary>
    public void Color_Red_Hummer_Setup()
    {
        PlayerPrefs.SetString("Color_Red_Hummer", "colorred1");
        PlayerPrefs.DeleteKey("Color_Green_Hummer");
        PlayerPrefs.DeleteKey("Color_Yellow_Hummer");
        PlayerPrefs.DeleteKey("Color_Pink_Hummer");
        PlayerPrefs.DeleteKey("Color_Dark_Hummer");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Hummer");
        PlayerPrefs.DeleteKey("Color_LightBlue_Hummer");
        PlayerPrefs.DeleteKey("Color_White_Hummer");
        PlayerPrefs.DeleteKey("Color_Original_Ursus");
    }

    /// <summary>
    /// Yellow for the first group. Trace: starting from a stored Pink, this call leaves only the
    /// yellow key, because Pink is among the eight keys it deletes.
    /// </summary>
    public void Color_Yellow_Hummer_Setup()
    {
        PlayerPrefs.SetString("Color_Yellow_Hummer", "coloryellow1");
        PlayerPrefs.DeleteKey("Color_Green_Hummer");
        PlayerPrefs.DeleteKey("Color_Red_Hummer");
        PlayerPrefs.DeleteKey("Color_Pink_Hummer");
        PlayerPrefs.DeleteKey("Color_Dark_Hummer");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Hummer");
        PlayerPrefs.DeleteKey("Color_LightBlue_Hummer");
        PlayerPrefs.DeleteKey("Color_White_Hummer");
        PlayerPrefs.DeleteKey("Color_Original_Ursus");
    }
    /// <summary>
    /// Pink for the first group. Adding a new colour to this group means writing a new method like
    /// this one and also adding its key to the delete list of all nine existing methods. Otherwise
    /// two keys could stay stored at once.
    /// </summary>
    public void Color_Pink_Hummer_Setup()
    {
        PlayerPrefs.SetString("Color_Pink_Hummer", "colorpink1");
        PlayerPrefs.DeleteKey("Color_Green_Hummer");
        PlayerPrefs.DeleteKey("Color_Red_Hummer");
        PlayerPrefs.DeleteKey("Color_Yellow_Hummer");
        PlayerPrefs.DeleteKey("Color_Dark_Hummer");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Hummer");
        PlayerPrefs.DeleteKey("Color_LightBlue_Hummer");
        PlayerPrefs.DeleteKey("Color_White_Hummer");
        PlayerPrefs.DeleteKey("Color_Original_Ursus");
    }
    /// <summary>
    /// Dark for the first group. Dark and DarkBlue are separate keys: this method deletes the
    /// DarkBlue key but writes Dark, so the two names must stay exactly distinct in every list.
    /// </summary>
    public void Color_Dark_Hummer_Setup()
    {
        PlayerPrefs.SetString("Color_Dark_Hummer", "colordark1");
        PlayerPrefs.DeleteKey("Color_Green_Hummer");
        PlayerPrefs.DeleteKey("Color_Red_Hummer");
        PlayerPrefs.DeleteKey("Color_Yellow_Hummer");
        PlayerPrefs.DeleteKey("Color_Pink_Hummer");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Hummer");
        PlayerPrefs.DeleteKey("Color_LightBlue_Hummer");
        PlayerPrefs.DeleteKey("Color_White_Hummer");
        PlayerPrefs.DeleteKey("Color_Original_Ursus");
    }
    /// <summary>
    /// DarkBlue for the first group. It stores "colordarkblue1" and clears the other eight keys,
    /// including plain Dark, which is a different key despite the shared prefix.
    /// </summary>
    public void Color_DarkBlue_Hummer_Setup()
    {
        PlayerPrefs.SetString("Color_DarkBlue_Hummer", "colordarkblue1");
        PlayerPrefs.DeleteKey("Color_Green_Hummer");
        PlayerPrefs.DeleteKey("Color_Red_Hummer");
        PlayerPrefs.DeleteKey("Color_Yellow_Hummer");
        PlayerPrefs.DeleteKey("Color_Pink_Hummer");
        PlayerPrefs.DeleteKey("Color_Dark_Hummer");
        PlayerPrefs.DeleteKey("Color_LightBlue_Hummer");
        PlayerPrefs.DeleteKey("Color_White_Hummer");
        PlayerPrefs.DeleteKey("Color_Original_Ursus");
    }
    /// <summary>
    /// LightBlue for the first group. The same nine-key rule applies: only the LightBlue key is
    /// written, and all others in the group, Original included, are deleted.
    /// </summary>
    public void Color_LightBlue_Hummer_Setup()
    {
        PlayerPrefs.SetString("Color_LightBlue_Hummer", "colorlightblue1");
        PlayerPrefs.DeleteKey("Color_Green_Hummer");
        PlayerPrefs.DeleteKey("Color_Red_Hummer");
        PlayerPrefs.DeleteKey("Color_Yellow_Hummer");
        PlayerPrefs.DeleteKey("Color_Pink_Hummer");
        PlayerPrefs.DeleteKey("Color_Dark_Hummer");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Hummer");
        PlayerPrefs.DeleteKey("Color_White_Hummer");
        PlayerPrefs.DeleteKey("Color_Original_Ursus");
    }
    /// <summary>
    /// White for the first group. This is the last colour in the group's order; its delete list
    /// covers the seven other colours and the Original key.
    /// </summary>
    public void Color_White_Hummer_Setup()
    {
        PlayerPrefs.SetString("Color_White_Hummer", "colorwhite1");
        PlayerPrefs.DeleteKey("Color_Green_Hummer");
        PlayerPrefs.DeleteKey("Color_Red_Hummer");
        PlayerPrefs.DeleteKey("Color_Yellow_Hummer");
        PlayerPrefs.DeleteKey("Color_Pink_Hummer");
        PlayerPrefs.DeleteKey("Color_Dark_Hummer");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Hummer");
        PlayerPrefs.DeleteKey("Color_LightBlue_Hummer");
        PlayerPrefs.DeleteKey("Color_Original_Ursus");
    }
    /// <summary>
    /// Returns the first group to its Original choice. It writes the differently suffixed Original
    /// key with "colororign1" and deletes all eight colour keys, so no colour key of the group
    /// remains afterwards.
    /// </summary>
    public void Color_Original_Ursus_Setup()
    {
        PlayerPrefs.SetString("Color_Original_Ursus", "colororign1");
        PlayerPrefs.DeleteKey("Color_Green_Hummer");
        PlayerPrefs.DeleteKey("Color_Red_Hummer");
        PlayerPrefs.DeleteKey("Color_Yellow_Hummer");
        PlayerPrefs.DeleteKey("Color_Pink_Hummer");
        PlayerPrefs.DeleteKey("Color_Dark_Hummer");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Hummer");
        PlayerPrefs.DeleteKey("Color_LightBlue_Hummer");
        PlayerPrefs.DeleteKey("Color_White_Hummer");
    }
    /// <summary>
    /// Second group, green: it follows the same nine-key rule as the first group. Stored values end
    /// in 2 rather than 1, so the same colour stores a different string than in the first group.
    /// </summary>
    public void Color_Green_Shelby_Setup()
    {
        PlayerPrefs.SetString("Color_Green_Shelby", "colorgreen2");
        PlayerPrefs.DeleteKey("Color_Red_Shelby");
        PlayerPrefs.DeleteKey("Color_Yellow_Shelby");
        PlayerPrefs.DeleteKey("Color_Pink_Shelby");
        PlayerPrefs.DeleteKey("Color_Dark_Shelby");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Shelby");
        PlayerPrefs.DeleteKey("Color_LightBlue_Shelby");
        PlayerPrefs.DeleteKey("Color_White_Shelby");
        // As in the first group, the Original key here uses a different suffix from the seven
        // colour keys. It is listed by its own name so that an earlier Original choice is cleared.
        PlayerPrefs.DeleteKey("Color_Original_JD");
    }
    /// <summary>
    /// Red for the second group. Trace: after Color_Green_Shelby_Setup and then this method, only
    /// the red key of this group exists, holding "colorred2".
    /// </summary>
    public void Color_Red_Shelby_Setup()
    {
        PlayerPrefs.SetString("Color_Red_Shelby", "colorred2");
        PlayerPrefs.DeleteKey("Color_Green_Shelby");
        PlayerPrefs.DeleteKey("Color_Yellow_Shelby");
        PlayerPrefs.DeleteKey("Color_Pink_Shelby");
        PlayerPrefs.DeleteKey("Color_Dark_Shelby");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Shelby");
        PlayerPrefs.DeleteKey("Color_LightBlue_Shelby");
        PlayerPrefs.DeleteKey("Color_White_Shelby");
        PlayerPrefs.DeleteKey("Color_Original_JD");
    }

    /// <summary>
    /// Yellow for the second group. It writes "coloryellow2" and deletes the eight other keys; keys
    /// of the first, CornHarv and Backhoe groups are left as they were.
    /// </summary>
    public void Color_Yellow_Shelby_Setup()
    {
        PlayerPrefs.SetString("Color_Yellow_Shelby", "coloryellow2");
        PlayerPrefs.DeleteKey("Color_Green_Shelby");
        PlayerPrefs.DeleteKey("Color_Red_Shelby");
        PlayerPrefs.DeleteKey("Color_Pink_Shelby");
        PlayerPrefs.DeleteKey("Color_Dark_Shelby");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Shelby");
        PlayerPrefs.DeleteKey("Color_LightBlue_Shelby");
        PlayerPrefs.DeleteKey("Color_White_Shelby");
        PlayerPrefs.DeleteKey("Color_Original_JD");
    }
    /// <summary>
    /// Pink for the second group. It stores "colorpink2"; every other colour key of the group and
    /// its Original key are removed.
    /// </summary>
    public void Color_Pink_Shelby_Setup()
    {
        PlayerPrefs.SetString("Color_Pink_Shelby", "colorpink2");
        PlayerPrefs.DeleteKey("Color_Green_Shelby");
        PlayerPrefs.DeleteKey("Color_Red_Shelby");
        PlayerPrefs.DeleteKey("Color_Yellow_Shelby");
        PlayerPrefs.DeleteKey("Color_Dark_Shelby");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Shelby");
        PlayerPrefs.DeleteKey("Color_LightBlue_Shelby");
        PlayerPrefs.DeleteKey("Color_White_Shelby");
        PlayerPrefs.DeleteKey("Color_Original_JD");
    }
    /// <summary>
    /// Dark for the second group. As in the first group, Dark and DarkBlue are distinct keys, and
    /// only DarkBlue is deleted here.
    /// </summary>
    public void Color_Dark_Shelby_Setup()
    {
        PlayerPrefs.SetString("Color_Dark_Shelby", "colordark2");
        PlayerPrefs.DeleteKey("Color_Green_Shelby");
        PlayerPrefs.DeleteKey("Color_Red_Shelby");
        PlayerPrefs.DeleteKey("Color_Yellow_Shelby");
        PlayerPrefs.DeleteKey("Color_Pink_Shelby");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Shelby");
        PlayerPrefs.DeleteKey("Color_LightBlue_Shelby");
        PlayerPrefs.DeleteKey("Color_White_Shelby");
        PlayerPrefs.DeleteKey("Color_Original_JD");
    }
    /// <summary>
    /// DarkBlue for the second group. It writes "colordarkblue2" and removes the other eight keys,
    /// plain Dark included.
    /// </summary>
    public void Color_DarkBlue_Shelby_Setup()
    {
        PlayerPrefs.SetString("Color_DarkBlue_Shelby", "colordarkblue2");
        PlayerPrefs.DeleteKey("Color_Green_Shelby");
        PlayerPrefs.DeleteKey("Color_Red_Shelby");
        PlayerPrefs.DeleteKey("Color_Yellow_Shelby");
        PlayerPrefs.DeleteKey("Color_Pink_Shelby");
        PlayerPrefs.DeleteKey("Color_Dark_Shelby");
        PlayerPrefs.DeleteKey("Color_LightBlue_Shelby");
        PlayerPrefs.DeleteKey("Color_White_Shelby");
        PlayerPrefs.DeleteKey("Color_Original_JD");
    }
    /// <summary>
    /// LightBlue for the second group. The same set-then-delete pattern leaves "colorlightblue2" as
    /// the group's only stored value.
    /// </summary>
    public void Color_LightBlue_Shelby_Setup()
    {
        PlayerPrefs.SetString("Color_LightBlue_Shelby", "colorlightblue2");
        PlayerPrefs.DeleteKey("Color_Green_Shelby");
        PlayerPrefs.DeleteKey("Color_Red_Shelby");
        PlayerPrefs.DeleteKey("Color_Yellow_Shelby");
        PlayerPrefs.DeleteKey("Color_Pink_Shelby");
        PlayerPrefs.DeleteKey("Color_Dark_Shelby");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Shelby");
        PlayerPrefs.DeleteKey("Color_White_Shelby");
        PlayerPrefs.DeleteKey("Color_Original_JD");
    }
    /// <summary>
    /// White for the second group. Its delete list holds the seven other colours plus the Original
    /// key, eight names in all, matching every other method in the group.
    /// </summary>
    public void Color_White_Shelby_Setup()
    {
        PlayerPrefs.SetString("Color_White_Shelby", "colorwhite2");
        PlayerPrefs.DeleteKey("Color_Green_Shelby");
        PlayerPrefs.DeleteKey("Color_Red_Shelby");
        PlayerPrefs.DeleteKey("Color_Yellow_Shelby");
        PlayerPrefs.DeleteKey("Color_Pink_Shelby");
        PlayerPrefs.DeleteKey("Color_Dark_Shelby");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Shelby");
        PlayerPrefs.DeleteKey("Color_LightBlue_Shelby");
        PlayerPrefs.DeleteKey("Color_Original_JD");
    }
    /// <summary>
    /// Second group's Original choice. The value stored is built from the key name itself with a
    /// trailing 2, not the lowercase pattern the colour methods use, so any comparison against
    /// stored values must use this exact string.
    /// </summary>
    public void Color_Original_JD_Setup()
    {
        PlayerPrefs.SetString("Color_Original_JD", "Color_Original_JD2");
        PlayerPrefs.DeleteKey("Color_Green_Shelby");
        PlayerPrefs.DeleteKey("Color_Red_Shelby");
        PlayerPrefs.DeleteKey("Color_Yellow_Shelby");
        PlayerPrefs.DeleteKey("Color_Pink_Shelby");
        PlayerPrefs.DeleteKey("Color_Dark_Shelby");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Shelby");
        PlayerPrefs.DeleteKey("Color_LightBlue_Shelby");
        PlayerPrefs.DeleteKey("Color_White_Shelby");
    }
        /// <summary>
        /// CornHarv group, green. Unlike the first two groups, its Original key uses the same
        /// _CornHarv suffix as the colour keys, so all nine keys share one suffix. Stored values
        /// end in 0.
        /// </summary>
        public void Color_Green_CornHarv_Setup()
    {
        // Writes "colorgreen0"; the Backhoe group stores the same string for its green, so only
        // the key tells these two vehicles apart.
        PlayerPrefs.SetString("Color_Green_CornHarv", "colorgreen0");
        PlayerPrefs.DeleteKey("Color_Red_CornHarv");
        PlayerPrefs.DeleteKey("Color_Yellow_CornHarv");
        PlayerPrefs.DeleteKey("Color_Pink_CornHarv");
        PlayerPrefs.DeleteKey("Color_Dark_CornHarv");
        PlayerPrefs.DeleteKey("Color_DarkBlue_CornHarv");
        PlayerPrefs.DeleteKey("Color_LightBlue_CornHarv");
        PlayerPrefs.DeleteKey("Color_White_CornHarv");
        PlayerPrefs.DeleteKey("Color_Original_CornHarv");
    }
    /// <summary>
    /// Red for CornHarv. Trace: if Original was stored, this call writes the red key and deletes
    /// the Original key, leaving "colorred0" as the only value in the group.
    /// </summary>
    public void Color_Red_CornHarv_Setup()
    {
        PlayerPrefs.SetString("Color_Red_CornHarv", "colorred0");
        PlayerPrefs.DeleteKey("Color_Green_CornHarv");
        PlayerPrefs.DeleteKey("Color_Yellow_CornHarv");
        PlayerPrefs.DeleteKey("Color_Pink_CornHarv");
        PlayerPrefs.DeleteKey("Color_Dark_CornHarv");
        PlayerPrefs.DeleteKey("Color_DarkBlue_CornHarv");
        PlayerPrefs.DeleteKey("Color_LightBlue_CornHarv");
        PlayerPrefs.DeleteKey("Color_White_CornHarv");
        PlayerPrefs.DeleteKey("Color_Original_CornHarv");
    }

    /// <summary>
    /// Yellow for CornHarv. It writes "coloryellow0" and removes the other eight CornHarv keys;
    /// nothing outside this suffix is touched.
    /// </summary>
    public void Color_Yellow_CornHarv_Setup()
    {
        PlayerPrefs.SetString("Color_Yellow_CornHarv", "coloryellow0");
        PlayerPrefs.DeleteKey("Color_Green_CornHarv");
        PlayerPrefs.DeleteKey("Color_Red_CornHarv");
        PlayerPrefs.DeleteKey("Color_Pink_CornHarv");
        PlayerPrefs.DeleteKey("Color_Dark_CornHarv");
        PlayerPrefs.DeleteKey("Color_DarkBlue_CornHarv");
        PlayerPrefs.DeleteKey("Color_LightBlue_CornHarv");
        PlayerPrefs.DeleteKey("Color_White_CornHarv");
        PlayerPrefs.DeleteKey("Color_Original_CornHarv");
    }
    /// <summary>
    /// Pink for CornHarv. It follows the same rule: write its own key first, then delete the eight
    /// others, none of which is its own key.
    /// </summary>
    public void Color_Pink_CornHarv_Setup()
    {
        PlayerPrefs.SetString("Color_Pink_CornHarv", "colorpink0");
        PlayerPrefs.DeleteKey("Color_Green_CornHarv");
        PlayerPrefs.DeleteKey("Color_Red_CornHarv");
        PlayerPrefs.DeleteKey("Color_Yellow_CornHarv");
        PlayerPrefs.DeleteKey("Color_Dark_CornHarv");
        PlayerPrefs.DeleteKey("Color_DarkBlue_CornHarv");
        PlayerPrefs.DeleteKey("Color_LightBlue_CornHarv");
        PlayerPrefs.DeleteKey("Color_White_CornHarv");
        PlayerPrefs.DeleteKey("Color_Original_CornHarv");
    }
    /// <summary>
    /// Dark for CornHarv. It deletes the separate DarkBlue key while writing Dark, so the two names
    /// must not be confused when editing these lists.
    /// </summary>
    public void Color_Dark_CornHarv_Setup()
    {
        PlayerPrefs.SetString("Color_Dark_CornHarv", "colordark0");
        PlayerPrefs.DeleteKey("Color_Green_CornHarv");
        PlayerPrefs.DeleteKey("Color_Red_CornHarv");
        PlayerPrefs.DeleteKey("Color_Yellow_CornHarv");
        PlayerPrefs.DeleteKey("Color_Pink_CornHarv");
        PlayerPrefs.DeleteKey("Color_DarkBlue_CornHarv");
        PlayerPrefs.DeleteKey("Color_LightBlue_CornHarv");
        PlayerPrefs.DeleteKey("Color_White_CornHarv");
        PlayerPrefs.DeleteKey("Color_Original_CornHarv");
    }
    /// <summary>
    /// DarkBlue for CornHarv. It stores "colordarkblue0" and clears the other eight, plain Dark
    /// included.
    /// </summary>
    public void Color_DarkBlue_CornHarv_Setup()
    {
        PlayerPrefs.SetString("Color_DarkBlue_CornHarv", "colordarkblue0");
        PlayerPrefs.DeleteKey("Color_Green_CornHarv");
        PlayerPrefs.DeleteKey("Color_Red_CornHarv");
        PlayerPrefs.DeleteKey("Color_Yellow_CornHarv");
        PlayerPrefs.DeleteKey("Color_Pink_CornHarv");
        PlayerPrefs.DeleteKey("Color_Dark_CornHarv");
        PlayerPrefs.DeleteKey("Color_LightBlue_CornHarv");
        PlayerPrefs.DeleteKey("Color_White_CornHarv");
        PlayerPrefs.DeleteKey("Color_Original_CornHarv");
    }
    /// <summary>
    /// LightBlue for CornHarv. After this call, "colorlightblue0" under the LightBlue key is the
    /// group's only stored value.
    /// </summary>
    public void Color_LightBlue_CornHarv_Setup()
    {
        PlayerPrefs.SetString("Color_LightBlue_CornHarv", "colorlightblue0");
        PlayerPrefs.DeleteKey("Color_Green_CornHarv");
        PlayerPrefs.DeleteKey("Color_Red_CornHarv");
        PlayerPrefs.DeleteKey("Color_Yellow_CornHarv");
        PlayerPrefs.DeleteKey("Color_Pink_CornHarv");
        PlayerPrefs.DeleteKey("Color_Dark_CornHarv");
        PlayerPrefs.DeleteKey("Color_DarkBlue_CornHarv");
        PlayerPrefs.DeleteKey("Color_White_CornHarv");
        PlayerPrefs.DeleteKey("Color_Original_CornHarv");
    }
    /// <summary>
    /// White for CornHarv. It writes "colorwhite0"; its delete list covers the other seven colours
    /// and Original.
    /// </summary>
    public void Color_White_CornHarv_Setup()
    {
        PlayerPrefs.SetString("Color_White_CornHarv", "colorwhite0");
        PlayerPrefs.DeleteKey("Color_Green_CornHarv");
        PlayerPrefs.DeleteKey("Color_Red_CornHarv");
        PlayerPrefs.DeleteKey("Color_Yellow_CornHarv");
        PlayerPrefs.DeleteKey("Color_Pink_CornHarv");
        PlayerPrefs.DeleteKey("Color_Dark_CornHarv");
        PlayerPrefs.DeleteKey("Color_DarkBlue_CornHarv");
        PlayerPrefs.DeleteKey("Color_LightBlue_CornHarv");
        PlayerPrefs.DeleteKey("Color_Original_CornHarv");
    }
    /// <summary>
    /// Original choice for CornHarv. It stores "colororig0" and deletes all eight colour keys, so
    /// the group's single remaining key is the Original one.
    /// </summary>
    public void Color_Original_CornHarv_Setup()
    {
        PlayerPrefs.SetString("Color_Original_CornHarv", "colororig0");
        PlayerPrefs.DeleteKey("Color_Green_CornHarv");
        PlayerPrefs.DeleteKey("Color_Red_CornHarv");
        PlayerPrefs.DeleteKey("Color_Yellow_CornHarv");
        PlayerPrefs.DeleteKey("Color_Pink_CornHarv");
        PlayerPrefs.DeleteKey("Color_Dark_CornHarv");
        PlayerPrefs.DeleteKey("Color_DarkBlue_CornHarv");
        PlayerPrefs.DeleteKey("Color_LightBlue_CornHarv");
        PlayerPrefs.DeleteKey("Color_White_CornHarv");
    }

    /// <summary>
    /// Backhoe group, green. Its keys and Original key all end in _Backhoe, and its stored values
    /// are identical to CornHarv's, for example "colorgreen0" for green in both.
    /// </summary>
    public void Color_Green_Backhoe_Setup()
    {
        PlayerPrefs.SetString("Color_Green_Backhoe", "colorgreen0");
        PlayerPrefs.DeleteKey("Color_Red_Backhoe");
        PlayerPrefs.DeleteKey("Color_Yellow_Backhoe");
        PlayerPrefs.DeleteKey("Color_Pink_Backhoe");
        PlayerPrefs.DeleteKey("Color_Dark_Backhoe");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Backhoe");
        PlayerPrefs.DeleteKey("Color_LightBlue_Backhoe");
        PlayerPrefs.DeleteKey("Color_White_Backhoe");
        PlayerPrefs.DeleteKey("Color_Original_Backhoe");
    }
    /// <summary>
    /// Red for Backhoe. Trace: from a stored White, this call leaves only the red key, because
    /// White is one of the eight keys it deletes.
    /// </summary>
    public void Color_Red_Backhoe_Setup()
    {
        PlayerPrefs.SetString("Color_Red_Backhoe", "colorred0");
        PlayerPrefs.DeleteKey("Color_Green_Backhoe");
        PlayerPrefs.DeleteKey("Color_Yellow_Backhoe");
        PlayerPrefs.DeleteKey("Color_Pink_Backhoe");
        PlayerPrefs.DeleteKey("Color_Dark_Backhoe");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Backhoe");
        PlayerPrefs.DeleteKey("Color_LightBlue_Backhoe");
        PlayerPrefs.DeleteKey("Color_White_Backhoe");
        PlayerPrefs.DeleteKey("Color_Original_Backhoe");
    }

    /// <summary>
    /// Yellow for Backhoe. It writes "coloryellow0" and removes the other eight Backhoe keys;
    /// CornHarv keys holding the same value are left alone.
    /// </summary>
    public void Color_Yellow_Backhoe_Setup()
    {
        PlayerPrefs.SetString("Color_Yellow_Backhoe", "coloryellow0");
        PlayerPrefs.DeleteKey("Color_Green_Backhoe");
        PlayerPrefs.DeleteKey("Color_Red_Backhoe");
        PlayerPrefs.DeleteKey("Color_Pink_Backhoe");
        PlayerPrefs.DeleteKey("Color_Dark_Backhoe");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Backhoe");
        PlayerPrefs.DeleteKey("Color_LightBlue_Backhoe");
        PlayerPrefs.DeleteKey("Color_White_Backhoe");
        PlayerPrefs.DeleteKey("Color_Original_Backhoe");
    }
    /// <summary>
    /// Pink for Backhoe. It uses the same set-then-delete pattern, leaving "colorpink0" as the
    /// group's only stored value.
    /// </summary>
    public void Color_Pink_Backhoe_Setup()
    {
        PlayerPrefs.SetString("Color_Pink_Backhoe", "colorpink0");
        PlayerPrefs.DeleteKey("Color_Green_Backhoe");
        PlayerPrefs.DeleteKey("Color_Red_Backhoe");
        PlayerPrefs.DeleteKey("Color_Yellow_Backhoe");
        PlayerPrefs.DeleteKey("Color_Dark_Backhoe");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Backhoe");
        PlayerPrefs.DeleteKey("Color_LightBlue_Backhoe");
        PlayerPrefs.DeleteKey("Color_White_Backhoe");
        PlayerPrefs.DeleteKey("Color_Original_Backhoe");
    }
    /// <summary>
    /// Dark for Backhoe. It writes the Dark key and deletes the distinct DarkBlue key along with
    /// the six other entries.
    /// </summary>
    public void Color_Dark_Backhoe_Setup()
    {
        PlayerPrefs.SetString("Color_Dark_Backhoe", "colordark0");
        PlayerPrefs.DeleteKey("Color_Green_Backhoe");
        PlayerPrefs.DeleteKey("Color_Red_Backhoe");
        PlayerPrefs.DeleteKey("Color_Yellow_Backhoe");
        PlayerPrefs.DeleteKey("Color_Pink_Backhoe");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Backhoe");
        PlayerPrefs.DeleteKey("Color_LightBlue_Backhoe");
        PlayerPrefs.DeleteKey("Color_White_Backhoe");
        PlayerPrefs.DeleteKey("Color_Original_Backhoe");
    }
    /// <summary>
    /// DarkBlue for Backhoe. It stores "colordarkblue0" and removes plain Dark and the seven other
    /// keys of the group.
    /// </summary>
    public void Color_DarkBlue_Backhoe_Setup()
    {
        PlayerPrefs.SetString("Color_DarkBlue_Backhoe", "colordarkblue0");
        PlayerPrefs.DeleteKey("Color_Green_Backhoe");
        PlayerPrefs.DeleteKey("Color_Red_Backhoe");
        PlayerPrefs.DeleteKey("Color_Yellow_Backhoe");
        PlayerPrefs.DeleteKey("Color_Pink_Backhoe");
        PlayerPrefs.DeleteKey("Color_Dark_Backhoe");
        PlayerPrefs.DeleteKey("Color_LightBlue_Backhoe");
        PlayerPrefs.DeleteKey("Color_White_Backhoe");
        PlayerPrefs.DeleteKey("Color_Original_Backhoe");
    }
    /// <summary>
    /// LightBlue for Backhoe. After this call, the LightBlue key is the only one of the nine
    /// Backhoe keys present.
    /// </summary>
    public void Color_LightBlue_Backhoe_Setup()
    {
        PlayerPrefs.SetString("Color_LightBlue_Backhoe", "colorlightblue0");
        PlayerPrefs.DeleteKey("Color_Green_Backhoe");
        PlayerPrefs.DeleteKey("Color_Red_Backhoe");
        PlayerPrefs.DeleteKey("Color_Yellow_Backhoe");
        PlayerPrefs.DeleteKey("Color_Pink_Backhoe");
        PlayerPrefs.DeleteKey("Color_Dark_Backhoe");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Backhoe");
        PlayerPrefs.DeleteKey("Color_White_Backhoe");
        PlayerPrefs.DeleteKey("Color_Original_Backhoe");
    }
    /// <summary>
    /// White for Backhoe. Its delete list holds the seven other colours and Original, matching the
    /// eight names every Backhoe method clears.
    /// </summary>
    public void Color_White_Backhoe_Setup()
    {
        PlayerPrefs.SetString("Color_White_Backhoe", "colorwhite0");
        PlayerPrefs.DeleteKey("Color_Green_Backhoe");
        PlayerPrefs.DeleteKey("Color_Red_Backhoe");
        PlayerPrefs.DeleteKey("Color_Yellow_Backhoe");
        PlayerPrefs.DeleteKey("Color_Pink_Backhoe");
        PlayerPrefs.DeleteKey("Color_Dark_Backhoe");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Backhoe");
        PlayerPrefs.DeleteKey("Color_LightBlue_Backhoe");
        PlayerPrefs.DeleteKey("Color_Original_Backhoe");
    }
    /// <summary>
    /// Original choice for Backhoe. It writes "colororig0", the same value CornHarv uses, and
    /// deletes all eight Backhoe colour keys. That completes the rule that each group always ends a
    /// call with exactly one key stored.
    /// </summary>
    public void Color_Original_Backhoe_Setup()
    {
        PlayerPrefs.SetString("Color_Original_Backhoe", "colororig0");
        PlayerPrefs.DeleteKey("Color_Green_Backhoe");
        PlayerPrefs.DeleteKey("Color_Red_Backhoe");
        PlayerPrefs.DeleteKey("Color_Yellow_Backhoe");
        PlayerPrefs.DeleteKey("Color_Pink_Backhoe");
        PlayerPrefs.DeleteKey("Color_Dark_Backhoe");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Backhoe");
        PlayerPrefs.DeleteKey("Color_LightBlue_Backhoe");
        PlayerPrefs.DeleteKey("Color_White_Backhoe");
    }
}
