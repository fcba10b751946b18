// Stand-in for the Unity engine: objects, game objects, components and behaviours.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		static int nextId;
		int id = ++nextId;
		string objectName;
		internal bool destroyed;

		public virtual string name { get => objectName ?? ""; set => objectName = value; }
		internal Object Copy()
		{
			Object o = (Object)MemberwiseClone();
			o.id = ++nextId;
			o.destroyed = false;
			return o;
		}

		static bool Dead(Object o) => o is null || o.destroyed;
		public static implicit operator bool(Object o) => !Dead(o);
		public static bool operator ==(Object a, Object b) => Dead(a) || Dead(b) ? Dead(a) && Dead(b) : ReferenceEquals(a, b);
		public static bool operator !=(Object a, Object b) => !(a == b);
		public override bool Equals(object o) => o is Object other ? this == other : o is null && destroyed;
		public override int GetHashCode() => id;
		public override string ToString() => name;

		public static void Destroy(Object obj) => Destroy(obj, 0);
		public static void Destroy(Object obj, float t) { if (obj) Engine.Destroy(obj, t); }

		public static T Instantiate<T>(T original) where T : Object => (T)Engine.Clone(original, null);
		public static T Instantiate<T>(T original, Transform parent) where T : Object => (T)Engine.Clone(original, parent);
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object => Instantiate(original, position, rotation, null);
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object
		{
			T copy = (T)Engine.Clone(original, parent);
			Transform t = (copy as GameObject)?.transform ?? (copy as Component)?.transform;
			if (t) { t.position = position; t.rotation = rotation; }
			return copy;
		}

		public static T FindObjectOfType<T>() where T : Object => (T)FindObjectOfType(typeof(T));
		/// <summary>
		/// When no object of the type is found, this stub falls back to Engine.SceneInstance, where
		/// Unity returns null.
		/// </summary>
		public static Object FindObjectOfType(Type type) => Engine.Find(type, false).FirstOrDefault() ?? Engine.SceneInstance(type);
		public static T[] FindObjectsOfType<T>() where T : Object => Engine.Find(typeof(T), false).Cast<T>().ToArray();
		public static Object[] FindObjectsOfType(Type type) => Engine.TypedArray(type, Engine.Find(type, false));
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool activeSelfState = true;
		/// <summary>Stands in for an object of the scene that is not in the repository (see Engine).</summary>
		internal bool blank;
		internal bool? shownAtMark;
		internal bool activeSet;
		string tagName = "Untagged";

		public GameObject() : this("New Game Object") { }
		public GameObject(string name)
		{
			this.name = name;
			components.Add(new Transform { gameObject = this });
			Engine.Register(this);
		}

		public Transform transform => (Transform)components[0];
		public GameObject gameObject => this;
		/// <summary>
		/// Setting a tag accepts any string in this stub, unlike Unity, which throws for a tag that
		/// is not defined.
		/// </summary>
		public string tag { get => tagName; set => tagName = value; }
		/// <summary>
		/// Any int is kept as the layer here, whereas Unity allows only 0 to 31 and logs an error
		/// for other values.
		/// </summary>
		public int layer { get; set; }
		public bool activeSelf => activeSelfState;
		public bool activeInHierarchy => activeSelfState && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
		[Obsolete("GameObject.active is obsolete. Use GameObject.SetActive(), GameObject.activeSelf or GameObject.activeInHierarchy.")]
		public bool active { get => activeInHierarchy; set => SetActive(value); }

		public void SetActive(bool value)
		{
			if (Engine.marked) activeSet = true;
			if (activeSelfState == value || destroyed) return;
			bool wasLive = activeInHierarchy;
			activeSelfState = value;
			if (wasLive != activeInHierarchy) Engine.ActiveChanged(this, !wasLive);
		}

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
		public Component AddComponent(Type type) => Engine.AddComponent(this, type, true);

		public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));
		public Component GetComponent(Type type)
		{
			Component c = components.FirstOrDefault(x => type.IsInstanceOfType(x) && !x.destroyed);
			// On a blank object a missing component comes from Engine.BlankComponent, where Unity
			// returns null for a component the object lacks.
			return c ?? (blank && typeof(Component).IsAssignableFrom(type) ? Engine.BlankComponent(this, type) : null);
		}
		public T[] GetComponents<T>() => components.Where(x => x is T && !x.destroyed).Cast<T>().ToArray();
		public T[] GetComponentsInChildren<T>() => GetComponentsInChildren<T>(false);
		public T[] GetComponentsInChildren<T>(bool includeInactive) =>
			transform.Walk().Where(t => includeInactive || t.gameObject.activeInHierarchy).SelectMany(t => t.gameObject.GetComponents<T>()).ToArray();

		public void SendMessage(string methodName) => SendMessage(methodName, null);
		public void SendMessage(string methodName, object value)
		{
			foreach (Component c in components.ToArray())
				if (c is MonoBehaviour) Engine.Message(c, methodName, value == null ? null : new[] { value });
		}

		public static GameObject Find(string name) => Engine.FindByName(name);
	}

	public class Component : Object
	{
		internal GameObject owner;
		public GameObject gameObject { get => owner; internal set => owner = value; }
		public Transform transform => owner?.transform;
		public string tag { get => owner.tag; set => owner.tag = value; }
		public override string name { get => owner?.name ?? base.name; set { if (owner != null) owner.name = value; else base.name = value; } }
		public T GetComponent<T>() => owner.GetComponent<T>();
		public Component GetComponent(Type type) => owner.GetComponent(type);
		public T[] GetComponents<T>() => owner.GetComponents<T>();
		public T[] GetComponentsInChildren<T>() => owner.GetComponentsInChildren<T>();
		public T[] GetComponentsInChildren<T>(bool includeInactive) => owner.GetComponentsInChildren<T>(includeInactive);
		public Component[] GetComponentsInChildren(Type type) =>
			transform.Walk().Where(t => t.gameObject.activeInHierarchy).SelectMany(t => t.gameObject.components.Where(c => type.IsInstanceOfType(c) && !c.destroyed)).ToArray();
	}

	public class Behaviour : Component
	{
		bool enabledState = true;
		public bool enabled
		{
			get => enabledState;
			set
			{
				if (enabledState == value) return;
				enabledState = value;
				if (owner != null && owner.activeInHierarchy && awoken) Engine.Message(this, value ? "OnEnable" : "OnDisable", null);
			}
		}
		public bool isActiveAndEnabled => enabledState && owner != null && owner.activeInHierarchy;
		internal bool awoken, started;
	}

	public class MonoBehaviour : Behaviour
	{
		public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine);

		public void Invoke(string methodName, float time) => Engine.Invoke(this, methodName, time, -1);
		public void InvokeRepeating(string methodName, float time, float repeatRate) => Engine.Invoke(this, methodName, time, repeatRate);
		public void CancelInvoke() => Engine.CancelInvoke(this, null);
		public void CancelInvoke(string methodName) => Engine.CancelInvoke(this, methodName);
	}

	public class YieldInstruction { }
	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal object waiting;
		internal float resumeAt;
		internal bool done;
	}
	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
	/// <summary>
	/// Only isDone is offered here, while Unity's AsyncOperation also has progress,
	/// allowSceneActivation, priority and a completed event.
	/// </summary>
	public class AsyncOperation : YieldInstruction
	{
		public bool isDone { get; internal set; }
	}
}
