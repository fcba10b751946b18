/*
 * Drives the chase camera for the player's selected vehicle and relays on-screen input to that
 * vehicle. Start restores the saved view mode from PlayerPrefs keys, picks the speed unit, chooses
 * the target vehicle and its framing from the "selectedCar" index, and then caches that vehicle's
 * VehicleControl and Rigidbody. Each frame, Update binds the speedometer text meshes once, writes
 * the speed and gear text, and places the camera for the current Switch mode; the "A_MainMap"
 * scene takes different branches from other scenes. Other public methods forward throttle,
 * steering and brake values, toggle a map camera, record which implement is attached to which
 * vehicle index, and command the header and pipe controllers. Target_Choose must run before
 * SwitchView_Choose, and both must run before the first Update reads carScript.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Firebase;

public class VehicleCamera : MonoBehaviour
{
	/// <summary>
	/// Assigned in Awake, so it refers to whichever instance woke last; nothing here clears it.
	/// </summary>
	public static VehicleCamera Instance;
	
	/// <summary>
	/// Pivot the camera follows. Target_Choose sets it from targetObj, and Update does nothing
	/// while it is null.
	/// </summary>
	public Transform target;

	/// <summary>
	/// Picked from car1..car9 by Target_Choose, but not in numeric order: index 0 selects car2 and
	/// index 1 selects car1.
	/// </summary>
	public GameObject targetObj;

	// PUT CAR OBJECTS IN DIFFERENT ORDER DEPENDS ON CAR LIST IN CAR PICKER (FOR SMOOOTH CAMERA FADE). 

	//vehicle1 - Bizon - targetObj = Bizon
	public GameObject car1;

	//vehicle2 - 445
	public GameObject car2;

	//vehicle3 - Ursus C360
	public GameObject car3;

	//vehicle4 - Cornh
	public GameObject car4;

    //vehicle5 - Zetor Backhoe
    public GameObject car5;

	//vehicle6 - Pronar
	public GameObject car6;

	//vehicle7 - Scania
	public GameObject car7;

	//vehicle8 - Fiat
	public GameObject car8;

	//vehicle9 - Class
	public GameObject car9;

	/// <summary>
	/// SmoothDampAngle smooth time, in seconds, for the yaw-follow views outside the main map.
	/// </summary>
	public float smooth = 0.3f;
	/// <summary>
	/// Follow distance for the long view (Switch 4) on the main map; it is copied into distance,
	/// never read directly by the placement code.
	/// </summary>
	public float distance_long_value;
	/// <summary>
	/// Maximum camera-to-pivot distance and the length of the line-of-sight ray. Target_Choose
	/// overwrites it for each vehicle.
	/// </summary>
	public float distance = 5.0f;
	/// <summary>
	/// Keeps the per-vehicle distance so CameraSwitch can put it back when leaving the long view.
	/// </summary>
	public float distance_onstart = 20.0f;
	/// <summary>
	/// Vertical offset added to the target position to form the orbit pivot.
	/// </summary>
	public float height = 1.0f;

	/// <summary>
	/// View mode: 0 is follow, 1 to 3 use the anchors cameraSwitchView[Switch - 1], and 4 is the
	/// long follow. It is persisted as a single PlayerPrefs key named Switch_N.
	/// </summary>
	[HideInInspector]
	public int Switch = 0;
	/// <summary>
	/// Camera pitch in degrees for the follow views.
	/// </summary>
	public float Angle = 20.0f;

	/// <summary>
	/// Layers the line-of-sight ray can hit. With the default of 0 the ray hits nothing, so the
	/// camera always sits at the full distance.
	/// </summary>
	public LayerMask lineOfSightMask = 0;

	/// <summary>
	/// Replaced in SwitchView_Choose by the vehicle's own list. Entries 0 to 2 serve views 1 to 3.
	/// </summary>
	public List<Transform> cameraSwitchView;

	public CarUIClass CarUI;
	public GameObject SpeedometerGUI;
	/// <summary>
	/// Multiplier applied to carScript.speed. A value of 1 keeps it as shown under the km/h label;
	/// mph converts it, so 100 becomes 62.
	/// </summary>
	private float kmh = 1f;
	private float mph = 0.6213712f;
	public TextMesh speedometerTxt;
	public TextMesh gearTxt;

	/// <summary>
	/// Needle angle derived from motor RPM in ShowCarUI.
	/// </summary>
	private float thisAngle = -150f;
	private float speedUnit;
	/// <summary>
	/// The label with a leading newline goes to the text meshes; the one without goes to the UI
	/// Text.
	/// </summary>
	private string speedUnitString;
	private string speedUnitStringNoEnter;
	private int gearst;
	/// <summary>
	/// Cooldown in seconds for RestCar. Update counts it down to exactly 0.
	/// </summary>
	private float restTime;

	public Camera Cam_Map;
	public Camera Cam_Moto;

	public TouchCamera _touchcamera;

	private AudioSource audioSourceCam;
	public AudioClip rotSound;
	public AudioClip horn_car;
	private GameObject mapRadar;

	// Variables for Smooth DampAngle Car
	private bool stopMassFind;
	/// <summary>
	/// SmoothDampAngle velocity state; it must persist between frames for the damping to be
	/// continuous.
	/// </summary>
	private float yVelocity;
	private float xVelocity;

	private Rigidbody myRigidbody;
	/// <summary>
	/// Transform of the camera itself, not of the vehicle.
	/// </summary>
	private Transform transformCache;
	private bool stopMassRest;

	/// <summary>
	/// Scene name read once in Start; "A_MainMap" and "Desert" select branches throughout the
	/// class.
	/// </summary>
	private string LevelName;
	/// <summary>
	/// While true, Update stops moving the camera but still refreshes the UI.
	/// </summary>
	private bool isCrashedCar;

	public int speedToResetAngle;

	/// <summary>
	/// The "selectedCar" index. The if-chains handle 0 to 8; any other value leaves targetObj and
	/// the framing at their inspector values.
	/// </summary>
	private int bikeNumber;

    private VehicleControl carScript;

	// Harvester Up / Down Header

	public headerController headerController_Bizon;
	/// <summary>
	/// Header controllers addressed by bikeNumber 1, 3 and 8 respectively.
	/// </summary>
	public headerController headerController_CornHarv;
	public headerController headerController_Class;

	// Harvester Open / Closed Pipe
	public pipeController pipeController_Bizon;
	/// <summary>
	/// Pipe controllers addressed by bikeNumber 1, 3 and 8 respectively.
	/// </summary>
	public pipeController pipeController_CornHarv;
	public pipeController pipeController_Class;
	
	//UI

	public GameObject speedometerTxt_bizon;
	/// <summary>
	/// Speedometer text objects bound by Speedometer_Choose on the main map, one per bikeNumber.
	/// </summary>
	public GameObject speedometerTxt_ursus;
	public GameObject speedometerTxt_pickup;
	public GameObject speedometerTxt_cornharv;
	public GameObject speedometerTxt_backhoe;
	public GameObject speedometerTxt_jd;
	public GameObject speedometerTxt_modern;
	public GameObject speedometerTxt_cabrio;
	public GameObject speedometerTxt_class;

	/// <summary>
	/// Gear text objects bound alongside the speedometer objects above.
	/// </summary>
	public GameObject gearTxt_bizon;
	public GameObject gearTxt_ursus;
	public GameObject gearTxt_pickup;
	public GameObject gearTxt_cornharv;
	public GameObject gearTxt_backhoe;
	public GameObject gearTxt_jd;
	public GameObject gearTxt_modern;
	public GameObject gearTxt_cabrio;
	public GameObject gearTxt_class;

	/// <summary>
	/// Raised by Cam_Car_On and cleared by Cam_Car_Off.
	/// </summary>
	private bool isCarCamChooseOn;

	/// <summary>
	/// Attachment flags, one per implement kind and vehicle group. The suffixes classic, backhoe,
	/// jd and modern correspond to bikeNumber 0, 4, 5 and 6 in CheckAndDetachMachine.
	/// </summary>
	private bool machine_prasa_classic;
	private bool machine_prasa_backhoe;
	private bool machine_prasa_jd;
	private bool machine_prasa_modern;

	private bool machine_przyczepa_classic;
	private bool machine_przyczepa_backhoe;
	private bool machine_przyczepa_jd;
	private bool machine_przyczepa_modern;

	private bool machine_cysterna_classic;
	private bool machine_cysterna_backhoe;
	private bool machine_cysterna_jd;
	private bool machine_cysterna_modern;

	private bool machine_plug_classic;
	private bool machine_plug_backhoe;
	private bool machine_plug_jd;
	private bool machine_plug_modern;

	// VARIABLE FOR COUNTING KM

	public float carSpeedForMachines;

	// VARIABLE ON RESET CAR

	public bool isReverse;

	void Awake()
	{
		// Cached here so that Update can use transformCache without calling the transform getter
		// each frame.
		Instance = this;
		transformCache = transform;
	}

	void Start()
	{
		// The scene name must be read first, because the mode restore below depends on it.
		LevelName = SceneManager.GetActiveScene().name;

		// The first key found wins. CameraSwitch deletes the other keys, so normally only one
		// exists. Switch_4 is honoured only on the main map; otherwise the chain falls through to
		// view 0.
		if(PlayerPrefs.HasKey("Switch_0"))
		{
			Switch = 0;
			SpeedometerGUI.SetActive(true);
		}

		else if(PlayerPrefs.HasKey("Switch_1"))
		{
			Switch = 1;
			SpeedometerGUI.SetActive(true);
		}

		else if(PlayerPrefs.HasKey("Switch_2"))
		{
			Switch = 2;
			// The interior view hides the speedometer. On the main map, a 0.2 near clip plane lets
			// geometry close to the lens render.
			SpeedometerGUI.SetActive(false);
			if(LevelName == "A_MainMap")
			{
				Cam_Moto.nearClipPlane = 0.2f;
			}
		}

		else if(PlayerPrefs.HasKey("Switch_3"))
		{
			Switch = 3;
			SpeedometerGUI.SetActive(true);
		}

		else if(PlayerPrefs.HasKey("Switch_4") && LevelName == "A_MainMap")
		{
			Switch = 4;
			SpeedometerGUI.SetActive(true);
		}

		else
		{
			Switch = 0;
			SpeedometerGUI.SetActive(true);
		}

		// PICK UNITS
		if(PlayerPrefs.HasKey("MPH")) // if USA is on
		{
			speedUnit = mph;
			speedUnitString = "\n英里";
			speedUnitStringNoEnter = " 英里";
		
		}

		else
		{
			speedUnit = kmh;
			speedUnitString = "\n公里/小时";
			speedUnitStringNoEnter = " 公里/小时";
		}

		// Target_Choose sets target, and SwitchView_Choose then reads components from it.
		Target_Choose();
		SwitchView_Choose();

		audioSourceCam = GetComponent<AudioSource>();
	}

	/// <summary>
	/// Re-reads VehicleControl, the Rigidbody and the view anchors from target, so it must be
	/// called again whenever target changes. If target has no VehicleControl, GetComponent returns
	/// null and reading carSetting throws.
	/// </summary>
	public void SwitchView_Choose()
	{
		carScript = target.GetComponent<VehicleControl>();
		myRigidbody = target.GetComponent<Rigidbody>();
		cameraSwitchView = carScript.carSetting.cameraSwitchView;
	}

	/// <summary>
	/// Maps the saved index to a vehicle and its framing. For example, selectedCar 2 gives car6,
	/// height 2.4, distance 7.81 and Angle 11.18. A missing key reads as 0, which gives car2.
	/// </summary>
	public void Target_Choose()
	{
		bikeNumber = PlayerPrefs.GetInt("selectedCar");

		if(bikeNumber == 0)
		{
			targetObj = car2;
			height = 2.9f;
			distance = 8f;
			Angle = 16.26f;
		}

		else if(bikeNumber == 1)
		{
			targetObj = car1;
			height = 3.88f;
			distance = 07.99f;
			Angle = 25f;
		}

		else if(bikeNumber == 2)
		{
			targetObj = car6;
			height = 2.4f;
			distance = 7.81f;
			Angle = 11.18f;
		}

		else if(bikeNumber == 3)
		{
			targetObj = car4;
			height = 3.5f;
			distance = 8.64f;
			Angle = 22.7f;
		}

		else if(bikeNumber == 4)
		{
			targetObj = car5;
			height = 2.9f;
			distance = 8f;
			Angle = 16.26f;
		}

		else if(bikeNumber == 5)
		{
			targetObj = car3;
			height = 2.9f;
			distance = 8f;
			Angle = 16.26f;
		}

		else if(bikeNumber == 6)
		{
			targetObj = car7;
			height = 2.42f;
			distance = 7.69f;
			Angle = 15.1f;
		}

		else if(bikeNumber == 7)
		{
			targetObj = car8;
			height = 2.4f;
			distance = 7.81f;
			Angle = 11.18f;
		}

		else if(bikeNumber == 8)
		{
			targetObj = car9;
			height = 2.69f;
			distance = 8.59f;
			Angle = 24.27f;
		}

		// Recorded before the long-view override below, so it always holds the per-vehicle value.
		distance_onstart = distance;
		target = targetObj.transform;

		// CHECK IF CURRENTLY KEY SWITCH IS 4

		CheckIfSwitch4OnSelectCar();
	}

	/// <summary>
	/// When a vehicle is picked while in the long view on the main map, this restores the long
	/// distance that Target_Choose just replaced.
	/// </summary>
	void CheckIfSwitch4OnSelectCar()
	{
		if(Switch == 4 && LevelName == "A_MainMap")
		{
			distance = distance_long_value;
		}
	}

	// Harvester Header Up/Down

	void PreventFromOpenPipeAndHeader()
	{
		// Closes the pipe first and then raises the header, both through the Force variants.
		Close_Pipe_Harvester_Force();
		Up_Harvester_Header_Force();
	}

	/// <summary>
	/// The static headerController.Instance only gates the call; the command goes to the
	/// per-vehicle field. Indices other than 1, 3 and 8 do nothing.
	/// </summary>
	void Up_Harvester_Header_Force()
	{
		if(headerController.Instance != null)
		{
			if(bikeNumber == 1)
			{
				headerController_Bizon.PutUpForce();
			}

			else if(bikeNumber == 3)
			{
				headerController_CornHarv.PutUpForce();
			}

			else if(bikeNumber == 8)
			{
				headerController_Class.PutUpForce();
			}
		}
	}

	/// <summary>
	/// Same gate and dispatch as the header method, using pipeController.Instance and the pipe
	/// fields.
	/// </summary>
	void Close_Pipe_Harvester_Force()
	{
		if(pipeController.Instance != null)
		{
			if(bikeNumber == 1)
			{
				pipeController_Bizon.PipeClosed_Force();
			}

			else if(bikeNumber == 3)
			{
				pipeController_CornHarv.PipeClosed_Force();
			}

			else if(bikeNumber == 8)
			{
				pipeController_Class.PipeClosed_Force();
			}
		}
	}

	/// <summary>
	/// Raises the flag and forces the harvester parts to their closed or up state.
	/// </summary>
	public void Cam_Car_On()
	{
		isCarCamChooseOn = true;
		PreventFromOpenPipeAndHeader();
	}

	public void Cam_Car_Off()
	{
		isCarCamChooseOn = false;
	}

	/// <summary>
	/// Starts the brief Cam_Car_On window, but only on the main map.
	/// </summary>
	void Wait_Before_SmoothCam()
	{
		if(LevelName == "A_MainMap")
		{
			StartCoroutine(HandleSmoothCamOnStart());
		}
	}

	void Update()
	{
        if (!target) return;

		// Auto Find Rigidbody
		if(target != null && !stopMassFind)
		{
			// Runs once, guarded by stopMassFind. On the main map the per-vehicle meshes are
			// bound; elsewhere they are found by object name, and a missing object makes
			// GetComponent throw here.
			if(LevelName == "A_MainMap")
			{
				stopMassFind = true;
				Speedometer_Choose();
			}

			else
			{
				speedometerTxt = GameObject.Find("BikeSpeedometer").GetComponent<TextMesh>();
				gearTxt = GameObject.Find("BikeSpeedometer_Shift").GetComponent<TextMesh>();
				stopMassFind = true;
			}
		}

		// Reset Rest Time

		if(restTime != 0)
		{
			// MoveTowards never overshoots, so the value lands exactly on 0, which RestCar's
			// equality test needs. A cooldown of 2 reopens after about 2 seconds.
			restTime = Mathf.MoveTowards(restTime, 0, Time.deltaTime);
		}

		// UI text is refreshed before the camera moves and also while crashed.
		ShowCarUI();

		if (!isCrashedCar)
		{
			// OUTSIDE FOLLOW VIEW (DEFAULT)
			if (Switch == 0)
			{
				// Outside the main map the smoothed yaw is kept inside 220 to 330 degrees. Leaving
				// that band snaps the camera back inside, puts the vehicle back in its stored
				// pose, stops it and plays the rotation sound. For example, a yaw of 335 snaps the
				// camera to 310, and 215 snaps it to 230.
				if(LevelName != "A_MainMap")
				{
					// Smooth Dump Angle Car
					float yAngle = Mathf.SmoothDampAngle(transformCache.eulerAngles.y, target.eulerAngles.y, ref yVelocity, smooth);

					if(yAngle > 330)
					{
						transform.eulerAngles = new Vector3(Angle, 310, 0);

						// Restores the stored rotation and the stored y and z while keeping the
						// current x.
						carScript.transform.rotation = carScript.myRotationBike;
						carScript.transform.position = new Vector3(carScript.transform.position.x, carScript.myPositionBike.y, carScript.myPositionBike.z);

						// Both velocities are zeroed so that leftover momentum does not carry the
						// vehicle straight back out of the band.
						myRigidbody.velocity = Vector3.zero;
						myRigidbody.angularVelocity = Vector3.zero;

						rotationAudioSound();
					}

					else if(yAngle < 220)
					{
						transform.eulerAngles = new Vector3(Angle, 230, 0);

						carScript.transform.rotation = carScript.myRotationBike;
						carScript.transform.position = new Vector3(carScript.transform.position.x, carScript.myPositionBike.y, carScript.myPositionBike.z);

						myRigidbody.velocity = Vector3.zero;
						myRigidbody.angularVelocity = Vector3.zero;

						rotationAudioSound();

					}

					else
					{
						// Inside the band, yaw follows the damped value, pitch stays at Angle and
						// roll is 0.
						transform.eulerAngles = new Vector3(Angle, yAngle, 0); // DEFAULT
					}

				}

				else
				{
					// NEW SMOOTH LERP ANGLE (for main map)
					Quaternion rotation = Quaternion.Euler(Angle, 0, 0);
					// Eases toward the vehicle's yaw, with pitch Angle applied in the yawed frame.
					// The factor Time.deltaTime * 5 is about 0.083 at 60 fps, so the approach
					// speed depends on frame rate.
					transformCache.rotation = Quaternion.Lerp (transformCache.rotation, Quaternion.AngleAxis (target.eulerAngles.y, Vector3.up) * rotation, Time.deltaTime * 5);
				}

				// Unit vector pointing backward from the camera's current rotation; the camera is
				// placed along it from the pivot.
				Vector3 rotatedVector = transformCache.rotation * -Vector3.forward;

				// Pivot is the target position plus height. The distance shrinks to the first hit,
				// so with distance 8 and an obstacle 3.5 away the camera sits 3.5 back.
				float realDistance = AdjustLineOfSight(target.position + new Vector3(0, height, 0), rotatedVector);
				transformCache.position = target.position + new Vector3(0, height, 0) + rotatedVector * realDistance;
			}

			// FIRST-2 VIEW
			else if (Switch == 1)
			{

				// Smooth Dump Angle Car
				float yAngle = Mathf.SmoothDampAngle(transformCache.eulerAngles.y, target.eulerAngles.y, ref yVelocity, smooth);

				// Views 1 to 3 use the same yaw band and reset as view 0 outside the main map.
				// Inside the band the camera jumps to the anchor position and only its rotation is
				// eased; cameraSwitchView needs at least Switch entries.
				if(LevelName != "A_MainMap")
				{
					if(yAngle > 330)
					{
						transform.eulerAngles = new Vector3(Angle, 310, 0);

						carScript.transform.rotation = carScript.myRotationBike;
						carScript.transform.position = new Vector3(carScript.transform.position.x, carScript.myPositionBike.y, carScript.myPositionBike.z);

						myRigidbody.velocity = Vector3.zero;
						myRigidbody.angularVelocity = Vector3.zero;

						rotationAudioSound();
					}

					else if(yAngle < 220)
					{
						transform.eulerAngles = new Vector3(Angle, 230, 0);

						carScript.transform.rotation = carScript.myRotationBike;
						carScript.transform.position = new Vector3(carScript.transform.position.x, carScript.myPositionBike.y, carScript.myPositionBike.z);

						myRigidbody.velocity = Vector3.zero;
						myRigidbody.angularVelocity = Vector3.zero;

						rotationAudioSound();
					}

					else
					{
						transformCache.position = cameraSwitchView[Switch - 1].position;
						transformCache.rotation = Quaternion.Lerp (transformCache.rotation, cameraSwitchView[Switch - 1].rotation, Time.deltaTime * 5);
					}
				}

				else
				{
					transformCache.position = cameraSwitchView[Switch - 1].position;
					transformCache.rotation = Quaternion.Lerp (transformCache.rotation, cameraSwitchView[Switch - 1].rotation, Time.deltaTime * 5);
				}
			}

			// INSIDE VIEW
			else if (Switch == 2)
			{
		
				// Smooth Dump Angle Car
				float yAngle = Mathf.SmoothDampAngle(transformCache.eulerAngles.y, target.eulerAngles.y, ref yVelocity, smooth);

				if(LevelName != "A_MainMap")
				{
					if(yAngle > 330)
					{
						transform.eulerAngles = new Vector3(Angle, 310, 0);

						carScript.transform.rotation = carScript.myRotationBike;
						carScript.transform.position = new Vector3(carScript.transform.position.x, carScript.myPositionBike.y, carScript.myPositionBike.z);

						myRigidbody.velocity = Vector3.zero;
						myRigidbody.angularVelocity = Vector3.zero;

						rotationAudioSound();
					}

					else if(yAngle < 220)
					{
						transform.eulerAngles = new Vector3(Angle, 230, 0);

						carScript.transform.rotation = carScript.myRotationBike;
						carScript.transform.position = new Vector3(carScript.transform.position.x, carScript.myPositionBike.y, carScript.myPositionBike.z);

						myRigidbody.velocity = Vector3.zero;
						myRigidbody.angularVelocity = Vector3.zero;

						rotationAudioSound();
					}

					else
					{
						// View 2 uses anchor index 1.
						transformCache.position = cameraSwitchView[Switch - 1].position;
						transformCache.rotation = Quaternion.Lerp (transformCache.rotation, cameraSwitchView[Switch - 1].rotation, Time.deltaTime * 5);
					}
				}

				else
				{
					transformCache.position = cameraSwitchView[Switch - 1].position;
					transformCache.rotation = Quaternion.Lerp (transformCache.rotation, cameraSwitchView[Switch - 1].rotation, Time.deltaTime * 5);
				}

			}

			// HOOD VIEW
			else if(Switch == 3)
			{
				// Smooth Dump Angle Car
				float yAngle = Mathf.SmoothDampAngle(transformCache.eulerAngles.y, target.eulerAngles.y, ref yVelocity, smooth);

				if(LevelName != "A_MainMap")
				{
					if(yAngle > 330)
					{
						transform.eulerAngles = new Vector3(Angle, 310, 0);

						carScript.transform.rotation = carScript.myRotationBike;
						carScript.transform.position = new Vector3(carScript.transform.position.x, carScript.myPositionBike.y, carScript.myPositionBike.z);

						myRigidbody.velocity = Vector3.zero;
						myRigidbody.angularVelocity = Vector3.zero;

						rotationAudioSound();
					}

					else if(yAngle < 220)
					{
						transform.eulerAngles = new Vector3(Angle, 230, 0);

						carScript.transform.rotation = carScript.myRotationBike;
						carScript.transform.position = new Vector3(carScript.transform.position.x, carScript.myPositionBike.y, carScript.myPositionBike.z);

						myRigidbody.velocity = Vector3.zero;
						myRigidbody.angularVelocity = Vector3.zero;

						rotationAudioSound();
					}

					else
					{
						// View 3 uses anchor index 2.
						transformCache.position = cameraSwitchView[Switch - 1].position;
						transformCache.rotation = Quaternion.Lerp (transformCache.rotation, cameraSwitchView[Switch - 1].rotation, Time.deltaTime * 5);

					}
				}

				else
				{
					transformCache.position = cameraSwitchView[Switch - 1].position;
					transformCache.rotation = Quaternion.Lerp (transformCache.rotation, cameraSwitchView[Switch - 1].rotation, Time.deltaTime * 5);
				}
			}

			// OUTSIDE LONG VIEW (DEFAULT)
			else if (Switch == 4)
			{
				// NEW SMOOTH LERP ANGLE (for main map)
				Quaternion rotation = Quaternion.Euler(Angle, 0, 0);
				// Same eased follow as the main-map view 0, but with no yaw band in any scene.
				// CameraCrash can enter this mode outside the main map, where distance keeps its
				// per-vehicle value.
				transformCache.rotation = Quaternion.Lerp (transformCache.rotation, Quaternion.AngleAxis (target.eulerAngles.y, Vector3.up) * rotation, Time.deltaTime * 5);

				Vector3 rotatedVector = transformCache.rotation * -Vector3.forward;

				float realDistance = AdjustLineOfSight(target.position + new Vector3(0, height, 0), rotatedVector);
				transformCache.position = target.position + new Vector3(0, height, 0) + rotatedVector * realDistance;
			}

			else
			{
				// Any Switch of 5 or more reads anchor Switch - 1, which must exist in the list.
				transformCache.position = cameraSwitchView[Switch - 1].position;
				transformCache.rotation = Quaternion.Lerp (transformCache.rotation, cameraSwitchView[Switch - 1].rotation, Time.deltaTime * 5);
			}
		}
	}

	/// <summary>
	/// The parameter named target is the pivot point and shadows the field. Returns the hit
	/// distance if the ray hits within distance, otherwise distance itself.
	/// </summary>
	private float AdjustLineOfSight (Vector3 target, Vector3 direction)
	{
		RaycastHit hit;
		if (Physics.Raycast (target, direction, out hit, distance, lineOfSightMask.value))
		{
			return hit.distance;
		}

		return distance;
	}

	/// <summary>
	/// Works only once the cooldown is 0. It pushes the body upward and levels it, taking its yaw
	/// from the camera's transform rather than from the vehicle, then starts a 2-second cooldown.
	/// </summary>
	public void RestCar()
	{
		if(restTime == 0)
		{
			myRigidbody.AddForce(Vector3.up * 500000);
			myRigidbody.MoveRotation(Quaternion.Euler(0, transformCache.eulerAngles.y, 0));

			restTime = 2;
		}
	}

	public void RestartCar()
	{

	}

	/// <summary>
	/// These input relays write raw values straight into VehicleControl with no clamping or
	/// filtering here.
	/// </summary>
	public void CarAccelForward(float amount)
	{
        carScript.accelFwd = amount;
	}

	public void CarAccelBack(float amount)
	{
        carScript.accelBack = amount;
    }

    public void CarSteer(float amount)
	{
		carScript.steerAmount = amount;
	}

	public void CarHandBrake(bool HBrakeing)
	{
		carScript.brake = HBrakeing;
	}

	public void CarShift(bool Shifting)
	{
		carScript.shift = Shifting;                              
	}

	// USE IT WITH MAP CAM TO ZOOM OUT

	public void MapCam()
	{
		// Hands rendering to the map camera, enables touch control and turns fog off. The pinch
		// hint keeps showing until a "Pinch_Done" key exists. VehicleControl.Instance and
		// TouchCamera.Instance must both exist.
		_touchcamera.enabled = true;
		Cam_Map.enabled = true;
		Cam_Moto.enabled = false;

		RenderSettings.fog = false;

		if(!PlayerPrefs.HasKey("Pinch_Done"))
		{
			pinchMap.Instance.Pinch_Show();
		}

		VehicleControl.Instance.StopPointEventsWhenCrash();

		TouchCamera.Instance.UpdateCameraPos();
	}

	public void MapCam_Off()
	{
		// Reverses the camera, touch and fog changes of MapCam; the pinch hint is not touched.
		Cam_Map.enabled = false;
		Cam_Moto.enabled = true;
		_touchcamera.enabled = false;

		RenderSettings.fog = true;

		TouchCamera.Instance.UpdateCameraPos();
	}

	/// <summary>
	/// Cycles the view mode: 0 to 3 and back to 0 outside the main map, 0 to 4 on the main map.
	/// Each step stores exactly one Switch_N key, deletes the others, and logs a screen name when a
	/// GoogleAnalyticsV4 instance exists.
	/// </summary>
	public void CameraSwitch()
	{
		if(LevelName != "A_MainMap")
		{
			Switch++;

			// For example, from view 3 the increment gives 4, which is greater than 3, so the
			// cycle wraps to 0.
			if(Switch > 3)
			{
				Switch = 0;

				SpeedometerGUI.SetActive(true);

				PlayerPrefs.SetString("Switch_0", "sw0");
				PlayerPrefs.DeleteKey("Switch_1");
				PlayerPrefs.DeleteKey("Switch_2");
				PlayerPrefs.DeleteKey("Switch_3");
				PlayerPrefs.DeleteKey("Switch_4");

				if(GoogleAnalyticsV4.instance)
				{
					GoogleAnalyticsV4.instance.LogScreen("BFR - Camera outside");
				}
			}

			else if(Switch == 1)
			{
				Switch = 1;

				SpeedometerGUI.SetActive(true);

				PlayerPrefs.SetString("Switch_1", "sw1");
				PlayerPrefs.DeleteKey("Switch_0");
				PlayerPrefs.DeleteKey("Switch_2");
				PlayerPrefs.DeleteKey("Switch_3");
				PlayerPrefs.DeleteKey("Switch_4");

				if(GoogleAnalyticsV4.instance)
				{
					GoogleAnalyticsV4.instance.LogScreen("BFR - Camera side");
				}
			}

			else if(Switch == 2)
			{
				Switch = 2;

				// The interior view hides the speedometer GUI, matching the restore logic in
				// Start.
				SpeedometerGUI.SetActive(false);

				PlayerPrefs.SetString("Switch_2", "sw2");
				PlayerPrefs.DeleteKey("Switch_1");
				PlayerPrefs.DeleteKey("Switch_0");
				PlayerPrefs.DeleteKey("Switch_3");
				PlayerPrefs.DeleteKey("Switch_4");

				if(GoogleAnalyticsV4.instance)
				{
					GoogleAnalyticsV4.instance.LogScreen("BFR - Camera inside");
				}
			}

			else if(Switch == 3)
			{
				Switch = 3;

				SpeedometerGUI.SetActive(true);

				PlayerPrefs.SetString("Switch_3", "sw3");
				PlayerPrefs.DeleteKey("Switch_1");
				PlayerPrefs.DeleteKey("Switch_2");
				PlayerPrefs.DeleteKey("Switch_0");
				PlayerPrefs.DeleteKey("Switch_4");

				if(GoogleAnalyticsV4.instance)
				{
					GoogleAnalyticsV4.instance.LogScreen("BFR - Camera hood");
				}
			}
		}

		else
		{
			Switch++;

			if(Switch > 4)
			{
				Switch = 0;

				// Brings back the per-vehicle distance that view 4 replaced, and resets the near
				// plane from the interior value.
				distance = distance_onstart;
				Cam_Moto.nearClipPlane = 0.5f;

				SpeedometerGUI.SetActive(true);

				PlayerPrefs.SetString("Switch_0", "sw0");
				PlayerPrefs.DeleteKey("Switch_1");
				PlayerPrefs.DeleteKey("Switch_2");
				PlayerPrefs.DeleteKey("Switch_3");
				PlayerPrefs.DeleteKey("Switch_4");

				if(GoogleAnalyticsV4.instance)
				{
					GoogleAnalyticsV4.instance.LogScreen("BFR - Camera outside");
				}
			}

			else if(Switch == 1)
			{
				Switch = 1;

				SpeedometerGUI.SetActive(true);
				Cam_Moto.nearClipPlane = 0.5f;

				PlayerPrefs.SetString("Switch_1", "sw1");
				PlayerPrefs.DeleteKey("Switch_0");
				PlayerPrefs.DeleteKey("Switch_2");
				PlayerPrefs.DeleteKey("Switch_3");
				PlayerPrefs.DeleteKey("Switch_4");

				if(GoogleAnalyticsV4.instance)
				{
					GoogleAnalyticsV4.instance.LogScreen("BFR - Camera front");
				}
			}


			else if(Switch == 2)
			{
				Switch = 2;

				SpeedometerGUI.SetActive(false);
				// The interior view is the only mode that uses the smaller near clip plane.
				Cam_Moto.nearClipPlane = 0.2f;

				PlayerPrefs.SetString("Switch_2", "sw2");
				PlayerPrefs.DeleteKey("Switch_1");
				PlayerPrefs.DeleteKey("Switch_0");
				PlayerPrefs.DeleteKey("Switch_3");
				PlayerPrefs.DeleteKey("Switch_4");

				if(GoogleAnalyticsV4.instance)
				{
					GoogleAnalyticsV4.instance.LogScreen("BFR - Camera inside");
				}

			}


			else if(Switch == 3)
			{
				Switch = 3;

				SpeedometerGUI.SetActive(true);
				Cam_Moto.nearClipPlane = 0.5f;

				PlayerPrefs.SetString("Switch_3", "sw3");
				PlayerPrefs.DeleteKey("Switch_1");
				PlayerPrefs.DeleteKey("Switch_2");
				PlayerPrefs.DeleteKey("Switch_0");
				PlayerPrefs.DeleteKey("Switch_4");

				if(GoogleAnalyticsV4.instance)
				{
					GoogleAnalyticsV4.instance.LogScreen("BFR - Camera hood");
				}

			}

			else if(Switch == 4)
			{
				Switch = 4;

				// The long view swaps in its own distance, which distance_onstart later restores.
				distance = distance_long_value;

				SpeedometerGUI.SetActive(true);
				Cam_Moto.nearClipPlane = 0.5f;

				PlayerPrefs.SetString("Switch_4", "sw4");
				PlayerPrefs.DeleteKey("Switch_1");
				PlayerPrefs.DeleteKey("Switch_2");
				PlayerPrefs.DeleteKey("Switch_0");
				PlayerPrefs.DeleteKey("Switch_3");

				if(GoogleAnalyticsV4.instance)
				{
					GoogleAnalyticsV4.instance.LogScreen("BFR - Camera outside far");
				}
			}
		}
	}

	/// <summary>
	/// Freezes camera placement, raises drag to 5 and moves the interior and hood views to view 4.
	/// PlayerPrefs are left unchanged, which CameraAfterCrash relies on.
	/// </summary>
	public void CameraCrash()
	{
		isCrashedCar = true;
		SetDragToHigh();

		if(Switch == 2 || Switch == 3)
		{
			Switch = 4; 
		}
	}

	/// <summary>
	/// Restores only when Switch is 4. The saved key decides between 2 and 3; with Switch_4 or no
	/// key saved, the mode stays 4.
	/// </summary>
	public void CameraAfterCrash()
	{
		isCrashedCar = false;
		SetDragToZero();

		if(Switch == 4)
		{
			if(PlayerPrefs.HasKey("Switch_2"))
			{
				Switch = 2;
			}

			else if(PlayerPrefs.HasKey("Switch_3"))
			{
				Switch = 3;
			}
		}
	}

	void SetDragToZero()
	{
		myRigidbody.drag = 0;
	}

	void SetDragToHigh()
	{
		myRigidbody.drag = 5.0f;
	}

	/// <summary>
	/// Keeps the flag raised for 0.5 seconds; raising it also closes the pipe and lifts the header.
	/// </summary>
	IEnumerator HandleSmoothCamOnStart()
	{
		Cam_Car_On();

		yield return new WaitForSeconds(0.5f);

		Cam_Car_Off();
	}
		
	/// <summary>
	/// The guard makes extra starts during the 3-second wait do nothing. After the wait it calls
	/// RestCar only if the vehicle reports carOnTheRoof, and it clears the guard in both cases.
	/// </summary>
	IEnumerator RestCar_Count()
	{
		if(stopMassRest == false)
		{
			stopMassRest = true;

			yield return new WaitForSeconds(3);

			if(VehicleControl.Instance.carOnTheRoof == true)
			{
				RestCar();
				stopMassRest = false;
			}

			else
			{
				stopMassRest = false;
			}

		}
	}

	/// <summary>
	/// Speed is converted and then floored, so 57.9 with mph becomes 35.98, shown as "35".
	/// CarUI.speedText, speedometerTxt and gearTxt must all be bound before the first call.
	/// </summary>
	public void ShowCarUI()
	{
		gearst = carScript.currentGear;
        CarUI.speedText.text = Mathf.Floor(carScript.speed * speedUnit) + speedUnitStringNoEnter;

        speedometerTxt.text = Mathf.Floor(carScript.speed * speedUnit) + speedUnitString;

		carSpeedForMachines = carScript.speed;

        if (carScript.carSetting.automaticGear)
        {
            // Gear text is updated only for automatic gears; manual gears leave the last text. A
            // positive gear above speed 1 shows the number, a gear of 0 or below shows R, and at
            // speed 1 or less N wins, so gear 2 at speed 0.5 shows N.
            if (gearst > 0 && carScript.speed > 1)
            {
                gearTxt.text = gearst.ToString();
                isReverse = false;
            }

            else if (carScript.speed > 1)
            {
                gearTxt.text = "R";
                isReverse = true;
            }

            else
            {
                gearTxt.text = "N";
                isReverse = false;
            }
        }

		// A motorRPM of 3000 gives 150 - 175 = -25, and 0 gives -175. The clamp caps the angle at
		// 90, reached at 5300.
		thisAngle = (carScript.motorRPM /20) - 175f;
		thisAngle = Mathf.Clamp(thisAngle, -180f, 90f);
	}

	// NEW GUI - New MachineCamera Script

	public void CheckAndDetachMachine()
	{
		// The sound plays first. Then only the first set flag for the current vehicle group is
		// detached, checked in the order prasa, przyczepa, cysterna, plug. Other bikeNumbers get
		// only the sound.
		mapManager.Instance.AudioMap_Plop();

		if(bikeNumber == 0)
		{
			if(machine_prasa_classic)
			{
				attachVehicle.Instance.Detach_Vehicle_Prasa();
			}

			else if(machine_przyczepa_classic)
			{
				attachVehicle_przyczepa.Instance.Detach_Vehicle_Przyczepa();
			}

			else if(machine_cysterna_classic)
			{
				attachVehicle_cysterna.Instance.Detach_Vehicle_Cysterna();
			}

			else if(machine_plug_classic)
			{
				attachVehicle_plug.Instance.Detach_Vehicle_Plug();
			}
		}

		else if(bikeNumber == 4)
		{
			if(machine_prasa_backhoe)
			{
				attachVehicle.Instance.Detach_Vehicle_Prasa();
			}

			else if(machine_przyczepa_backhoe)
			{
				attachVehicle_przyczepa.Instance.Detach_Vehicle_Przyczepa();
			}

			else if(machine_cysterna_backhoe)
			{
				attachVehicle_cysterna.Instance.Detach_Vehicle_Cysterna();
			}

			else if(machine_plug_backhoe)
			{
				attachVehicle_plug.Instance.Detach_Vehicle_Plug();
			}
		}

		else if(bikeNumber == 5)
		{
			if(machine_prasa_jd)
			{
				attachVehicle.Instance.Detach_Vehicle_Prasa();
			}

			else if(machine_przyczepa_jd)
			{
				attachVehicle_przyczepa.Instance.Detach_Vehicle_Przyczepa();
			}

			else if(machine_cysterna_jd)
			{
				attachVehicle_cysterna.Instance.Detach_Vehicle_Cysterna();
			}

			else if(machine_plug_jd)
			{
				attachVehicle_plug.Instance.Detach_Vehicle_Plug();
			}
		}

		else if(bikeNumber == 6)
		{
			if(machine_prasa_modern)
			{
				attachVehicle.Instance.Detach_Vehicle_Prasa();
			}

			else if(machine_przyczepa_modern)
			{
				attachVehicle_przyczepa.Instance.Detach_Vehicle_Przyczepa();
			}

			else if(machine_cysterna_modern)
			{
				attachVehicle_cysterna.Instance.Detach_Vehicle_Cysterna();
			}

			else if(machine_plug_modern)
			{
				attachVehicle_plug.Instance.Detach_Vehicle_Plug();
			}
		}
	}

	public void Set_Detach_Button()
	{
		// The button is activated when any flag in the vehicle's group is set, and deactivated
		// otherwise. For bikeNumbers other than 0, 4, 5 and 6 the button is left unchanged.
		if(bikeNumber == 0)
		{
			if(machine_prasa_classic)
			{
				featuresGUIController.Instance.Detach_Machine_Button_Activate();
			}

			else if(machine_przyczepa_classic)
			{
				featuresGUIController.Instance.Detach_Machine_Button_Activate();
			}

			else if(machine_cysterna_classic)
			{
				featuresGUIController.Instance.Detach_Machine_Button_Activate();
			}

			else if(machine_plug_classic)
			{
				featuresGUIController.Instance.Detach_Machine_Button_Activate();
			}

			else
			{
				featuresGUIController.Instance.Detach_Machine_Button_Deactivate();
			}
		}

		else if(bikeNumber == 4)
		{
			if(machine_prasa_backhoe)
			{
				featuresGUIController.Instance.Detach_Machine_Button_Activate();
			}

			else if(machine_przyczepa_backhoe)
			{
				featuresGUIController.Instance.Detach_Machine_Button_Activate();
			}

			else if(machine_cysterna_backhoe)
			{
				featuresGUIController.Instance.Detach_Machine_Button_Activate();
			}

			else if(machine_plug_backhoe)
			{
				featuresGUIController.Instance.Detach_Machine_Button_Activate();
			}

			else
			{
				featuresGUIController.Instance.Detach_Machine_Button_Deactivate();
			}
		}

		else if(bikeNumber == 5)
		{
			if(machine_prasa_jd)
			{
				featuresGUIController.Instance.Detach_Machine_Button_Activate();
			}

			else if(machine_przyczepa_jd)
			{
				featuresGUIController.Instance.Detach_Machine_Button_Activate();
			}

			else if(machine_cysterna_jd)
			{
				featuresGUIController.Instance.Detach_Machine_Button_Activate();
			}

			else if(machine_plug_jd)
			{
				featuresGUIController.Instance.Detach_Machine_Button_Activate();
			}

			else
			{
				featuresGUIController.Instance.Detach_Machine_Button_Deactivate();
			}
		}

		else if(bikeNumber == 6)
		{
			if(machine_prasa_modern)
			{
				featuresGUIController.Instance.Detach_Machine_Button_Activate();
			}

			else if(machine_przyczepa_modern)
			{
				featuresGUIController.Instance.Detach_Machine_Button_Activate();
			}

			else if(machine_cysterna_modern)
			{
				featuresGUIController.Instance.Detach_Machine_Button_Activate();
			}

			else if(machine_plug_modern)
			{
				featuresGUIController.Instance.Detach_Machine_Button_Activate();
			}

			else
			{
				featuresGUIController.Instance.Detach_Machine_Button_Deactivate();
			}
		}
	}

	/// <summary>
	/// Each attach method sets one flag in its implement kind and clears the other three. Flags of
	/// different kinds are independent, so prasa_classic and plug_classic can both be true.
	/// </summary>
	public void Machine_Attached_Prasa_Classic()
	{
		machine_prasa_classic = true;
		machine_prasa_backhoe = false;
		machine_prasa_jd = false;
		machine_prasa_modern = false;
	}

	public void Machine_Attached_Prasa_Backhoe()
	{
		machine_prasa_classic = false;
		machine_prasa_backhoe = true;
		machine_prasa_jd = false;
		machine_prasa_modern = false;
	}

	public void Machine_Attached_Prasa_JD()
	{
		machine_prasa_classic = false;
		machine_prasa_backhoe = false;
		machine_prasa_jd = true;
		machine_prasa_modern = false;
	}

	public void Machine_Attached_Prasa_Modern()
	{
		machine_prasa_classic = false;
		machine_prasa_backhoe = false;
		machine_prasa_jd = false;
		machine_prasa_modern = true;
	}

	/// <summary>
	/// Clears all four groups for this implement kind.
	/// </summary>
	public void Machine_Detached_Prasa()
	{
		machine_prasa_classic = false;
		machine_prasa_backhoe = false;
		machine_prasa_jd = false;
		machine_prasa_modern = false;
	}

	public void Machine_Attached_Przyczepa_Classic()
	{
		machine_przyczepa_classic = true;
		machine_przyczepa_backhoe = false;
		machine_przyczepa_jd = false;
		machine_przyczepa_modern = false;
	}

	public void Machine_Attached_Przyczepa_Backhoe()
	{
		machine_przyczepa_classic = false;
		machine_przyczepa_backhoe = true;
		machine_przyczepa_jd = false;
		machine_przyczepa_modern = false;
	}

	public void Machine_Attached_Przyczepa_JD()
	{
		machine_przyczepa_classic = false;
		machine_przyczepa_backhoe = false;
		machine_przyczepa_jd = true;
		machine_przyczepa_modern = false;
	}

	public void Machine_Attached_Przyczepa_Modern()
	{
		machine_przyczepa_classic = false;
		machine_przyczepa_backhoe = false;
		machine_przyczepa_jd = false;
		machine_przyczepa_modern = true;
	}

	public void Machine_Detached_Przyczepa()
	{
		machine_przyczepa_classic = false;
		machine_przyczepa_backhoe = false;
		machine_przyczepa_jd = false;
		machine_przyczepa_modern = false;
	}

	public void Machine_Attached_Cysterna_Classic()
	{
		machine_cysterna_classic = true;
		machine_cysterna_backhoe = false;
		machine_cysterna_jd = false;
		machine_cysterna_modern = false;
	}

	public void Machine_Attached_Cysterna_Backhoe()
	{
		machine_cysterna_classic = false;
		machine_cysterna_backhoe = true;
		machine_cysterna_jd = false;
		machine_cysterna_modern = false;
	}

	public void Machine_Attached_Cysterna_JD()
	{
		machine_cysterna_classic = false;
		machine_cysterna_backhoe = false;
		machine_cysterna_jd = true;
		machine_cysterna_modern = false;
	}

	public void Machine_Attached_Cysterna_Modern()
	{
		machine_cysterna_classic = false;
		machine_cysterna_backhoe = false;
		machine_cysterna_jd = false;
		machine_cysterna_modern = true;
	}

	public void Machine_Detached_Cysterna()
	{
		machine_cysterna_classic = false;
		machine_cysterna_backhoe = false;
		machine_cysterna_jd = false;
		machine_cysterna_modern = false;
	}

	public void Machine_Attached_Plug_Classic()
	{
		machine_plug_classic = true;
		machine_plug_backhoe = false;
		machine_plug_jd = false;
		machine_plug_modern = false;
	}

	public void Machine_Attached_Plug_Backhoe()
	{
		machine_plug_classic = false;
		machine_plug_backhoe = true;
		machine_plug_jd = false;
		machine_plug_modern = false;
	}

	public void Machine_Attached_Plug_JD()
	{
		machine_plug_classic = false;
		machine_plug_backhoe = false;
		machine_plug_jd = true;
		machine_plug_modern = false;
	}

	public void Machine_Attached_Plug_Modern()
	{
		machine_plug_classic = false;
		machine_plug_backhoe = false;
		machine_plug_jd = false;
		machine_plug_modern = true;
	}

	public void Machine_Detached_Plug()
	{
		machine_plug_classic = false;
		machine_plug_backhoe = false;
		machine_plug_jd = false;
		machine_plug_modern = false;
	}

	/// <summary>
	/// In "Desert" the shared headerController.Instance gets the command. Elsewhere it goes to the
	/// per-vehicle controller for bikeNumber 1, 3 or 8, using the non-Force methods.
	/// </summary>
	public void Up_Harvester_Header()
	{
		if(headerController.Instance != null)
		{
			if(LevelName == "Desert")
			{
				headerController.Instance.PutUp();
			}

			else
			{
				if(bikeNumber == 1)
				{
					headerController_Bizon.PutUp();
				}

				else if(bikeNumber == 3)
				{
					headerController_CornHarv.PutUp();
				}

				else if(bikeNumber == 8)
				{
					headerController_Class.PutUp();
				}
			}
		}
	}

	/// <summary>
	/// Same dispatch as Up_Harvester_Header, lowering the header instead.
	/// </summary>
	public void Down_Harvester_Header()
	{
		if(headerController.Instance != null)
		{
			if(LevelName == "Desert")
			{
				headerController.Instance.PutDown();
			}

			else
			{
				if(bikeNumber == 1)
				{
					headerController_Bizon.PutDown();
				}

				else if(bikeNumber == 3)
				{
					headerController_CornHarv.PutDown();
				}

				else if(bikeNumber == 8)
				{
					headerController_Class.PutDown();
				}
			}
		}
	}

	/// <summary>
	/// Same scene and bikeNumber dispatch as the header methods, using pipeController.Instance as
	/// the gate.
	/// </summary>
	public void Open_Pipe_Harvester()
	{
		if(pipeController.Instance != null)
		{
			if(LevelName == "Desert")
			{
				pipeController.Instance.PipeOpen();
			}

			else
			{
				if(bikeNumber == 1)
				{
					pipeController_Bizon.PipeOpen();
				}

				else if(bikeNumber == 3)
				{
					pipeController_CornHarv.PipeOpen();
				}

				else if(bikeNumber == 8)
				{
					pipeController_Class.PipeOpen();
				}
			}
		}
	}

	/// <summary>
	/// Mirror of Open_Pipe_Harvester, closing the pipe instead.
	/// </summary>
	public void Close_Pipe_Harvester()
	{
		if(pipeController.Instance != null)
		{
			if(LevelName == "Desert")
			{
				pipeController.Instance.PipeClosed();
			}

			else
			{
				if(bikeNumber == 1)
				{
					pipeController_Bizon.PipeClosed();
				}

				else if(bikeNumber == 3)
				{
					pipeController_CornHarv.PipeClosed();
				}

				else if(bikeNumber == 8)
				{
					pipeController_Class.PipeClosed();
				}
			}
		}
	}

	// Zetor Backhoe - Release Digger

	public void Release_Digger()
	{
		// Both calls are skipped when no diggerToucher instance exists; mapManager.Instance must
		// exist when one does.
		if(diggerToucher.Instance != null)
		{
			diggerToucher.Instance.ReleaseDigger();
			mapManager.Instance.Firebase_Drop_Backhoe();
		}
	}

	// Horn Sound

	public void Horn_Car()
	{
		// PlayOneShot lets the horn overlap anything already playing on the source.
		audioSourceCam.PlayOneShot(horn_car);
	}

	// Rotation Sound

	public void rotationAudioSound()
	{
		// Skipped while anything plays on the source, including the horn, so the band reset does
		// not stack a new sound every frame.
		if (!audioSourceCam.isPlaying)
		{
			audioSourceCam.PlayOneShot(rotSound);
		}
	}
	
	/// <summary>
	/// Binds the text meshes for the current bikeNumber. The binding is fixed per index and
	/// independent of which car field Target_Choose picked. Indices outside 0 to 8 keep the
	/// previous meshes.
	/// </summary>
	public void Speedometer_Choose()
	{
		if (bikeNumber == 0)
		{
			speedometerTxt = speedometerTxt_ursus.GetComponent<TextMesh>();
			gearTxt = gearTxt_ursus.GetComponent<TextMesh>();
		}

		else if (bikeNumber == 1)
		{
			speedometerTxt = speedometerTxt_bizon.GetComponent<TextMesh>();
			gearTxt = gearTxt_bizon.GetComponent<TextMesh>();
		}

		else if (bikeNumber == 2)
		{
			speedometerTxt = speedometerTxt_pickup.GetComponent<TextMesh>();
			gearTxt = gearTxt_pickup.GetComponent<TextMesh>();
		}

		else if (bikeNumber == 3)
		{
			speedometerTxt = speedometerTxt_cornharv.GetComponent<TextMesh>();
			gearTxt = gearTxt_cornharv.GetComponent<TextMesh>();
		}

		else if (bikeNumber == 4)
		{
			speedometerTxt = speedometerTxt_backhoe.GetComponent<TextMesh>();
			gearTxt = gearTxt_backhoe.GetComponent<TextMesh>();
		}

		else if (bikeNumber == 5)
		{
			speedometerTxt = speedometerTxt_jd.GetComponent<TextMesh>();
			gearTxt = gearTxt_jd.GetComponent<TextMesh>();
		}

		else if (bikeNumber == 6)
		{
			speedometerTxt = speedometerTxt_modern.GetComponent<TextMesh>();
			gearTxt = gearTxt_modern.GetComponent<TextMesh>();
		}

		else if (bikeNumber == 7)
		{
			speedometerTxt = speedometerTxt_cabrio.GetComponent<TextMesh>();
			gearTxt = gearTxt_cabrio.GetComponent<TextMesh>();
		}

		else if (bikeNumber == 8)
		{
			speedometerTxt = speedometerTxt_class.GetComponent<TextMesh>();
			gearTxt = gearTxt_class.GetComponent<TextMesh>();
		}
	}

	/// <summary>
	/// Serializable so the speed Text reference can be assigned in the inspector through CarUI.
	/// </summary>
	[System.Serializable]
	public class CarUIClass
	{
		public Text speedText;
	}
}
