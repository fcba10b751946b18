// Stand-in for the Unity engine: the host's part. It runs the frames at a fixed 1/60 s (Awake, OnEnable,
// Start, FixedUpdate, Update, coroutines, Invoke, LateUpdate, Destroy), loads scenes by name, and fills
// in for the scenes that are not in the repository with blank objects (see DESIGN.md). Not a Unity API:
// the start program and the tests drive the game through it.
#pragma warning disable SYSLIB0050
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public const float FrameTime = 1f / 60f;
		public const int BlankCount = 20;

		static List<GameObject> objects = new List<GameObject>();
		static List<Coroutine> coroutines = new List<Coroutine>();
		static List<(MonoBehaviour owner, string method, float due, float repeat)> invokes = new List<(MonoBehaviour, string, float, float)>();
		static List<(Object obj, float due)> doomed = new List<(Object, float)>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
		static readonly HashSet<Component> listed = new HashSet<Component>();
		static readonly List<string> removed = new List<string>();
		static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>(), keysHeld = new HashSet<KeyCode>();
		static string pendingScene;
		static AsyncOperation pendingLoad;
		static float fixedTime;
		internal static bool marked;
		internal static float time, levelStart;
		internal static int frame;

		/// <summary>Every line the engine and the stand-ins print: logs, scenes asked, sounds, analytics events.</summary>
		public static readonly List<string> Lines = new List<string>();
		/// <summary>Called with each line as it is printed.</summary>
		public static event Action<string> Output;
		/// <summary>The scenes the game asked to load, in order.</summary>
		public static readonly List<string> ScenesAsked = new List<string>();
		public static string ActiveScene { get; private set; } = "";
		public static bool QuitRequested { get; internal set; }

		public static void Print(string kind, string text)
		{
			string line = kind + ": " + text;
			Lines.Add(line);
			Output?.Invoke(line);
		}

		/// <summary>Starts a new world: no objects, time 0, PlayerPrefs kept as they are.</summary>
		public static void Reset(string scene)
		{
			foreach (GameObject go in objects)
			{
				go.destroyed = true;
				foreach (Component c in go.components) c.destroyed = true;
			}
			objects = new List<GameObject>();
			coroutines = new List<Coroutine>();
			invokes = new List<(MonoBehaviour, string, float, float)>();
			doomed = new List<(Object, float)>();
			keysDown.Clear(); keysHeld.Clear();
			listed.Clear(); removed.Clear();
			Lines.Clear(); ScenesAsked.Clear();
			pendingScene = null; pendingLoad = null;
			time = levelStart = fixedTime = 0; frame = 0;
			Time.timeScale = 1;
			marked = false;
			QuitRequested = false;
			ActiveScene = scene;
			Application.Reset();
		}

		public static IEnumerable<GameObject> Objects => objects.Where(o => !o.destroyed);
		internal static void Register(GameObject go)
		{
			objects.Add(go);
			if (marked) go.shownAtMark = true;
		}

		// ---- the frame loop ----

		/// <summary>Runs one frame of 1/60 s.</summary>
		public static void Step()
		{
			if (frame > 0) time += FrameTime * Time.timeScale;
			frame++;
			keysDown.RemoveWhere(k => !keysHeld.Contains(k));
			keysHeld.Clear();

			foreach (MonoBehaviour b in Live().Where(b => !b.started).ToList())
			{
				if (!b.isActiveAndEnabled || b.started) continue;
				b.started = true;
				if (Message(b, "Start", null) is IEnumerator e) StartCoroutine(b, e);
			}
			while (fixedTime + Time.fixedDeltaTime <= time + 1e-5f)
			{
				fixedTime += Time.fixedDeltaTime;
				foreach (MonoBehaviour b in Live()) if (b.started && b.isActiveAndEnabled) Message(b, "FixedUpdate", null);
			}
			foreach (MonoBehaviour b in Live()) if (b.started && b.isActiveAndEnabled) Message(b, "Update", null);
			RunInvokes();
			RunCoroutines();
			foreach (MonoBehaviour b in Live()) if (b.started && b.isActiveAndEnabled) Message(b, "LateUpdate", null);
			EndOfFrame();
		}

		/// <summary>Runs frames for that much game time (at least one frame).</summary>
		public static void Run(float seconds)
		{
			int frames = Math.Max(1, (int)Math.Round(seconds / FrameTime));
			for (int i = 0; i < frames && !QuitRequested; i++) Step();
		}

		static List<MonoBehaviour> Live() =>
			objects.Where(o => !o.destroyed && o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>())
				.Where(b => !b.destroyed && b.awoken).ToList();

		static void RunInvokes()
		{
			foreach (var inv in invokes.Where(i => i.due <= time + 1e-5f).ToList())
			{
				if (!invokes.Remove(inv)) continue;
				if (inv.repeat >= 0) invokes.Add((inv.owner, inv.method, inv.due + Math.Max(inv.repeat, FrameTime), inv.repeat));
				if (inv.owner) Message(inv.owner, inv.method, null);
			}
		}

		static void RunCoroutines()
		{
			foreach (Coroutine co in coroutines.ToList())
			{
				if (co.done || !co.owner || !co.owner.gameObject.activeInHierarchy) { coroutines.Remove(co); continue; }
				if (Ready(co)) Advance(co);
				if (co.done) coroutines.Remove(co);
			}
		}

		static bool Ready(Coroutine co)
		{
			switch (co.waiting)
			{
				case WaitForSeconds _: return time + 1e-5f >= co.resumeAt;
				case Coroutine c: return c.done;
				case AsyncOperation a: return a.isDone;
				case CustomYieldInstruction c: return !c.keepWaiting;
				default: return co.resumeAt < frame;
			}
		}

		static void Advance(Coroutine co)
		{
			while (co.stack.Count > 0)
			{
				IEnumerator top = co.stack.Peek();
				bool more;
				try { more = top.MoveNext(); }
				catch (Exception ex) { Debug.LogException(ex); co.done = true; return; }
				if (!more) { co.stack.Pop(); continue; }
				object y = top.Current;
				if (y is IEnumerator nested) { co.stack.Push(nested); continue; }
				co.waiting = y;
				co.resumeAt = y is WaitForSeconds w ? time + w.seconds : frame;
				return;
			}
			co.done = true;
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			Coroutine co = new Coroutine { owner = owner };
			if (routine == null) { co.done = true; return co; }
			co.stack.Push(routine);
			Advance(co);
			if (!co.done) coroutines.Add(co);
			return co;
		}

		static void StopCoroutines(MonoBehaviour owner)
		{
			foreach (Coroutine co in coroutines.Where(c => c.owner == owner).ToList())
			{
				co.done = true;
				coroutines.Remove(co);
			}
		}

		internal static void Invoke(MonoBehaviour owner, string method, float delay, float repeat) =>
			invokes.Add((owner, method, time + Math.Max(0, delay), repeat));
		internal static void CancelInvoke(MonoBehaviour owner, string method) =>
			invokes.RemoveAll(i => i.owner == owner && (method == null || i.method == method));

		// ---- input and scenes ----

		/// <summary>Holds a key down for the next frame.</summary>
		public static void PressKey(KeyCode key) { keysDown.Add(key); keysHeld.Add(key); }
		internal static bool IsDown(KeyCode key) => keysDown.Contains(key);

		internal static AsyncOperation RequestScene(string name)
		{
			Print("scene", name);
			ScenesAsked.Add(name);
			pendingScene = name;
			return pendingLoad = new AsyncOperation();
		}

		static void EndOfFrame()
		{
			foreach (var d in doomed.Where(d => d.due <= time + 1e-5f).ToList())
			{
				doomed.Remove(d);
				DestroyNow(d.obj);
			}
			if (pendingScene != null)
			{
				foreach (GameObject go in objects.Where(o => !o.destroyed && o.transform.parent == null).ToList()) DestroyNow(go);
				ActiveScene = pendingScene;
				removed.Clear();
				levelStart = time;
				pendingLoad.isDone = true;
				pendingScene = null;
			}
			objects.RemoveAll(o => o.destroyed);
		}

		// ---- components, messages, activation ----

		internal static Component AddComponent(GameObject go, Type type, bool fill)
		{
			Component c = (Component)Activator.CreateInstance(type, true);
			c.owner = go;
			go.components.Add(c);
			if (c is MonoBehaviour b)
			{
				if (fill && IsGameScript(type)) Fill(b, 0);
				if (go.activeInHierarchy) Awaken(b);
			}
			return c;
		}

		static void Awaken(MonoBehaviour b)
		{
			if (!b.awoken)
			{
				b.awoken = true;
				Message(b, "Awake", null);
			}
			if (b.enabled && !b.destroyed) Message(b, "OnEnable", null);
		}

		internal static void ActiveChanged(GameObject go, bool nowLive)
		{
			foreach (Transform t in go.transform.Walk().ToList())
			{
				if (t != go.transform && !t.gameObject.activeSelf) continue;
				foreach (MonoBehaviour b in t.gameObject.components.OfType<MonoBehaviour>().ToList())
				{
					if (nowLive) Awaken(b);
					else if (b.awoken && b.enabled)
					{
						Message(b, "OnDisable", null);
						StopCoroutines(b);
					}
				}
			}
		}

		/// <summary>Calls a message (a method by name, as Unity does); exceptions are logged as Unity logs them.</summary>
		public static object Message(Component target, string name, object[] args)
		{
			if (target == null || target.destroyed) return null;
			int n = args?.Length ?? 0;
			Type type = target.GetType();
			if (!methods.TryGetValue((type, name + n), out MethodInfo m))
			{
				// The most derived one, with the argument or else without it, as Unity looks them up.
				for (Type t = type; t != null && m == null; t = t.BaseType)
				{
					var named = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).Where(x => x.Name == name);
					m = named.FirstOrDefault(x => x.GetParameters().Length == n) ?? named.FirstOrDefault(x => x.GetParameters().Length == 0);
				}
				methods[(type, name + n)] = m;
			}
			if (m == null) return null;
			try { return m.Invoke(target, m.GetParameters().Length == 0 ? null : args); }
			catch (TargetInvocationException ex) { Debug.LogException(ex.InnerException ?? ex); return null; }
		}

		internal static void Destroy(Object obj, float delay) => doomed.Add((obj, time + delay));

		internal static void DestroyNow(Object obj)
		{
			if (obj.destroyed) return;
			if (obj is GameObject go)
			{
				removed.Add(PathOf(go.transform));
				foreach (Transform t in go.transform.Walk().Reverse().ToList())
				{
					GameObject g = t.gameObject;
					foreach (Component c in g.components.ToList()) Unhook(c, g.activeInHierarchy);
					g.destroyed = true;
				}
				go.transform.parent?.children.Remove(go.transform);
			}
			else if (obj is Component c)
			{
				Unhook(c, c.gameObject.activeInHierarchy);
				c.gameObject.components.Remove(c);
			}
			else obj.destroyed = true;
		}

		static void Unhook(Component c, bool live)
		{
			if (c is MonoBehaviour b && b.awoken)
			{
				if (live && b.enabled) Message(b, "OnDisable", null);
				Message(b, "OnDestroy", null);
				StopCoroutines(b);
				CancelInvoke(b, null);
			}
			c.destroyed = true;
		}

		internal static Object Clone(Object original, Transform parent)
		{
			if (original is GameObject go)
			{
				var map = new Dictionary<Object, Object>();
				GameObject copy = CloneTree(go, parent, map);
				foreach (var pair in map.Where(p => p.Key is MonoBehaviour))
					foreach (FieldInfo f in SerializedFields(pair.Value.GetType()))
						if (f.GetValue(pair.Value) is Object o && map.TryGetValue(o, out Object mapped)) f.SetValue(pair.Value, mapped);
				copy.name = go.name + "(Clone)";
				if (copy.activeInHierarchy) ActiveChanged(copy, true);
				return copy;
			}
			if (original is Component c) return ((GameObject)Clone(c.gameObject, parent)).GetComponent(c.GetType());
			Object asset = original.Copy();
			asset.name = original.name + "(Clone)";
			return asset;
		}

		static GameObject CloneTree(GameObject go, Transform parent, Dictionary<Object, Object> map)
		{
			GameObject copy = new GameObject(go.name) { tag = go.tag, layer = go.layer, blank = go.blank, activeSelfState = go.activeSelf };
			map[go] = copy; map[go.transform] = copy.transform;
			copy.transform.SetParent(parent, false);
			copy.transform.localPosition = go.transform.localPosition;
			copy.transform.localRotation = go.transform.localRotation;
			copy.transform.localScale = go.transform.localScale;
			foreach (Component c in go.components.Skip(1))
			{
				Component cc = (Component)c.Copy();
				cc.owner = copy;
				if (cc is Behaviour b) { b.awoken = false; b.started = false; }
				copy.components.Add(cc);
				map[c] = cc;
			}
			foreach (Transform child in go.transform.children.ToList()) CloneTree(child.gameObject, copy.transform, map);
			return copy;
		}

		// ---- placeholders for the scenes that are not in the repository ----

		internal static bool IsEngineType(Type t) => t.Assembly == typeof(Object).Assembly;
		static bool IsGameScript(Type t) => typeof(MonoBehaviour).IsAssignableFrom(t) && !IsEngineType(t) && !t.IsAbstract;

		/// <summary>A new blank object, named and tagged, at the root of the scene.</summary>
		public static GameObject Blank(string name, string tag) => new GameObject(name) { blank = true, tag = tag ?? "Untagged" };

		/// <summary>Adds a script on its own object, as the scene would hold it, and returns it.</summary>
		public static Component AddScript(Type type)
		{
			GameObject go = Blank(type.Name, null);
			return AddComponent(go, type, true);
		}

		/// <summary>What GetComponent finds on a blank object: an engine component is added to it; a game script
		/// is the scene's one instance, as a field typed as one is.</summary>
		internal static Component BlankComponent(GameObject go, Type type)
		{
			if (type.IsAbstract || type == typeof(Transform)) return null;
			return IsGameScript(type) ? SceneInstance(type) : AddComponent(go, type, true);
		}

		/// <summary>The instances of a script that no list of the scene holds.</summary>
		public static IEnumerable<Component> Instances(Type type) => Find(type, true).Cast<Component>().Where(c => !listed.Contains(c));

		/// <summary>The scene's one instance of a game script that no list holds (with active, the first active one),
		/// created and added once if the scene has none.</summary>
		public static Component SceneInstance(Type type, bool active = false)
		{
			if (!IsGameScript(type)) return null;
			var free = Instances(type).ToList();
			return (active ? free.FirstOrDefault(c => c.gameObject.activeInHierarchy) : null) ?? free.FirstOrDefault() ?? AddScript(type);
		}

		internal static IEnumerable<Object> Find(Type type, bool includeInactive) =>
			objects.Where(o => !o.destroyed && (includeInactive || o.activeInHierarchy))
				.SelectMany(o => type == typeof(GameObject) ? new Object[] { o } : o.components.Where(c => !c.destroyed && type.IsInstanceOfType(c)).Cast<Object>())
				.ToList();

		internal static Object[] TypedArray(Type type, IEnumerable<Object> items)
		{
			var list = items.ToList();
			Array a = Array.CreateInstance(type, list.Count);
			for (int i = 0; i < list.Count; i++) a.SetValue(list[i], i);
			return (Object[])a;
		}

		internal static GameObject FindByName(string name)
		{
			if (name.Contains('/'))
			{
				string[] parts = name.TrimStart('/').Split('/', 2);
				return FindByName(parts[0]).transform.Find(parts[1]).gameObject;
			}
			var named = objects.Where(o => !o.destroyed && o.name == name).ToList();
			return named.FirstOrDefault(o => o.activeInHierarchy) ?? named.FirstOrDefault() ?? Blank(name, null);
		}

		static IEnumerable<FieldInfo> SerializedFields(Type type)
		{
			for (Type t = type; t != null && t != typeof(object) && !IsEngineType(t); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (!f.IsInitOnly && (f.Attributes & FieldAttributes.NotSerialized) == 0 && f.IsPublic)
						yield return f;
		}

		/// <summary>Fills each serialized field left null with a blank value, as DESIGN.md says.</summary>
		internal static void Fill(object target, int depth)
		{
			foreach (FieldInfo f in SerializedFields(target.GetType()))
				if (f.GetValue(target) == null)
					f.SetValue(target, BlankValue(f.FieldType, f.Name, depth));
		}

		// An element of a list of game scripts is its own script on its own object, as each vehicle of a list is,
		// apart from the scene's one instance that a lone field gets.
		static object BlankElement(Type type, string name, int depth)
		{
			if (!IsGameScript(type)) return BlankValue(type, name, depth);
			Component c = AddComponent(Blank(name, null), type, true);
			listed.Add(c);
			return c;
		}

		static object BlankValue(Type type, string name, int depth)
		{
			if (type == typeof(string)) return "";
			if (type.IsArray && type.GetArrayRank() == 1)
			{
				Type e = type.GetElementType();
				Array a = Array.CreateInstance(e, BlankCount);
				if (!e.IsValueType) for (int i = 0; i < BlankCount; i++) a.SetValue(BlankElement(e, name + "[" + i + "]", depth), i);
				return a;
			}
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
			{
				Type e = type.GetGenericArguments()[0];
				IList list = (IList)Activator.CreateInstance(type);
				for (int i = 0; i < BlankCount; i++) list.Add(e.IsValueType ? Activator.CreateInstance(e) : BlankElement(e, name + "[" + i + "]", depth));
				return list;
			}
			if (type == typeof(GameObject)) return Blank(name, null);
			if (type == typeof(Transform)) return Blank(name, null).transform;
			if (IsGameScript(type)) return SceneInstance(type);
			if (typeof(Component).IsAssignableFrom(type)) return type.IsAbstract ? null : AddComponent(Blank(name, null), type, true);
			if (typeof(Object).IsAssignableFrom(type))
			{
				if (type.IsAbstract || type == typeof(Object)) return null;
				Object asset = (Object)Activator.CreateInstance(type, true);
				asset.name = name;
				return asset;
			}
			if (type.IsClass && !type.IsAbstract && type.IsDefined(typeof(SerializableAttribute), false) && depth < 3
				&& type.Assembly != typeof(object).Assembly && type.GetConstructor(Type.EmptyTypes) != null)
			{
				object o = Activator.CreateInstance(type);
				Fill(o, depth + 1);
				return o;
			}
			return null;
		}

		// ---- what changed since the actions began ----

		/// <summary>Remembers the PlayerPrefs, the shown objects and the texts, so that Changes can tell what changed since.</summary>
		public static void Mark()
		{
			marked = true;
			PlayerPrefs.Mark();
			foreach (GameObject go in Objects)
			{
				go.shownAtMark = go.activeSelf;
				go.activeSet = false;
				foreach (UI.Text t in go.components.OfType<UI.Text>()) t.textAtMark = t.text;
			}
		}

		/// <summary>Every PlayerPrefs key, shown or hidden object and Text that changed since Mark, and each object
		/// removed since the scene began.</summary>
		public static List<string> Changes()
		{
			var lines = PlayerPrefs.Changes();
			foreach (GameObject go in Objects.ToList())
			{
				// A blank object's state before the game first set it is not known, so once set it is told.
				if (go.blank ? go.activeSet : go.shownAtMark.HasValue && go.shownAtMark != go.activeSelf) lines.Add((go.activeSelf ? "shown " : "hidden ") + PathOf(go.transform));
				foreach (UI.Text t in go.components.OfType<UI.Text>())
					if ((t.textAtMark ?? "") != t.text) lines.Add("text " + PathOf(go.transform) + ": \"" + t.text + "\"");
			}
			lines.AddRange(removed.Select(name => "removed " + name));
			return lines;
		}

		public static string PathOf(Transform t) => t.parent == null ? t.name : PathOf(t.parent) + "/" + t.name;
	}
}
