/*
 * Drives the main menu by switching between seven panels: each navigation first calls All_Page_Off
 * and then shows one panel, so at most one is visible. Escape and the back button share one back
 * mapping, where Upgrades2 returns to Upgrades and the other sub-pages return to the main menu.
 * Only Escape, pressed on the main menu itself, opens the exit confirmation.
 */
using UnityEngine;

public class MainMenu : MonoBehaviour {


	public GameObject MainMenu_Panel;
	public GameObject Play_Panel;
	public GameObject Options_Panel;
	public GameObject Stats_Panel;
	public GameObject Upgrades_Panel;
	public GameObject Upgrades2_Panel;
	public GameObject Exit_Panel;

	/// <summary>
	/// Set in Awake to the latest instance so other scripts can reach the menu without a scene
	/// lookup.
	/// </summary>
	public static MainMenu ref_MainMenu;


	// Use this for initialization
	public void Awake()
	{
		ref_MainMenu = this;
	}

	void Start () 
	{
		// Clears any panels left active in the scene so the menu always opens on the main page.
		All_Page_Off ();
		MainMenu_Panel.SetActive (true);
	}

	// Update is called once per frame
	void Update () 
	{
		if (Input.GetKeyDown (KeyCode.Escape)) 
		{
			// Checked in order; the first active panel decides the target, so if two were active
			// only the earlier one counts.
			if(Play_Panel.activeSelf)
			{
				All_Page_Off ();
				MainMenu_Panel.SetActive (true);
			}
			else if(Options_Panel.activeSelf)
			{
				All_Page_Off ();
				MainMenu_Panel.SetActive (true);
			}
			else if(Stats_Panel.activeSelf)
			{
				All_Page_Off ();
				MainMenu_Panel.SetActive (true);
			}
			else if(Upgrades_Panel.activeSelf)
			{
				All_Page_Off ();
				MainMenu_Panel.SetActive (true);
			}
			else if(Upgrades2_Panel.activeSelf)
			{
				All_Page_Off ();
				Upgrades_Panel.SetActive (true);
			}
			else if(MainMenu_Panel.activeSelf)
			{
				All_Page_Off ();
				Exit_Panel.SetActive (true);
			}

		}
	}
	public void Go_To_PlayButton()
	{
		All_Page_Off ();
		Play_Panel.SetActive (true);
	}

	public void Go_To_Options_Button()
	{
		All_Page_Off ();
		Options_Panel.SetActive (true);
	}
	public void Go_To_Stats_Button()
	{
		All_Page_Off ();
		Stats_Panel.SetActive (true);
	}
	public void Go_To_Upgrades_Button()
	{
		All_Page_Off ();
		Upgrades_Panel.SetActive (true);
	}
	public void Go_To_GetGems_Button()
	{
		All_Page_Off ();
		Upgrades2_Panel.SetActive (true);
	}
	public void Go_To_More_Game_Button()
	{
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Ixnetec+infotech");
	}

	public void Go_To_Back_Button()
	{
			if(Play_Panel.activeSelf)
			{
				All_Page_Off ();
				MainMenu_Panel.SetActive (true);
			}
			else if(Options_Panel.activeSelf)
			{
				All_Page_Off ();
				MainMenu_Panel.SetActive (true);
			}
			else if(Stats_Panel.activeSelf)
			{
				All_Page_Off ();
				MainMenu_Panel.SetActive (true);
			}
			else if(Upgrades_Panel.activeSelf)
			{
				All_Page_Off ();
				MainMenu_Panel.SetActive (true);
			}
			else if(Upgrades2_Panel.activeSelf)
			{
				All_Page_Off ();
				Upgrades_Panel.SetActive (true);
			}
	}

	/// <summary>
	/// Hides every panel before quitting; in the editor Application.Quit does nothing, so the menu
	/// stays blank there.
	/// </summary>
	public void Go_To_YesQuitGame()
	{
		All_Page_Off ();
		Application.Quit ();
	}

	public void Go_To_NoQuitGame()
	{
		All_Page_Off();
		MainMenu_Panel.SetActive (true);
	}

	public void All_Page_Off()
	{
		MainMenu_Panel.SetActive (false);
		Play_Panel.SetActive (false);
		Options_Panel.SetActive (false);
		Stats_Panel.SetActive (false);
		Upgrades_Panel.SetActive (false);
		Upgrades2_Panel.SetActive (false);
		Exit_Panel.SetActive (false);
	}

}
