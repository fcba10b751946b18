// Test helper: starts a scene through the start program, as README shows, with a clean PlayerPrefs.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Game
{
	/// <summary>Sets the saved keys (int, float or string values), then starts the scene with the scripts.</summary>
	public static void Start(string scene, string scripts, params (string key, object value)[] saved) => Start(scene, scripts, null, saved);

	/// <summary>As Start; sceneValues sets, before the first frame, values the scene would hold.</summary>
	public static void Start(string scene, string scripts, System.Action sceneValues, params (string key, object value)[] saved)
	{
		PlayerPrefs.DeleteAll();
		foreach (var (key, value) in saved)
		{
			if (value is int i) PlayerPrefs.SetInt(key, i);
			else if (value is float f) PlayerPrefs.SetFloat(key, f);
			else PlayerPrefs.SetString(key, (string)value);
		}
		Player.Start(scene, scripts, sceneValues);
	}

	public static void Act(params string[] actions)
	{
		foreach (string a in actions) Player.Act(a);
	}

	public static T Get<T>() where T : Component => (T)Player.Instance(typeof(T).Name);
	public static GameObject Find(string name) => GameObject.Find(name);
	public static bool Printed(string line) => Engine.Lines.Contains(line);
	public static int Count(string line) => Engine.Lines.Count(l => l == line);
	public static IEnumerable<string> Lines(string kind) => Engine.Lines.Where(l => l.StartsWith(kind + ": "));
}
