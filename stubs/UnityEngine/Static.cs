// Stand-in for the Unity engine: time, input, application, settings, PlayerPrefs, logging, physics queries.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Time
	{
		public static float timeScale { get; set; } = 1;
		/// <summary>
		/// Each frame counts as the fixed Engine.FrameTime scaled by timeScale, unlike Unity, where
		/// deltaTime is the measured time since the last frame.
		/// </summary>
		public static float deltaTime => Engine.FrameTime * timeScale;
		public static float fixedDeltaTime { get; set; } = Engine.FrameTime;
		public static float time => Engine.time;
		public static float timeSinceLevelLoad => Engine.time - Engine.levelStart;
	}

	public enum KeyCode { None, Escape }

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public Vector2 position { get; set; }
		public Vector2 deltaPosition { get; set; }
		public TouchPhase phase { get; set; }
	}

	public static class Input
	{
		internal static Touch[] touches = new Touch[0];
		public static bool GetKeyDown(KeyCode key) => Engine.IsDown(key);
		public static int touchCount => touches.Length;
		public static Touch GetTouch(int index) => touches[index];
	}

	public static class Application
	{
		public delegate void LogCallback(string condition, string stackTrace, LogType type);
		/// <summary>Raised for each log line the engine prints.</summary>
		public static event LogCallback logMessageReceived;
		internal static void Logged(string condition, string stackTrace, LogType type) => logMessageReceived?.Invoke(condition, stackTrace, type);
		static string versionText;
		/// <summary>
		/// Read from the informational version attribute of the loaded Assembly-CSharp, or empty
		/// when that is absent, unlike Unity, which gives the version set in the player settings.
		/// </summary>
		public static string version => versionText ??= AppDomain.CurrentDomain.GetAssemblies()
			.FirstOrDefault(a => a.GetName().Name == "Assembly-CSharp")?.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion ?? "";
		/// <summary>This build cannot be vouched for here.</summary>
		public static bool genuine => false;
		public static int targetFrameRate { get; set; } = -1;
		public static string loadedLevelName => Engine.ActiveScene;
		/// <summary>
		/// Only prints and sets Engine.QuitRequested, where Unity closes the player.
		/// </summary>
		public static void Quit()
		{
			Engine.Print("quit", "Application.Quit");
			Engine.QuitRequested = true;
		}
		/// <summary>
		/// Only prints the address, where Unity opens it.
		/// </summary>
		public static void OpenURL(string url) => Engine.Print("url", url);
		internal static void Reset() { targetFrameRate = -1; logMessageReceived = null; }
	}

	public static class Screen
	{
		/// <summary>
		/// Empty body: unlike Unity, nothing changes.
		/// </summary>
		public static void SetResolution(int width, int height, bool fullScreen) { }
	}

	public static class QualitySettings
	{
		static int level = 1;
		/// <summary>
		/// applyExpensiveChanges is ignored.
		/// </summary>
		public static void SetQualityLevel(int index, bool applyExpensiveChanges) => level = index;
		public static int GetQualityLevel() => level;
	}

	public static class RenderSettings
	{
		public static bool fog { get; set; }
		public static Color fogColor { get; set; }
		public static float fogStartDistance { get; set; }
		public static float fogEndDistance { get; set; }
		public static Material skybox { get; set; }
		public static Color ambientLight { get; set; }
		public static Color ambientSkyColor { get; set; }
	}

	/// <summary>Kept in memory; with the setting PLAYERPREFS_FILE, loaded from and saved to that plain text file.</summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, object> values;
		static Dictionary<string, object> atMark = new Dictionary<string, object>();
		static string FilePath => Environment.GetEnvironmentVariable("PLAYERPREFS_FILE");

		static Dictionary<string, object> Values
		{
			get
			{
				if (values != null) return values;
				values = new Dictionary<string, object>();
				string path = FilePath;
				if (!string.IsNullOrEmpty(path) && File.Exists(path))
					foreach (string line in File.ReadAllLines(path))
					{
						string[] p = line.Split('\t', 3);
						if (p.Length < 3) continue;
						string v = Unescape(p[2]);
						values[Unescape(p[0])] = p[1] == "int" ? int.Parse(v) : p[1] == "float" ? float.Parse(v, System.Globalization.CultureInfo.InvariantCulture) : (object)v;
					}
				return values;
			}
		}

		static string Escape(string s) => s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n");
		static string Unescape(string s) => s.Replace("\\n", "\n").Replace("\\t", "\t").Replace("\\\\", "\\");
		static string Show(object v) => v == null ? "(none)" : v is float f ? f.ToString(System.Globalization.CultureInfo.InvariantCulture) : v is string s ? "\"" + s + "\"" : v.ToString();

		public static void SetInt(string key, int value) => Values[key] = value;
		public static void SetFloat(string key, float value) => Values[key] = value;
		public static void SetString(string key, string value) => Values[key] = value;
		public static int GetInt(string key) => GetInt(key, 0);
		public static int GetInt(string key, int defaultValue) => Values.TryGetValue(key, out object v) && v is int i ? i : defaultValue;
		public static float GetFloat(string key) => GetFloat(key, 0);
		public static float GetFloat(string key, float defaultValue) => Values.TryGetValue(key, out object v) && v is float f ? f : defaultValue;
		public static string GetString(string key) => GetString(key, "");
		public static string GetString(string key, string defaultValue) => Values.TryGetValue(key, out object v) && v is string s ? s : defaultValue;
		public static bool HasKey(string key) => Values.ContainsKey(key);
		public static void DeleteKey(string key) => Values.Remove(key);
		public static void DeleteAll() => Values.Clear();

		public static void Save()
		{
			string path = FilePath;
			if (string.IsNullOrEmpty(path)) return;
			File.WriteAllLines(path, Values.OrderBy(p => p.Key, StringComparer.Ordinal).Select(p =>
				Escape(p.Key) + "\t" + (p.Value is int ? "int" : p.Value is float ? "float" : "string") + "\t" +
				Escape(p.Value is float f ? f.ToString("R", System.Globalization.CultureInfo.InvariantCulture) : p.Value.ToString())));
		}

		internal static void Mark() => atMark = new Dictionary<string, object>(Values);
		internal static List<string> Changes()
		{
			var lines = new List<string>();
			foreach (string key in atMark.Keys.Union(Values.Keys).OrderBy(k => k, StringComparer.Ordinal))
			{
				atMark.TryGetValue(key, out object before);
				Values.TryGetValue(key, out object now);
				if (!Equals(before, now)) lines.Add("key " + key + ": " + Show(before) + " -> " + Show(now));
			}
			return lines;
		}
	}

	public enum LogType { Error, Assert, Warning, Log, Exception }

	public static class Debug
	{
		public static void Log(object message) => Write("log", message?.ToString() ?? "Null", "", LogType.Log);
		public static void LogError(object message) => Write("error", message?.ToString() ?? "Null", "", LogType.Error);
		public static void LogException(Exception ex)
		{
			string where = ex.StackTrace?.Split('\n').Select(l => l.Trim()).FirstOrDefault(l => !l.StartsWith("at System.") && !l.StartsWith("at UnityEngine.")) ?? "";
			Write("exception", ex.GetType().Name + ": " + ex.Message + " " + where, ex.StackTrace ?? "", LogType.Exception);
		}

		static void Write(string kind, string text, string stackTrace, LogType type)
		{
			Engine.Print(kind, text);
			Application.Logged(text, stackTrace, type);
		}
	}

	public struct LayerMask
	{
		public int value { get; set; }
		public static implicit operator int(LayerMask m) => m.value;
		public static implicit operator LayerMask(int v) => new LayerMask { value = v };
	}

	public struct RaycastHit
	{
		public Collider collider { get; internal set; }
		public Transform transform => collider?.transform;
		public Vector3 point { get; internal set; }
		public float distance { get; internal set; }
	}

	/// <summary>No simulation: queries look at where the enabled colliders stand.</summary>
	public static class Physics
	{
		static IEnumerable<Collider> Colliders(int mask) =>
			Engine.Objects.Where(o => o.activeInHierarchy && ((1 << o.layer) & mask) != 0)
				.SelectMany(o => o.GetComponents<Collider>()).Where(c => c.enabled);

		/// <summary>
		/// Each collider counts as the point at its transform position, hit when it lies ahead
		/// within maxDistance and at most 0.5 units off the ray; Unity tests the collider's real
		/// shape and gives a point on its surface.
		/// </summary>
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float maxDistance, int layerMask)
		{
			hit = default;
			Vector3 d = direction.normalized;
			foreach (Collider c in Colliders(layerMask))
			{
				Vector3 p = c.transform.position - origin;
				float along = Vector3.Dot(p, d);
				if (along < 0 || along > maxDistance || (p - d * along).magnitude > 0.5f) continue;
				if (hit.collider == null || along < hit.distance) hit = new RaycastHit { collider = c, point = origin + d * along, distance = along };
			}
			return hit.collider != null;
		}

		/// <summary>
		/// orientation is ignored and colliders count as points tested against the half extents
		/// across the path, unlike Unity's cast of the rotated box against collider shapes.
		/// </summary>
		public static bool BoxCast(Vector3 center, Vector3 halfExtents, Vector3 direction, Quaternion orientation, float maxDistance, int layerMask)
		{
			Vector3 d = direction.normalized;
			foreach (Collider c in Colliders(layerMask))
			{
				Vector3 p = c.transform.position - center;
				float along = Vector3.Dot(p, d);
				Vector3 side = p - d * along;
				if (along >= 0 && along <= maxDistance + halfExtents.z && Math.Abs(side.x) <= halfExtents.x && Math.Abs(side.y) <= halfExtents.y && Math.Abs(side.z) <= halfExtents.z)
					return true;
			}
			return false;
		}

		public static Collider[] OverlapSphere(Vector3 position, float radius) =>
			Colliders(~0).Where(c => Vector3.Distance(c.transform.position, position) <= radius).ToArray();
	}

	public static class Resources
	{
		public static Object[] FindObjectsOfTypeAll(Type type) => Engine.TypedArray(type, Engine.Find(type, true));
	}

	public static class Gizmos
	{
		public static Color color { get; set; }
		public static Matrix4x4 matrix { get; set; }
		public static void DrawRay(Vector3 from, Vector3 direction) { }
		public static void DrawCube(Vector3 center, Vector3 size) { }
	}

	[AttributeUsage(AttributeTargets.Field)] public class HideInInspector : Attribute { }
	[AttributeUsage(AttributeTargets.Field)] public class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }
}
