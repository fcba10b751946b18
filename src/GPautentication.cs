/*
 * Connects the game to Google Play Games through Unity's Social API: it signs the player in,
 * pushes locally saved bests to leaderboards, and unlocks achievements from flags kept in
 * PlayerPrefs. Sign-in happens automatically in scene 0 only if an earlier sign-in succeeded,
 * which the "GPGS_OK" key records; otherwise it happens when a button is pressed. After a
 * successful button sign-in, LeaderboardsUpdate and AchievementsUpdate copy every stored value to
 * the service before the native UI opens. The mWaitingForAuth flag is shared by Start and both
 * buttons, so only one Authenticate request is outstanding at a time.
 */
using GooglePlayGames;

using System.Collections;
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class GPautentication : MonoBehaviour { 


/// <summary>
/// Set to true just before Social.localUser.Authenticate is called and back to false in its
/// callback; while true, further sign-in attempts return early instead of stacking requests.
/// </summary>
private bool mWaitingForAuth = false;

/// <summary>
/// Overwritten with the stored "bestScore" on each UpdateLeaderboardsEndLevel call; public, so it
/// shows in the inspector.
/// </summary>
public float scoreUpdate;

/// <summary>
/// Overwritten with the stored "bestDistance" on each UpdateLeaderboardsEndLevel_distance call.
/// </summary>
public float distanceUpdate;

/// <summary>
/// Build index of the active scene, read in Start; only index 0 activates the platform and attempts
/// silent sign-in.
/// </summary>
int currentLevelGP;

bool stopReporting;

bool stopAuthentication;

bool successAuth = false;
bool failedAuth = false;

/// <summary>
/// Set in Awake, so it refers to whichever instance woke most recently.
/// </summary>
public static GPautentication Instance;



// Use this for initialization
	void Awake(){

		Instance = this;



	}

	void Start () {

		
	// Read on every Start, so the component can sit in any scene but only the first build scene
	// does platform setup.
	currentLevelGP = UnityEngine.SceneManagement.SceneManager.GetActiveScene().buildIndex;

	
	if(currentLevelGP ==0){

    // Makes Play Games the Social platform, so the Social.* calls below go to Google Play Games.
    PlayGamesPlatform.Activate();


	 // The key exists only after a button-driven sign-in has succeeded and SignOut has not run
	 // since, so first-time players see no automatic sign-in prompt.
	 if(PlayerPrefs.HasKey("GPGS_OK")){


		if (mWaitingForAuth)
        return;

		if (!Social.localUser.authenticated)
        {
         
		   mWaitingForAuth = true;

           Social.localUser.Authenticate(
           (bool success) =>
            {
                // Cleared whether or not sign-in worked; the result is not recorded here, and the
                // buttons check Social.localUser.authenticated themselves.
                mWaitingForAuth = false;
            
            });

        }




     }

	}


} 


	/// <summary>
	/// Sets the large inversed indicator style and shows the spinner; the yield only makes this a
	/// coroutine. The sign-in callbacks or the already-signed-in branches hide it again.
	/// </summary>
	IEnumerator StartActivityIndicator()
    {
		Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.InversedLarge);
        
		Handheld.StartActivityIndicator();
        
		
		yield return null;
    }

    public void LeaderboardsButton()
    {

		// StartCoroutine runs the body up to its first yield at once, so the spinner is visible
		// before the sign-in request below starts.
		StartCoroutine(StartActivityIndicator());
		

      

        // Without the key, the player has never completed a button sign-in, so authentication
        // comes before showing anything.
        if(!PlayerPrefs.HasKey("GPGS_OK")){

			// A sign-in is already pending, so this press does nothing more.
			if (mWaitingForAuth)
        	return;



		if (!Social.localUser.authenticated)
        {
         
		   mWaitingForAuth = true;

           Social.localUser.Authenticate(
           (bool success) =>
            {
                if(success){

                mWaitingForAuth = false;

            
            // Recording success here lets later presses take the direct branch and lets Start sign
            // in silently on the next launch.
            PlayerPrefs.SetString("GPGS_OK", "Authenticated");
            // Scores and achievements are pushed before the UI opens, so the leaderboard shows the
            // locally stored bests.
            LeaderboardsUpdate();
            AchievementsUpdate();
            
            Handheld.StopActivityIndicator();
            
            ShowLeaderboards();

					// The analytics instance may not exist in this scene, so it is checked before
					// every log call.
					if (GoogleAnalyticsV4.instance)
                	GoogleAnalyticsV4.instance.LogScreen("BFR - GPGS Success");

                
            
                } else {

					// On failure the key is not written, so the next press tries sign-in again.
					Handheld.StopActivityIndicator();

					mWaitingForAuth = false;

						if (GoogleAnalyticsV4.instance)
                		GoogleAnalyticsV4.instance.LogScreen("BFR - GPGS Failed");



				}

            });

        }

        } else {

        	// Key present: the player is taken as signed in, so only leaderboard scores are pushed
        	// before showing the UI.
        	if(PlayerPrefs.HasKey("GPGS_OK")){

			Handheld.StopActivityIndicator();

            LeaderboardsUpdate();

            ShowLeaderboards();

			}


        }
        

    }


	/// <summary>
	/// Same flow as LeaderboardsButton, but it ends by opening the achievements UI.
	/// </summary>
	public void AchievementsButton()
    {

StartCoroutine(StartActivityIndicator());

		if(!PlayerPrefs.HasKey("GPGS_OK")){


			if (mWaitingForAuth)
        	return;




		if (!Social.localUser.authenticated)
        {
         
		   mWaitingForAuth = true;

           Social.localUser.Authenticate(
           (bool success) =>
            {
                if(success){


                mWaitingForAuth = false;

            
            // Marks sign-in as done, as in LeaderboardsButton, so later presses skip
            // authentication.
            PlayerPrefs.SetString("GPGS_OK", "Authenticated");

            LeaderboardsUpdate();

            AchievementsUpdate();

            Handheld.StopActivityIndicator();


            
            ShowAchievements();

					if (GoogleAnalyticsV4.instance)
                	GoogleAnalyticsV4.instance.LogScreen("BFR - GPGS Success");

            
                } else {


					Handheld.StopActivityIndicator();

					mWaitingForAuth = false;

						if (GoogleAnalyticsV4.instance)
                		GoogleAnalyticsV4.instance.LogScreen("BFR - GPGS Failed");



				}

            });

        }

        


        } else {

        	if(PlayerPrefs.HasKey("GPGS_OK")){

			Handheld.StopActivityIndicator();

			// With an existing sign-in, only achievements are resynced here, not leaderboards.
			AchievementsUpdate();

			ShowAchievements();

			}

        }

    }
	

	/// <summary>
	/// Deleting the key sends the next button press back through sign-in and stops Start from
	/// signing in silently.
	/// </summary>
	public void SignOut()
    {

      PlayGamesPlatform.Instance.SignOut ();
      PlayerPrefs.DeleteKey("GPGS_OK");
    }


    /// <summary>
    /// Sends all six stored bests; each call checks authentication itself, so while signed out this
    /// sends nothing.
    /// </summary>
    void LeaderboardsUpdate(){

		UpdateLeaderboardsEndLevel();
      
	  	UpdateLeaderboardsEndDemoLevel();

      UpdateLeaderboardsEndLevel_distance();

	  UpdateLeaderboardsFarmScore();

	  UpdateLeaderboardsEggsScore();

	  UpdateLeaderboardsOilScore();
	}


	/// <summary>
	/// The two status checks must run first: they turn saved scores into flag keys, so thresholds
	/// crossed since the last sync are reported in this same pass. Every other flag is reported
	/// only if its key exists.
	/// </summary>
	void AchievementsUpdate(){

		CheckFarmerStatus();

		CheckOilStatus();


	  	if(PlayerPrefs.HasKey("UnlockedWheelie"))
		GP_Wheelie_Unlocked();


		if(PlayerPrefs.HasKey("UnlockedHandbrake"))
		GP_Handbrake_Unlocked();


		if(PlayerPrefs.HasKey("Pickup_Unlocked"))
		GP_Pickup_Unlocked();


		if(PlayerPrefs.HasKey("CornHarv_Unlocked"))
		GP_CornHarv_Unlocked();


		if(PlayerPrefs.HasKey("Backhoe_Unlocked"))
		GP_Backhoe_Unlocked();


		if(PlayerPrefs.HasKey("JD_Unlocked"))
		GP_JD_Unlocked();


		if(PlayerPrefs.HasKey("Modern_Unlocked"))
		GP_Modern_Unlocked();


		if(PlayerPrefs.HasKey("Cabrio_Unlocked"))
		GP_Cabrio_Unlocked();
		

		if(PlayerPrefs.HasKey("Classy_Unlocked"))
		GP_Class_Unlocked();


		if(PlayerPrefs.HasKey("AnimalLover_Badge"))
		GP_AnimalLover_Unlocked();

		if(PlayerPrefs.HasKey("Young_Farmer"))
		GP_YoungFarmer_Unlocked();

		if(PlayerPrefs.HasKey("Experienced_Farmer"))
		GP_ExperiencedFarmer_Unlocked();

		if(PlayerPrefs.HasKey("Master_Farmer"))
		GP_MasterFarmer_Unlocked();


		if(PlayerPrefs.HasKey("Oil_Trader"))
		GP_Oil_Trader_Unlocked();

		if(PlayerPrefs.HasKey("Oil_Exporter"))
		GP_Oil_Exporter_Unlocked();

		if(PlayerPrefs.HasKey("Oil_Magnate"))
		GP_Oil_Magnate_Unlocked();


		if(PlayerPrefs.HasKey("Pet_1_Unlocked"))
		GP_Pet1_Unlocked();


		if(PlayerPrefs.HasKey("Pet_2_Unlocked"))
		GP_Pet2_Unlocked();


		if(PlayerPrefs.HasKey("Pet_3_Unlocked"))
		GP_Pet3_Unlocked();


		if(PlayerPrefs.HasKey("Pet_4_Unlocked"))
		GP_Pet4_Unlocked();


		if(PlayerPrefs.HasKey("Pet_5_Unlocked"))
		GP_Pet5_Unlocked();


		if(PlayerPrefs.HasKey("Pet_6_Unlocked"))
		GP_Pet6_Unlocked();


		if(PlayerPrefs.HasKey("Pet_7_Unlocked"))
		GP_Pet7_Unlocked();


		}

	/// <summary>
	/// Turns the saved farm score into cumulative rank flags; keys are only ever set here, never
	/// removed, so a rank stays earned even if the score later drops.
	/// </summary>
	void CheckFarmerStatus(){

		// GetInt returns 0 when the key is missing, which sets no flags.
		int scoreGoal = PlayerPrefs.GetInt("SaveFarmScore");

		// Example: a score of 10000 sets only "Young_Farmer", because the next checks are strict;
		// 11000 sets both Young and Experienced; 150000 sets all three.
		if(scoreGoal >= 2000){


		PlayerPrefs.SetString("Young_Farmer", "yfa");


		}
		if(scoreGoal > 10000){


		PlayerPrefs.SetString("Experienced_Farmer", "efa");


		}
		if(scoreGoal > 100000){


		PlayerPrefs.SetString("Master_Farmer", "mfa");

		}

	}

	/// <summary>
	/// Same pattern as CheckFarmerStatus with thresholds 50 (inclusive), 200 and 1000 (strict): a
	/// saved oil score of 200 sets only "Oil_Trader", and 201 also sets "Oil_Exporter".
	/// </summary>
	void CheckOilStatus(){

		int scoreGoal = PlayerPrefs.GetInt("SaveOilScore");

		if(scoreGoal >= 50){


		PlayerPrefs.SetString("Oil_Trader", "otr");


		}
		if(scoreGoal > 200){


		PlayerPrefs.SetString("Oil_Exporter", "oex");


		}
		if(scoreGoal > 1000){


		PlayerPrefs.SetString("Oil_Magnate", "oma");

		}

	}


    /// <summary>
    /// Opens the native leaderboard list and logs the screen if analytics is present; it does not
    /// check sign-in first.
    /// </summary>
    public void ShowLeaderboards()
    {

      Social.ShowLeaderboardUI();
      // show leaderboard UI

					if (GoogleAnalyticsV4.instance)
                	GoogleAnalyticsV4.instance.LogScreen("BFR - Leaderboards");

    }

	/// <summary>
	/// Opens the native achievements screen and logs the screen if analytics is present.
	/// </summary>
	public void ShowAchievements()
    {

      Social.ShowAchievementsUI();
      // show achievements UI

if (GoogleAnalyticsV4.instance)
                GoogleAnalyticsV4.instance.LogScreen("BFR - Achievements");

    }


    /// <summary>
    /// Each leaderboard method does nothing unless signed in, and ignores the report result.
    /// </summary>
    public void UpdateLeaderboardsEndLevel()
      {

        if (Social.localUser.authenticated)
            {
                // The best score is stored as a float, but leaderboards take whole numbers.
                scoreUpdate = PlayerPrefs.GetFloat("bestScore");

				// The cast truncates toward zero, so 1234.9 is reported as 1234.
				int updSc = (int)scoreUpdate;

                Social.ReportScore(updSc, "LEADERBOARD_BIGGEST_SCORE_ID", (bool success) =>
                {
                    

                });
            }
        
      }

	  public void UpdateLeaderboardsEndLevel_distance()
      {

        if (Social.localUser.authenticated)
            {
                distanceUpdate = PlayerPrefs.GetFloat("bestDistance");

				// Distance is scaled by 100 before truncating, keeping two decimals: a best
				// distance of 12.345 is reported as 1234.
				int updSc = (int)(distanceUpdate * 100f);

                Social.ReportScore(updSc, "LEADERBOARD_BIGGEST_DISTANCE_ID", (bool success) =>
                {
                    

                });
            }
        
      }


      public void UpdateLeaderboardsEndDemoLevel()
      {

        if (Social.localUser.authenticated)
            {

                // Stored as a float and truncated like the score, so 7.9 destroyed cars reports 7.
                float destroyedCars = PlayerPrefs.GetFloat("bestDestroyedCars");

				int updSc = (int)destroyedCars;

                Social.ReportScore(updSc, "LEADERBOARD_MOST_DESTROYED_ID", (bool success) =>
                {
                    

                });
            }
        
      }


	  public void UpdateLeaderboardsFarmScore()
      {

        if (Social.localUser.authenticated)
            {

				// The farm, egg and oil totals are stored as ints and are reported without
				// conversion.
				int updSc = PlayerPrefs.GetInt("SaveFarmScore");

                Social.ReportScore(updSc, "LEADERBOARD_BEST_FARMER_ID", (bool success) =>
                {
                    

                });
            }
        
      }

	  public void UpdateLeaderboardsEggsScore()
      {

        if (Social.localUser.authenticated)
            {

				int updSc = PlayerPrefs.GetInt("SaveEggScore");

                Social.ReportScore(updSc, "LEADERBOARD_BEST_EGG_COLLECTOR_ID", (bool success) =>
                {
                    

                });
            }
        
      }

	  public void UpdateLeaderboardsOilScore()
      {

        if (Social.localUser.authenticated)
            {

				int updSc = PlayerPrefs.GetInt("SaveOilScore");

                Social.ReportScore(updSc, "LEADERBOARD_BEST_OIL_BARON_ID", (bool success) =>
                {
                    

                });
            }
        
      }



		   #region Achievements

      /// <summary>
      /// Reporting progress 100.0 marks the achievement fully unlocked; nothing is sent while
      /// signed out, and the result is ignored, so AchievementsUpdate simply sends it again on the
      /// next sync.
      /// </summary>
      public void GP_Wheelie_Unlocked()
      {

        if (Social.localUser.authenticated)
            {
                

                Social.ReportProgress("ACHIEVEMENT_WHEELING_ID", 100.0f, (bool success) =>
                {
                    

                });
            }
        
      }


	  public void GP_Handbrake_Unlocked()
      {

        if (Social.localUser.authenticated)
            {
                

                Social.ReportProgress("ACHIEVEMENT_WE_ARE_PULLING_ID", 100.0f, (bool success) =>
                {
                    

                });
            }
        
      }


	  public void GP_Pickup_Unlocked()
      {

        if (Social.localUser.authenticated)
            {
                

                Social.ReportProgress("ACHIEVEMENT_PICKUP_ID", 100.0f, (bool success) =>
                {
                    

                });
            }
        
      }


	  public void GP_CornHarv_Unlocked()
      {

        if (Social.localUser.authenticated)
            {
                

                Social.ReportProgress("ACHIEVEMENT_CORNHARV_ID", 100.0f, (bool success) =>
                {
                    

                });
            }
        
      }


	  public void GP_Backhoe_Unlocked()
      {

        if (Social.localUser.authenticated)
            {
                

                Social.ReportProgress("ACHIEVEMENT_DIGGER_ID", 100.0f, (bool success) =>
                {
                    

                });
            }
        
      }


	  public void GP_JD_Unlocked()
      {

        if (Social.localUser.authenticated)
            {
                

                Social.ReportProgress("ACHIEVEMENT_JD6250_ID", 100.0f, (bool success) =>
                {
                    

                });
            }
        
      }


	  public void GP_Modern_Unlocked()
      {

        if (Social.localUser.authenticated)
            {
                

                Social.ReportProgress("ACHIEVEMENT_MODERN_CAR_ID", 100.0f, (bool success) =>
                {
                    

                });
            }
        
      }


	  public void GP_Cabrio_Unlocked()
      {

        if (Social.localUser.authenticated)
            {
                

                Social.ReportProgress("ACHIEVEMENT_CABRIO_ID", 100.0f, (bool success) =>
                {
                    

                });
            }
        
      }


	  /// <summary>
	  /// Called by AchievementsUpdate when the "Classy_Unlocked" key is present.
	  /// </summary>
	  public void GP_Class_Unlocked()
      {

        if (Social.localUser.authenticated)
            {
                

                Social.ReportProgress("ACHIEVEMENT_OLDSCHOOL_ID", 100.0f, (bool success) =>
                {
                    

                });
            }
        
      }


	  public void GP_AnimalLover_Unlocked()
      {

        if (Social.localUser.authenticated)
            {
                

                Social.ReportProgress("ACHIEVEMENT_ANIMAL_LOVER_ID", 100.0f, (bool success) =>
                {
                    

                });
            }
        
      }


	  /// <summary>
	  /// The three farmer achievements follow the flags written by CheckFarmerStatus.
	  /// </summary>
	  public void GP_YoungFarmer_Unlocked()
      {

        if (Social.localUser.authenticated)
            {
                

                Social.ReportProgress("ACHIEVEMENT_YOUNG_FARMER_ID", 100.0f, (bool success) =>
                {
                    

                });
            }
        
      }


	  public void GP_ExperiencedFarmer_Unlocked()
      {

        if (Social.localUser.authenticated)
            {
                

                Social.ReportProgress("ACHIEVEMENT_EXPERIENCED_FARMER_ID", 100.0f, (bool success) =>
                {
                    

                });
            }
        
      }


	  public void GP_MasterFarmer_Unlocked()
      {

        if (Social.localUser.authenticated)
            {
                

                Social.ReportProgress("ACHIEVEMENT_MASTER_FARMER_ID", 100.0f, (bool success) =>
                {
                    

                });
            }
        
      }


	  /// <summary>
	  /// The three oil achievements follow the flags written by CheckOilStatus.
	  /// </summary>
	  public void GP_Oil_Trader_Unlocked()
      {

        if (Social.localUser.authenticated)
            {
                

                Social.ReportProgress("ACHIEVEMENT_OIL_TRADER_ID", 100.0f, (bool success) =>
                {
                    

                });
            }
        
      }


	  public void GP_Oil_Exporter_Unlocked()
      {

        if (Social.localUser.authenticated)
            {
                

                Social.ReportProgress("ACHIEVEMENT_OIL_EXPORTER_ID", 100.0f, (bool success) =>
                {
                    

                });
            }
        
      }


	  public void GP_Oil_Magnate_Unlocked()
      {

        if (Social.localUser.authenticated)
            {
                

                Social.ReportProgress("ACHIEVEMENT_OIL_MAGNATE_ID", 100.0f, (bool success) =>
                {
                    

                });
            }
        
      }


	  /// <summary>
	  /// The seven pet achievements are each driven by their own "Pet_N_Unlocked" key.
	  /// </summary>
	  public void GP_Pet1_Unlocked()
      {

        if (Social.localUser.authenticated)
            {
                

                Social.ReportProgress("ACHIEVEMENT_PET_1_ID", 100.0f, (bool success) =>
                {
                    

                });
            }
        
      }


	  public void GP_Pet2_Unlocked()
      {

        if (Social.localUser.authenticated)
            {
                

                Social.ReportProgress("ACHIEVEMENT_PET_2_ID", 100.0f, (bool success) =>
                {
                    

                });
            }
        
      }


	  public void GP_Pet3_Unlocked()
      {

        if (Social.localUser.authenticated)
            {
                

                Social.ReportProgress("ACHIEVEMENT_PET_3_ID", 100.0f, (bool success) =>
                {
                    

                });
            }
        
      }


	  public void GP_Pet4_Unlocked()
      {

        if (Social.localUser.authenticated)
            {
                

                Social.ReportProgress("ACHIEVEMENT_PET_4_ID", 100.0f, (bool success) =>
                {
                    

                });
            }
        
      }


	  public void GP_Pet5_Unlocked()
      {

        if (Social.localUser.authenticated)
            {
                

                Social.ReportProgress("ACHIEVEMENT_PET_5_ID", 100.0f, (bool success) =>
                {
                    

                });
            }
        
      }


	  public void GP_Pet6_Unlocked()
      {

        if (Social.localUser.authenticated)
            {
                

                Social.ReportProgress("ACHIEVEMENT_PET_6_ID", 100.0f, (bool success) =>
                {
                    

                });
            }
        
      }


	  public void GP_Pet7_Unlocked()
      {

        if (Social.localUser.authenticated)
            {
                

                Social.ReportProgress("ACHIEVEMENT_PET_7_ID", 100.0f, (bool success) =>
                {
                    

                });
            }
        
      }


		#endregion


	  /// <summary>
	  /// Sets a farm score of 3000, which crosses only the Young threshold on the next
	  /// CheckFarmerStatus.
	  /// </summary>
	  public void test_young(){

		PlayerPrefs.SetInt("SaveFarmScore", 3000);

		}

		/// <summary>
		/// 11000 crosses the Young and Experienced thresholds.
		/// </summary>
		public void test_experienced(){

			PlayerPrefs.SetInt("SaveFarmScore", 11000);

		}

		/// <summary>
		/// 150000 crosses all three farmer thresholds.
		/// </summary>
		public void test_master(){

			PlayerPrefs.SetInt("SaveFarmScore", 150000);

		}

}
