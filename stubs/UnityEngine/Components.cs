// Stand-in for the Unity engine: rendering, audio, animation and physics components that hold state only.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Texture : Object { }
	public class Mesh : Object { }
	public class Shader : Object
	{
		/// <summary>
		/// Any name gives a new shader in this stub; Unity's Shader.Find returns null when no
		/// shader has that name.
		/// </summary>
		public static Shader Find(string name) => new Shader { name = name };
	}

	public class Material : Object
	{
		public Material() { }
		public Material(Material source) { name = source.name; mainTexture = source.mainTexture; color = source.color; shader = source.shader; }
		public Texture mainTexture { get; set; }
		public Color color { get; set; } = Color.white;
		public Shader shader { get; set; }
		public Vector2 mainTextureOffset { get; set; }
		/// <summary>
		/// Only _Color takes effect here; Unity sets any named property.
		/// </summary>
		public void SetColor(string name, Color value) { if (name == "_Color") color = value; }
	}

	/// <summary>A blank renderer holds 20 blank material slots; the materials getter returns a copy, as Unity's does.</summary>
	public class Renderer : Component
	{
		Material[] slots = Enumerable.Range(0, Engine.BlankCount).Select(i => new Material { name = "material " + i }).ToArray();
		public bool enabled { get; set; } = true;
		public Material[] materials { get => (Material[])slots.Clone(); set => slots = (Material[])value.Clone(); }
		public Material material { get => slots.Length > 0 ? slots[0] : null; set { if (slots.Length == 0) slots = new Material[1]; slots[0] = value; } }
		public Material sharedMaterial { get => material; set => material = value; }
	}
	public class MeshRenderer : Renderer { }
	public class SkinnedMeshRenderer : Renderer
	{
		public Mesh sharedMesh { get; set; }
	}

	public enum CameraClearFlags { Skybox = 1, Color = 2, SolidColor = 2, Depth = 3, Nothing = 4 }

	public class Camera : Behaviour
	{
		/// <summary>
		/// With no active camera tagged MainCamera this stub makes one, unlike Unity, whose
		/// Camera.main is then null.
		/// </summary>
		public static Camera main => Engine.Objects.FirstOrDefault(o => o.tag == "MainCamera" && o.activeInHierarchy)?.GetComponent<Camera>()
			?? Engine.Blank("Main Camera", "MainCamera").AddComponent<Camera>();
		public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
		public Color backgroundColor { get; set; }
		public float farClipPlane { get; set; } = 1000;
		public float nearClipPlane { get; set; } = 0.3f;
		public float[] layerCullDistances { get; set; } = new float[32];
	}

	public class Light : Behaviour
	{
		public float intensity { get; set; } = 1;
		public Color color { get; set; } = Color.white;
	}

	public class AudioClip : Object { }

	/// <summary>Knows what it played; each sound is printed.</summary>
	public class AudioSource : Behaviour
	{
		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1;
		public bool playOnAwake { get; set; } = true;
		/// <summary>
		/// Stays true until Stop here; in Unity it turns false once playback ends.
		/// </summary>
		public bool isPlaying { get; private set; }
		void Sound(AudioClip c) => Engine.Print("sound", (c ? c.name : "(no clip)") + " on " + Engine.PathOf(transform));
		public void Play() { isPlaying = true; Sound(clip); }
		public void PlayOneShot(AudioClip c) => Sound(c);
		public void PlayOneShot(AudioClip c, float volumeScale) => Sound(c);
		public void Stop() => isPlaying = false;
	}

	public class AudioListener : Behaviour
	{
		public static float volume { get; set; } = 1;
	}

	public enum AvatarIKGoal { LeftFoot, RightFoot, LeftHand, RightHand }

	/// <summary>Keeps its parameters and the state last asked for.</summary>
	public class Animator : Behaviour
	{
		public readonly Dictionary<string, object> Parameters = new Dictionary<string, object>();
		public string State { get; private set; } = "";
		public bool applyRootMotion { get; set; }
		public float speed { get; set; } = 1;
		public void SetBool(string name, bool value) => Parameters[name] = value;
		public bool GetBool(string name) => Parameters.TryGetValue(name, out object v) && v is bool b && b;
		public void SetFloat(string name, float value) => Parameters[name] = value;
		public void SetTrigger(string name) => Parameters[name] = "trigger";
		public void Play(string state) => State = state;
		public void Play(string state, int layer) => State = state;
		public void CrossFade(string state, float time) => State = state;
		public void SetIKPositionWeight(AvatarIKGoal goal, float value) { }
		public void SetIKRotationWeight(AvatarIKGoal goal, float value) { }
		public void SetIKPosition(AvatarIKGoal goal, Vector3 value) { }
		public void SetIKRotation(AvatarIKGoal goal, Quaternion value) { }
	}

	public class Animation : Behaviour { }

	public enum ForceMode { Force, Acceleration, Impulse, VelocityChange }

	public class Rigidbody : Component
	{
		public Vector3 velocity { get; set; }
		public Vector3 angularVelocity { get; set; }
		public bool isKinematic { get; set; }
		public float drag { get; set; }
		public float angularDrag { get; set; } = 0.05f;
		public void MoveRotation(Quaternion rot) => transform.rotation = rot;
		public void AddForce(Vector3 force) => AddForce(force, ForceMode.Force);
		public void AddForce(Vector3 force, ForceMode mode)
		{
			if (isKinematic) return;
			// Mass plays no part in this stub: Force acts as Acceleration and Impulse as
			// VelocityChange, unlike Unity, which divides Force and Impulse by the body's mass.
			velocity += mode == ForceMode.Impulse || mode == ForceMode.VelocityChange ? force : force * Time.fixedDeltaTime;
		}
		public void AddExplosionForce(float force, Vector3 position, float radius, float upwardsModifier)
		{
			Vector3 away = transform.position - position;
			float falloff = radius <= 0 ? 1 : Mathf.Clamp01(1 - away.magnitude / radius);
			AddForce((away.normalized + Vector3.up * (upwardsModifier > 0 ? 1 : 0)).normalized * force * falloff, ForceMode.Impulse);
		}
	}

	public class Collider : Component
	{
		public bool enabled { get; set; } = true;
	}
	public class BoxCollider : Collider { }
	public class WheelCollider : Collider
	{
		public float brakeTorque { get; set; }
		public float rpm { get; set; }
	}

	public class Joint : Component
	{
		public Rigidbody connectedBody { get; set; }
	}
	public class ConfigurableJoint : Joint { }

	/// <summary>A contact as the host delivers it in OnCollisionEnter / Exit.</summary>
	public class Collision
	{
		public Collision(GameObject other) { gameObject = other; }
		public GameObject gameObject { get; }
		public Transform transform => gameObject.transform;
	}

	public class TextMesh : Component
	{
		public string text { get; set; } = "";
	}
}
