/*
 * Picks which animal group to show when the scene starts, and removes that group once enough of
 * its animals have been counted. Awake publishes Instance before any Start runs, so animalDestroy
 * can call CountAnimals. In Desert a group is chosen only when selectedCar is 2. In Garage a group
 * is always chosen, but without setting the flags.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class animalsRelease : MonoBehaviour
{
    private int carNumber;
    private string LevelName;
    public GameObject animals_pigs;
    public GameObject animals_chicks;
    private int animalNumber;
    bool isPig;
    bool isChick;
    public static animalsRelease Instance;

    private void Awake()
    {
        Instance = this;
    }

    void Start()
    {
        carNumber = PlayerPrefs.GetInt("selectedCar");
        LevelName = SceneManager.GetActiveScene().name;
        // The int overload of Random.Range excludes the upper bound, so choice is 0 or 1.
        int choice = Random.Range(0, 2);

        if (LevelName == "Desert")
        {
            if (carNumber == 2)
            {
                if (choice == 0)
                {
                    animals_pigs.SetActive(true);
                    isPig = true;
                }
                else
                {
                    animals_chicks.SetActive(true);
                    isChick = true;
                }
            }
        }

        if (LevelName == "Garage")
        {
            if (choice == 0)
            {
                animals_pigs.SetActive(true);
            }
            else
            {
                animals_chicks.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Each call adds one. With chicks chosen, the group is destroyed on the sixth call; with pigs,
    /// on the second. In Garage both flags stay false, so nothing is removed there.
    /// </summary>
    public void CountAnimals()
    {
        animalNumber++;
        if (animalNumber == 6 && isChick)
        {
            Destroy(animals_chicks);
        }
        if (animalNumber == 2 && isPig)
        {
            Destroy(animals_pigs);
        }
    }
}
