// Stand-in for Unity's MonoBehaviour: a script whose Awake, OnEnable, Start, Update and OnGUI the
// engine (Engine.cs) calls by name, as Unity does.
using System;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour : Component
	{
		internal bool awoken;
		internal bool enabledInScene;
		internal bool started;

		public static void print(object message)
		{
			Debug.Log(message);
		}

		internal void Call(string method)
		{
			MethodInfo found = GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (found != null)
				found.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
		}
	}
}
