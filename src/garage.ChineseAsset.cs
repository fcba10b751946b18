/*
 * Switches the garage menus to Chinese. It walks fixed child paths under the panel objects held by
 * the garage class and overwrites the UI Text labels it finds there. Besides changing text, it
 * hides buttons and captions this layout leaves out, turns off Outline and Shadow effects on some
 * labels, fixes a few font sizes, and moves two engine-button labels to the left. Every lookup
 * chains Transform.Find by exact child name, so the scene hierarchy must keep those names. A
 * missing name makes Find return null, the next call throws, and every label after that point
 * keeps its old text. The method also renames some children as it runs, so it expects to run once,
 * on the hierarchy as first built.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class garage : MonoBehaviour
{    
	/// <summary>
	/// Runs as one straight sequence with no branches or loops, grouped by screen: start panel,
	/// settings, skins, race button, vehicle unlock buttons, colour customization, engine panel,
	/// shop, game modes, steering, per-vehicle option toggles and the video-ad panel. The order of
	/// steps inside a single button often matters, because several steps rename a child and then
	/// look up its old name again.
	/// </summary>
	public void SetChineseAsset()
    {
        // Transform.Find also searches inactive children. So after the quit button is hidden here,
        // its label further down still gets its text, and the lookup does not fail.
        startPanelContent.transform.Find("quit button").gameObject.SetActive(false);
        startPanelContent.transform.Find("rate_button").gameObject.SetActive(false);
        startPanelContent.transform.Find("leaderboards_button").gameObject.SetActive(false);
        startPanelContent.transform.Find("achievements_button").gameObject.SetActive(false);
        
        // The play, skins and settings buttons stay active. Only their label text changes, through
        // the child named "text" under each button.
        startPanelContent.transform.Find("quit button").Find("text").GetComponent<Text>().text = "退出";
        startPanelContent.transform.Find("play button").Find("text").GetComponent<Text>().text = "开始游戏";
        startPanelContent.transform.Find("skins button").Find("text").GetComponent<Text>().text = "皮肤";
        startPanelContent.transform.Find("settings button").Find("text").GetComponent<Text>().text = "设置";
        
        // The title's Outline is switched off before its text is replaced. The new text wraps the
        // name in a green rich-text color tag. That tag shows as color only while the Text
        // component has rich text enabled; otherwise the tag characters print as written.
        startPanelContent.transform.Find("TITLE").GetComponent<Outline>().enabled = false;
        // This line reaches into the skins panel from the start-screen block. Only the Outline on
        // the ad-button caption changes here; the caption's text is set in the skins block below.
        skinsPanel.transform.Find("watchVidSkins_button").Find("Text").GetComponent<Outline>().enabled = false;
        startPanelContent.transform.Find("TITLE").GetComponent<Text>().text = "<color=green>小小农场模拟</color>";
        
        // ------------------------------
        // Settings
        // ------------------------------   
        settingsPanel.transform.Find("tilt_button").Find("text").GetComponent<Text>().text = "重力感应";
        // The tilt and touch buttons on the settings panel both use a child named "text" for their
        // label, so these two lookups need no renaming.
        settingsPanel.transform.Find("touch_button").Find("text").GetComponent<Text>().text = "手动触控";
        // The code relies on muteOn_button having two children that are both named "text (2)".
        // This lookup returns the first match, which gets the on word. The next line renames that
        // child to "text (1)". The repeated lookup after it can then match only the second child,
        // which gets the mute label. Without the rename, or with these steps in another order,
        // both words would go to the same child.
        settingsPanel.transform.Find("muteOn_button").Find("text (2)").GetComponent<Text>().text = "开";
        // Renaming is what moves the next lookup on to the other child. After this runs, the first
        // child no longer answers to "text (2)". A second call of the method would therefore start
        // on the other child and then find no "text (2)" left.
        settingsPanel.transform.Find("muteOn_button").Find("text (2)").name = "text (1)";
        settingsPanel.transform.Find("muteOn_button").Find("text (2)").GetComponent<Text>().text = "静音";
        // muteOff_button already has two different child names, "text" and "text (1)", so it needs
        // no rename step. The off button's own word goes into "text (1)".
        settingsPanel.transform.Find("muteOff_button").Find("text").GetComponent<Text>().text = "静音";
        settingsPanel.transform.Find("muteOff_button").Find("text (1)").GetComponent<Text>().text = "关";
        settingsPanel.transform.Find("musicOn_button").Find("text").GetComponent<Text>().text = "音乐";
        // Each on/off pair names its state child differently ("on", "off", "on (1)", "off (1)",
        // "on (2)", "off (2)"), and musicOff_button keeps its label in "text (1)". Any edit must
        // copy these exact names.
        settingsPanel.transform.Find("musicOn_button").Find("on").GetComponent<Text>().text = "开";
        settingsPanel.transform.Find("musicOff_button").Find("text (1)").GetComponent<Text>().text = "音乐";
        settingsPanel.transform.Find("musicOff_button").Find("off").GetComponent<Text>().text = "关";
        settingsPanel.transform.Find("hiQuality_button").Find("text").GetComponent<Text>().text = "高画质";
        settingsPanel.transform.Find("hiQuality_button").Find("on (1)").GetComponent<Text>().text = "开";
        settingsPanel.transform.Find("lowQuality_button").Find("text").GetComponent<Text>().text = "低画质";
        settingsPanel.transform.Find("lowQuality_button").Find("off (1)").GetComponent<Text>().text = "关";
        settingsPanel.transform.Find("gifOff_button").Find("text").GetComponent<Text>().text = "录制";
        settingsPanel.transform.Find("gifOff_button").Find("off (2)").GetComponent<Text>().text = "关";
        settingsPanel.transform.Find("gifOn_button").Find("text").GetComponent<Text>().text = "录制";
        settingsPanel.transform.Find("gifOn_button").Find("on (2)").GetComponent<Text>().text = "开";
        // The speed-unit buttons each get a unit abbreviation. Only their label child "text"
        // changes, not which unit the button selects.
        settingsPanel.transform.Find("kmh_button").Find("text").GetComponent<Text>().text = "公里/时";
        settingsPanel.transform.Find("mph_button").Find("text").GetComponent<Text>().text = "英里/时";
        // The header title sits at "top (1)/sett". The engine panel and the shop further down use
        // the same path for their own headers.
        settingsPanel.transform.Find("top (1)").Find("sett").GetComponent<Text>().text = "设置";
        settingsPanel.transform.Find("gif_txt").GetComponent<Text>().text = "录像";
        settingsPanel.transform.Find("speedUnit_text").GetComponent<Text>().text = "单位";
        settingsPanel.transform.Find("steering_text").GetComponent<Text>().text = "驾驶";
        // The about and PP buttons are deactivated and get no new text, so they never show in this
        // layout.
        settingsPanel.transform.Find("about_button").gameObject.SetActive(false);
        settingsPanel.transform.Find("PP_button").gameObject.SetActive(false);
        
        // ------------------------------
        // Skins
        // ------------------------------        
        skinsPanel.transform.Find("purchaseALL_skins_button").Find("CURRENCY_ALLskins_text").gameObject.SetActive(false);
        skinsPanel.transform.Find("purchaseALL_skins_button").Find("bestPrice_text").gameObject.SetActive(false);
        skinsPanel.transform.Find("purchaseALL_skins_button").Find("bestPrice_text (1)").gameObject.SetActive(false);
        skinsPanel.transform.Find("purchaseALL_skins_button").Find("text").GetComponent<Text>().text = "解锁所有皮肤";
        skinsPanel.transform.Find("purchaseALL_skins_button").gameObject.SetActive(false);
        
        // The single-skin purchase button loses its currency text. Its label is changed to the
        // same ad-unlock wording that the watch-video button gets below.
        skinsPanel.transform.Find("purchase_skins_button").Find("CURRENCY_skins_text").gameObject.SetActive(false);
        skinsPanel.transform.Find("purchase_skins_button").Find("text").GetComponent<Text>().text = "看广告解锁";
        
        // The watch-video button's free-unlock caption is cleared. Its "Text" caption takes the
        // ad-unlock wording instead, with the Outline already removed in the start-screen block.
        skinsPanel.transform.Find("watchVidSkins_button").Find("unlForFree_skins_text").GetComponent<Text>().text = "";
        skinsPanel.transform.Find("watchVidSkins_button").Find("Text").GetComponent<Text>().text = "看广告解锁";
        // The ad pictogram and the "ButtonContinue (1)" child are hidden, so the watch-video
        // button shows only its text caption.
        skinsPanel.transform.Find("watchVidSkins_button").Find("ADPICTO").gameObject.SetActive(false);
        skinsPanel.transform.Find("watchVidSkins_button").Find("ButtonContinue (1)").gameObject.SetActive(false);
        
        // ------------------------------
        // Race button and Customization
        // ------------------------------
        raceButton.transform.Find("text").GetComponent<Text>().text = "开始";
        raceButton.transform.Find("customization_button").Find("text").GetComponent<Text>().text = "定制";

        // ------------------------------
        // Buttons: Buy / Unlock
        // ------------------------------
        
        carLock.transform.Find("buy button").Find("text").GetComponent<Text>().text = "看广告解锁";
        carLock.transform.Find("buy button").gameObject.SetActive(false);
        
        carLock.transform.Find("buy_button_free").Find("text_unlock").GetComponent<Text>().text = "解锁";
        // Best fit is turned off on the countdown and caption labels of all four unlock buttons.
        // While best fit is on, a UI Text sizes itself between its minimum and maximum and ignores
        // fontSize, so the fixed sizes set just below would have no effect.
        carLock.transform.Find("buy_button_free").Find("texts_wait").Find("textfree").GetComponent<Text>().resizeTextForBestFit = false;
        carLock.transform.Find("buy_button_oil").Find("texts_wait_oil").Find("textfree").GetComponent<Text>().resizeTextForBestFit = false;
        carLock.transform.Find("buy_button_48h").Find("texts_wait_48h").Find("textfree48h").GetComponent<Text>().resizeTextForBestFit = false;
        carLock.transform.Find("buy_button_free_kg").Find("texts_wait_kg").Find("textfreeKG").GetComponent<Text>().resizeTextForBestFit = false;
        carLock.transform.Find("buy_button_48h").Find("texts_wait_48h").Find("text48h").GetComponent<Text>().resizeTextForBestFit = false;
        carLock.transform.Find("buy_button_free_kg").Find("texts_wait_kg").Find("textKG").GetComponent<Text>().resizeTextForBestFit = false;
        // The textfree labels on the free and oil buttons and the textfree48h and textfreeKG
        // labels get size 24. The text48h and textKG captions get 14. Each size goes to the same
        // six labels whose best fit was just turned off.
        carLock.transform.Find("buy_button_free").Find("texts_wait").Find("textfree").GetComponent<Text>().fontSize=24;
        carLock.transform.Find("buy_button_oil").Find("texts_wait_oil").Find("textfree").GetComponent<Text>().fontSize=24;
        carLock.transform.Find("buy_button_48h").Find("texts_wait_48h").Find("textfree48h").GetComponent<Text>().fontSize=24;
        carLock.transform.Find("buy_button_free_kg").Find("texts_wait_kg").Find("textfreeKG").GetComponent<Text>().fontSize=24;
        carLock.transform.Find("buy_button_48h").Find("texts_wait_48h").Find("text48h").GetComponent<Text>().fontSize=14;
        carLock.transform.Find("buy_button_free_kg").Find("texts_wait_kg").Find("textKG").GetComponent<Text>().fontSize=14;       
        // The free and oil buttons' textfree labels are cleared. The oil button's "text" caption
        // gets the oil-barrel unlock wording a few steps below.
        carLock.transform.Find("buy_button_free").Find("texts_wait").Find("textfree").GetComponent<Text>().text = "";
        carLock.transform.Find("buy_button_oil").Find("text_unlock_oil").GetComponent<Text>().text = "解锁";
        carLock.transform.Find("buy_button_oil").Find("texts_wait_oil").Find("textfree").GetComponent<Text>().text = "";
        // The Shadow effect is removed from the two small captions (text48h, textKG) that were
        // just given size 14.
        carLock.transform.Find("buy_button_48h").Find("texts_wait_48h").Find("text48h").GetComponent<Shadow>().enabled = false;
        carLock.transform.Find("buy_button_free_kg").Find("texts_wait_kg").Find("textKG").GetComponent<Shadow>().enabled = false;
        
        // The shop's best-price Outline is switched off here inside the unlock-button block. Its
        // text is set later in the shop block.
        buyPanel.transform.Find("purchaseALL_veh_button (1)").Find("bestPrice_text").GetComponent<Outline>().enabled = false;
        carLock.transform.Find("buy_button_oil").Find("texts_wait_oil").Find("text").GetComponent<Text>().text = "石油桶解锁";
        // The 48h and kg buttons each have their own unlock label child, text_unlock_48h and
        // text_unlock_kg. The caption child gets the time/remaining or kg/target wording, and the
        // free label is cleared.
        carLock.transform.Find("buy_button_48h").Find("text_unlock_48h").GetComponent<Text>().text = "解锁";
        carLock.transform.Find("buy_button_48h").Find("texts_wait_48h").Find("text48h").GetComponent<Text>().text = "时间/剩余";
        carLock.transform.Find("buy_button_48h").Find("texts_wait_48h").Find("textfree48h").GetComponent<Text>().text = "";
        carLock.transform.Find("buy_button_free_kg").Find("text_unlock_kg").GetComponent<Text>().text = "解锁";
        carLock.transform.Find("buy_button_free_kg").Find("texts_wait_kg").Find("textKG").GetComponent<Text>().text = "千克/目标";
        carLock.transform.Find("buy_button_free_kg").Find("texts_wait_kg").Find("textfreeKG").GetComponent<Text>().text = "";
        // This label sits one level deeper than the others on the kg button, at
        // texts_wait_kg/text_decreaseKG/"text_decrease (1)". It gets a sentence about harvesting
        // field crops and selling them.
        carLock.transform.Find("buy_button_free_kg").Find("texts_wait_kg").Find("text_decreaseKG").Find("text_decrease (1)").GetComponent<Text>().text = "收割田地里的农作物,并卖掉它们";


        // ------------------------------
        // Customization
        // ------------------------------
        customizationPanel.transform.Find("Color_text").GetComponent<Text>().text = "车辆颜色";
        customizationPanel.transform.Find("Color_text").Find("color_original").Find("Text").GetComponent<Text>().text = "重置";
        customizationPanel.transform.Find("power_engine_button").Find("text").GetComponent<Text>().text = "发动机";
        
        // The engine panel gets its speed caption, unlock caption and header. The wait label lives
        // under unlock_powerEngine_button/texts_wait_PE/textfree.
        powerEnginePanel.transform.Find("text_300kmh").GetComponent<Text>().text = "最大速度300公里/时";
        powerEnginePanel.transform.Find("UNLOCK_powerengine_txt").GetComponent<Text>().text = "解锁发动机";
        powerEnginePanel.transform.Find("top (1)").Find("sett").GetComponent<Text>().text = "发动机";
        powerEnginePanel.transform.Find("unlock_powerEngine_button").Find("texts_wait_PE").Find("textfree").GetComponent<Text>().text = "距获得它还剩";
        
        // The shop header uses the same "top (1)/sett" path as the settings header.
        // purchaseALL_veh_button (1) gets the best-price and buy-all captions.
        buyPanel.transform.Find("top (1)").Find("sett").GetComponent<Text>().text = "商店";
        buyPanel.transform.Find("purchase_button").Find("text").GetComponent<Text>().text = "购买";
        buyPanel.transform.Find("purchaseALL_veh_button (1)").Find("bestPrice_text").GetComponent<Text>().text = "优惠价格";
        buyPanel.transform.Find("purchaseALL_veh_button (1)").Find("text").GetComponent<Text>().text = "全部购买";
        buyPanel.transform.Find("unlockeverything").GetComponent<Text>().text = "解除所有锁定";
        // "unlockeverything" gets the unlock-all text. The separate unlock_allveh object is
        // hidden.
        buyPanel.transform.Find("unlock_allveh").gameObject.SetActive(false);
        
        // locations
        locationPanel.transform.Find("top_location").Find("TEXTLOCATION").GetComponent<Text>().text = "游戏模式";
        locationPanel.transform.Find("background").Find("demolishion_button").Find("Text").GetComponent<Text>().text = "拆除模式";
        locationPanel.transform.Find("background").Find("desert button").Find("Text (1)").GetComponent<Text>().text = "驾驶模式";
        locationPanel.transform.Find("background").Find("village button").Find("Text (2)").GetComponent<Text>().text = "农场模式";
        
        // steering
        steeringPanel.transform.Find("top_steering").Find("TEXTSTEER").GetComponent<Text>().text = "操作";   
        
        // The steering panel's change-later note and the recommendation tag on the arrows button
        // are hidden. Only the two button labels and the header remain.
        steeringPanel.transform.Find("background").Find("Text_changeLater").gameObject.SetActive(false);
        steeringPanel.transform.Find("background").Find("arrows_button").Find("Text").GetComponent<Text>().text = "触控";
        steeringPanel.transform.Find("background").Find("tilt_button").Find("Text (1)").GetComponent<Text>().text = "摇晃";
        steeringPanel.transform.Find("background").Find("arrows_button").Find("Text_steer_RECOMM").gameObject.SetActive(false);

        // ------------------------------
        // CornHarv on buttons
        // ------------------------------
        customizationPanel.transform.Find("CornHarv_Buttons").Find("roofOff_button").Find("text (1)").GetComponent<Text>().text = "关";
        customizationPanel.transform.Find("CornHarv_Buttons").Find("roofOff_button").Find("text").GetComponent<Text>().text = "车顶";
        customizationPanel.transform.Find("CornHarv_Buttons").Find("roofOn_button").Find("text (2)").GetComponent<Text>().text = "开";
        // The rename must stay between the two "text (2)" lookups on the same button. Without it,
        // the option name would overwrite the on word just written.
        customizationPanel.transform.Find("CornHarv_Buttons").Find("roofOn_button").Find("text (2)").name="text (1)";
        customizationPanel.transform.Find("CornHarv_Buttons").Find("roofOn_button").Find("text (2)").GetComponent<Text>().text = "车顶";
        customizationPanel.transform.Find("CornHarv_Buttons").Find("blackRimsOff_button").Find("text (1)").GetComponent<Text>().text = "关";
        customizationPanel.transform.Find("CornHarv_Buttons").Find("blackRimsOff_button").Find("text").GetComponent<Text>().text = "黑色轮辋";
        customizationPanel.transform.Find("CornHarv_Buttons").Find("blackRimsOn_button").Find("text (2)").GetComponent<Text>().text = "开";
        customizationPanel.transform.Find("CornHarv_Buttons").Find("blackRimsOn_button").Find("text (2)").name="text (1)";
        customizationPanel.transform.Find("CornHarv_Buttons").Find("blackRimsOn_button").Find("text (2)").GetComponent<Text>().text = "黑色轮辋";
        customizationPanel.transform.Find("CornHarv_Buttons").Find("headerOff_button").Find("text (1)").GetComponent<Text>().text = "关";
        customizationPanel.transform.Find("CornHarv_Buttons").Find("headerOff_button").Find("text").GetComponent<Text>().text = "收割台";
        customizationPanel.transform.Find("CornHarv_Buttons").Find("headerOn_button").Find("text (2)").GetComponent<Text>().text = "开";
        customizationPanel.transform.Find("CornHarv_Buttons").Find("headerOn_button").Find("text (2)").name="text (1)";
        customizationPanel.transform.Find("CornHarv_Buttons").Find("headerOn_button").Find("text (2)").GetComponent<Text>().text = "收割台";
        // ------------------------------
        // BackhoeEXC on buttons 
        // ------------------------------
        customizationPanel.transform.Find("Backhoe_Buttons").Find("roofOff_button").Find("text (1)").GetComponent<Text>().text = "关";
        customizationPanel.transform.Find("Backhoe_Buttons").Find("roofOff_button").Find("text").GetComponent<Text>().text = "车顶";
        customizationPanel.transform.Find("Backhoe_Buttons").Find("roofOn_button").Find("text (2)").GetComponent<Text>().text = "开";
        customizationPanel.transform.Find("Backhoe_Buttons").Find("roofOn_button").Find("text (2)").name="text (1)";
        customizationPanel.transform.Find("Backhoe_Buttons").Find("roofOn_button").Find("text (2)").GetComponent<Text>().text = "车顶";
        customizationPanel.transform.Find("Backhoe_Buttons").Find("blackRimsOff_button").Find("text (1)").GetComponent<Text>().text = "关";
        customizationPanel.transform.Find("Backhoe_Buttons").Find("blackRimsOff_button").Find("text").GetComponent<Text>().text = "黑色轮辋";
        customizationPanel.transform.Find("Backhoe_Buttons").Find("blackRimsOn_button").Find("text (2)").GetComponent<Text>().text = "开";
        customizationPanel.transform.Find("Backhoe_Buttons").Find("blackRimsOn_button").Find("text (2)").name="text (1)";
        customizationPanel.transform.Find("Backhoe_Buttons").Find("blackRimsOn_button").Find("text (2)").GetComponent<Text>().text = "黑色轮辋";
        customizationPanel.transform.Find("Backhoe_Buttons").Find("headerOff_button").Find("text (1)").GetComponent<Text>().text = "关";
        customizationPanel.transform.Find("Backhoe_Buttons").Find("headerOff_button").Find("text").GetComponent<Text>().text = "收割台";
        customizationPanel.transform.Find("Backhoe_Buttons").Find("headerOn_button").Find("text (2)").GetComponent<Text>().text = "开";
        customizationPanel.transform.Find("Backhoe_Buttons").Find("headerOn_button").Find("text (2)").name="text (1)";
        customizationPanel.transform.Find("Backhoe_Buttons").Find("headerOn_button").Find("text (2)").GetComponent<Text>().text = "收割台";
        
        // ------------------------------
        // Hammer on buttons
        // ------------------------------
        customizationPanel.transform.Find("Pickup_Buttons").Find("roofOff_button").Find("text (1)").GetComponent<Text>().text = "关";
        customizationPanel.transform.Find("Pickup_Buttons").Find("roofOff_button").Find("text").GetComponent<Text>().text = "车顶";
        customizationPanel.transform.Find("Pickup_Buttons").Find("roofOn_button").Find("text (2)").GetComponent<Text>().text = "开";
        customizationPanel.transform.Find("Pickup_Buttons").Find("roofOn_button").Find("text (2)").name="text (1)";
        customizationPanel.transform.Find("Pickup_Buttons").Find("roofOn_button").Find("text (2)").GetComponent<Text>().text = "车顶";
        customizationPanel.transform.Find("Pickup_Buttons").Find("blackRimsOff_button").Find("text (1)").GetComponent<Text>().text = "关";
        customizationPanel.transform.Find("Pickup_Buttons").Find("blackRimsOff_button").Find("text").GetComponent<Text>().text = "黑色轮辋";
        customizationPanel.transform.Find("Pickup_Buttons").Find("blackRimsOn_button").Find("text (2)").GetComponent<Text>().text = "开";
        customizationPanel.transform.Find("Pickup_Buttons").Find("blackRimsOn_button").Find("text (2)").name="text (1)";
        customizationPanel.transform.Find("Pickup_Buttons").Find("blackRimsOn_button").Find("text (2)").GetComponent<Text>().text = "黑色轮辋";
        // On this group's headerOff_button, the option name goes into "text (1)" and the off word
        // into "text". The two words are written straight to those children with no rename.
        customizationPanel.transform.Find("Pickup_Buttons").Find("headerOff_button").Find("text (1)").GetComponent<Text>().text = "收割台";
        customizationPanel.transform.Find("Pickup_Buttons").Find("headerOff_button").Find("text").GetComponent<Text>().text = "关";
        customizationPanel.transform.Find("Pickup_Buttons").Find("headerOn_button").Find("text (2)").GetComponent<Text>().text = "开";
        customizationPanel.transform.Find("Pickup_Buttons").Find("headerOn_button").Find("text (2)").name="text (1)";
        customizationPanel.transform.Find("Pickup_Buttons").Find("headerOn_button").Find("text (2)").GetComponent<Text>().text = "收割台";
        // On the engine-off button, "text (3)" is hidden and "text (2)" becomes the single visible
        // label; "text" is hidden a few steps later. On the engine-on button it is the other way:
        // "text (3)" is kept and "text (2)" is hidden.
        customizationPanel.transform.Find("Pickup_Buttons").Find("power_engine_buttons_Hummer").Find("power_engine_button_off (1)").Find("text (3)").gameObject.SetActive(false);
        // Vector3 is a struct, so localPosition returns a copy. The copy is changed and then
        // assigned back; changing the copy alone would not move the label. For example, a local x
        // of 60 becomes 35. Each call of the method moves the label another 25 units.
        Vector3 posbuttonPEH1 = customizationPanel.transform.Find("Pickup_Buttons").Find("power_engine_buttons_Hummer").Find("power_engine_button_off (1)").Find("text (2)").localPosition;
        posbuttonPEH1.x -= 25f;
        customizationPanel.transform.Find("Pickup_Buttons").Find("power_engine_buttons_Hummer").Find("power_engine_button_off (1)").Find("text (2)").localPosition = posbuttonPEH1;
        // The on button's shift applies to "text (3)", the label it keeps visible. It does not
        // touch "text (2)", which is hidden below.
        Vector3 posbuttonPEH2 = customizationPanel.transform.Find("Pickup_Buttons").Find("power_engine_buttons_Hummer").Find("power_engine_button_on (1)").Find("text (3)").localPosition;
        posbuttonPEH2.x -= 25f;
        customizationPanel.transform.Find("Pickup_Buttons").Find("power_engine_buttons_Hummer").Find("power_engine_button_on (1)").Find("text (3)").localPosition = posbuttonPEH2;
        // One combined "engine off" or "engine on" string goes into the label that stays visible.
        // It takes the place of the separate name and state labels, which is why the other text
        // children on each engine button are hidden.
        customizationPanel.transform.Find("Pickup_Buttons").Find("power_engine_buttons_Hummer").Find("power_engine_button_off (1)").Find("text (2)").GetComponent<Text>().text = "发动机 关";
        customizationPanel.transform.Find("Pickup_Buttons").Find("power_engine_buttons_Hummer").Find("power_engine_button_off (1)").Find("text").gameObject.SetActive(false);
        customizationPanel.transform.Find("Pickup_Buttons").Find("power_engine_buttons_Hummer").Find("power_engine_button_on (1)").Find("text (3)").GetComponent<Text>().text = "发动机 开";
        // "text (2)" and "text" on the engine-on button are hidden. After that, only the shifted
        // "text (3)" shows on it.
        customizationPanel.transform.Find("Pickup_Buttons").Find("power_engine_buttons_Hummer").Find("power_engine_button_on (1)").Find("text (2)").gameObject.SetActive(false);
        customizationPanel.transform.Find("Pickup_Buttons").Find("power_engine_buttons_Hummer").Find("power_engine_button_on (1)").Find("text").gameObject.SetActive(false);
        
     
        // ------------------------------
        // Ursus on buttons
        // ------------------------------
        customizationPanel.transform.Find("Ursus_Buttons").Find("roofOff_button").Find("text (1)").GetComponent<Text>().text = "关";
        customizationPanel.transform.Find("Ursus_Buttons").Find("roofOff_button").Find("text").GetComponent<Text>().text = "车顶";
        customizationPanel.transform.Find("Ursus_Buttons").Find("roofOn_button").Find("text (2)").GetComponent<Text>().text = "开";
        customizationPanel.transform.Find("Ursus_Buttons").Find("roofOn_button").Find("text (2)").name="text (1)";
        customizationPanel.transform.Find("Ursus_Buttons").Find("roofOn_button").Find("text (2)").GetComponent<Text>().text = "车顶";
        customizationPanel.transform.Find("Ursus_Buttons").Find("blackRimsOff_button").Find("text (1)").GetComponent<Text>().text = "关";
        customizationPanel.transform.Find("Ursus_Buttons").Find("blackRimsOff_button").Find("text").GetComponent<Text>().text = "黑色轮辋";
        customizationPanel.transform.Find("Ursus_Buttons").Find("blackRimsOn_button").Find("text (2)").GetComponent<Text>().text = "开";
        customizationPanel.transform.Find("Ursus_Buttons").Find("blackRimsOn_button").Find("text (2)").name="text (1)";
        customizationPanel.transform.Find("Ursus_Buttons").Find("blackRimsOn_button").Find("text (2)").GetComponent<Text>().text = "黑色轮辋";
        customizationPanel.transform.Find("Ursus_Buttons").Find("flamesOff_button").Find("text (1)").GetComponent<Text>().text = "关";
        customizationPanel.transform.Find("Ursus_Buttons").Find("flamesOff_button").Find("text").GetComponent<Text>().text = "火焰";
        customizationPanel.transform.Find("Ursus_Buttons").Find("flamesOn_button").Find("text (2)").GetComponent<Text>().text = "开";
        customizationPanel.transform.Find("Ursus_Buttons").Find("flamesOn_button").Find("text (2)").name="text (1)";
        customizationPanel.transform.Find("Ursus_Buttons").Find("flamesOn_button").Find("text (2)").GetComponent<Text>().text = "火焰";
        
        // ------------------------------
        // Modern on buttons
        // ------------------------------
        customizationPanel.transform.Find("Modern_Buttons").Find("roofOff_button").Find("text (1)").GetComponent<Text>().text = "关";
        customizationPanel.transform.Find("Modern_Buttons").Find("roofOff_button").Find("text").GetComponent<Text>().text = "车顶";
        customizationPanel.transform.Find("Modern_Buttons").Find("roofOn_button").Find("text (2)").GetComponent<Text>().text = "开";
        customizationPanel.transform.Find("Modern_Buttons").Find("roofOn_button").Find("text (2)").name="text (1)";
        customizationPanel.transform.Find("Modern_Buttons").Find("roofOn_button").Find("text (2)").GetComponent<Text>().text = "车顶";
        customizationPanel.transform.Find("Modern_Buttons").Find("blackRimsOff_button").Find("text (1)").GetComponent<Text>().text = "关";
        customizationPanel.transform.Find("Modern_Buttons").Find("blackRimsOff_button").Find("text").GetComponent<Text>().text = "黑色轮辋";
        customizationPanel.transform.Find("Modern_Buttons").Find("blackRimsOn_button").Find("text (2)").GetComponent<Text>().text = "开";
        customizationPanel.transform.Find("Modern_Buttons").Find("blackRimsOn_button").Find("text (2)").name="text (1)";
        customizationPanel.transform.Find("Modern_Buttons").Find("blackRimsOn_button").Find("text (2)").GetComponent<Text>().text = "黑色轮辋";
        customizationPanel.transform.Find("Modern_Buttons").Find("headerOff_button").Find("text (1)").GetComponent<Text>().text = "关";
        customizationPanel.transform.Find("Modern_Buttons").Find("headerOff_button").Find("text").GetComponent<Text>().text = "收割台";
        customizationPanel.transform.Find("Modern_Buttons").Find("headerOn_button").Find("text (2)").GetComponent<Text>().text = "开";
        customizationPanel.transform.Find("Modern_Buttons").Find("headerOn_button").Find("text (2)").name="text (1)";
        customizationPanel.transform.Find("Modern_Buttons").Find("headerOn_button").Find("text (2)").GetComponent<Text>().text = "收割台";
      
        // ------------------------------
        // Class on buttons
        // ------------------------------
        customizationPanel.transform.Find("Class_Buttons").Find("roofOff_button").Find("text (1)").GetComponent<Text>().text = "关";
        customizationPanel.transform.Find("Class_Buttons").Find("roofOff_button").Find("text").GetComponent<Text>().text = "车顶";
        customizationPanel.transform.Find("Class_Buttons").Find("roofOn_button").Find("text (2)").GetComponent<Text>().text = "开";
        customizationPanel.transform.Find("Class_Buttons").Find("roofOn_button").Find("text (2)").name="text (1)";
        customizationPanel.transform.Find("Class_Buttons").Find("roofOn_button").Find("text (2)").GetComponent<Text>().text = "车顶";
        customizationPanel.transform.Find("Class_Buttons").Find("blackRimsOff_button").Find("text (1)").GetComponent<Text>().text = "关";
        customizationPanel.transform.Find("Class_Buttons").Find("blackRimsOff_button").Find("text").GetComponent<Text>().text = "黑色轮辋";
        customizationPanel.transform.Find("Class_Buttons").Find("blackRimsOn_button").Find("text (2)").GetComponent<Text>().text = "开";
        customizationPanel.transform.Find("Class_Buttons").Find("blackRimsOn_button").Find("text (2)").name="text (1)";
        customizationPanel.transform.Find("Class_Buttons").Find("blackRimsOn_button").Find("text (2)").GetComponent<Text>().text = "黑色轮辋";
        customizationPanel.transform.Find("Class_Buttons").Find("headerOff_button").Find("text (1)").GetComponent<Text>().text = "关";
        customizationPanel.transform.Find("Class_Buttons").Find("headerOff_button").Find("text").GetComponent<Text>().text = "收割台";
        customizationPanel.transform.Find("Class_Buttons").Find("headerOn_button").Find("text (2)").GetComponent<Text>().text = "开";
        customizationPanel.transform.Find("Class_Buttons").Find("headerOn_button").Find("text (2)").name="text (1)";
        customizationPanel.transform.Find("Class_Buttons").Find("headerOn_button").Find("text (2)").GetComponent<Text>().text = "收割台";
        
        // ------------------------------
        // Cabrio on buttons
        // ------------------------------
        customizationPanel.transform.Find("Cabrio_Buttons").Find("roofOff_button").Find("text (1)").GetComponent<Text>().text = "车顶";
        customizationPanel.transform.Find("Cabrio_Buttons").Find("roofOff_button").Find("text").GetComponent<Text>().text = "关";
        customizationPanel.transform.Find("Cabrio_Buttons").Find("roofOn_button").Find("text (2)").GetComponent<Text>().text = "开";
        customizationPanel.transform.Find("Cabrio_Buttons").Find("roofOn_button").Find("text (2)").name="text (1)";
        customizationPanel.transform.Find("Cabrio_Buttons").Find("roofOn_button").Find("text (2)").GetComponent<Text>().text = "车顶";
        customizationPanel.transform.Find("Cabrio_Buttons").Find("blackRimsOff_button").Find("text (1)").GetComponent<Text>().text = "关";
        customizationPanel.transform.Find("Cabrio_Buttons").Find("blackRimsOff_button").Find("text").GetComponent<Text>().text = "黑色轮辋";
        customizationPanel.transform.Find("Cabrio_Buttons").Find("blackRimsOn_button").Find("text (2)").GetComponent<Text>().text = "开";
        customizationPanel.transform.Find("Cabrio_Buttons").Find("blackRimsOn_button").Find("text (2)").name="text (1)";
        customizationPanel.transform.Find("Cabrio_Buttons").Find("blackRimsOn_button").Find("text (2)").GetComponent<Text>().text = "黑色轮辋";
        customizationPanel.transform.Find("Cabrio_Buttons").Find("headerOff_button").Find("text (1)").GetComponent<Text>().text = "收割台";
        customizationPanel.transform.Find("Cabrio_Buttons").Find("headerOff_button").Find("text").GetComponent<Text>().text = "关";
        customizationPanel.transform.Find("Cabrio_Buttons").Find("headerOn_button").Find("text (2)").GetComponent<Text>().text = "开";
        customizationPanel.transform.Find("Cabrio_Buttons").Find("headerOn_button").Find("text (2)").name="text (1)";
        customizationPanel.transform.Find("Cabrio_Buttons").Find("headerOn_button").Find("text (2)").GetComponent<Text>().text = "收割台";
        
        // ------------------------------
        // Shelby on buttons
        // ------------------------------
        customizationPanel.transform.Find("Shelby_Buttons").Find("roofOff_button").Find("text (1)").GetComponent<Text>().text = "关";
        customizationPanel.transform.Find("Shelby_Buttons").Find("roofOff_button").Find("text").GetComponent<Text>().text = "车顶";
        customizationPanel.transform.Find("Shelby_Buttons").Find("roofOn_button").Find("text (2)").GetComponent<Text>().text = "开";
        customizationPanel.transform.Find("Shelby_Buttons").Find("roofOn_button").Find("text (2)").name="text (1)";
        customizationPanel.transform.Find("Shelby_Buttons").Find("roofOn_button").Find("text (2)").GetComponent<Text>().text = "车顶";
        customizationPanel.transform.Find("Shelby_Buttons").Find("goldRimsOff_button").Find("text (1)").GetComponent<Text>().text = "关";
        customizationPanel.transform.Find("Shelby_Buttons").Find("goldRimsOff_button").Find("text").GetComponent<Text>().text = "金色轮辋";
        customizationPanel.transform.Find("Shelby_Buttons").Find("goldRimsOn_button").Find("text (2)").GetComponent<Text>().text = "开";
        customizationPanel.transform.Find("Shelby_Buttons").Find("goldRimsOn_button").Find("text (2)").name="text (1)";
        customizationPanel.transform.Find("Shelby_Buttons").Find("goldRimsOn_button").Find("text (2)").GetComponent<Text>().text = "金色轮辋";
        customizationPanel.transform.Find("Shelby_Buttons").Find("whiteStripesOff_button").Find("text (1)").GetComponent<Text>().text = "关";
        customizationPanel.transform.Find("Shelby_Buttons").Find("whiteStripesOff_button").Find("text").GetComponent<Text>().text = "白车身";
        customizationPanel.transform.Find("Shelby_Buttons").Find("whiteStripesOn_button").Find("text (2)").GetComponent<Text>().text = "开";
        customizationPanel.transform.Find("Shelby_Buttons").Find("whiteStripesOn_button").Find("text (2)").name="text (1)";
        customizationPanel.transform.Find("Shelby_Buttons").Find("whiteStripesOn_button").Find("text (2)").GetComponent<Text>().text = "白车身";
        

        // ------------------------------
        // Bizon on buttons
        // ------------------------------
        customizationPanel.transform.Find("Bizon_Buttons").Find("roofOff_button").Find("text (1)").GetComponent<Text>().text = "关";
        customizationPanel.transform.Find("Bizon_Buttons").Find("roofOff_button").Find("text").GetComponent<Text>().text = "车顶";
        customizationPanel.transform.Find("Bizon_Buttons").Find("roofOn_button").Find("text (2)").GetComponent<Text>().text = "开";
        customizationPanel.transform.Find("Bizon_Buttons").Find("roofOn_button").Find("text (2)").name="text (1)";
        customizationPanel.transform.Find("Bizon_Buttons").Find("roofOn_button").Find("text (2)").GetComponent<Text>().text = "车顶";
        customizationPanel.transform.Find("Bizon_Buttons").Find("blackRimsOff_button").Find("text (1)").GetComponent<Text>().text = "关";
        customizationPanel.transform.Find("Bizon_Buttons").Find("blackRimsOff_button").Find("text").GetComponent<Text>().text = "黑色轮辋";
        customizationPanel.transform.Find("Bizon_Buttons").Find("blackRimsOn_button").Find("text (2)").GetComponent<Text>().text = "开";
        customizationPanel.transform.Find("Bizon_Buttons").Find("blackRimsOn_button").Find("text (2)").name="text (1)";
        customizationPanel.transform.Find("Bizon_Buttons").Find("blackRimsOn_button").Find("text (2)").GetComponent<Text>().text = "黑色轮辋";
        customizationPanel.transform.Find("Bizon_Buttons").Find("headerOff_button").Find("text (1)").GetComponent<Text>().text = "关";
        customizationPanel.transform.Find("Bizon_Buttons").Find("headerOff_button").Find("text").GetComponent<Text>().text = "收割台";
        customizationPanel.transform.Find("Bizon_Buttons").Find("headerOn_button").Find("text (2)").GetComponent<Text>().text = "开";
        customizationPanel.transform.Find("Bizon_Buttons").Find("headerOn_button").Find("text (2)").name="text (1)";
        customizationPanel.transform.Find("Bizon_Buttons").Find("headerOn_button").Find("text (2)").GetComponent<Text>().text = "收割台";
        
        // The video-ad panel gets its watch button label, its header under "top_location
        // (1)/TEXTLOCATION", and the unlock caption under background/"Text (1)".
        videoAdsPanel.transform.Find("watchVidbutton").Find("Text").GetComponent<Text>().text = "观看广告";
        videoAdsPanel.transform.Find("top_location (1)").Find("TEXTLOCATION").GetComponent<Text>().text = "城市";
        videoAdsPanel.transform.Find("background").Find("Text (1)").GetComponent<Text>().text = "观看广告解锁";
	}
}
