/*
 * Runs a character-skin picker. An index saved in PlayerPrefs under "selectedSkin" is stepped
 * through the skins list, and each step updates the name and counter labels, puts the matching
 * materials and mesh on the player renderers, and shows the select, buy or lock widgets according
 * to per-skin "_Unlocked" keys. Confirming a skin writes one "N_choosed" key, where N is the index
 * plus one, and deletes the other nineteen. Check_Skin_OnLevelStart reads those keys back to dress
 * the player, and falls back to the farmer look when none is present. Purchases are handed to
 * Purchaser.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using CompleteProject;

/// <summary>
/// Every method reads "selectedSkin" straight from PlayerPrefs rather than trusting the cached
/// field, so the stored value is the real source of truth for which skin is being browsed.
/// </summary>
public class skinsController : MonoBehaviour
{
    
    /*********** RENDERER *************/
    public Renderer player_Renderer;
    /// <summary>
    /// Receives one of the meshes below as its sharedMesh. Several skins share normal_Renderer, so
    /// only some looks change the body shape and the rest change materials only.
    /// </summary>
    public SkinnedMeshRenderer player_SkinnedRenderer;

    /// <summary>
    /// Meshes are paired with skins inside the Skin_ methods, not by field order.
    /// farmer_lady_Renderer serves both the farmer lady and the farmer girl, and chick_Renderer is
    /// used by Skin_Prostitute.
    /// </summary>
    public Mesh farmer_Renderer;
    public Mesh farmer_lady_Renderer;
    /// <summary>
    /// Default body mesh, used by the rocker, sheriff, doctor, robber, texas man, pimp, streetman,
    /// grandpa, hippie and redneck skins.
    /// </summary>
    public Mesh normal_Renderer;
    public Mesh swat_Renderer;
    public Mesh firefighter_Renderer;
    public Mesh police_Renderer;
    public Mesh roadworker_Renderer;
    public Mesh chick_Renderer;
    public Mesh beachbabe_Renderer;
    public Mesh granny_Renderer;

    /*********** MATERIAL *************/
    private Material[] skins_mat;
    /// <summary>
    /// Most skins put their material into both slots. Skin_Texas_Man puts _skin_swat in slot 0, and
    /// Skin_Redneck puts _skin_robber in slot 0.
    /// </summary>
    public Material _skin_farmer;
    public Material _skin_rocker;
    public Material _skin_robber;
    public Material _skin_swat;
    public Material _skin_farmer_lady;
    public Material _skin_policeman;
    public Material _skin_sheriff;
    public Material _skin_doctor;
    public Material _skin_texas_man;
    public Material _skin_prostitute;
    public Material _skin_pimp;
    public Material _skin_roadworker;
    public Material _skin_farmer_girl;
    public Material _skin_firefighter;
    public Material _skin_beachbabe;
    public Material _skin_grandma;
    public Material _skin_grandpa;
    public Material _skin_hippie;
    public Material _skin_streetman;
    public Material _skin_redneck;

    /*********** INTEGER *************/
    private int selectedSkin;
    /*********** LIST *************/
    public List<Skin> skins;

    /*********** GAMEOBJECT *************/
    private GameObject currentCar;
    /// <summary>
    /// Hidden by leftRightButtonHandler when the index is 19, so the list cannot be stepped past
    /// its last handled entry from the UI.
    /// </summary>
    public GameObject downButton;
    /// <summary>
    /// Hidden by leftRightButtonHandler when the index is below 1, so the UI cannot step below the
    /// first entry.
    /// </summary>
    public GameObject upButton;
    /// <summary>
    /// Must carry a Text component; it receives the current entry's skinName.
    /// </summary>
    public GameObject skinName;
    public GameObject skinLock;
    /// <summary>
    /// Must carry a Text component; it receives the entry's skinNumber followed by "/20".
    /// </summary>
    public GameObject skinNumber;
    /// <summary>
    /// Skin_Checker looks up a child named "text" with a Text component to set its caption.
    /// Renaming that child makes the Find call return null.
    /// </summary>
    public GameObject buy_button;
    /// <summary>
    /// Not referenced in this class's code; purchases of the full set go through
    /// Buy_All_Skin_Button.
    /// </summary>
    public GameObject buy_all_button;
    /// <summary>
    /// Start writes the caption into the Text on child index 0, so the label must be the first
    /// child.
    /// </summary>
    public GameObject select_button;
    /// <summary>
    /// Each Skin_Checker branch for indices 0 through 19 deactivates this object.
    /// </summary>
    public GameObject watchVideo_button;
    /// <summary>
    /// Shown only for locked skins at indices 2, 6, 9, 12 and 13, with a distance-based unlock
    /// message. Every other branch hides it.
    /// </summary>
    public GameObject race_unlock_text;

    /*********** OBJECT *************/
    public static skinsController Instance;

    /// <summary>
    /// Assigning in Awake makes Instance available to other scripts' Start methods, which Unity
    /// runs after every Awake in the scene.
    /// </summary>
    void Awake()
    {
        Instance = this;
    }

    /// <summary>
    /// The order matters. Names are localised first so the label set at the end shows the
    /// translated text. The stored index is then read before the arrows and labels use it. The
    /// player is dressed from the confirmed choice, not from the browsed index. Skin_Checker is not
    /// called here, so the select, buy and lock widgets keep their scene-authored state until the
    /// first arrow press.
    /// </summary>
    void Start()
    {
        // Each comparison is exact and case-sensitive against the English key in the entry;
        // entries whose name matches no key keep it unchanged. The ifs are independent rather than
        // chained, but no replacement text equals a later key, so each entry is rewritten at most
        // once.
        foreach (var skin in skins)
        {
            // The keys tested here are the names stored in the list, which do not always match the
            // method names below (NANCY, BEAUTY, MARY, HOMIE). Renaming an entry in the inspector
            // requires changing its key here as well.
            if (skin.skinName == "FARMER")
            {
                skin.skinName = "农夫";
            }
            if (skin.skinName == "ROCKER")
            {
                skin.skinName = "飞车男孩";
            }
            if (skin.skinName == "ROBBER")
            {
                skin.skinName = "罗宾";
            }
            if (skin.skinName == "SWAT")
            {
                skin.skinName = "精英";
            }
            // The list key NANCY has no matching method name; by the index order used elsewhere it
            // sits beside the farmer lady, so the list position rather than this string decides
            // which look it shows.
            if (skin.skinName == "NANCY")
            {
                skin.skinName = "南希";
            }
            if (skin.skinName == "POLICEMAN")
            {
                skin.skinName = "治安官";
            }
            if (skin.skinName == "SHERIFF")
            {
                skin.skinName = "法官";
            }
            if (skin.skinName == "DOCTOR")
            {
                skin.skinName = "医生";
            }
            if (skin.skinName == "TEXAN")
            {
                skin.skinName = "德州人";
            }
            if (skin.skinName == "BEAUTY")
            {
                skin.skinName = "如花";
            }
            if (skin.skinName == "PIMP")
            {
                skin.skinName = "商人";
            }
            if (skin.skinName == "ROADWORKER")
            {
                skin.skinName = "长跑选手";
            }
            // MARY is matched only as a name for the label; the visual for its position is chosen
            // by index in Skin_Checker, not by this string.
            if (skin.skinName == "MARY")
            {
                skin.skinName = "玛丽";
            }
            if (skin.skinName == "FIREFIGHTER")
            {
                skin.skinName = "消防员";
            }
            if (skin.skinName == "BEACHBABE")
            {
                skin.skinName = "沙滩宝贝";
            }
            if (skin.skinName == "GRANNY")
            {
                skin.skinName = "老奶奶";
            }
            if (skin.skinName == "GRANDPA")
            {
                skin.skinName = "老爷爷";
            }
            if (skin.skinName == "HIPPIE")
            {
                skin.skinName = "嬉皮士";
            }
            // HOMIE is likewise only a label key; which mesh and materials appear at its position
            // depends on the index branch in Skin_Checker.
            if (skin.skinName == "HOMIE")
            {
                skin.skinName = "同乡人";
            }
            if (skin.skinName == "REDNECK")
            {
                skin.skinName = "红脖子";
            }
        }

        // Sets the select button caption once at start; no other code in this class rewrites it.
        select_button.transform.GetChild(0).GetComponent<Text>().text = "选择";

        // PlayerPrefs.GetInt returns 0 when the key is absent, so a first run starts on index 0.
        selectedSkin = PlayerPrefs.GetInt("selectedSkin");

        // Run after the index is loaded so arrow visibility matches the stored position, for
        // example hiding the up arrow on a fresh start at 0.
        leftRightButtonHandler();

        Check_Skin_OnLevelStart();

        // A stored index outside the list's range makes skins[selectedSkin] throw here. For
        // example, an entry whose skinNumber is 5 shows "5/20".
        skinNumber.GetComponent<Text>().text = skins[selectedSkin].skinNumber + "/20";
        skinName.GetComponent<Text>().text = skins[selectedSkin].skinName;
    }

    /// <summary>
    /// The two checks are independent, so with a one-entry range both arrows could hide. With
    /// indices 0..19, both arrows are visible for 1..18.
    /// </summary>
    void leftRightButtonHandler()
    {
        // The comparison is below 1 rather than equal to 0, so negative stored values also hide
        // the up arrow.
        if (selectedSkin < 1)
        {
            upButton.SetActive(false);
        }
        else
        {
            upButton.SetActive(true);
        }

        // The match is exact: the down arrow hides only at 19, and any larger stored value leaves
        // it visible.
        if (selectedSkin == 19)
        {
            downButton.SetActive(false);
        }
        else
        {
            downButton.SetActive(true);
        }
    }

    /// <summary>
    /// Steps the browsed index forward by one. The new value is written to PlayerPrefs before the
    /// labels and Skin_Checker run, because Skin_Checker reads the stored value rather than the
    /// field. An ad request is made on every press, before any check.
    /// </summary>
    public void Down_Arrow()
    {
        // Requests a native ad through AdsManager each time the arrow is pressed, whether or not
        // the index check below passes.
        AdsManager.Instance.playNativeAds(null, "", AdsManager.NATIVE_TYPE_INDEX.NATIVE_INDEX0);
        // The guard tests the stored value before the increment; anything outside 0..19 skips the
        // step and falls to SetMoto0IfException.
        if (PlayerPrefs.GetInt("selectedSkin") >= 0 && PlayerPrefs.GetInt("selectedSkin") <= 19)
        {
            // Read-modify-write on the stored key, then reloaded into the field so both hold the
            // same number; from 4 this stores 5 and selectedSkin becomes 5.
            PlayerPrefs.SetInt("selectedSkin", PlayerPrefs.GetInt("selectedSkin") + 1);
            selectedSkin = PlayerPrefs.GetInt("selectedSkin");
            skinNumber.GetComponent<Text>().text = skins[selectedSkin].skinNumber + "/20";
            // Must follow the SetInt above; Skin_Checker previews the look and sets the lock
            // widgets from the stored value.
            Skin_Checker();
            // Re-evaluated after the move so reaching 19 hides the down arrow.
            leftRightButtonHandler();
            skinName.GetComponent<Text>().text = skins[selectedSkin].skinName;
        }
        else
        {
            // A stored value outside 0..19 is reset to the first entry instead of being stepped.
            SetMoto0IfException();
        }
    }

    /// <summary>
    /// Mirror of Down_Arrow that steps the index back by one, with the same ad request, guard,
    /// write-then-read order and reset path.
    /// </summary>
    public void Up_Arrow()
    {
        AdsManager.Instance.playNativeAds(null, "", AdsManager.NATIVE_TYPE_INDEX.NATIVE_INDEX0);
        // Same pre-step guard as Down_Arrow; the hidden up arrow at index 0 is what keeps ordinary
        // UI use from pressing this there.
        if (PlayerPrefs.GetInt("selectedSkin") >= 0 && PlayerPrefs.GetInt("selectedSkin") <= 19)
        {
            // From 5 this stores 4, and the field is reloaded from PlayerPrefs so the cached value
            // follows.
            PlayerPrefs.SetInt("selectedSkin", PlayerPrefs.GetInt("selectedSkin") - 1);
            selectedSkin = PlayerPrefs.GetInt("selectedSkin");
            skinNumber.GetComponent<Text>().text = skins[selectedSkin].skinNumber + "/20";
            // Called after the write so the preview and widgets follow the new stored index.
            Skin_Checker();
            leftRightButtonHandler();
            skinName.GetComponent<Text>().text = skins[selectedSkin].skinName;
        }
        else
        {
            // Falls back to index 0 when the stored value was already out of range before the
            // press.
            SetMoto0IfException();
        }
    }
    /// <summary>
    /// Resets both the stored and cached index to 0 and refreshes only the name label. The counter,
    /// arrow visibility, widgets and renderer keep their previous state until the next refresh.
    /// </summary>
    private void SetMoto0IfException()
    {
        PlayerPrefs.SetInt("selectedSkin", 0);
        selectedSkin = 0;
        skinName.GetComponent<Text>().text = skins[0].skinName;
    }
    /// <summary>
    /// All Skin_ methods share one pattern: copy the renderer's material array, place the skin's
    /// material in slots 0 and 1, assign the array back so it takes effect, then swap the skinned
    /// mesh. Only the material pair and the mesh differ between them.
    /// </summary>
    public void Skin_Rocker()
    {
        skins_mat = player_Renderer.GetComponent<Renderer>().materials;
        skins_mat[0] = _skin_rocker;
        skins_mat[1] = _skin_rocker;
        player_Renderer.GetComponent<Renderer>().materials = skins_mat;
        // The rocker reuses the shared default body, so only its materials set it apart.
        player_SkinnedRenderer.sharedMesh = normal_Renderer;
    }

    public void Skin_Policeman()
    {
        skins_mat = player_Renderer.GetComponent<Renderer>().materials;
        skins_mat[0] = _skin_policeman;
        skins_mat[1] = _skin_policeman;
        player_Renderer.GetComponent<Renderer>().materials = skins_mat;
        // The policeman has a dedicated mesh, unlike the sheriff below, which uses the default
        // body.
        player_SkinnedRenderer.sharedMesh = police_Renderer;
    }

    public void Skin_Swat()
    {
        skins_mat = player_Renderer.GetComponent<Renderer>().materials;
        skins_mat[0] = _skin_swat;
        skins_mat[1] = _skin_swat;
        player_Renderer.GetComponent<Renderer>().materials = skins_mat;
        // SWAT uses its own mesh. The SWAT material is also reused in slot 0 by Skin_Texas_Man.
        player_SkinnedRenderer.sharedMesh = swat_Renderer;
    }

    public void Skin_Sheriff()
    {
        skins_mat = player_Renderer.GetComponent<Renderer>().materials;
        skins_mat[0] = _skin_sheriff;
        skins_mat[1] = _skin_sheriff;
        player_Renderer.GetComponent<Renderer>().materials = skins_mat;
        player_SkinnedRenderer.sharedMesh = normal_Renderer;
    }

    public void Skin_Farmer()
    {
        skins_mat = player_Renderer.GetComponent<Renderer>().materials;
        skins_mat[0] = _skin_farmer;
        skins_mat[1] = _skin_farmer;
        player_Renderer.GetComponent<Renderer>().materials = skins_mat;
        // The farmer look is what Check_Skin_OnLevelStart falls back to when no choice key exists,
        // and the one Skin_Checker previews at index 0.
        player_SkinnedRenderer.sharedMesh = farmer_Renderer;
    }

    public void Skin_Doctor()
    {
        skins_mat = player_Renderer.GetComponent<Renderer>().materials;
        skins_mat[0] = _skin_doctor;
        skins_mat[1] = _skin_doctor;
        player_Renderer.GetComponent<Renderer>().materials = skins_mat;
        player_SkinnedRenderer.sharedMesh = normal_Renderer;
    }

    public void Skin_Robber()
    {
        skins_mat = player_Renderer.GetComponent<Renderer>().materials;
        skins_mat[0] = _skin_robber;
        skins_mat[1] = _skin_robber;
        player_Renderer.GetComponent<Renderer>().materials = skins_mat;
        // The robber material is also placed in slot 0 by Skin_Redneck.
        player_SkinnedRenderer.sharedMesh = normal_Renderer;
    }

    public void Skin_Farmer_Lady()
    {
        skins_mat = player_Renderer.GetComponent<Renderer>().materials;
        skins_mat[0] = _skin_farmer_lady;
        skins_mat[1] = _skin_farmer_lady;
        player_Renderer.GetComponent<Renderer>().materials = skins_mat;
        // farmer_lady_Renderer is shared with Skin_Farmer_Girl, so the two differ only by
        // material.
        player_SkinnedRenderer.sharedMesh = farmer_lady_Renderer;
    }

    public void Skin_Texas_Man()
    {
        skins_mat = player_Renderer.GetComponent<Renderer>().materials;
        // Unlike most skins, slot 0 takes the SWAT material and only slot 1 gets the texas man
        // material, so the two slots render differently.
        skins_mat[0] = _skin_swat;
        skins_mat[1] = _skin_texas_man;
        player_Renderer.GetComponent<Renderer>().materials = skins_mat;
        player_SkinnedRenderer.sharedMesh = normal_Renderer;
    }

    public void Skin_Prostitute()
    {
        skins_mat = player_Renderer.GetComponent<Renderer>().materials;
        skins_mat[0] = _skin_prostitute;
        skins_mat[1] = _skin_prostitute;
        player_Renderer.GetComponent<Renderer>().materials = skins_mat;
        // Uses chick_Renderer, the only assignment of that mesh in this class.
        player_SkinnedRenderer.sharedMesh = chick_Renderer;
    }

    public void Skin_Pimp()
    {
        skins_mat = player_Renderer.GetComponent<Renderer>().materials;
        skins_mat[0] = _skin_pimp;
        skins_mat[1] = _skin_pimp;
        player_Renderer.GetComponent<Renderer>().materials = skins_mat;
        player_SkinnedRenderer.sharedMesh = normal_Renderer;
    }

    public void Skin_Farmer_Girl()
    {
        skins_mat = player_Renderer.GetComponent<Renderer>().materials;
        skins_mat[0] = _skin_farmer_girl;
        skins_mat[1] = _skin_farmer_girl;
        player_Renderer.GetComponent<Renderer>().materials = skins_mat;
        // Same mesh as the farmer lady; only the material pair changes.
        player_SkinnedRenderer.sharedMesh = farmer_lady_Renderer;
    }

    public void Skin_Roadworker()
    {
        skins_mat = player_Renderer.GetComponent<Renderer>().materials;
        skins_mat[0] = _skin_roadworker;
        skins_mat[1] = _skin_roadworker;
        player_Renderer.GetComponent<Renderer>().materials = skins_mat;
        // The roadworker has a dedicated mesh.
        player_SkinnedRenderer.sharedMesh = roadworker_Renderer;
    }

    public void Skin_Firefighter()
    {
        skins_mat = player_Renderer.GetComponent<Renderer>().materials;
        skins_mat[0] = _skin_firefighter;
        skins_mat[1] = _skin_firefighter;
        player_Renderer.GetComponent<Renderer>().materials = skins_mat;
        // The firefighter has a dedicated mesh.
        player_SkinnedRenderer.sharedMesh = firefighter_Renderer;
    }

    public void Skin_Beachbabe()
    {
        skins_mat = player_Renderer.GetComponent<Renderer>().materials;
        skins_mat[0] = _skin_beachbabe;
        skins_mat[1] = _skin_beachbabe;
        player_Renderer.GetComponent<Renderer>().materials = skins_mat;
        // The beachbabe has a dedicated mesh.
        player_SkinnedRenderer.sharedMesh = beachbabe_Renderer;
    }

    public void Skin_Streetman()
    {
        skins_mat = player_Renderer.GetComponent<Renderer>().materials;
        skins_mat[0] = _skin_streetman;
        skins_mat[1] = _skin_streetman;
        player_Renderer.GetComponent<Renderer>().materials = skins_mat;
        // The streetman uses the default body with its own material in both slots.
        player_SkinnedRenderer.sharedMesh = normal_Renderer;
    }

    public void Skin_Grandma()
    {
        skins_mat = player_Renderer.GetComponent<Renderer>().materials;
        skins_mat[0] = _skin_grandma;
        skins_mat[1] = _skin_grandma;
        player_Renderer.GetComponent<Renderer>().materials = skins_mat;
        // The grandma uses granny_Renderer, while the grandpa uses the default body.
        player_SkinnedRenderer.sharedMesh = granny_Renderer;
    }

    public void Skin_Grandpa()
    {
        skins_mat = player_Renderer.GetComponent<Renderer>().materials;
        skins_mat[0] = _skin_grandpa;
        skins_mat[1] = _skin_grandpa;
        player_Renderer.GetComponent<Renderer>().materials = skins_mat;
        player_SkinnedRenderer.sharedMesh = normal_Renderer;
    }

    public void Skin_Hippie()
    {
        skins_mat = player_Renderer.GetComponent<Renderer>().materials;
        skins_mat[0] = _skin_hippie;
        skins_mat[1] = _skin_hippie;
        player_Renderer.GetComponent<Renderer>().materials = skins_mat;
        // The hippie uses the default body with its own material in both slots.
        player_SkinnedRenderer.sharedMesh = normal_Renderer;
    }

    public void Skin_Redneck()
    {
        skins_mat = player_Renderer.GetComponent<Renderer>().materials;
        // Slot 0 takes the robber material and only slot 1 gets the redneck material, the same
        // split pattern as Skin_Texas_Man.
        skins_mat[0] = _skin_robber;
        skins_mat[1] = _skin_redneck;
        player_Renderer.GetComponent<Renderer>().materials = skins_mat;
        player_SkinnedRenderer.sharedMesh = normal_Renderer;
    }

    /// <summary>
    /// Previews the skin at the stored index on the player and sets the widgets to match. An
    /// unlocked skin shows the select button and hides buy and lock; a locked one shows buy and
    /// lock instead. A skin counts as unlocked when its "Skin_&lt;Name&gt;_Unlocked" key exists at
    /// all, whatever its value. Index 0 has no unlock check and is always selectable.
    /// </summary>
    public void Skin_Checker()
    {
        if (PlayerPrefs.GetInt("selectedSkin") == 0)
        {
            Skin_Farmer();
            select_button.SetActive(true);
            buy_button.SetActive(false);
            skinLock.SetActive(false);
            watchVideo_button.SetActive(false);
            race_unlock_text.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 1)
        {
            // The buy caption is set only in some branches. Indices 2, 3, 6, 9, 12 and 13 leave
            // whatever caption an earlier visit wrote.
            buy_button.transform.Find("text").GetComponent<Text>().text = "看广告解锁";
            // AddListener appends rather than replaces. Each visit to index 1 adds another
            // handler, and handlers stay attached after moving to other indices, so one click runs
            // each handler added so far. Purchaser is looked up with FindObjectOfType when the
            // click happens, not through Purchaser.Instance. Buy_Skin_Button has no branch for
            // index 1, so this handler is its only purchase route.
            buy_button.GetComponent<Button>().onClick.AddListener(() =>
            {
                GameObject.FindObjectOfType<Purchaser>().BuySkin_2();
            });

            // The look is applied before the lock check, so a locked skin is still previewed on
            // the player.
            Skin_Rocker();
            // Only the key's presence is tested, so any stored value, including 0 or an empty
            // string, counts as unlocked.
            if (PlayerPrefs.HasKey("Skin_Rocker_Unlocked"))
            {
                select_button.SetActive(true);
                buy_button.SetActive(false);
                skinLock.SetActive(false);
                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
            }
            else
            {
                select_button.SetActive(false);
                buy_button.SetActive(true);
                skinLock.SetActive(true);
                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
            }
        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 2)
        {
            // Index 2 shows an alternative unlock text when locked, the first of the
            // distance-based entries.
            Skin_Robber();
            if (PlayerPrefs.HasKey("Skin_Robber_Unlocked"))
            {
                select_button.SetActive(true);
                buy_button.SetActive(false);
                skinLock.SetActive(false);
                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
            }
            else
            {
                select_button.SetActive(false);
                buy_button.SetActive(true);
                skinLock.SetActive(true);
                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(true);
                // Index 2 disables both Shadow and Outline on the text. Indices 9, 12 and 13
                // disable only Outline, and index 6 disables both.
                race_unlock_text.GetComponent<Shadow>().enabled = false;
                race_unlock_text.GetComponent<Outline>().enabled = false;
                // Best fit is turned off because the text sets its own size through the rich-text
                // size tag below.
                race_unlock_text.GetComponent<Text>().resizeTextForBestFit = false;
                // The rich-text size tag fixes the font size, and the two newlines leave a blank
                // line. The distance figure grows with the index: 0.5 km here, 1.5 at 6, 2.5 at 9,
                // 4 at 12 and 5 at 13.
                race_unlock_text.GetComponent<Text>().text = "<size=17>或者\n\n在驾驶模式中驾驶0.5公里</size>";
            }

        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 3)
        {
            // SWAT at index 3 has no alternative unlock text; locked, it shows only buy and lock.
            Skin_Swat();
            if (PlayerPrefs.HasKey("Skin_Swat_Unlocked"))
            {
                select_button.SetActive(true);
                buy_button.SetActive(false);
                skinLock.SetActive(false);
                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
            }
            else
            {
                select_button.SetActive(false);
                buy_button.SetActive(true);
                skinLock.SetActive(true);
                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
            }

        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 4)
        {
            // From index 4 onward, most branches reset the buy caption before applying the look.
            buy_button.transform.Find("text").GetComponent<Text>().text = "看广告解锁";
            Skin_Farmer_Lady();
            if (PlayerPrefs.HasKey("Skin_Farmer_Lady_Unlocked"))
            {
                select_button.SetActive(true);
                buy_button.SetActive(false);
                skinLock.SetActive(false);
                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
            }
            else
            {
                select_button.SetActive(false);
                buy_button.SetActive(true);
                skinLock.SetActive(true);
                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
            }

        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 5)
        {
            buy_button.transform.Find("text").GetComponent<Text>().text = "看广告解锁";
            Skin_Policeman();
            if (PlayerPrefs.HasKey("Skin_Policeman_Unlocked"))
            {
                select_button.SetActive(true);
                buy_button.SetActive(false);
                skinLock.SetActive(false);
                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
            }
            else
            {
                select_button.SetActive(false);
                buy_button.SetActive(true);
                skinLock.SetActive(true);
                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
            }

        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 6)
        {
            // Index 6 carries the 1.5 km alternative unlock text when locked.
            Skin_Sheriff();
            if (PlayerPrefs.HasKey("Skin_Sheriff_Unlocked"))
            {
                select_button.SetActive(true);
                buy_button.SetActive(false);
                skinLock.SetActive(false);
                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
            }
            else
            {
                select_button.SetActive(false);
                buy_button.SetActive(true);
                skinLock.SetActive(true);
                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(true);
                race_unlock_text.GetComponent<Outline>().enabled = false;
                race_unlock_text.GetComponent<Shadow>().enabled = false;
                race_unlock_text.GetComponent<Text>().resizeTextForBestFit = false;
                // Same layout as index 2 with a larger distance; both effect components are
                // disabled first.
                race_unlock_text.GetComponent<Text>().text = "<size=17>或者\n\n在驾驶模式中驾驶1.5公里</size>";
            }

        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 7)
        {
            buy_button.transform.Find("text").GetComponent<Text>().text = "看广告解锁";
            Skin_Doctor();
            if (PlayerPrefs.HasKey("Skin_Doctor_Unlocked"))
            {
                select_button.SetActive(true);
                buy_button.SetActive(false);
                skinLock.SetActive(false);
                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
            }
            else
            {
                select_button.SetActive(false);
                buy_button.SetActive(true);
                skinLock.SetActive(true);
                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
            }

        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 8)
        {
            buy_button.transform.Find("text").GetComponent<Text>().text = "看广告解锁";
            // Previews the texas man, whose slot 0 shows the SWAT material.
            Skin_Texas_Man();
            if (PlayerPrefs.HasKey("Skin_Texas_Man_Unlocked"))
            {
                select_button.SetActive(true);
                buy_button.SetActive(false);
                skinLock.SetActive(false);
                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
            }
            else
            {
                select_button.SetActive(false);
                buy_button.SetActive(true);
                skinLock.SetActive(true);
                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
            }

        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 9)
        {
            // Index 9 shows the 2.5 km message when locked; only Outline is disabled here, so a
            // Shadow set in the scene stays as it was.
            Skin_Prostitute();
            if (PlayerPrefs.HasKey("Skin_Prostitute_Unlocked"))
            {
                select_button.SetActive(true);
                buy_button.SetActive(false);
                skinLock.SetActive(false);
                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
            }
            else
            {
                select_button.SetActive(false);
                buy_button.SetActive(true);
                skinLock.SetActive(true);
                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(true);
                race_unlock_text.GetComponent<Outline>().enabled = false;
                race_unlock_text.GetComponent<Text>().resizeTextForBestFit = false;
                race_unlock_text.GetComponent<Text>().text = "<size=17>或者\n\n在驾驶模式中驾驶2.5公里</size>";
            }

        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 10)
        {
            buy_button.transform.Find("text").GetComponent<Text>().text = "看广告解锁";
            Skin_Pimp();
            if (PlayerPrefs.HasKey("Skin_Pimp_Unlocked"))
            {
                select_button.SetActive(true);
                buy_button.SetActive(false);
                skinLock.SetActive(false);
                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
            }
            else
            {
                select_button.SetActive(false);
                buy_button.SetActive(true);
                skinLock.SetActive(true);
                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
            }

        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 11)
        {
            buy_button.transform.Find("text").GetComponent<Text>().text = "看广告解锁";
            Skin_Roadworker();
            if (PlayerPrefs.HasKey("Skin_Roadworker_Unlocked"))
            {
                select_button.SetActive(true);
                buy_button.SetActive(false);
                skinLock.SetActive(false);
                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
            }
            else
            {
                select_button.SetActive(false);
                buy_button.SetActive(true);
                skinLock.SetActive(true);
                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
            }

        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 12)
        {
            // Index 12 shows the 4 km message when locked and disables only Outline.
            Skin_Farmer_Girl();
            if (PlayerPrefs.HasKey("Skin_Farmer_Girl_Unlocked"))
            {
                select_button.SetActive(true);
                buy_button.SetActive(false);
                skinLock.SetActive(false);
                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
            }
            else
            {
                select_button.SetActive(false);
                buy_button.SetActive(true);
                skinLock.SetActive(true);
                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(true);
                race_unlock_text.GetComponent<Outline>().enabled = false;
                race_unlock_text.GetComponent<Text>().resizeTextForBestFit = false;
                race_unlock_text.GetComponent<Text>().text = "<size=17>或者\n\n在驾驶模式中驾驶4公里</size>";
            }

        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 13)
        {
            // Index 13 shows the 5 km message when locked and disables only Outline.
            Skin_Firefighter();
            if (PlayerPrefs.HasKey("Skin_Firefighter_Unlocked"))
            {
                select_button.SetActive(true);
                buy_button.SetActive(false);
                skinLock.SetActive(false);
                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
            }
            else
            {
                select_button.SetActive(false);
                buy_button.SetActive(true);
                skinLock.SetActive(true);
                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(true);
                race_unlock_text.GetComponent<Outline>().enabled = false;
                race_unlock_text.GetComponent<Text>().resizeTextForBestFit = false;
                race_unlock_text.GetComponent<Text>().text = "<size=17>或者\n\n在驾驶模式中驾驶5公里</size>";
            }

        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 14)
        {
            buy_button.transform.Find("text").GetComponent<Text>().text = "看广告解锁";
            Skin_Beachbabe();
            if (PlayerPrefs.HasKey("Skin_Beachbabe_Unlocked"))
            {
                select_button.SetActive(true);
                buy_button.SetActive(false);
                skinLock.SetActive(false);
                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
            }
            else
            {
                select_button.SetActive(false);
                buy_button.SetActive(true);
                skinLock.SetActive(true);
                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
            }

        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 15)
        {
            buy_button.transform.Find("text").GetComponent<Text>().text = "看广告解锁";
            // Unlock keys follow the Skin_<Name>_Unlocked pattern, with the name spelled as in the
            // Skin_ method, e.g. "Skin_Grandma_Unlocked" here.
            Skin_Grandma();
            if (PlayerPrefs.HasKey("Skin_Grandma_Unlocked"))
            {
                select_button.SetActive(true);
                buy_button.SetActive(false);
                skinLock.SetActive(false);
                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
            }
            else
            {
                select_button.SetActive(false);
                buy_button.SetActive(true);
                skinLock.SetActive(true);
                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
            }

        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 16)
        {
            buy_button.transform.Find("text").GetComponent<Text>().text = "看广告解锁";
            Skin_Grandpa();
            if (PlayerPrefs.HasKey("Skin_Grandpa_Unlocked"))
            {
                select_button.SetActive(true);
                buy_button.SetActive(false);
                skinLock.SetActive(false);
                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
            }
            else
            {
                select_button.SetActive(false);
                buy_button.SetActive(true);
                skinLock.SetActive(true);
                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
            }

        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 17)
        {
            buy_button.transform.Find("text").GetComponent<Text>().text = "看广告解锁";
            Skin_Hippie();
            if (PlayerPrefs.HasKey("Skin_Hippie_Unlocked"))
            {
                select_button.SetActive(true);
                buy_button.SetActive(false);
                skinLock.SetActive(false);
                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
            }
            else
            {
                select_button.SetActive(false);
                buy_button.SetActive(true);
                skinLock.SetActive(true);
                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
            }

        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 18)
        {
            buy_button.transform.Find("text").GetComponent<Text>().text = "看广告解锁";
            Skin_Streetman();
            if (PlayerPrefs.HasKey("Skin_Streetman_Unlocked"))
            {
                select_button.SetActive(true);
                buy_button.SetActive(false);
                skinLock.SetActive(false);
                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
            }
            else
            {
                select_button.SetActive(false);
                buy_button.SetActive(true);
                skinLock.SetActive(true);
                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
            }

        }
        else
        {
            
            // The caption is written before the index test. A stored value outside 0..19 reaches
            // this branch and changes only the caption: no look, no widget change.
            buy_button.transform.Find("text").GetComponent<Text>().text = "看广告解锁";
            // Only 19 gets a look and lock handling here; every other value that reaches this
            // branch is left untouched.
            if (PlayerPrefs.GetInt("selectedSkin") == 19)
            {
                Skin_Redneck();
                if (PlayerPrefs.HasKey("Skin_Redneck_Unlocked"))
                {
                    select_button.SetActive(true);
                    buy_button.SetActive(false);
                    skinLock.SetActive(false);
                    watchVideo_button.SetActive(false);
                    race_unlock_text.SetActive(false);
                }
                else
                {
                    select_button.SetActive(false);
                    buy_button.SetActive(true);
                    skinLock.SetActive(true);
                    watchVideo_button.SetActive(false);
                    race_unlock_text.SetActive(false);
                }
            }

        }
    }

    /// <summary>
    /// Confirms the stored index as the worn skin. For index i it sets string key "(i+1)_choosed"
    /// and deletes the nineteen others, so at most one such key remains. It does not check the
    /// unlock key; it relies on Skin_Checker showing the select button only for unlocked skins. An
    /// index outside 0..19 writes nothing.
    /// </summary>
    public void Select_Skin_Button()
    {
        // Each branch stores a value such as "1ch", but Check_Skin_OnLevelStart tests only key
        // presence, so the value is never read here.
        if (PlayerPrefs.GetInt("selectedSkin") == 0)
        {
            // Index 0 maps to key number 1; the deletions below keep the set one-hot, which
            // matters because Check_Skin_OnLevelStart returns on the lowest-numbered key it finds.
            PlayerPrefs.SetString("1_choosed", "1ch");
            PlayerPrefs.DeleteKey("2_choosed");
            PlayerPrefs.DeleteKey("3_choosed");
            PlayerPrefs.DeleteKey("4_choosed");
            PlayerPrefs.DeleteKey("5_choosed");
            PlayerPrefs.DeleteKey("6_choosed");
            PlayerPrefs.DeleteKey("7_choosed");
            PlayerPrefs.DeleteKey("8_choosed");
            PlayerPrefs.DeleteKey("9_choosed");
            PlayerPrefs.DeleteKey("10_choosed");
            PlayerPrefs.DeleteKey("11_choosed");
            PlayerPrefs.DeleteKey("12_choosed");
            PlayerPrefs.DeleteKey("13_choosed");
            PlayerPrefs.DeleteKey("14_choosed");
            PlayerPrefs.DeleteKey("15_choosed");
            PlayerPrefs.DeleteKey("16_choosed");
            PlayerPrefs.DeleteKey("17_choosed");
            PlayerPrefs.DeleteKey("18_choosed");
            PlayerPrefs.DeleteKey("19_choosed");
            PlayerPrefs.DeleteKey("20_choosed");

        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 1)
        {
            // Index 1 maps to "2_choosed", which Check_Skin_OnLevelStart turns back into the
            // rocker look.
            PlayerPrefs.SetString("2_choosed", "2ch");
            PlayerPrefs.DeleteKey("1_choosed");
            PlayerPrefs.DeleteKey("3_choosed");
            PlayerPrefs.DeleteKey("4_choosed");
            PlayerPrefs.DeleteKey("5_choosed");
            PlayerPrefs.DeleteKey("6_choosed");
            PlayerPrefs.DeleteKey("7_choosed");
            PlayerPrefs.DeleteKey("8_choosed");
            PlayerPrefs.DeleteKey("9_choosed");
            PlayerPrefs.DeleteKey("10_choosed");
            PlayerPrefs.DeleteKey("11_choosed");
            PlayerPrefs.DeleteKey("12_choosed");
            PlayerPrefs.DeleteKey("13_choosed");
            PlayerPrefs.DeleteKey("14_choosed");
            PlayerPrefs.DeleteKey("15_choosed");
            PlayerPrefs.DeleteKey("16_choosed");
            PlayerPrefs.DeleteKey("17_choosed");
            PlayerPrefs.DeleteKey("18_choosed");
            PlayerPrefs.DeleteKey("19_choosed");
            PlayerPrefs.DeleteKey("20_choosed");

        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 2)
        {
            // Index 2 maps to "3_choosed"; every branch deletes every other key from 1 to 20,
            // omitting only its own.
            PlayerPrefs.SetString("3_choosed", "3ch");
            PlayerPrefs.DeleteKey("1_choosed");
            PlayerPrefs.DeleteKey("2_choosed");
            PlayerPrefs.DeleteKey("4_choosed");
            PlayerPrefs.DeleteKey("5_choosed");
            PlayerPrefs.DeleteKey("6_choosed");
            PlayerPrefs.DeleteKey("7_choosed");
            PlayerPrefs.DeleteKey("8_choosed");
            PlayerPrefs.DeleteKey("9_choosed");
            PlayerPrefs.DeleteKey("10_choosed");
            PlayerPrefs.DeleteKey("11_choosed");
            PlayerPrefs.DeleteKey("12_choosed");
            PlayerPrefs.DeleteKey("13_choosed");
            PlayerPrefs.DeleteKey("14_choosed");
            PlayerPrefs.DeleteKey("15_choosed");
            PlayerPrefs.DeleteKey("16_choosed");
            PlayerPrefs.DeleteKey("17_choosed");
            PlayerPrefs.DeleteKey("18_choosed");
            PlayerPrefs.DeleteKey("19_choosed");
            PlayerPrefs.DeleteKey("20_choosed");

        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 3)
        {
            PlayerPrefs.SetString("4_choosed", "4ch");
            PlayerPrefs.DeleteKey("1_choosed");
            PlayerPrefs.DeleteKey("2_choosed");
            PlayerPrefs.DeleteKey("3_choosed");
            PlayerPrefs.DeleteKey("5_choosed");
            PlayerPrefs.DeleteKey("6_choosed");
            PlayerPrefs.DeleteKey("7_choosed");
            PlayerPrefs.DeleteKey("8_choosed");
            PlayerPrefs.DeleteKey("9_choosed");
            PlayerPrefs.DeleteKey("10_choosed");
            PlayerPrefs.DeleteKey("11_choosed");
            PlayerPrefs.DeleteKey("12_choosed");
            PlayerPrefs.DeleteKey("13_choosed");
            PlayerPrefs.DeleteKey("14_choosed");
            PlayerPrefs.DeleteKey("15_choosed");
            PlayerPrefs.DeleteKey("16_choosed");
            PlayerPrefs.DeleteKey("17_choosed");
            PlayerPrefs.DeleteKey("18_choosed");
            PlayerPrefs.DeleteKey("19_choosed");
            PlayerPrefs.DeleteKey("20_choosed");

        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 4)
        {
            PlayerPrefs.SetString("5_choosed", "5ch");
            PlayerPrefs.DeleteKey("1_choosed");
            PlayerPrefs.DeleteKey("2_choosed");
            PlayerPrefs.DeleteKey("3_choosed");
            PlayerPrefs.DeleteKey("4_choosed");
            PlayerPrefs.DeleteKey("6_choosed");
            PlayerPrefs.DeleteKey("7_choosed");
            PlayerPrefs.DeleteKey("8_choosed");
            PlayerPrefs.DeleteKey("9_choosed");
            PlayerPrefs.DeleteKey("10_choosed");
            PlayerPrefs.DeleteKey("11_choosed");
            PlayerPrefs.DeleteKey("12_choosed");
            PlayerPrefs.DeleteKey("13_choosed");
            PlayerPrefs.DeleteKey("14_choosed");
            PlayerPrefs.DeleteKey("15_choosed");
            PlayerPrefs.DeleteKey("16_choosed");
            PlayerPrefs.DeleteKey("17_choosed");
            PlayerPrefs.DeleteKey("18_choosed");
            PlayerPrefs.DeleteKey("19_choosed");
            PlayerPrefs.DeleteKey("20_choosed");

        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 5)
        {
            PlayerPrefs.SetString("6_choosed", "6ch");
            PlayerPrefs.DeleteKey("1_choosed");
            PlayerPrefs.DeleteKey("2_choosed");
            PlayerPrefs.DeleteKey("3_choosed");
            PlayerPrefs.DeleteKey("4_choosed");
            PlayerPrefs.DeleteKey("5_choosed");
            PlayerPrefs.DeleteKey("7_choosed");
            PlayerPrefs.DeleteKey("8_choosed");
            PlayerPrefs.DeleteKey("9_choosed");
            PlayerPrefs.DeleteKey("10_choosed");
            PlayerPrefs.DeleteKey("11_choosed");
            PlayerPrefs.DeleteKey("12_choosed");
            PlayerPrefs.DeleteKey("13_choosed");
            PlayerPrefs.DeleteKey("14_choosed");
            PlayerPrefs.DeleteKey("15_choosed");
            PlayerPrefs.DeleteKey("16_choosed");
            PlayerPrefs.DeleteKey("17_choosed");
            PlayerPrefs.DeleteKey("18_choosed");
            PlayerPrefs.DeleteKey("19_choosed");
            PlayerPrefs.DeleteKey("20_choosed");

        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 6)
        {
            PlayerPrefs.SetString("7_choosed", "7ch");
            PlayerPrefs.DeleteKey("1_choosed");
            PlayerPrefs.DeleteKey("2_choosed");
            PlayerPrefs.DeleteKey("3_choosed");
            PlayerPrefs.DeleteKey("4_choosed");
            PlayerPrefs.DeleteKey("5_choosed");
            PlayerPrefs.DeleteKey("6_choosed");
            PlayerPrefs.DeleteKey("8_choosed");
            PlayerPrefs.DeleteKey("9_choosed");
            PlayerPrefs.DeleteKey("10_choosed");
            PlayerPrefs.DeleteKey("11_choosed");
            PlayerPrefs.DeleteKey("12_choosed");
            PlayerPrefs.DeleteKey("13_choosed");
            PlayerPrefs.DeleteKey("14_choosed");
            PlayerPrefs.DeleteKey("15_choosed");
            PlayerPrefs.DeleteKey("16_choosed");
            PlayerPrefs.DeleteKey("17_choosed");
            PlayerPrefs.DeleteKey("18_choosed");
            PlayerPrefs.DeleteKey("19_choosed");
            PlayerPrefs.DeleteKey("20_choosed");

        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 7)
        {
            PlayerPrefs.SetString("8_choosed", "8ch");
            PlayerPrefs.DeleteKey("1_choosed");
            PlayerPrefs.DeleteKey("2_choosed");
            PlayerPrefs.DeleteKey("3_choosed");
            PlayerPrefs.DeleteKey("4_choosed");
            PlayerPrefs.DeleteKey("5_choosed");
            PlayerPrefs.DeleteKey("6_choosed");
            PlayerPrefs.DeleteKey("7_choosed");
            PlayerPrefs.DeleteKey("9_choosed");
            PlayerPrefs.DeleteKey("10_choosed");
            PlayerPrefs.DeleteKey("11_choosed");
            PlayerPrefs.DeleteKey("12_choosed");
            PlayerPrefs.DeleteKey("13_choosed");
            PlayerPrefs.DeleteKey("14_choosed");
            PlayerPrefs.DeleteKey("15_choosed");
            PlayerPrefs.DeleteKey("16_choosed");
            PlayerPrefs.DeleteKey("17_choosed");
            PlayerPrefs.DeleteKey("18_choosed");
            PlayerPrefs.DeleteKey("19_choosed");
            PlayerPrefs.DeleteKey("20_choosed");

        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 8)
        {
            PlayerPrefs.SetString("9_choosed", "9ch");
            PlayerPrefs.DeleteKey("1_choosed");
            PlayerPrefs.DeleteKey("2_choosed");
            PlayerPrefs.DeleteKey("3_choosed");
            PlayerPrefs.DeleteKey("4_choosed");
            PlayerPrefs.DeleteKey("5_choosed");
            PlayerPrefs.DeleteKey("6_choosed");
            PlayerPrefs.DeleteKey("7_choosed");
            PlayerPrefs.DeleteKey("8_choosed");
            PlayerPrefs.DeleteKey("10_choosed");
            PlayerPrefs.DeleteKey("11_choosed");
            PlayerPrefs.DeleteKey("12_choosed");
            PlayerPrefs.DeleteKey("13_choosed");
            PlayerPrefs.DeleteKey("14_choosed");
            PlayerPrefs.DeleteKey("15_choosed");
            PlayerPrefs.DeleteKey("16_choosed");
            PlayerPrefs.DeleteKey("17_choosed");
            PlayerPrefs.DeleteKey("18_choosed");
            PlayerPrefs.DeleteKey("19_choosed");
            PlayerPrefs.DeleteKey("20_choosed");

        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 9)
        {
            // The offset of one holds past single digits as well: index 9 writes "10_choosed".
            PlayerPrefs.SetString("10_choosed", "10ch");
            PlayerPrefs.DeleteKey("1_choosed");
            PlayerPrefs.DeleteKey("2_choosed");
            PlayerPrefs.DeleteKey("3_choosed");
            PlayerPrefs.DeleteKey("4_choosed");
            PlayerPrefs.DeleteKey("5_choosed");
            PlayerPrefs.DeleteKey("6_choosed");
            PlayerPrefs.DeleteKey("7_choosed");
            PlayerPrefs.DeleteKey("8_choosed");
            PlayerPrefs.DeleteKey("9_choosed");
            PlayerPrefs.DeleteKey("11_choosed");
            PlayerPrefs.DeleteKey("12_choosed");
            PlayerPrefs.DeleteKey("13_choosed");
            PlayerPrefs.DeleteKey("14_choosed");
            PlayerPrefs.DeleteKey("15_choosed");
            PlayerPrefs.DeleteKey("16_choosed");
            PlayerPrefs.DeleteKey("17_choosed");
            PlayerPrefs.DeleteKey("18_choosed");
            PlayerPrefs.DeleteKey("19_choosed");
            PlayerPrefs.DeleteKey("20_choosed");

        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 10)
        {
            PlayerPrefs.SetString("11_choosed", "11ch");
            PlayerPrefs.DeleteKey("1_choosed");
            PlayerPrefs.DeleteKey("2_choosed");
            PlayerPrefs.DeleteKey("3_choosed");
            PlayerPrefs.DeleteKey("4_choosed");
            PlayerPrefs.DeleteKey("5_choosed");
            PlayerPrefs.DeleteKey("6_choosed");
            PlayerPrefs.DeleteKey("7_choosed");
            PlayerPrefs.DeleteKey("8_choosed");
            PlayerPrefs.DeleteKey("9_choosed");
            PlayerPrefs.DeleteKey("10_choosed");
            PlayerPrefs.DeleteKey("12_choosed");
            PlayerPrefs.DeleteKey("13_choosed");
            PlayerPrefs.DeleteKey("14_choosed");
            PlayerPrefs.DeleteKey("15_choosed");
            PlayerPrefs.DeleteKey("16_choosed");
            PlayerPrefs.DeleteKey("17_choosed");
            PlayerPrefs.DeleteKey("18_choosed");
            PlayerPrefs.DeleteKey("19_choosed");
            PlayerPrefs.DeleteKey("20_choosed");

        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 11)
        {
            // Index 11 writes "12_choosed", which Check_Skin_OnLevelStart maps back to the
            // roadworker, matching Skin_Checker's index 11.
            PlayerPrefs.SetString("12_choosed", "12ch");
            PlayerPrefs.DeleteKey("1_choosed");
            PlayerPrefs.DeleteKey("2_choosed");
            PlayerPrefs.DeleteKey("3_choosed");
            PlayerPrefs.DeleteKey("4_choosed");
            PlayerPrefs.DeleteKey("5_choosed");
            PlayerPrefs.DeleteKey("6_choosed");
            PlayerPrefs.DeleteKey("7_choosed");
            PlayerPrefs.DeleteKey("8_choosed");
            PlayerPrefs.DeleteKey("9_choosed");
            PlayerPrefs.DeleteKey("10_choosed");
            PlayerPrefs.DeleteKey("11_choosed");
            PlayerPrefs.DeleteKey("13_choosed");
            PlayerPrefs.DeleteKey("14_choosed");
            PlayerPrefs.DeleteKey("15_choosed");
            PlayerPrefs.DeleteKey("16_choosed");
            PlayerPrefs.DeleteKey("17_choosed");
            PlayerPrefs.DeleteKey("18_choosed");
            PlayerPrefs.DeleteKey("19_choosed");
            PlayerPrefs.DeleteKey("20_choosed");

        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 12)
        {
            PlayerPrefs.SetString("13_choosed", "13ch");
            PlayerPrefs.DeleteKey("1_choosed");
            PlayerPrefs.DeleteKey("2_choosed");
            PlayerPrefs.DeleteKey("3_choosed");
            PlayerPrefs.DeleteKey("4_choosed");
            PlayerPrefs.DeleteKey("5_choosed");
            PlayerPrefs.DeleteKey("6_choosed");
            PlayerPrefs.DeleteKey("7_choosed");
            PlayerPrefs.DeleteKey("8_choosed");
            PlayerPrefs.DeleteKey("9_choosed");
            PlayerPrefs.DeleteKey("10_choosed");
            PlayerPrefs.DeleteKey("11_choosed");
            PlayerPrefs.DeleteKey("12_choosed");
            PlayerPrefs.DeleteKey("14_choosed");
            PlayerPrefs.DeleteKey("15_choosed");
            PlayerPrefs.DeleteKey("16_choosed");
            PlayerPrefs.DeleteKey("17_choosed");
            PlayerPrefs.DeleteKey("18_choosed");
            PlayerPrefs.DeleteKey("19_choosed");
            PlayerPrefs.DeleteKey("20_choosed");

        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 13)
        {
            PlayerPrefs.SetString("14_choosed", "14ch");
            PlayerPrefs.DeleteKey("1_choosed");
            PlayerPrefs.DeleteKey("2_choosed");
            PlayerPrefs.DeleteKey("3_choosed");
            PlayerPrefs.DeleteKey("4_choosed");
            PlayerPrefs.DeleteKey("5_choosed");
            PlayerPrefs.DeleteKey("6_choosed");
            PlayerPrefs.DeleteKey("7_choosed");
            PlayerPrefs.DeleteKey("8_choosed");
            PlayerPrefs.DeleteKey("9_choosed");
            PlayerPrefs.DeleteKey("10_choosed");
            PlayerPrefs.DeleteKey("11_choosed");
            PlayerPrefs.DeleteKey("12_choosed");
            PlayerPrefs.DeleteKey("13_choosed");
            PlayerPrefs.DeleteKey("15_choosed");
            PlayerPrefs.DeleteKey("16_choosed");
            PlayerPrefs.DeleteKey("17_choosed");
            PlayerPrefs.DeleteKey("18_choosed");
            PlayerPrefs.DeleteKey("19_choosed");
            PlayerPrefs.DeleteKey("20_choosed");

        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 14)
        {
            PlayerPrefs.SetString("15_choosed", "15ch");
            PlayerPrefs.DeleteKey("1_choosed");
            PlayerPrefs.DeleteKey("2_choosed");
            PlayerPrefs.DeleteKey("3_choosed");
            PlayerPrefs.DeleteKey("4_choosed");
            PlayerPrefs.DeleteKey("5_choosed");
            PlayerPrefs.DeleteKey("6_choosed");
            PlayerPrefs.DeleteKey("7_choosed");
            PlayerPrefs.DeleteKey("8_choosed");
            PlayerPrefs.DeleteKey("9_choosed");
            PlayerPrefs.DeleteKey("10_choosed");
            PlayerPrefs.DeleteKey("11_choosed");
            PlayerPrefs.DeleteKey("12_choosed");
            PlayerPrefs.DeleteKey("13_choosed");
            PlayerPrefs.DeleteKey("14_choosed");
            PlayerPrefs.DeleteKey("16_choosed");
            PlayerPrefs.DeleteKey("17_choosed");
            PlayerPrefs.DeleteKey("18_choosed");
            PlayerPrefs.DeleteKey("19_choosed");
            PlayerPrefs.DeleteKey("20_choosed");

        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 15)
        {
            // Index 15 writes "16_choosed", read back as the grandma look.
            PlayerPrefs.SetString("16_choosed", "16ch");
            PlayerPrefs.DeleteKey("1_choosed");
            PlayerPrefs.DeleteKey("2_choosed");
            PlayerPrefs.DeleteKey("3_choosed");
            PlayerPrefs.DeleteKey("4_choosed");
            PlayerPrefs.DeleteKey("5_choosed");
            PlayerPrefs.DeleteKey("6_choosed");
            PlayerPrefs.DeleteKey("7_choosed");
            PlayerPrefs.DeleteKey("8_choosed");
            PlayerPrefs.DeleteKey("9_choosed");
            PlayerPrefs.DeleteKey("10_choosed");
            PlayerPrefs.DeleteKey("11_choosed");
            PlayerPrefs.DeleteKey("12_choosed");
            PlayerPrefs.DeleteKey("13_choosed");
            PlayerPrefs.DeleteKey("14_choosed");
            PlayerPrefs.DeleteKey("15_choosed");
            PlayerPrefs.DeleteKey("17_choosed");
            PlayerPrefs.DeleteKey("18_choosed");
            PlayerPrefs.DeleteKey("19_choosed");
            PlayerPrefs.DeleteKey("20_choosed");

        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 16)
        {
            PlayerPrefs.SetString("17_choosed", "17ch");
            PlayerPrefs.DeleteKey("1_choosed");
            PlayerPrefs.DeleteKey("2_choosed");
            PlayerPrefs.DeleteKey("3_choosed");
            PlayerPrefs.DeleteKey("4_choosed");
            PlayerPrefs.DeleteKey("5_choosed");
            PlayerPrefs.DeleteKey("6_choosed");
            PlayerPrefs.DeleteKey("7_choosed");
            PlayerPrefs.DeleteKey("8_choosed");
            PlayerPrefs.DeleteKey("9_choosed");
            PlayerPrefs.DeleteKey("10_choosed");
            PlayerPrefs.DeleteKey("11_choosed");
            PlayerPrefs.DeleteKey("12_choosed");
            PlayerPrefs.DeleteKey("13_choosed");
            PlayerPrefs.DeleteKey("14_choosed");
            PlayerPrefs.DeleteKey("15_choosed");
            PlayerPrefs.DeleteKey("16_choosed");
            PlayerPrefs.DeleteKey("18_choosed");
            PlayerPrefs.DeleteKey("19_choosed");
            PlayerPrefs.DeleteKey("20_choosed");

        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 17)
        {
            PlayerPrefs.SetString("18_choosed", "18ch");
            PlayerPrefs.DeleteKey("1_choosed");
            PlayerPrefs.DeleteKey("2_choosed");
            PlayerPrefs.DeleteKey("3_choosed");
            PlayerPrefs.DeleteKey("4_choosed");
            PlayerPrefs.DeleteKey("5_choosed");
            PlayerPrefs.DeleteKey("6_choosed");
            PlayerPrefs.DeleteKey("7_choosed");
            PlayerPrefs.DeleteKey("8_choosed");
            PlayerPrefs.DeleteKey("9_choosed");
            PlayerPrefs.DeleteKey("10_choosed");
            PlayerPrefs.DeleteKey("11_choosed");
            PlayerPrefs.DeleteKey("12_choosed");
            PlayerPrefs.DeleteKey("13_choosed");
            PlayerPrefs.DeleteKey("14_choosed");
            PlayerPrefs.DeleteKey("15_choosed");
            PlayerPrefs.DeleteKey("16_choosed");
            PlayerPrefs.DeleteKey("17_choosed");
            PlayerPrefs.DeleteKey("19_choosed");
            PlayerPrefs.DeleteKey("20_choosed");

        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 18)
        {
            PlayerPrefs.SetString("19_choosed", "19ch");
            PlayerPrefs.DeleteKey("1_choosed");
            PlayerPrefs.DeleteKey("2_choosed");
            PlayerPrefs.DeleteKey("3_choosed");
            PlayerPrefs.DeleteKey("4_choosed");
            PlayerPrefs.DeleteKey("5_choosed");
            PlayerPrefs.DeleteKey("6_choosed");
            PlayerPrefs.DeleteKey("7_choosed");
            PlayerPrefs.DeleteKey("8_choosed");
            PlayerPrefs.DeleteKey("9_choosed");
            PlayerPrefs.DeleteKey("10_choosed");
            PlayerPrefs.DeleteKey("11_choosed");
            PlayerPrefs.DeleteKey("12_choosed");
            PlayerPrefs.DeleteKey("13_choosed");
            PlayerPrefs.DeleteKey("14_choosed");
            PlayerPrefs.DeleteKey("15_choosed");
            PlayerPrefs.DeleteKey("16_choosed");
            PlayerPrefs.DeleteKey("17_choosed");
            PlayerPrefs.DeleteKey("18_choosed");
            PlayerPrefs.DeleteKey("20_choosed");

        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 19)
        {
            // The last handled index writes "20_choosed" and deletes keys 1 through 19.
            PlayerPrefs.SetString("20_choosed", "20ch");
            PlayerPrefs.DeleteKey("1_choosed");
            PlayerPrefs.DeleteKey("2_choosed");
            PlayerPrefs.DeleteKey("3_choosed");
            PlayerPrefs.DeleteKey("4_choosed");
            PlayerPrefs.DeleteKey("5_choosed");
            PlayerPrefs.DeleteKey("6_choosed");
            PlayerPrefs.DeleteKey("7_choosed");
            PlayerPrefs.DeleteKey("8_choosed");
            PlayerPrefs.DeleteKey("9_choosed");
            PlayerPrefs.DeleteKey("10_choosed");
            PlayerPrefs.DeleteKey("11_choosed");
            PlayerPrefs.DeleteKey("12_choosed");
            PlayerPrefs.DeleteKey("13_choosed");
            PlayerPrefs.DeleteKey("14_choosed");
            PlayerPrefs.DeleteKey("15_choosed");
            PlayerPrefs.DeleteKey("16_choosed");
            PlayerPrefs.DeleteKey("17_choosed");
            PlayerPrefs.DeleteKey("18_choosed");
            PlayerPrefs.DeleteKey("19_choosed");
        }
    }

    /// <summary>
    /// Forwards the request to Purchaser.Instance. Unlocking and any refresh of this screen happen
    /// outside this class.
    /// </summary>
    public void Buy_All_Skin_Button()
    {
        // Purchaser.Instance must be set before this is pressed, or the call throws.
        Purchaser.Instance.BuySkin_UnlockAll();
    }

    /// <summary>
    /// Maps browsed index i to Purchaser.BuySkin_(i+1) for i from 2 to 19. Indices 0 and 1 have no
    /// branch, so pressing buy there does nothing through this method; index 1 purchases go through
    /// the listener added in Skin_Checker.
    /// </summary>
    public void Buy_Skin_Button()
    {
        // Index 2 calls BuySkin_3, keeping the same plus-one numbering as the "N_choosed" keys.
        if (PlayerPrefs.GetInt("selectedSkin") == 2)
        {
            Purchaser.Instance.BuySkin_3();
        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 3)
        {
            Purchaser.Instance.BuySkin_4();
        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 4)
        {
            Purchaser.Instance.BuySkin_5();
        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 5)
        {
            Purchaser.Instance.BuySkin_6();
        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 6)
        {
            Purchaser.Instance.BuySkin_7();
        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 7)
        {
            Purchaser.Instance.BuySkin_8();
        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 8)
        {
            Purchaser.Instance.BuySkin_9();
        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 9)
        {
            Purchaser.Instance.BuySkin_10();
        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 10)
        {
            Purchaser.Instance.BuySkin_11();
        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 11)
        {
            Purchaser.Instance.BuySkin_12();
        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 12)
        {
            Purchaser.Instance.BuySkin_13();
        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 13)
        {
            Purchaser.Instance.BuySkin_14();
        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 14)
        {
            Purchaser.Instance.BuySkin_15();
        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 15)
        {
            Purchaser.Instance.BuySkin_16();
        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 16)
        {
            Purchaser.Instance.BuySkin_17();
        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 17)
        {
            Purchaser.Instance.BuySkin_18();
        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 18)
        {
            Purchaser.Instance.BuySkin_19();
        }
        else if (PlayerPrefs.GetInt("selectedSkin") == 19)
        {
            // Index 19 maps to BuySkin_20, the highest-numbered purchase called from this class.
            Purchaser.Instance.BuySkin_20();
        }
    }

    /// <summary>
    /// Dresses the player from the confirmed choice. It tests "1_choosed" through "20_choosed" in
    /// order and applies the first one found, falling back to the farmer look when none exists. Key
    /// N pairs with the same look Skin_Checker previews at index N-1, e.g. "10_choosed" with
    /// Skin_Prostitute at index 9. Only the renderers change; labels and widgets are untouched.
    /// </summary>
    public void Check_Skin_OnLevelStart()
    {
        // Because the chain stops at the first key found, the lowest number wins if several keys
        // ever exist together; Select_Skin_Button's deletions normally leave just one.
        if (PlayerPrefs.HasKey("1_choosed"))
        {
            Skin_Farmer();
        }
        else if (PlayerPrefs.HasKey("2_choosed"))
        {
            Skin_Rocker();
        }
        else if (PlayerPrefs.HasKey("3_choosed"))
        {
            Skin_Robber();
        }
        else if (PlayerPrefs.HasKey("4_choosed"))
        {
            Skin_Swat();
        }
        else if (PlayerPrefs.HasKey("5_choosed"))
        {
            Skin_Farmer_Lady();
        }
        else if (PlayerPrefs.HasKey("6_choosed"))
        {
            Skin_Policeman();
        }
        else if (PlayerPrefs.HasKey("7_choosed"))
        {
            Skin_Sheriff();
        }
        else if (PlayerPrefs.HasKey("8_choosed"))
        {
            Skin_Doctor();
        }
        else if (PlayerPrefs.HasKey("9_choosed"))
        {
            // Key 9 restores the texas man, including the SWAT material in slot 0.
            Skin_Texas_Man();
        }
        else if (PlayerPrefs.HasKey("10_choosed"))
        {
            Skin_Prostitute();
        }
        else if (PlayerPrefs.HasKey("11_choosed"))
        {
            Skin_Pimp();
        }
        else if (PlayerPrefs.HasKey("12_choosed"))
        {
            Skin_Roadworker();
        }
        else if (PlayerPrefs.HasKey("13_choosed"))
        {
            Skin_Farmer_Girl();
        }
        else if (PlayerPrefs.HasKey("14_choosed"))
        {
            Skin_Firefighter();
        }
        else if (PlayerPrefs.HasKey("15_choosed"))
        {
            Skin_Beachbabe();
        }
        else if (PlayerPrefs.HasKey("16_choosed"))
        {
            Skin_Grandma();
        }
        else if (PlayerPrefs.HasKey("17_choosed"))
        {
            Skin_Grandpa();
        }
        else if (PlayerPrefs.HasKey("18_choosed"))
        {
            Skin_Hippie();
        }
        else if (PlayerPrefs.HasKey("19_choosed"))
        {
            Skin_Streetman();
        }
        else if (PlayerPrefs.HasKey("20_choosed"))
        {
            // Key 20 restores the redneck, the last look in the index order.
            Skin_Redneck();
        }
        else
        {
            // Reached on a fresh install or after all choice keys are removed, giving the same
            // farmer look as index 0.
            Skin_Farmer();
        }
    }

}
