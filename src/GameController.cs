using UnityEngine;

/// <summary>
/// Game time and scene changes for the run: pausing stops time, resuming runs it again with the
/// music, and Reset loads a scene (1 restarts the run, 0 leaves for the main menu).
/// </summary>
public class GameController : MonoBehaviour {

	public static GameController Instance;

	void Awake()
	{
		Instance = this;
	}

	// A run starts with game time running, also after a pause was left through Escape.
	void Start()
	{
		Time.timeScale = 1;
	}

	public static void Pause()
	{
		Time.timeScale = 0;
	}

	public static void Resume()
	{
		Time.timeScale = 1;
		AudioController.PlayMusic ();
	}

	public void Reset(int level)
	{
		Time.timeScale = 1;
		Application.LoadLevel (level);
	}
}
