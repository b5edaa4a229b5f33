// Stand-in for Unity UI's Slider: a value whose listeners run when it changes.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
	public class Slider : Component
	{
		float current;

		public SliderEvent onValueChanged { get; } = new SliderEvent();

		public float value
		{
			get { return current; }
			// Unlike Unity's Slider, the value is not clamped to its minimum and maximum.
			set
			{
				if (current == value)
					return;
				current = value;
				onValueChanged.Invoke(value);
			}
		}

		public class SliderEvent
		{
			readonly List<Action<float>> listeners = new List<Action<float>>();

			public void AddListener(Action<float> call)
			{
				listeners.Add(call);
			}

			internal void Invoke(float value)
			{
				foreach (Action<float> call in listeners.ToArray())
					call(value);
			}
		}
	}
}
