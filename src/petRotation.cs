/*
 * Each frame, moves this object onto the chosen vehicle and turns it to face opposite that
 * vehicle's local yaw. It also switches the pet Animators between running and eating based on
 * VehicleCamera's speed and reverse flag. Check_Vehicle runs in Start and picks the target from
 * the "selectedCar" PlayerPrefs value. doOnce ensures each animation switch is applied only once
 * per change. doOnce180 records whether allPets are turned around for reversing, and afterStartFix
 * prevents that turn until the pets have run forward once.
 */
using System.Collections.Generic;
using UnityEngine;

public class petRotation : MonoBehaviour
{
    /// <summary>
    /// Set by Check_Vehicle and read every frame by Update. If selectedCar is outside 0 to 8, it
    /// keeps whatever value was assigned in the Inspector.
    /// </summary>
    public Transform target;

    public Transform ursus;
    public Transform bizon;
    public Transform pickup;
    public Transform cornharv;
    public Transform backhoe;
    public Transform jd;
    public Transform modern;
    public Transform cabrio;
    public Transform classy;

    public Animator cat1;
    public Animator cat2;
    public Animator cat3;
    public Animator dog1;
    public Animator dog2;
    public Animator dog3;
    public Animator dog4;

    /// <summary>
    /// These pets are turned 180 degrees together when reversing and turned back when moving
    /// forward again.
    /// </summary>
    public List<Transform> allPets;

    /// <summary>
    /// True means the pets were last set to eat. It starts false, so Set_Run_Anim does nothing
    /// until Set_Idle_Anim has run once.
    /// </summary>
    bool doOnce;
    /// <summary>
    /// True while allPets are turned around for reversing.
    /// </summary>
    bool doOnce180;
    /// <summary>
    /// Set on the first forward run. Until then, reversing never turns the pets.
    /// </summary>
    bool afterStartFix;

    public static petRotation Instance;

    private void Awake()
    {
        Instance = this;
    }

    void Start()
    {
        Check_Vehicle();
    }


    void Update()
    {
        transform.position = target.transform.position;
        // Uses the target's local yaw plus 180, so a local yaw of 30 gives this object a world yaw
        // of 210.
        transform.rotation = Quaternion.Euler(0, target.localEulerAngles.y + 180, 0);


        // The forward threshold is above 2 and the reverse threshold is above 3. For example,
        // reversing at speed 2.5 falls through to the idle branch.
        if (VehicleCamera.Instance.carSpeedForMachines > 2 && !VehicleCamera.Instance.isReverse)
        {
            Set_Run_Anim();
            afterStartFix = true;

            // Moving forward again undoes the turn made while reversing.
            if (doOnce180)
            {
                RotatePets_180_forward();
            }
        }
        else if (VehicleCamera.Instance.carSpeedForMachines > 3 && VehicleCamera.Instance.isReverse)
        {
            Set_Run_Anim();
            RotatePets_180();
        }
        else
        {
            Set_Idle_Anim();
        }
    }

    void Set_Run_Anim()
    {
        // Runs only after the pets were set to eat, so the Animator parameters are not rewritten
        // every frame. Cats use "DoRunBool" and "DoEatBool", dogs use "DoRun" and "DoEat", and
        // inactive pets are skipped.
        if (doOnce)
        {
            if (cat1.gameObject.activeSelf)
            {
                cat1.SetBool("DoRunBool", true);
                cat1.SetBool("DoEatBool", false);
            }

            if (cat2.gameObject.activeSelf)
            {
                cat2.SetBool("DoRunBool", true);
                cat2.SetBool("DoEatBool", false);
            }

            if (cat3.gameObject.activeSelf)
            {
                cat3.SetBool("DoRunBool", true);
                cat3.SetBool("DoEatBool", false);
            }

            if (dog1.gameObject.activeSelf)
            {
                dog1.SetBool("DoRun", true);
                dog1.SetBool("DoEat", false);
            }

            if (dog2.gameObject.activeSelf)
            {
                dog2.SetBool("DoRun", true);
                dog2.SetBool("DoEat", false);
            }

            if (dog3.gameObject.activeSelf)
            {
                dog3.SetBool("DoRun", true);
                dog3.SetBool("DoEat", false);
            }
            if (dog4.gameObject.activeSelf)
            {
                dog4.SetBool("DoRun", true);
                dog4.SetBool("DoEat", false);
            }

            doOnce = false;
        }
    }

    void Set_Idle_Anim()
    {
        // Mirror of Set_Run_Anim. It applies the eating state once and sets doOnce, which arms the
        // next run switch.
        if(doOnce == false)
        {
            if (cat1.gameObject.activeSelf)
            {
                cat1.SetBool("DoEatBool", true);
                cat1.SetBool("DoRunBool", false);
            }
            if (cat2.gameObject.activeSelf)
            {
                cat2.SetBool("DoEatBool", true);
                cat2.SetBool("DoRunBool", false);
            }
            if (cat3.gameObject.activeSelf)
            {
                cat3.SetBool("DoEatBool", true);
                cat3.SetBool("DoRunBool", false);
            }

            if (dog1.gameObject.activeSelf)
            {
                dog1.SetBool("DoEat", true);
                dog1.SetBool("DoRun", false);
            }
            if (dog2.gameObject.activeSelf)
            {
                dog2.SetBool("DoEat", true);
                dog2.SetBool("DoRun", false);
            }
            if (dog3.gameObject.activeSelf)
            {
                dog3.SetBool("DoEat", true);
                dog3.SetBool("DoRun", false);
            }
            if (dog4.gameObject.activeSelf)
            {
                dog4.SetBool("DoEat", true);
                dog4.SetBool("DoRun", false);
            }



            doOnce = true;
        }
        
    }

    public void RotatePets_180()
    {
        if (doOnce180 == false && afterStartFix == true)
        {
            foreach (Transform pets in allPets)
            {
                // The rotation is rebuilt from the world yaw alone, so any pitch or roll on a pet
                // is reset to zero.
                pets.rotation = Quaternion.Euler(0, pets.eulerAngles.y + 180, 0);
            }
            doOnce180 = true;
        }

    }

    public void RotatePets_180_forward()
    {
        if(doOnce180 == true)
        {
            // Clearing the flag here lets RotatePets_180 turn the pets again the next time the
            // vehicle reverses.
            doOnce180 = false;
            foreach (Transform pets in allPets)
            {
                pets.rotation = Quaternion.Euler(0, pets.eulerAngles.y - 180, 0);
            }
        }
    }

    public void Check_Vehicle()
    {

        int car = PlayerPrefs.GetInt("selectedCar");

        // Values 0 to 8 map in order to the nine vehicle fields, so 4 picks backhoe. GetInt
        // returns 0 when the key is missing, which selects ursus.
        if (car == 0)
        {
            target = ursus;
        }
        else if(car == 1)
        {
            target = bizon;
        }
        else if (car == 2)
        {
            target = pickup;
        }
        else if (car == 3)
        {
            target = cornharv;
        }
        else if (car == 4)
        {
            target = backhoe;
        }
        else if (car == 5)
        {
            target = jd;
        }
        else if (car == 6)
        {
            target = modern;
        }
        else if (car == 7)
        {
            target = cabrio;
        }
        else if (car == 8)
        {
            target = classy;
        }


    }
}
