// The start program: does the engine's part for one scene of the game.
//   player SCENE SCRIPT[,SCRIPT...] [ACTION...]
// Actions: Script.Method[:arg]  key:NAME  wait:SECONDS  touch:Script:TAG  hit:Script:TAG
// A contact's TAG may be followed by @LAYER (e.g. hit:passThroughCar:Street@8).
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Player
{
	public static int Main(string[] args)
	{
		if (args.Length < 2)
		{
			Console.Error.WriteLine("usage: player SCENE SCRIPT[,SCRIPT...] [Script.Method[:arg] | key:NAME | wait:SECONDS | touch:Script:TAG | hit:Script:TAG ...]");
			return 2;
		}
		// The game's saves: kept in playerprefs.txt here unless the setting names another file.
		if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("PLAYERPREFS_FILE")))
			Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", "playerprefs.txt");
		Engine.Output += Console.WriteLine;
		Start(args[0], args[1]);
		foreach (string action in args.Skip(2))
		{
			if (Engine.QuitRequested) break;
			Act(action);
		}
		foreach (string line in Finish()) Console.WriteLine(line);
		return 0;
	}

	/// <summary>Loads the scene, adds each script on its own object (a script named N times N times, less those the
	/// scene holds already) and runs the first frame; sceneValues runs before it, where the scene's own values would be set.</summary>
	public static void Start(string scene, string scripts, Action sceneValues = null)
	{
		Engine.Reset(scene);
		Engine.Mark();
		foreach (var named in scripts.Split(',', StringSplitOptions.RemoveEmptyEntries).GroupBy(n => n))
		{
			Type type = Script(named.Key);
			for (int i = Engine.Instances(type).Count(); i < named.Count(); i++) Engine.AddScript(type);
		}
		sceneValues?.Invoke();
		Engine.Step();
	}

	/// <summary>Runs one action, then one frame.</summary>
	public static void Act(string action)
	{
		string[] p = action.Split(':', 2);
		switch (p[0])
		{
			case "wait":
				Engine.Run(float.Parse(p[1], CultureInfo.InvariantCulture));
				return;
			case "key":
				Engine.PressKey(Enum.Parse<KeyCode>(p[1]));
				break;
			case "touch":
			case "hit":
				string[] c = p[1].Split(':', 2);
				Contact(Engine.SceneInstance(Script(c[0]), true), p[0] == "touch", c[1]);
				break;
			default:
				Press(action);
				break;
		}
		Engine.Step();
	}

	/// <summary>Runs a last frame, saves the PlayerPrefs and lists what changed.</summary>
	public static System.Collections.Generic.List<string> Finish()
	{
		if (!Engine.QuitRequested) Engine.Step();
		PlayerPrefs.Save();
		return Engine.Changes();
	}

	static readonly Assembly[] Game = System.IO.Directory.GetFiles(AppContext.BaseDirectory, "*.dll")
		.Select(f => AssemblyName.GetAssemblyName(f)).Where(n => !n.Name.StartsWith("System") && !n.Name.StartsWith("Microsoft") && !n.Name.StartsWith("xunit"))
		.Select(Assembly.Load).ToArray();

	public static Type Script(string name) =>
		Game.SelectMany(a => a.GetTypes()).FirstOrDefault(t => (t.Name == name || t.FullName == name) && typeof(Component).IsAssignableFrom(t))
		?? throw new ArgumentException("no script named " + name);

	/// <summary>The scene's instance of a script that no list holds, added once if the scene has none.</summary>
	public static Component Instance(string name) => Engine.SceneInstance(Script(name));

	/// <summary>A button press: Script.Method[:arg].</summary>
	static void Press(string action)
	{
		string[] p = action.Split(':', 2);
		int dot = p[0].LastIndexOf('.');
		Component target = Instance(p[0].Substring(0, dot));
		string name = p[0].Substring(dot + 1);
		int count = p.Length > 1 ? 1 : 0;
		MethodInfo m = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public)
			.FirstOrDefault(x => x.Name == name && x.GetParameters().Length == count)
			?? throw new ArgumentException("no button " + p[0] + (count == 1 ? " with an argument" : ""));
		object[] args = count == 0 ? null : new[] { Argument(m.GetParameters()[0].ParameterType, p[1]) };
		try { m.Invoke(m.IsStatic ? null : target, args); }
		catch (TargetInvocationException ex) { Debug.LogException(ex.InnerException); }
	}

	static object Argument(Type type, string text)
	{
		if (type == typeof(int)) return int.Parse(text, CultureInfo.InvariantCulture);
		if (type == typeof(float)) return float.Parse(text, CultureInfo.InvariantCulture);
		if (type == typeof(bool)) return bool.Parse(text);
		if (type == typeof(string)) return text;
		// A UI control parameter gets a blank control holding that value.
		Component control = Engine.Blank(type.Name, null).AddComponent(type);
		PropertyInfo value = type.GetProperty("value");
		value.SetValue(control, Argument(value.PropertyType, text));
		return control;
	}

	/// <summary>An object tagged TAG (optionally @LAYER) enters the script's trigger or collides with it.</summary>
	public static GameObject Contact(Component script, bool trigger, string spec)
	{
		string[] t = spec.Split('@');
		GameObject other = Engine.Blank(t[0], t[0]);
		if (t.Length > 1) other.layer = int.Parse(t[1]);
		other.transform.position = script.transform.position;
		Collider collider = other.AddComponent<BoxCollider>();
		other.AddComponent<Rigidbody>();
		if (trigger) script.gameObject.SendMessage("OnTriggerEnter", collider);
		else script.gameObject.SendMessage("OnCollisionEnter", new Collision(other));
		return other;
	}
}
