/*
 * Shows lifetime statistics from PlayerPrefs, rereading all six integer keys on every OnGUI call,
 * which can run several times per frame, so new values appear without a refresh; missing keys show
 * 0.
 */
using UnityEngine;
using UnityEngine.UI;
public class StatsOpen : MonoBehaviour {

	public Text HighestScore_Text;
	public Text LongestFly_Text;
	public Text MaxGems_Text;
	public Text TotalGames_Text;
	public Text TotalDistance_Text;
	public Text TotalGems_Text;

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}


	void OnGUI(){

		HighestScore_Text.text = PlayerPrefs.GetInt ("HighestScore", 0).ToString();
		LongestFly_Text.text = PlayerPrefs.GetInt ("LongestFly", 0).ToString();
		MaxGems_Text.text = PlayerPrefs.GetInt ("GreatestCountOfBottles", 0).ToString();
		TotalGames_Text.text = PlayerPrefs.GetInt ("TotalGames", 0).ToString();
		TotalDistance_Text.text = PlayerPrefs.GetInt ("TotalDistance", 0).ToString();
		TotalGems_Text.text = PlayerPrefs.GetInt ("TotalBottles", 0).ToString();

	}
}
