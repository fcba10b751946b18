// Stand-in for the Unity engine: UI controls, events and scene management, holding state only.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
	public delegate void UnityAction();
	public delegate void UnityAction<T0>(T0 arg0);

	public class UnityEvent
	{
		readonly List<UnityAction> listeners = new List<UnityAction>();
		public void AddListener(UnityAction call) => listeners.Add(call);
		public void Invoke() { foreach (UnityAction a in listeners.ToArray()) a(); }
	}

	public class UnityEvent<T0>
	{
		readonly List<UnityAction<T0>> listeners = new List<UnityAction<T0>>();
		public void AddListener(UnityAction<T0> call) => listeners.Add(call);
		public void Invoke(T0 arg) { foreach (UnityAction<T0> a in listeners.ToArray()) a(arg); }
	}
}

namespace UnityEngine.EventSystems
{
	public class UIBehaviour : MonoBehaviour { }
}

namespace UnityEngine.UI
{
	using UnityEngine.Events;
	using UnityEngine.EventSystems;

	public class Graphic : UIBehaviour
	{
		public Color color { get; set; } = Color.white;
	}

	/// <summary>Keeps its text; the host reports the texts that changed.</summary>
	public class Text : Graphic
	{
		internal string textAtMark;
		string value = "";
		public string text { get => value; set => this.value = value ?? ""; }
		public int fontSize { get; set; } = 14;
		public bool resizeTextForBestFit { get; set; }
	}

	public class Image : Graphic
	{
	}

	public class Selectable : UIBehaviour
	{
	}

	public class Button : Selectable
	{
		public class ButtonClickedEvent : UnityEvent { }
		public ButtonClickedEvent onClick { get; } = new ButtonClickedEvent();
	}

	public class Slider : Selectable
	{
		public class SliderEvent : UnityEvent<float> { }
		float current;
		public SliderEvent onValueChanged { get; } = new SliderEvent();
		public float value
		{
			get => current;
			// No clamping to a range or rounding to whole numbers, unlike Unity's Slider, which
			// keeps the value between minValue and maxValue, 0 and 1 by default.
			set { if (current == value) return; current = value; onValueChanged.Invoke(value); }
		}
	}

	public class BaseMeshEffect : UIBehaviour { }
	public class Shadow : BaseMeshEffect { }
	public class Outline : Shadow { }
}

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		/// <summary>The scenes of the build, the menu first, as the game opens on it.</summary>
		static readonly string[] BuildScenes = { "Garage", "Desert", "A_MainMap" };
		public string name { get; internal set; }
		public int buildIndex => System.Array.IndexOf(BuildScenes, name);
	}

	public static class SceneManager
	{
		public static Scene GetActiveScene() => new Scene { name = Engine.ActiveScene };
		public static AsyncOperation LoadSceneAsync(string sceneName) => Engine.RequestScene(sceneName);
	}
}
