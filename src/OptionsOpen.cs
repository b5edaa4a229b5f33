/*
 * Backs the options page: slider changes are saved at once to the MusicVolume and SoundVolume
 * preferences, and two toggles flip a pair of buttons while storing the choice as the
 * On_Off_Button string or the Camera integer (1 or 3).
 */
using UnityEngine;
using UnityEngine.UI;

public class OptionsOpen : MonoBehaviour {

	public Slider MusicSlider;
	public Slider SoundSlider;
	private float MusicSliderValue;
	private float SoundSliderValue;


	public GameObject OnButton;
	public GameObject OffButton;
	
	public GameObject OneCameraButton;
	public GameObject TwoCameraButton;


	// Use this for initialization
	void Start () 
	{
		// The lambdas drop the new value; the handlers read the slider directly instead.
		MusicSlider.onValueChanged.AddListener((float v) => 
		{
			ValueChangeCheck();
		});

		SoundSlider.onValueChanged.AddListener((float v) => 
		{
			SoundValueChangeCheck();
		});

		// The saved settings pick the button shown of each pair; with none saved, On and 1 show.
		OffButton.SetActive (PlayerPrefs.GetString ("On_Off_Button") == "Off");
		OnButton.SetActive (!OffButton.activeSelf);

		TwoCameraButton.SetActive (PlayerPrefs.GetInt ("Camera") == 3);
		OneCameraButton.SetActive (!TwoCameraButton.activeSelf);

	}

	// Update is called once per frame
	void Update () 
	{

	}

	public void Go_To_BackButton()
	{
		AudioController.PlayButtonSound ();
		// Saves both volumes again so the stored values match the sliders when leaving the page.
		ValueChangeCheck ();
		SoundValueChangeCheck ();
	}

	public void ValueChangeCheck()
	{
		MusicSliderValue = MusicSlider.value;
		PlayerPrefs.SetFloat ("MusicVolume", MusicSliderValue);
	}

	public void SoundValueChangeCheck()
	{
		SoundSliderValue = SoundSlider.value;
		PlayerPrefs.SetFloat ("SoundVolume", SoundSliderValue);
	}

	public void Go_To_On_OFF_Button()
	{
		string Button;

		// If neither button of the pair is active, the click changes nothing and saves nothing.
		if(OnButton.activeSelf)
		{
			OnButton.SetActive (false);
			OffButton.SetActive (true);
			Button = "Off";
			PlayerPrefs.SetString("On_Off_Button", Button);
		}
		else if(OffButton.activeSelf)
		{
			OffButton.SetActive (false);
			OnButton.SetActive (true);
			Button = "On";
			PlayerPrefs.SetString("On_Off_Button", Button);

		}
	}

	public void Go_To_1_3_Button()
	{

		if(OneCameraButton.activeSelf)
		{
			OneCameraButton.SetActive (false);
			TwoCameraButton.SetActive (true);
			// Start reads 3 back as the two-camera state; any other stored value shows the
			// one-camera button.
			PlayerPrefs.SetInt("Camera", 3);
		}
		else if(TwoCameraButton.activeSelf)
		{
			TwoCameraButton.SetActive (false);
			OneCameraButton.SetActive (true);
			PlayerPrefs.SetInt("Camera", 1);
			
		}
	}

}
