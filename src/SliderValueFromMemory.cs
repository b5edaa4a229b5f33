/*
 * Loads the slider's value from the float preference named key on every enable, 0 if unset.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Slider))]
public class SliderValueFromMemory : MonoBehaviour {

	private Slider slider;
	public string key = string.Empty;

	void Awake()
	{ slider = GetComponent<Slider>();
	}

	void OnEnable()
	{ slider.value = PlayerPrefs.GetFloat(key);
	}

}
