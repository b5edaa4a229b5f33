// Stand-in for the Unity engine: the frame loop and scene loading that Unity runs, driven here by
// the console host (Player/) and the tests.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Engine
	{
		static readonly Dictionary<int, Action> builders = new Dictionary<int, Action>();
		static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		static readonly List<string> log = new List<string>();
		static bool building;
		internal static int PendingScene = -1;

		public static int Scene { get; private set; }
		public static bool QuitRequested { get; internal set; }
		public static IReadOnlyList<GameObject> Objects { get { return objects; } }
		public static IReadOnlyList<MonoBehaviour> Behaviours { get { return behaviours; } }

		public static void RegisterScene(int index, Action build)
		{
			builders[index] = build;
		}

		/// <summary>
		/// The scene's objects go, the builder registered for index makes the new ones, and then
		/// every active behaviour wakes (Awake, then OnEnable); Start waits for the next frame.
		/// </summary>
		public static void LoadScene(int index)
		{
			objects.Clear();
			behaviours.Clear();
			PendingScene = -1;
			Scene = index;
			building = true;
			try
			{
				builders[index]();
			}
			finally
			{
				building = false;
			}
			Refresh();
		}

		/// <summary>
		/// One frame: Start for the behaviours that have not started, then Update and OnGUI for the
		/// active ones. A scene asked for during the frame loads at its end, and then it answers true.
		/// </summary>
		public static bool Frame()
		{
			MonoBehaviour[] current = behaviours.ToArray();
			foreach (MonoBehaviour b in current)
			{
				if (!b.started && b.gameObject.activeInHierarchy)
				{
					b.started = true;
					b.Call("Start");
				}
			}
			foreach (MonoBehaviour b in current)
				if (b.started && b.gameObject.activeInHierarchy)
					b.Call("Update");
			foreach (MonoBehaviour b in current)
				if (b.started && b.gameObject.activeInHierarchy)
					b.Call("OnGUI");
			keys.Clear();
			if (PendingScene < 0)
				return false;
			LoadScene(PendingScene);
			return true;
		}

		/// <summary>Holds the key down for the next frame.</summary>
		public static void PressKey(KeyCode key)
		{
			keys.Add(key);
		}

		/// <summary>What was logged since the last call.</summary>
		public static string[] TakeLog()
		{
			string[] lines = log.ToArray();
			log.Clear();
			return lines;
		}

		internal static bool IsHeld(KeyCode key)
		{
			return keys.Contains(key);
		}

		internal static void Log(string line)
		{
			log.Add(line);
		}

		internal static void Add(GameObject gameObject)
		{
			objects.Add(gameObject);
		}

		internal static void Add(MonoBehaviour behaviour)
		{
			behaviours.Add(behaviour);
			Refresh();
		}

		/// <summary>
		/// A behaviour whose object has become active in the hierarchy wakes the first time and is
		/// enabled every time, as Unity does.
		/// </summary>
		internal static void Refresh()
		{
			if (building)
				return;
			foreach (MonoBehaviour b in behaviours.ToArray())
			{
				bool active = b.gameObject.activeInHierarchy;
				if (active == b.enabledInScene)
					continue;
				b.enabledInScene = active;
				if (!active)
					continue;
				if (!b.awoken)
				{
					b.awoken = true;
					b.Call("Awake");
				}
				b.Call("OnEnable");
			}
		}
	}
}
