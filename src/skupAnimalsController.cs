/*
 * Draws three cows to food. The first "ziarno" or "snopek" object entering the trigger sets a
 * shared target and starts the walk animation. Update moves and turns each cow toward the target
 * until it is within its own stopping distance, then plays Eat. Each feeding also starts a
 * 13-second count toward the AnimalLover badge unless it is already earned, and the static
 * feed_counter awards the badge at three. A "bike" contact calls AnimalLover_Cow while Cow1 is not
 * walking.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class skupAnimalsController : MonoBehaviour
{
    private bool doOnceCow1;
    private bool doOnceCow2;
    private bool doOnceCow3;
    private bool doOnceFeed;

    private GameObject touchedObject;
    private Vector3 touchedPosition;

    public GameObject Cow1;
    public GameObject Cow2;
    public GameObject Cow3;
    public Animator _animCow1;
    public Animator _animCow2;
    public Animator _animCow3;

    public float speed;
    public static int feed_counter;

    public void OnTriggerEnter(Collider collision)
    {
        // New food is ignored until Cow1 arrives and clears its flag, even if Cow2 or Cow3 are
        // still walking. The next food then replaces the target for all three cows.
        if (doOnceCow1 == false)
        {
            if (collision.gameObject.tag == "ziarno" || collision.gameObject.tag == "snopek")
            {
                touchedObject = collision.gameObject;
                touchedPosition = touchedObject.transform.position;

                Animation_walk();

                doOnceCow1 = true;
                doOnceCow2 = true;
                doOnceCow3 = true;

                if (PlayerPrefs.HasKey("AnimalLover_Badge") == false)
                {
                    StartCoroutine(Count_Feeds());
                }
            }

            if (collision.gameObject.tag == "bike")
            {
                featuresGUIController.Instance.AnimalLover_Cow();
            }
        }        
    }

    void Update()
    {
        float step = speed * Time.deltaTime;
        // The target takes Cow1's current height each frame, so the cows move and turn
        // horizontally toward one shared point.
        touchedPosition = new Vector3(touchedPosition.x, Cow1.transform.position.y, touchedPosition.z);

        // Cow1
        if (doOnceCow1 == true)
        {
            Cow1.transform.position = Vector3.MoveTowards(Cow1.transform.position, touchedPosition, step);
            // Turns at most 65 degrees per second toward the target.
            Cow1.transform.rotation = Quaternion.RotateTowards(Cow1.transform.rotation, Quaternion.LookRotation(touchedPosition - Cow1.transform.position), 65 * Time.deltaTime);

            // Each cow has its own stopping radius (1.5, 2.1 and 1.1), so they stop at different
            // distances from the food.
            if (Vector3.Distance(Cow1.transform.position, touchedPosition) < 1.5f)
            {
                Animation_eat_cow1();
                doOnceCow1 = false;
            }
        }

        // Cow2
        if (doOnceCow2 == true)
        {
            Cow2.transform.position = Vector3.MoveTowards(Cow2.transform.position, touchedPosition, step);
            Cow2.transform.rotation = Quaternion.RotateTowards(Cow2.transform.rotation, Quaternion.LookRotation(touchedPosition - Cow2.transform.position), 65 * Time.deltaTime);

            if (Vector3.Distance(Cow2.transform.position, touchedPosition) < 2.1f)
            {
                Animation_eat_cow2();
                doOnceCow2 = false;
            }
        }

        //Cow3
        if (doOnceCow3 == true)
        {
            Cow3.transform.position = Vector3.MoveTowards(Cow3.transform.position, touchedPosition, step);
            Cow3.transform.rotation = Quaternion.RotateTowards(Cow3.transform.rotation, Quaternion.LookRotation(touchedPosition - Cow3.transform.position), 65 * Time.deltaTime);
            if (Vector3.Distance(Cow3.transform.position, touchedPosition) < 1.1f)
            {
                Animation_eat_cow3();
                doOnceCow3 = false;
            }
        }
    }

    void Animation_walk() 
    {
        _animCow1.Play("walk");
        _animCow2.Play("walk");
        _animCow3.Play("walk");
    }

    void Animation_eat_cow1()
    {
        _animCow1.Play("Eat");
    }
    void Animation_eat_cow2()
    {
        _animCow2.Play("Eat");
    }
    void Animation_eat_cow3()
    {
        _animCow3.Play("Eat");
    }

    IEnumerator Count_Feeds()
    {
        // Only one count runs at a time, so feedings that arrive during the 13-second wait add
        // nothing.
        if (doOnceFeed == false)
        {
            doOnceFeed = true;
            yield return new WaitForSeconds(13);

            feed_counter++;
            doOnceFeed = false;

            //Firebase
            if (feed_counter >= 3)
            {
                featuresGUIController.Instance.AnimalLover_Badge();
                PlayerPrefs.SetString("AnimalLover_Badge", "alb");

                mapManager.Instance.Firebase_Animallover();
                if (GoogleAnalyticsV4.instance)
                {
                    GoogleAnalyticsV4.instance.LogScreen("BFR - Animal Lover");
                }
            }
        }        
    }
}
