using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

/// <summary>
/// The start: plays the scenes from typed lines, one frame a line, and prints what changed on
/// screen and what was logged.
/// </summary>
public class Program {

	static Dictionary<GameObject, string> onScreen = new Dictionary<GameObject, string> ();

	public static void Main()
	{
		Scenes.Register ();
		Engine.LoadScene (0);
		Console.WriteLine ("scene 0");
		Step ();
		string line;
		while (!Engine.QuitRequested && (line = Console.ReadLine ()) != null)
		{
			Console.WriteLine ("> " + line);
			if (Press (line.Trim ()))
				Step ();
		}
		if (Engine.QuitRequested)
			Console.WriteLine ("quit");
	}

	/// <summary>
	/// An empty line lets a frame pass; Escape is pressed for a frame; a slider's name and a
	/// number moves it; else the line names a public method of a script in the scene and gives
	/// its argument.
	/// </summary>
	static bool Press(string line)
	{
		string[] words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0)
			return true;
		if (line == "Escape")
		{
			Engine.PressKey (KeyCode.Escape);
			return true;
		}
		GameObject sliderObject = Engine.Objects.FirstOrDefault (o => o.name == words[0] && o.GetComponent<Slider> () != null);
		float value;
		if (sliderObject != null && words.Length == 2 && float.TryParse (words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out value))
		{
			sliderObject.GetComponent<Slider> ().value = value;
			return true;
		}
		foreach (MonoBehaviour script in Engine.Behaviours)
		{
			MethodInfo method = script.GetType ().GetMethod (words[0], BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly);
			if (method == null || method.GetParameters ().Length != words.Length - 1)
				continue;
			try
			{
				object[] arguments = method.GetParameters ().Select ((p, i) => p.ParameterType.IsEnum ? Enum.Parse (p.ParameterType, words[i + 1]) : Convert.ChangeType (words[i + 1], p.ParameterType, CultureInfo.InvariantCulture)).ToArray ();
				object result = method.Invoke (method.IsStatic ? null : script, BindingFlags.DoNotWrapExceptions, null, arguments, null);
				if (method.ReturnType != typeof(void))
					Console.WriteLine (words[0] + " = " + result);
			}
			catch (Exception e)
			{
				Console.WriteLine ("error: " + e.Message);
			}
			return true;
		}
		Console.WriteLine ("unknown: " + line);
		return false;
	}

	/// <summary>
	/// Runs a frame (and the first frame of a scene that it loads) and prints the objects shown and
	/// hidden, the labels, sliders and positions that changed, and the log.
	/// </summary>
	static void Step()
	{
		if (Engine.Frame ())
		{
			Console.WriteLine ("scene " + Engine.Scene);
			onScreen.Clear ();
			Engine.Frame ();
		}
		Dictionary<GameObject, string> now = new Dictionary<GameObject, string> ();
		List<string> shown = new List<string> ();
		List<string> changed = new List<string> ();
		foreach (GameObject o in Engine.Objects.Where (o => o.activeInHierarchy))
		{
			string before;
			now[o] = Describe (o);
			if (!onScreen.TryGetValue (o, out before))
				shown.Add (o.name);
			if (now[o] != "" && now[o] != before)
				changed.Add ("  " + o.name + now[o]);
		}
		List<string> hidden = onScreen.Keys.Where (o => !now.ContainsKey (o)).Select (o => o.name).ToList ();
		onScreen = now;
		if (hidden.Count > 0)
			Console.WriteLine ("hidden: " + string.Join (", ", hidden));
		if (shown.Count > 0)
			Console.WriteLine ("shown: " + string.Join (", ", shown));
		foreach (string line in changed.Concat (Engine.TakeLog ().Select (l => "log: " + l)))
			Console.WriteLine (line);
	}

	static string Describe(GameObject o)
	{
		Text text = o.GetComponent<Text> ();
		Slider slider = o.GetComponent<Slider> ();
		if (text != null)
			return " \"" + text.text + "\"";
		if (slider != null)
			return " = " + slider.value.ToString (CultureInfo.InvariantCulture);
		Vector3 position = o.transform.position;
		return position.ToString () == Vector3.zero.ToString () ? "" : " at " + position;
	}
}
