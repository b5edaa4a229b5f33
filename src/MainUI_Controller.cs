/*
 * Runs the in-game HUD: each frame it copies StatsController's score, multiplier, bottle count and
 * distance into whichever of the in-game, pause or game-over panels is shown. Button handlers
 * switch panels and call GameController to pause, resume or reset, and toggle PersonController's
 * camera view. CameraRootationOff is true only during frames when the game-over panel is active.
 */
using UnityEngine;
using UnityEngine.UI;

public class MainUI_Controller : MonoBehaviour {

	public static MainUI_Controller ref_MainUIController;

	public GameObject InMain_Panel;
	public GameObject Pause_Panel;
	public GameObject GameOver_Panel;


	public Text Score_Text;
	public Text Mul_Text;
	public Text Bottle_Text;
	public Text GScore_Text;
	public Text Distance_Text;
	public Text Gems_Text;
	public Text Multi_Text;
	public Text PScore_Text;
	public Text PDistance_Text;
	public Text PGems_Text;
	public Text PMul_Text;

	public Camera MainCamera;
	public bool CameraRootationOff;

	public void Awake()
	{
		ref_MainUIController = this;

	}

	// Use this for initialization
	void Start () 
	{
		InMain_Panel.SetActive (true);
		Pause_Panel.SetActive (false);
		GameOver_Panel.SetActive (false);

	}
	
	// Update is called once per frame
	void Update () 
	{
		if(Input.GetKeyDown (KeyCode.Escape)) 
		{
			// Escape leaves gameplay at once by loading scene 0, without pausing or resetting
			// GameController.
			Application.LoadLevel(0);
		}

		// Cleared every frame so the flag stays true only for frames where the game-over block
		// below runs.
		CameraRootationOff = false;

		if(InMain_Panel.activeSelf)
		{
			Score_Text.text = StatsController.Instance.Score.ToString();
			Mul_Text.text = StatsController.Instance.Multiplier.ToString() + "x";
			Bottle_Text.text = StatsController.Instance.BottlesCount.ToString();

		}

		if(GameOver_Panel.activeSelf)
		{
			GScore_Text.text = StatsController.Instance.Score.ToString();
			Distance_Text.text = StatsController.Instance.Distance.ToString() + "m";
			Gems_Text.text = StatsController.Instance.BottlesCount.ToString();
			Multi_Text.text = StatsController.Instance.Multiplier.ToString() + "x";

			// Re-asserts the panel state each frame while game over shows, keeping the other two
			// panels hidden and the music stopped.
			InMain_Panel.SetActive (false);
			Pause_Panel.SetActive (false);
			GameOver_Panel.SetActive (true);
			CameraRootationOff = true;
			AudioController.StopMusic();
		}

		if (Pause_Panel.activeSelf) 
		{
			PScore_Text.text = StatsController.Instance.Score.ToString();
			PDistance_Text.text = StatsController.Instance.Distance.ToString() + "m";
			PGems_Text.text = StatsController.Instance.BottlesCount.ToString();
			PMul_Text.text = StatsController.Instance.Multiplier.ToString() + "x";
			// Called every frame the pause panel is visible, not only once on pausing.
			AudioController.StopMusic();
		}

		

	}


	public void Go_To_PauseButton()
	{
		GameController.Pause ();
		InMain_Panel.SetActive (false);
		Pause_Panel.SetActive (true);
		GameOver_Panel.SetActive (false);
	}

	public void Go_To_CameraButton()
	{
		InMain_Panel.SetActive (true);
		Pause_Panel.SetActive (false);
		GameOver_Panel.SetActive (false);

		int cam;
		// Flips between two views: Player1View becomes the enum value 1, any other view becomes
		// value 0.
		if(PersonController.PersonView == PersonController.ViewType.Player1View)
		{
			cam = 1;
		}
		else
		{
			cam = 0;
		}

		PersonController.PersonView = (PersonController.ViewType)cam;

	}

	public void Go_To_PlayAgain()
	{
		InMain_Panel.SetActive (true);
		Pause_Panel.SetActive (false);
		GameOver_Panel.SetActive (false);

		// Reset(1) here versus Reset(0) in the main-menu handlers is the only difference between
		// restarting and leaving.
		GameController.Instance.Reset (1);
	}

	public void Go_To_MainMenu()
	{
		GameController.Instance.Reset (0);
	}

	public void Go_To_ResumeButton()
	{
		InMain_Panel.SetActive (true);
		Pause_Panel.SetActive (false);
		GameOver_Panel.SetActive (false);
		GameController.Resume ();
	}

	public void Go_To_NewGameButton()
	{
		InMain_Panel.SetActive (true);
		Pause_Panel.SetActive (false);
		GameOver_Panel.SetActive (false);
		GameController.Instance.Reset (1);
	}

	public void Go_To_PauseMainMenu()
	{
		GameController.Instance.Reset (0);
	}

	public void Go_To_FacebookButton()
	{

	}
}
