using UnityEngine;

/// <summary>
/// Music and button sound at the volumes that the options page saves (1 where none is saved).
/// The music starts with the scene.
/// </summary>
public class AudioController : MonoBehaviour {

	public static AudioController Instance;

	public AudioSource Music;
	public AudioSource ButtonSound;

	void Awake()
	{
		Instance = this;
	}

	void Start()
	{
		PlayMusic ();
	}

	public static void PlayMusic()
	{
		Instance.Music.volume = PlayerPrefs.GetFloat ("MusicVolume", 1);
		Instance.Music.Play ();
	}

	public static void StopMusic()
	{
		Instance.Music.Stop ();
	}

	public static void PlayButtonSound()
	{
		Instance.ButtonSound.volume = PlayerPrefs.GetFloat ("SoundVolume", 1);
		Instance.ButtonSound.Play ();
	}
}
