using System.Linq;
using UnityEngine;
using UnityEngine.UI;

// The engine and PlayerPrefs are static, so the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Opens the scenes as the start builds them and looks into them.</summary>
static class Play
{
	/// <summary>Scene n from cleared PlayerPrefs, after its first frame.</summary>
	public static void Fresh(int scene)
	{
		PlayerPrefs.DeleteAll();
		Open(scene);
	}

	/// <summary>Scene n with the saved PlayerPrefs, as after a restart.</summary>
	public static void Open(int scene)
	{
		Engine.TakeLog();
		Scenes.Register();
		Engine.LoadScene(scene);
		Engine.Frame();
	}

	public static T Script<T>() => Engine.Behaviours.OfType<T>().Single();
	public static GameObject Obj(string name) => Engine.Objects.First(o => o.name == name);
	public static bool Shown(string name) => Obj(name).activeInHierarchy;
	public static string Label(string name) => Obj(name).GetComponent<Text>().text;
}
