// Stand-in for the Unity engine (UnityEngine), which can't be had here: only the members that the
// scripts in src/ call, plus what the host in example/ sets in the engine's place.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class MonoBehaviour
	{
	}

	public class GameObject
	{
		public string name;
		public bool activeSelf = true;

		public GameObject(string name)
		{
			this.name = name;
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}
	}

	public class Sprite
	{
		public string name;
	}

	public class Collider
	{
		public GameObject gameObject;
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			int value;
			return ints.TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}
	}

	public static class Application
	{
		/// <summary>
		/// The scenes of the build settings, in build order; the host fills it.
		/// </summary>
		public static readonly List<string> buildOrder = new List<string>();
		public static int loadedLevel;
		public static string loadedLevelName = string.Empty;

		public static void LoadLevel(string name)
		{
			int index = buildOrder.IndexOf(name);
			if(index < 0){
				Console.WriteLine("Scene '" + name + "' is not in the build order");
				return;
			}
			LoadLevel(index);
		}

		public static void LoadLevel(int index)
		{
			if(index < 0 || index >= buildOrder.Count){
				Console.WriteLine("Scene #" + index + " is not in the build order");
				return;
			}
			loadedLevel = index;
			loadedLevelName = buildOrder[index];
		}
	}

	public static class Time
	{
		public static float timeScale = 1.0f;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class GUILayout
	{
		/// <summary>
		/// The label of the toggle that the player clicked in this GUI pass; the host sets it.
		/// </summary>
		public static string clicked;

		public static bool Toggle(bool value, string text)
		{
			return text == clicked ? !value : value;
		}
	}
}

namespace UnityEngine.UI
{
	public class Image
	{
		public Sprite sprite;
	}

	public class Text
	{
		public string text;
	}
}
