/*
 * Starts gameplay from the level screen: it stores GameMode (0 from Go_To_Normal_Level, 1 from
 * Go_To_Surival_Level) and loads scene 1 asynchronously behind the loading panel.
 */
using UnityEngine;

public class LevelOpen : MonoBehaviour {


	public int IsSurvivalMode;
	public GameObject  Locked_Text;
	public GameObject Loading_Panel;

	// Use this for initialization
	void Start () 
	{
		Loading_Panel.SetActive (false);
		IsSurvivalMode = PlayerPrefs.GetInt ("SurvivalMode", 0);
		// The lock text is hidden only when SurvivalMode is stored as 1.
		if (IsSurvivalMode == 1) {
			Locked_Text.SetActive (false);
		} 
	}
	
	// Update is called once per frame
	void Update () 
	{
	}

	public void Go_To_Normal_Level(int index)
	{
		PlayerPrefs.SetInt ("GameMode", 0);
		Loading_Panel.SetActive (true);
		Application.LoadLevelAsync (1); 
	}

	public void Go_To_Surival_Level()
	{
		// Survival starts only when SurvivalMode is 1; otherwise the call does nothing.
		IsSurvivalMode = PlayerPrefs.GetInt ("SurvivalMode");
		print ("IsSurval"+IsSurvivalMode);
		if (IsSurvivalMode == 1) {
			PlayerPrefs.SetInt ("GameMode", 1);
			Loading_Panel.SetActive (true);
			Application.LoadLevelAsync (1);
			print ("Div");
		}
	}

}
