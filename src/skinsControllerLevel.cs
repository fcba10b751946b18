/*
 * The driving scenes' twin of skinsController.Check_Skin_OnLevelStart: dresses the driver in the
 * skin saved under the N_choosed keys, at the start of the level and again when another vehicle is
 * chosen, with the same materials and meshes as the garage's skins.
 */
using UnityEngine;

public class skinsControllerLevel : MonoBehaviour
{
	public Renderer player_Renderer;
	public SkinnedMeshRenderer player_SkinnedRenderer;

	public Mesh farmer_Renderer;
	public Mesh farmer_lady_Renderer;
	public Mesh normal_Renderer;
	public Mesh swat_Renderer;
	public Mesh firefighter_Renderer;
	public Mesh police_Renderer;
	public Mesh roadworker_Renderer;
	public Mesh chick_Renderer;
	public Mesh beachbabe_Renderer;
	public Mesh granny_Renderer;

	private Material[] skins_mat;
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

	public static skinsControllerLevel Instance;

	void Awake()
	{
		Instance = this;
	}

	void Start()
	{
		Check_Skin_OnLevelStart();
	}

	void Dress(Material first, Material second, Mesh mesh)
	{
		skins_mat = player_Renderer.GetComponent<Renderer>().materials;
		skins_mat[0] = first;
		skins_mat[1] = second;
		player_Renderer.GetComponent<Renderer>().materials = skins_mat;
		player_SkinnedRenderer.sharedMesh = mesh;
	}

	public void Check_Skin_OnLevelStart()
	{
		if (PlayerPrefs.HasKey("2_choosed")) Dress(_skin_rocker, _skin_rocker, normal_Renderer);
		else if (PlayerPrefs.HasKey("3_choosed")) Dress(_skin_robber, _skin_robber, normal_Renderer);
		else if (PlayerPrefs.HasKey("4_choosed")) Dress(_skin_swat, _skin_swat, swat_Renderer);
		else if (PlayerPrefs.HasKey("5_choosed")) Dress(_skin_farmer_lady, _skin_farmer_lady, farmer_lady_Renderer);
		else if (PlayerPrefs.HasKey("6_choosed")) Dress(_skin_policeman, _skin_policeman, police_Renderer);
		else if (PlayerPrefs.HasKey("7_choosed")) Dress(_skin_sheriff, _skin_sheriff, normal_Renderer);
		else if (PlayerPrefs.HasKey("8_choosed")) Dress(_skin_doctor, _skin_doctor, normal_Renderer);
		else if (PlayerPrefs.HasKey("9_choosed")) Dress(_skin_swat, _skin_texas_man, normal_Renderer);
		else if (PlayerPrefs.HasKey("10_choosed")) Dress(_skin_prostitute, _skin_prostitute, chick_Renderer);
		else if (PlayerPrefs.HasKey("11_choosed")) Dress(_skin_pimp, _skin_pimp, normal_Renderer);
		else if (PlayerPrefs.HasKey("12_choosed")) Dress(_skin_roadworker, _skin_roadworker, roadworker_Renderer);
		else if (PlayerPrefs.HasKey("13_choosed")) Dress(_skin_farmer_girl, _skin_farmer_girl, farmer_lady_Renderer);
		else if (PlayerPrefs.HasKey("14_choosed")) Dress(_skin_firefighter, _skin_firefighter, firefighter_Renderer);
		else if (PlayerPrefs.HasKey("15_choosed")) Dress(_skin_beachbabe, _skin_beachbabe, beachbabe_Renderer);
		else if (PlayerPrefs.HasKey("16_choosed")) Dress(_skin_grandma, _skin_grandma, granny_Renderer);
		else if (PlayerPrefs.HasKey("17_choosed")) Dress(_skin_grandpa, _skin_grandpa, normal_Renderer);
		else if (PlayerPrefs.HasKey("18_choosed")) Dress(_skin_hippie, _skin_hippie, normal_Renderer);
		else if (PlayerPrefs.HasKey("19_choosed")) Dress(_skin_streetman, _skin_streetman, normal_Renderer);
		else if (PlayerPrefs.HasKey("20_choosed")) Dress(_skin_robber, _skin_redneck, normal_Renderer);
		else Dress(_skin_farmer, _skin_farmer, farmer_Renderer);
	}
}
