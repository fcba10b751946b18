#if Unity_IAP
using UnityEngine.Purchasing;
using UnityEngine.Purchasing.Security;
#endif
using UnityEngine;
using UnityEngine.UI;
using Firebase.Analytics;
public partial class garage : MonoBehaviour
{
    // BFR
    public void Weather_Night_Button()
    {
        //BFR - Native Ad #4 - Weather
        AdsManager.Instance.playNativeAds(null, "", AdsManager.NATIVE_TYPE_INDEX.NATIVE_INDEX0);

        PlayerPrefs.SetString("Weather_Night", "wn");
        PlayerPrefs.DeleteKey("Weather_Day");
        PlayerPrefs.DeleteKey("Weather_Sunset");
        PlayerPrefs.DeleteKey("Weather_Rain");
        weatherController.Instance.W_Night();
        if (firebase_init_bfr.isFirebaseInit)
        {
            FirebaseAnalytics.LogEvent("weather_night");
        }
    }

    // BFR
    public void Weather_Sunset_Button()
    {
        //BFR - Native Ad #4 - Weather
        AdsManager.Instance.playNativeAds(null, "", AdsManager.NATIVE_TYPE_INDEX.NATIVE_INDEX0);

        PlayerPrefs.SetString("Weather_Sunset", "ws");
        PlayerPrefs.DeleteKey("Weather_Day");
        PlayerPrefs.DeleteKey("Weather_Night");
        PlayerPrefs.DeleteKey("Weather_Rain");
        weatherController.Instance.W_Sunset();
        if (firebase_init_bfr.isFirebaseInit)
        {
            FirebaseAnalytics.LogEvent("weather_sunset");
        }
    }

    // BFR
    public void Weather_Rain_Button()
    {
        //BFR - Native Ad #4 - Weather
        AdsManager.Instance.playNativeAds(null, "", AdsManager.NATIVE_TYPE_INDEX.NATIVE_INDEX0);

        PlayerPrefs.SetString("Weather_Rain", "wr");
        PlayerPrefs.DeleteKey("Weather_Day");
        PlayerPrefs.DeleteKey("Weather_Sunset");
        PlayerPrefs.DeleteKey("Weather_Night");
        weatherController.Instance.W_Rain();
        if (firebase_init_bfr.isFirebaseInit)
        {
            FirebaseAnalytics.LogEvent("weather_rain");
        }
    }

    // BFR
    public void RewardTestButton()
    {
    }



    // BFR
    public void Open_GDPR_Panel()
    {
        if (GDPR_Panel != null)
        {
            GDPR_Panel.SetActive(true);
        }
    }

    // BFR
    public void Accept_GDPR()
    {
        GDPR_Panel.SetActive(false);
        PlayerPrefs.SetString("GDPR_Accept", "gacc");
    }

    // BFR
    public void PP_GDPR()
    {
    }

    // BFR
    public void Recalculate_Kgs_RC()
    {
        CornHarv_kg = 10000;
        Backhoe_kg = 20000;
        Cabrio_kg = 30000;
       
        kgLeftCornHarv = CornHarv_kg - PlayerPrefs.GetInt("SaveFarmScore");
        kgLeftBackhoe = Backhoe_kg - PlayerPrefs.GetInt("SaveFarmScore");
        kgLeftCabrio = Cabrio_kg - PlayerPrefs.GetInt("SaveFarmScore");
    }

    public void Recalculate_v2_Kgs_RC()
    {
        CornHarv_kg = 4000;
        Backhoe_kg = 12000;
        Cabrio_kg = 8000;

        kgLeftCornHarv = CornHarv_kg - PlayerPrefs.GetInt("SaveFarmScore");
        kgLeftBackhoe = Backhoe_kg - PlayerPrefs.GetInt("SaveFarmScore");
        kgLeftCabrio = Cabrio_kg - PlayerPrefs.GetInt("SaveFarmScore");
    }

    // BFR
    public void Save_Recalculated_Kgs()
    {
        if (PlayerPrefs.HasKey("RCONF_LESS_KG"))
        {
            Recalculate_Kgs_RC();
        }
    }

    public void Save_Recalculated_v2_Kgs()
    {
        if (PlayerPrefs.HasKey("RCONF_LESS_V2_KG"))
        {
            Recalculate_v2_Kgs_RC();
        }
    }

    // BFR
    public void Set_No_GPGS()
    {
        if (PlayerPrefs.HasKey("RCONF_NO_GPGS_NEW"))
        {
            if(button_achv != null && button_lead != null)
            {
                button_achv.SetActive(false);
                button_lead.SetActive(false);
            }
        }
    }

    // BFR
    public void Set_Vip_Badge_On()
    {
        if (badge_vip != null)
        {
            badge_vip.SetActive(true);
        }
    }

    // BFR
    public void Set_StarterPackFor50Percent()
    {
        if (PlayerPrefs.HasKey("RCONF_UNLOCK_50PERC"))
        {
            SwitchOff70Percent();
        }
    }

    // BFR
    public void SwitchOff70Percent()
    {
        SP_70perc.SetActive(false);
        SP_50perc.SetActive(true);
        SP_Price_70perc.SetActive(false);
        SP_Price_50perc.SetActive(true);
    }

    // BFR
    public void Button_SP()
    {

    }

    // BFR
    public void Button_48h()
    {

    }

    // BFR
    public void ButtonBuy_Off()
    {
        if(button_buy != null)
        {
            button_buy.SetActive(false);
        }
    }

    // BFR
    public void Firebase_SP_Shown()
    {
        if (firebase_init_bfr.isFirebaseInit)
        {
            FirebaseAnalytics.LogEvent("starterpack_firstdialog");
        }
        if (GoogleAnalyticsV4.instance)
        {
            GoogleAnalyticsV4.instance.LogScreen("BFR - SP_Shown");
        }
    }

    // BFR
    public void Firebase_SP_Button()
    {
        if (firebase_init_bfr.isFirebaseInit)
        {
            FirebaseAnalytics.LogEvent("starterpack_button");
        }
        if (GoogleAnalyticsV4.instance)
        {
            GoogleAnalyticsV4.instance.LogScreen("BFR - SP_Button");
        }
    }

    // BFR
    public void Firebase_BuyAll_Button()
    {
        if (firebase_init_bfr.isFirebaseInit)
        {
            FirebaseAnalytics.LogEvent("starterpack_buybutton");
        }
        if (GoogleAnalyticsV4.instance)
        {
            GoogleAnalyticsV4.instance.LogScreen("BFR - SP_Buy_Button");
        }
    }

    // BFR
    public void Firebase_LO_Shown()
    {
        if (firebase_init_bfr.isFirebaseInit)
        {
            FirebaseAnalytics.LogEvent("lastoffer_panel");
        }
        if (GoogleAnalyticsV4.instance)
        {
            GoogleAnalyticsV4.instance.LogScreen("BFR - LO_Shown");
        }
    }

    // BFR
    public void Firebase_CO_Shown()
    {
        if (firebase_init_bfr.isFirebaseInit)
        {
            FirebaseAnalytics.LogEvent("cabriooffer_panel");
        }
        if (GoogleAnalyticsV4.instance)
        {
            GoogleAnalyticsV4.instance.LogScreen("BFR - CO_Shown");
        }
    }

    // BFR
    public void Firebase_Cornharv_gift()
    {
        if (firebase_init_bfr.isFirebaseInit)
        {
            FirebaseAnalytics.LogEvent("cornharv_unlocked_failedtry");
        }
        if (GoogleAnalyticsV4.instance)
        {
            GoogleAnalyticsV4.instance.LogScreen("BFR - Cornharv gift");
        }
    }

    // BFR
    public void Firebase_BuyAllLastOffer_Button()
    {
        if (firebase_init_bfr.isFirebaseInit)
        {
            FirebaseAnalytics.LogEvent("lastoffer_buybutton");
        }
        if (GoogleAnalyticsV4.instance)
        {
            GoogleAnalyticsV4.instance.LogScreen("BFR - LO_Buy_Button");
        }
    }

    // BFR - Audio
    public void Audio_CowMoo()
    {
        _audioSource.PlayOneShot(sound_cowMoo);
    }

    // BFR - Audio
    public void Audio_Thunder()
    {
        _audioSource.PlayOneShot(sound_thunder);
    }
}
