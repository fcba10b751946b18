/*
 * Counts "sloma" objects entering the trigger. On every eighth it spawns a snopek prefab, adds 20
 * to the static hay score, and Update slides przesuwacz from z 3.162 to 11 before snapping it
 * back. The static iterator_hay_performance_counter allows eight spawns after Start; after that a
 * full count opens Sell_Hay instead.
 */
using UnityEngine;

public class prasaController : MonoBehaviour
{
    public static prasaController Instance;

    private GameObject touchedObject;
    private int snopekAmount;
    public static int iterator_hay_performance_counter;
    private bool isSnopek;

    public GameObject snopekPrefab;
    public Transform snopekTransformPos;
    public Transform snopekParent;

    public Transform przesuwacz;
    public static int ziarno_hay_score;
    public Rigidbody rb;
    float timePush;
    float valuePush;

    void Awake()
    {
        Instance = this;
    }

    private void Start()
    {
        ziarno_hay_score = 0;
        iterator_hay_performance_counter = 0;
    }

    public void OnTriggerEnter(Collider collision)
    {
        if (collision.gameObject.tag == "sloma")
        {
            touchedObject = collision.gameObject;
            // Counting comes first. On the eighth item a successful release resets snopekAmount to
            // 0, so that item is still destroyed. Once the limit is reached the count stays at 8
            // or more, and later items are left in place.
            CountSloma();
            DestroyElement();
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (isSnopek == true && snopekPrefab != null)
        {
            // timePush grows 0.75 per second, so a push from 3.162 to 11 takes about 1.33 s.
            if (valuePush < 11)
            {
                timePush += 0.75f * Time.deltaTime;
                valuePush = Mathf.Lerp(3.162f, 11f, timePush);
                przesuwacz.localPosition = new Vector3(przesuwacz.localPosition.x, przesuwacz.localPosition.y, valuePush);

            }
            else
            {
                isSnopek = false;
                timePush = 0;
                valuePush = 3.162f;
                przesuwacz.localPosition = new Vector3(przesuwacz.localPosition.x, przesuwacz.localPosition.y, 3.162f);

            }
        }
    }

    void DestroyElement()
    {
        if (snopekAmount < 8)
        {
            Destroy(touchedObject, 0.3f);
        }
    }

    void CountSloma()
    {
        snopekAmount++;

        if (snopekAmount >= 8)
        {
            Invoke_Release_Snopek();
        }
    }

    public void Invoke_Release_Snopek()
    {

        if (iterator_hay_performance_counter < 8)
        {
            iterator_hay_performance_counter++;
            ziarno_hay_score = ziarno_hay_score + 20;
            Instantiate(snopekPrefab, snopekTransformPos.position, snopekTransformPos.rotation, snopekParent);
            snopekAmount = 0;
            isSnopek = true;

            if (GoogleAnalyticsV4.instance)
            {
                GoogleAnalyticsV4.instance.LogScreen("BFR - Farm_Pipe_Release_Hay");
            }
        }
        else
        {
            featuresGUIController.Instance.Sell_Hay();
        }
    }
}
