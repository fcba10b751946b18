/*
 * Spins the wheel meshes from their WheelCollider rpm while the machine moves and is attached, and
 * brakes the colliders otherwise. For the object named "Trailer_3" it also switches
 * attachVehicle_przyczepa's cover according to wheel speed.
 */
using UnityEngine;

public class rotate_wheels : MonoBehaviour
{
    public Transform[] wheels;
    public WheelCollider[] wheel_collider;
    private Rigidbody rbWheeler;
    private ConfigurableJoint hjWheeler;
    private bool doOnce;
    public bool twoWheeler;
    public bool badanyobiekt;
    private bool isTrailer;

    void Start()
    {
        rbWheeler = gameObject.GetComponent<Rigidbody>();
        hjWheeler = gameObject.GetComponent<ConfigurableJoint>();

        if (gameObject.name == "Trailer_3")
        {
            isTrailer = true;
        }
    }	

    void FixedUpdate()
    {
        // Wheels turn only when VehicleCamera reports a speed above 0.1 and the joint has a
        // connected body. Otherwise a brake torque of 10000 holds them.
        if (VehicleCamera.Instance.carSpeedForMachines > 0.1f && hjWheeler.connectedBody != null) 
        {
            	
			// Converts rpm to degrees for this step: rpm·2π/60 rad/s × deltaTime × Rad2Deg, or
			// rpm·6·deltaTime. For example, 100 rpm over 0.02 s gives 12 degrees.
			wheels [0].Rotate (Vector3.right * wheel_collider [0].rpm * 2 * Mathf.PI / 60 * Time.deltaTime * Mathf.Rad2Deg);
			wheel_collider [0].brakeTorque = 0;
			wheels [1].Rotate (Vector3.right * wheel_collider [1].rpm * 2 * Mathf.PI / 60 * Time.deltaTime * Mathf.Rad2Deg);
			wheel_collider [1].brakeTorque = 0;
			// With twoWheeler set only indices 0 and 1 are used; otherwise both arrays need four
			// entries.
			if (!twoWheeler) {
				wheels [2].Rotate (Vector3.right * wheel_collider [2].rpm * 2 * Mathf.PI / 60 * Time.deltaTime * Mathf.Rad2Deg);
				wheel_collider [2].brakeTorque = 0;
				wheels [3].Rotate (Vector3.right * wheel_collider [3].rpm * 2 * Mathf.PI / 60 * Time.deltaTime * Mathf.Rad2Deg);
				wheel_collider [3].brakeTorque = 0;
			}
        }

        else
        {
            wheel_collider[0].brakeTorque = 10000f;
            wheel_collider[1].brakeTorque = 10000f;
            if(!twoWheeler)
            {
                wheel_collider[2].brakeTorque = 10000f;
                wheel_collider[3].brakeTorque = 10000f;
            }
        }

        if (isTrailer == true)
        {
            // Wheel 2 spinning faster than 20 rpm in either direction while attached turns the
            // cover on; any other case turns it off.
            if (wheel_collider[2].rpm > 20 || wheel_collider[2].rpm < -20)
            {
                // while moving
                if (hjWheeler.connectedBody != null)
                {
                    Przyczepa_CoverFix_ON();
                }
                else
                {
                    Przyczepa_CoverFix_OFF();
                }

            }
            else
            {
                Przyczepa_CoverFix_OFF();
            }
        }
    }

    public void Przyczepa_CoverFix_OFF() 
    {
        // doOnce makes each call act only when the state changes, so Cover_ON or Cover_OFF is not
        // called on every physics step. It starts false, so the first switch made is OFF.
        if (isTrailer == true && doOnce == false)
        {
            doOnce = true;
            attachVehicle_przyczepa.Instance.Cover_OFF();
        }
    }

    public void Przyczepa_CoverFix_ON()
    {
        if (isTrailer == true && doOnce == true)
        {
            doOnce = false;
            attachVehicle_przyczepa.Instance.Cover_ON();
        }
        
    }
}
