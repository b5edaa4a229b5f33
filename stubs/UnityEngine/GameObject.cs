// Stand-in for Unity's GameObject: a named, active or hidden holder of components in the scene.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class GameObject
	{
		readonly List<Component> components = new List<Component>();

		public string name;
		public bool activeSelf { get; private set; }
		public Transform transform { get; private set; }

		/// <summary>Active when it and all its parents are.</summary>
		public bool activeInHierarchy
		{
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public GameObject(string name)
		{
			this.name = name;
			activeSelf = true;
			transform = new Transform();
			transform.gameObject = this;
			Engine.Add(this);
		}

		public void SetActive(bool value)
		{
			if (activeSelf == value)
				return;
			activeSelf = value;
			Engine.Refresh();
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		/// <summary>Adds first each component that the type's RequireComponent names and the object lacks.</summary>
		public Component AddComponent(Type type)
		{
			foreach (RequireComponent need in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (GetComponent(need.Required) == null)
					AddComponent(need.Required);
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			if (component is MonoBehaviour)
				Engine.Add((MonoBehaviour)component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		public Component GetComponent(Type type)
		{
			return components.Find(type.IsInstanceOfType);
		}
	}
}
