/*
 * Plays the game scene through its scripts: each case starts from Play.Fresh(1), presses
 * MainUI_Controller's buttons or sets StatsController's figures, runs Engine.Frame, and then
 * checks the labels, the active panels, Time.timeScale and the music. The magnet cases measure how
 * far one frame pulls the collectible.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class GameTests
{
	static MainUI_Controller Hud => Play.Script<MainUI_Controller>();

	static void Figures(int score, int multiplier, int gems, int distance)
	{
		StatsController stats = StatsController.Instance;
		stats.Score = score;
		stats.Multiplier = multiplier;
		stats.BottlesCount = gems;
		stats.Distance = distance;
		// The labels are read only after this frame, so the figures must be set before it runs.
		Engine.Frame();
	}

	static string Shown() => string.Join(",", new[] { "InMain_Panel", "Pause_Panel", "GameOver_Panel" }.Where(Play.Shown));

	[Fact]
	public void HudShowsTheFiguresPauseStopsTimeAndResumeGoesOn()
	{
		Play.Fresh(1);
		Figures(250, 3, 12, 800);
		Assert.Equal(new[] { "250", "3x", "12" }, new[] { "Score_Text", "Mul_Text", "Bottle_Text" }.Select(Play.Label));
		Assert.True(AudioController.Instance.Music.isPlaying);

		Hud.Go_To_PauseButton();
		// Frames still run at timeScale 0, since Engine.Frame does not look at it, so this frame
		// fills the pause page.
		Figures(250, 3, 12, 800);
		Assert.Equal("Pause_Panel", Shown());
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(new[] { "250", "800m", "12", "3x" }, new[] { "PScore_Text", "PDistance_Text", "PGems_Text", "PMul_Text" }.Select(Play.Label));
		Assert.False(AudioController.Instance.Music.isPlaying);

		Hud.Go_To_ResumeButton();
		Engine.Frame();
		Assert.Equal("InMain_Panel", Shown());
		Assert.Equal(1, Time.timeScale);
		Assert.True(AudioController.Instance.Music.isPlaying);
	}

	[Fact]
	public void CameraButtonSwitchesTheView()
	{
		Play.Fresh(1);
		PersonController.PersonView = PersonController.ViewType.Player1View;
		Hud.Go_To_CameraButton();
		Assert.Equal(PersonController.ViewType.Player3View, PersonController.PersonView);
		Hud.Go_To_CameraButton();
		Assert.Equal(PersonController.ViewType.Player1View, PersonController.PersonView);
	}

	[Fact]
	public void GameOverShowsTheFinalFiguresAndStopsTheMusic()
	{
		Play.Fresh(1);
		Hud.GameOver_Panel.SetActive(true);
		Figures(90, 2, 4, 300);
		Assert.Equal("GameOver_Panel", Shown());
		Assert.Equal(new[] { "90", "300m", "4", "2x" }, new[] { "GScore_Text", "Distance_Text", "Gems_Text", "Multi_Text" }.Select(Play.Label));
		Assert.False(AudioController.Instance.Music.isPlaying);
		Assert.True(Hud.CameraRootationOff);
	}

	[Fact]
	public void PlayAgainAndNewGameRestartTheRunMainMenuAndEscapeLeaveForTheMenu()
	{
		// Each case pairs a press with the scene that must be loaded after the next frame. Escape
		// is held for that one frame and must lead to the menu like the menu buttons.
		foreach (var (press, scene) in new (System.Action, int)[] {
			(() => Hud.Go_To_PlayAgain(), 1), (() => Hud.Go_To_NewGameButton(), 1), (() => Hud.Go_To_MainMenu(), 0),
			(() => Hud.Go_To_PauseMainMenu(), 0), (() => Engine.PressKey(KeyCode.Escape), 0) })
		{
			Play.Fresh(1);
			MainUI_Controller before = Hud;
			GameController.Pause();
			press();
			Assert.True(Engine.Frame());
			Assert.Equal(scene, Engine.Scene);
			// LoadScene clears the behaviours, so the old HUD must be gone.
			Assert.DoesNotContain(before, Engine.Behaviours);
			// Pause stopped time, and the new scene's Start methods run only on this second frame,
			// so timeScale is checked after GameController.Start has run.
			Engine.Frame();
			if (scene == 1)
				Assert.Equal(1, Time.timeScale);
		}
	}

	static Transform Collectible => Play.Script<WineController>().transform;

	[Fact]
	public void MagnetPullsTheCollectibleAtOneAndAHalfTimesTheForwardSpeed()
	{
		Play.Fresh(1);
		Collectible.position = new Vector3(0, 0, 2);
		Engine.Frame();
		// Scenes sets ForwardMovingSpeed to 10 and a frame lasts 1/60 s, so step is 10 × 1.5 / 60
		// = 0.25 and z goes from 2 to 1.75.
		float step = PersonController.Instance.ForwardMovingSpeed * 1.5f / 60;
		Assert.Equal(2 - step, Collectible.position.z, 4);
		Assert.Equal(0, Collectible.position.x);
	}

	[Fact]
	public void MagnetPullsOnlyWithGoldenStaffAndWithinTheRoadWidth()
	{
		Play.Fresh(1);
		float reach = TerrainController.Instance.roadWidth;
		// Scenes sets roadWidth to 3, so x = 3.01 lies just outside reach and the collectible must
		// stay.
		Collectible.position = new Vector3(reach + 0.01f, 0, 0);
		Engine.Frame();
		Assert.Equal(reach + 0.01f, Collectible.position.x);

		Collectible.position = new Vector3(reach, 0, 0);
		PersonController.Instance.ActivePowerUps.Clear();
		PersonController.Instance.ActivePowerUps.Add(PowerUp.PowerUpType.WormHole);
		Engine.Frame();
		// At exactly the road width but without GoldenStaff, nothing pulls.
		Assert.Equal(reach, Collectible.position.x);

		PersonController.Instance.ActivePowerUps.Add(PowerUp.PowerUpType.GoldenStaff);
		Engine.Frame();
		Assert.True(Collectible.position.x < reach);
	}
}
