// Stand-in for Unity's RequireComponent: GameObject.AddComponent adds the named component first.
using System;

namespace UnityEngine
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		public Type Required { get; private set; }

		public RequireComponent(Type required)
		{
			Required = required;
		}
	}
}
