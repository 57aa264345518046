// An example host that plays the Unity engine's part for the scripts in src/: it opens scenes,
// creates components with their inspector fields filled, and sends them Start, button clicks,
// OnTriggerEnter and OnGUI, one command a line from standard input.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds a single component at a time; every command after "load" and "add" acts on it.
/// </summary>
static class Program
{
	/// <summary>
	/// Includes non-public members so that private Unity messages such as Start or OnGUI are found;
	/// static methods are excluded.
	/// </summary>
	const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
	/// <summary>
	/// Null until the first successful "add"; each later "add" replaces it and drops the previous
	/// component.
	/// </summary>
	static MonoBehaviour current;

	static void Main()
	{
		// Index 0 is menuS, which LoadLevel(0) opens. The nine named scenes take 0 to 8, so c_1 is
		// at 9, cp_1 at 24 and rb_15 at 83, giving 84 scenes.
		Application.buildOrder.AddRange(new[] { "menuS", "loadingscreen", "levels", "checkPoints",
			"checkPointsLong", "pursit", "Climbing", "Roadblocks", "freeRun" });
		foreach(string pack in new[] { "c", "cp", "cpl", "p", "rb" })
			for(int n = 1; n <= 15; n++)
				Application.buildOrder.Add(pack + "_" + n);
		Application.LoadLevel(0);
		Show();

		string line;
		// Reads until standard input ends and prints the state only after a command that reports a
		// change.
		while((line = Console.ReadLine()) != null){
			// Empty entries are dropped, so extra spaces are harmless; only the first three words
			// are used.
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if(words.Length == 0)
				continue;
			string arg = words.Length > 1 ? words[1] : null;
			if(Run(words[0], arg, words.Length > 2 ? words[2] : null))
				Show();
		}
	}

	/// <summary>
	/// Returns true when Show should print again; a false return follows a printed reason. "load"
	/// of an unknown scene still returns true, so the unchanged scene is shown again.
	/// </summary>
	static bool Run(string command, string arg, string extra)
	{
		if(command == "load" && arg != null){
			Application.LoadLevel(arg);
			return true;
		}
		if(command == "add" && arg != null){
			// Looks up the script by its simple class name in the assembly that holds levelC; if
			// names clash, the first match wins.
			Type type = typeof(levelC).Assembly.GetTypes()
				.FirstOrDefault(t => t.Name == arg && t.IsSubclassOf(typeof(MonoBehaviour)));
			if(type == null){
				Console.WriteLine("No script named " + arg);
				return false;
			}
			current = (MonoBehaviour)Activator.CreateInstance(type);
			// Every public field is overwritten with the value Fill builds before Start runs, the
			// same order the engine uses.
			foreach(FieldInfo field in type.GetFields())
				field.SetValue(current, Fill(field.FieldType, field.Name));
			current.GetType().GetMethod("Start", Members)?.Invoke(current, null);
			return true;
		}
		// Checked after "load" and "add" so that those two work before any component exists.
		if(current == null && new[] { "click", "enter", "gui", "on", "off" }.Contains(command)){
			Console.WriteLine("No component yet: add one first");
			return false;
		}
		if(command == "click" && arg != null){
			// Only public methods are found. A method with one parameter gets the third word or an
			// empty string, so "click LevelAc c_3" calls LevelAc("c_3").
			MethodInfo method = current.GetType().GetMethod(arg);
			if(method == null){
				Console.WriteLine(current.GetType().Name + " has no method " + arg);
				return false;
			}
			method.Invoke(current, method.GetParameters().Length == 1 ? new object[] { extra ?? string.Empty } : null);
			return true;
		}
		if(command == "enter" && arg != null)
			return Send("OnTriggerEnter", new Collider { gameObject = new GameObject(arg) });
		if(command == "gui"){
			// Set for this single OnGUI pass so that only the toggle whose label matches flips; it
			// is cleared afterwards so later passes flip nothing.
			GUILayout.clicked = arg;
			bool sent = Send("OnGUI");
			GUILayout.clicked = null;
			return sent;
		}
		if((command == "on" || command == "off") && arg != null){
			// Objects created by Fill for an array field are named after the field plus an index,
			// for example objects0 to objects14.
			GameObject found = Objects().FirstOrDefault(o => o.name == arg);
			if(found == null){
				Console.WriteLine("No object named " + arg);
				return false;
			}
			found.SetActive(command == "on");
			return true;
		}
		Console.WriteLine("Unknown command: " + command + " (load, add, click, enter, gui, on, off)");
		return false;
	}

	/// <summary>
	/// Returns null for any type it does not handle. Arrays always get 15 elements to match the 15
	/// levels of each pack; elements that are not GameObjects come from their parameterless
	/// constructor, such as an Image with no sprite.
	/// </summary>
	static object Fill(Type type, string name)
	{
		if(type == typeof(GameObject))
			return new GameObject(name);
		if(type == typeof(Sprite))
			return new Sprite { name = name };
		if(!type.IsArray)
			return null;
		Array items = Array.CreateInstance(type.GetElementType(), 15);
		for(int i = 0; i < items.Length; i++)
			items.SetValue(type.GetElementType() == typeof(GameObject) ? new GameObject(name + i)
				: Activator.CreateInstance(type.GetElementType()), i);
		return items;
	}

	static bool Send(string message, params object[] args)
	{
		// A missing message is reported instead of thrown, and the false return skips Show.
		MethodInfo method = current.GetType().GetMethod(message, Members);
		if(method == null){
			Console.WriteLine(current.GetType().Name + " has no " + message);
			return false;
		}
		method.Invoke(current, args);
		return true;
	}

	/// <summary>
	/// Yields lazily, both from single GameObject fields and from GameObject array fields.
	/// </summary>
	static IEnumerable<GameObject> Objects()
	{
		foreach(FieldInfo field in current.GetType().GetFields()){
			object value = field.GetValue(current);
			if(value is GameObject one)
				yield return one;
			if(value is GameObject[] many)
				foreach(GameObject o in many)
					yield return o;
		}
	}

	static void Show()
	{
		Console.WriteLine("scene " + Application.loadedLevelName + " (#" + Application.loadedLevel
			+ "), timeScale " + Time.timeScale);
		if(current == null)
			return;
		foreach(FieldInfo field in current.GetType().GetFields()){
			object value = field.GetValue(current);
			// Array elements are joined by spaces, each one formatted by Describe.
			string shown = value is Array items ? string.Join(" ", items.Cast<object>().Select(Describe))
				: Describe(value);
			Console.WriteLine("  " + field.Name + ": " + shown);
		}
	}

	static string Describe(object value)
	{
		if(value is GameObject o)
			return o.name + (o.activeSelf ? " on" : " off");
		if(value is Image image)
			return image.sprite == null ? "-" : image.sprite.name;
		if(value is Text text)
			return "\"" + text.text + "\"";
		if(value is Sprite sprite)
			return sprite.name;
		// Null and any unhandled type show as "-", the same mark as an Image with no sprite.
		return "-";
	}
}
