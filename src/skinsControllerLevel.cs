/*
 * The driving scenes' twin of the garage's skinsController: with the same materials and meshes it
 * dresses the driver in the skin saved under the N_choosed keys (Check_Skin_OnLevelStart), at the
 * start of the level and again when another vehicle is chosen.
 */
public class skinsControllerLevel : skinsController
{
	public static new skinsControllerLevel Instance;

	void Awake()
	{
		Instance = this;
	}

	void Start()
	{
		Check_Skin_OnLevelStart();
	}
}
