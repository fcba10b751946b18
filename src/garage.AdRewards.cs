/*
 * Reward handlers first write a PlayerPrefs key to store the unlock, then update UI objects and
 * call other members of the partial class, so the stored value is already set when those calls
 * run. The coroutines change a text colour or show a message object, wait a fixed time, then undo
 * the change; they only run when started with StartCoroutine.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;

public partial class garage : MonoBehaviour {

    void Update()
    {

    }
    public void GetCabrioOffer()
    {

        PlayerPrefs.SetString("Cabrio_Unlocked", "vc");
        CheckTimeAfterPurchase();
        Exit_CabrioOffer_Panel();

    }
    public void GetContinueAfter()
    {
        Manager.Instance.ContinueAfterWatchVideo();
    }
    public void IsGetSkinReward()
    {
        if(returnButton.Instance.inSkins)
        {
            // Only the values 1, 7 and 10 trigger a reward; any other stored value grants nothing,
            // and nothing is granted when not in skins.
            if (PlayerPrefs.GetInt("selectedSkinForReward") == 1)
            {
                Instance.WatchedAd_Skins();
            }

            if (PlayerPrefs.GetInt("selectedSkinForReward") == 7)
            {
                Instance.WatchedAd_Skins_Doctor();
            }

            if (PlayerPrefs.GetInt("selectedSkinForReward") == 10)
            {
                Instance.WatchedAd_Skins_Pimp();
            }
        }
       
    }
    public void GetCityOpen()
    {
        PlayerPrefs.SetString("City_Unlocked", "ciun");

        firstTimeVideoAd = true;
        videoAdsPanel.SetActive(false);

        City_Level();
        City_Gameplay();

    }
    public void GetAtPickUp()
    {

        // The key is the selected car's name, with "" + making it a string; it is set to 1 before
        // the pickup key is written.
        PlayerPrefs.SetInt("" + cars[PlayerPrefs.GetInt("selectedCar")].carName, 1);

        PlayerPrefs.SetString("Pickup_Unlocked", "vp");
        raceButton.SetActive(true);
        carLock.SetActive(false);
        unlockParticle.SetActive(false);
        // Turning the particle object off and back on makes it go through enabling again, even if
        // it was already active.
        unlockParticle.SetActive(true);


        animBikerMenu.Instance.PlaySalute();
        _audioSource.PlayOneShot(sound_unlockedMoto);


        Check_Moto_GP();
    }



  
    #region
  
    IEnumerator CarTypeColorError()
    {
        TimerAds.GetComponent<Text>().color=Color.red;
        yield return new WaitForSeconds(0.2f);
        // Restores the colour to opaque yellow: red 1, green 0.89, blue 0.
        TimerAds.GetComponent<Text>().color = new Color(255f / 255f, 0.89f, 0f, 1f);
    }
 
    IEnumerator CarPriceColorError()
    {
        carPrice.GetComponent<Text>().color = Color.red;
        yield return new WaitForSeconds(0.2f);
        carPrice.GetComponent<Text>().color = new Color(255f / 255f, 0.89f, 0f, 1f);
    }
    #endregion
    #region 
    IEnumerator DecreaseTimer()
    {
        
        textDecrease.SetActive(true);
        yield return new WaitForSeconds(2f);
        textDecrease.SetActive(false);
    }
    IEnumerator DecreaseTimer_farmscore()
    {

        // farmScore_kg is read once when the message is built, so the 3-second display shows the
        // value from that moment.
        textDecrease_farmscore.GetComponent<Text>().text = "你的农场分数是 <color=yellow>" + farmScore_kg + " 千克</color>";

        textDecrease_farmscore.SetActive(true);
        yield return new WaitForSeconds(3f);
        textDecrease_farmscore.SetActive(false);
    }
    #endregion
}
