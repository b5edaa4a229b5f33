/*
 * Drives the main menu scene through its button and key handlers and checks which panels are
 * active, what PlayerPrefs hold and what the engine logs. Each test starts from Play.Fresh(0), so
 * saved values are cleared and scene 0 has run one frame, while Play.Open(0) reloads the scene
 * with the saved values to act as a restart. Panels are read through ShownPanel, so an assertion
 * on one name also proves that no other listed panel is open.
 */
using System;
using System.Linq;
using System.Threading;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests
{
	/// <summary>
	/// Looks up the single MainMenu in the current scene on every use, so after a reload it refers
	/// to the new instance rather than the old one.
	/// </summary>
	static MainMenu Menu => Play.Script<MainMenu>();
	static string[] Panels = { "MainMenu_Panel", "Play_Panel", "Options_Panel", "Stats_Panel", "Upgrades_Panel", "Upgrades2_Panel", "Exit_Panel" };
	/// <summary>
	/// Joins the names of the listed panels that are active in the hierarchy: one open panel gives
	/// its name, none gives "" and two give a comma list that fails any single-name check.
	/// </summary>
	static string ShownPanel => string.Join(",", Panels.Where(Play.Shown));

	[Fact]
	public void EachButtonOpensItsPageAndBackReturns()
	{
		Play.Fresh(0);
		Assert.Equal("MainMenu_Panel", ShownPanel);
		// Each entry is a handler, the page it must open and the page Back must return to; the
		// gems page goes back to Upgrades_Panel, not to the main page.
		foreach (var (press, page, back) in new (Action, string, string)[] {
			(Menu.Go_To_PlayButton, "Play_Panel", "MainMenu_Panel"), (Menu.Go_To_Options_Button, "Options_Panel", "MainMenu_Panel"),
			(Menu.Go_To_Stats_Button, "Stats_Panel", "MainMenu_Panel"), (Menu.Go_To_Upgrades_Button, "Upgrades_Panel", "MainMenu_Panel"),
			(Menu.Go_To_GetGems_Button, "Upgrades2_Panel", "Upgrades_Panel") })
		{
			press();
			Assert.Equal(page, ShownPanel);
			Menu.Go_To_Back_Button();
			Assert.Equal(back, ShownPanel);
		}
		// The loop ends on Upgrades_Panel; the first Back returns to the main page and the second
		// shows that Back from the main page stays there.
		Menu.Go_To_Back_Button();
		Menu.Go_To_Back_Button();
		Assert.Equal("MainMenu_Panel", ShownPanel);
		Menu.Go_To_More_Game_Button();
		// TakeLog drains the engine log, which Play.Open already emptied, so only entries since
		// the scene opened are searched.
		Assert.Contains(Engine.TakeLog(), l => l.StartsWith("OpenURL https://play.google.com/store/apps/developer"));
	}

	[Fact]
	public void EscapeGoesBackAndFromTheMainPageOpensTheExitPrompt()
	{
		Play.Fresh(0);
		Menu.Go_To_GetGems_Button();
		foreach (string expected in new[] { "Upgrades_Panel", "MainMenu_Panel", "Exit_Panel" })
		{
			// The key is pressed before a frame runs, since it is only seen during the frame; from
			// the gems page three presses step back to Upgrades_Panel, then to the main page, then
			// open Exit_Panel.
			Engine.PressKey(KeyCode.Escape);
			Engine.Frame();
			Assert.Equal(expected, ShownPanel);
		}
		Menu.Go_To_NoQuitGame();
		Assert.Equal("MainMenu_Panel", ShownPanel);
		Assert.False(Engine.QuitRequested);
		Menu.Go_To_YesQuitGame();
		Assert.True(Engine.QuitRequested);
		// Confirming the quit leaves no listed panel active, so ShownPanel is empty.
		Assert.Equal("", ShownPanel);
	}

	[Fact]
	public void NormalRunSavesGameMode0AndLoadsTheGame()
	{
		Play.Fresh(0);
		// GameMode is set to 1 first, so reading 0 afterwards proves the normal run wrote it.
		PlayerPrefs.SetInt("GameMode", 1);
		Assert.False(Play.Shown("Loading_Panel"));
		Play.Script<LevelOpen>().Go_To_Normal_Level(1);
		Assert.Equal(0, PlayerPrefs.GetInt("GameMode"));
		Assert.True(Play.Shown("Loading_Panel"));
		// The load is expected to finish on the next frame, which reports true and leaves scene 1
		// current.
		Assert.True(Engine.Frame());
		Assert.Equal(1, Engine.Scene);
	}

	[Fact]
	public void SurvivalStaysLockedUntilItsFlagIsSaved()
	{
		Play.Fresh(0);
		Menu.Go_To_PlayButton();
		Assert.True(Play.Shown("Locked_Text"));
		Play.Script<LevelOpen>().Go_To_Surival_Level();
		Assert.False(Play.Shown("Loading_Panel"));
		Assert.False(Engine.Frame());
		// The default of -1 shows that the locked survival run never wrote GameMode.
		Assert.Equal(-1, PlayerPrefs.GetInt("GameMode", -1));

		PlayerPrefs.SetInt("SurvivalMode", 1);
		// Reopening without clearing keeps SurvivalMode, so the new scene starts with survival
		// unlocked.
		Play.Open(0);
		Menu.Go_To_PlayButton();
		Assert.False(Play.Shown("Locked_Text"));
		Play.Script<LevelOpen>().Go_To_Surival_Level();
		Assert.Equal(1, PlayerPrefs.GetInt("GameMode"));
		Assert.True(Engine.Frame());
		Assert.Equal(1, Engine.Scene);
	}

	static Slider Slider(string name) => Play.Obj(name).GetComponent<Slider>();

	[Fact]
	public void SlidersSaveTheirVolumesAndBackSavesBothWithTheButtonSound()
	{
		Play.Fresh(0);
		Menu.Go_To_Options_Button();
		Slider("MusicSlider").value = 0.4f;
		Slider("SoundSlider").value = 0.6f;
		// Setting a slider value saves it straight away, with no Back press needed.
		Assert.Equal(0.4f, PlayerPrefs.GetFloat("MusicVolume"));
		Assert.Equal(0.6f, PlayerPrefs.GetFloat("SoundVolume"));
		// The saved values are overwritten so the checks after Back prove that it writes the
		// slider values again.
		PlayerPrefs.SetFloat("MusicVolume", 1);
		PlayerPrefs.SetFloat("SoundVolume", 0.9f);
		Play.Script<OptionsOpen>().Go_To_BackButton();
		Assert.Equal(0.4f, PlayerPrefs.GetFloat("MusicVolume"));
		Assert.Equal(0.6f, PlayerPrefs.GetFloat("SoundVolume"));
		Assert.True(AudioController.Instance.ButtonSound.isPlaying);
		// The sound plays before the volumes are saved, so at the one saved when Back was pressed.
		Assert.Equal(0.9f, AudioController.Instance.ButtonSound.volume);
	}

	[Fact]
	public void SlidersShowTheSavedVolumesEachTimeThePageOpens()
	{
		Play.Fresh(0);
		// Two different saved values are used so that the second opening must reread them rather
		// than keep the values from the first.
		foreach (float saved in new[] { 0.25f, 0.75f })
		{
			PlayerPrefs.SetFloat("MusicVolume", saved);
			PlayerPrefs.SetFloat("SoundVolume", 1 - saved);
			Menu.Go_To_Options_Button();
			Assert.Equal(saved, Slider("MusicSlider").value);
			Assert.Equal(1 - saved, Slider("SoundSlider").value);
			Menu.Go_To_Back_Button();
		}
	}

	[Fact]
	public void TogglesFlipSaveAndShowTheSavedStateAfterARestart()
	{
		Play.Fresh(0);
		OptionsOpen options = Play.Script<OptionsOpen>();
		// A fresh start shows the On and OneCamera buttons.
		Assert.True(options.OnButton.activeSelf && options.OneCameraButton.activeSelf);
		options.Go_To_On_OFF_Button();
		options.Go_To_1_3_Button();
		Assert.Equal("Off", PlayerPrefs.GetString("On_Off_Button"));
		Assert.Equal(3, PlayerPrefs.GetInt("Camera"));

		// After the restart the saved Off and Camera 3 show OffButton and TwoCameraButton; a
		// second press of each toggle returns both to On and Camera 1.
		Play.Open(0);
		options = Play.Script<OptionsOpen>();
		Assert.True(options.OffButton.activeSelf && !options.OnButton.activeSelf);
		Assert.True(options.TwoCameraButton.activeSelf && !options.OneCameraButton.activeSelf);
		options.Go_To_On_OFF_Button();
		options.Go_To_1_3_Button();
		Assert.Equal("On", PlayerPrefs.GetString("On_Off_Button"));
		Assert.Equal(1, PlayerPrefs.GetInt("Camera"));
		Assert.True(options.OnButton.activeSelf && !options.OffButton.activeSelf);
		Assert.True(options.OneCameraButton.activeSelf && !options.TwoCameraButton.activeSelf);
	}

	[Fact]
	public void StatsPageShowsTheSavedFiguresAnd0WhereNoneIsSaved()
	{
		Play.Fresh(0);
		PlayerPrefs.SetInt("HighestScore", 120);
		PlayerPrefs.SetInt("GreatestCountOfBottles", 7);
		PlayerPrefs.SetInt("TotalDistance", 900);
		PlayerPrefs.SetInt("TotalBottles", 42);
		Play.Script<MainMenu>().Go_To_Stats_Button();
		Engine.Frame();
		// LongestFly_Text and TotalGames_Text have no saved value here and show "0"; the labels
		// are read after a frame has run.
		Assert.Equal(new[] { "120", "0", "7", "0", "900", "42" },
			new[] { "HighestScore_Text", "LongestFly_Text", "MaxGems_Text", "TotalGames_Text", "TotalDistance_Text", "TotalGems_Text" }.Select(Play.Label));
	}

	[Fact]
	public void CloudsDriftRightAtTheirOwnSpeedsAndWrapFrom5ToMinus1()
	{
		Play.Fresh(0);
		var clouds = Play.Script<MenuCloud>().clouds;
		float[] before = clouds.Select(c => c.guiTexture.transform.localPosition.x).ToArray();
		// The sleep lets time pass, so the frame moves the clouds by a nonzero amount.
		Thread.Sleep(50);
		Engine.Frame();
		float[] moved = clouds.Select((c, i) => c.guiTexture.transform.localPosition.x - before[i]).ToArray();
		Assert.True(moved[0] > 0);
		// The ratio of the two moves matches the ratio of the speeds to three places, so over the
		// same time each cloud moves in proportion to its speed.
		Assert.Equal(clouds[1].speed / clouds[0].speed, moved[1] / moved[0], 3);

		// At x 4.999 the next move crosses 5, and the cloud is expected at x -1 with its starting
		// y and z 1; the vectors are compared through ToString, so they match only as far as that
		// formatting shows.
		clouds[0].pos = new Vector2(4.999f, 3);
		Thread.Sleep(50);
		Engine.Frame();
		Assert.Equal(new Vector3(-1, clouds[0].startingPos.y, 1).ToString(), clouds[0].guiTexture.transform.localPosition.ToString());
	}

	[Fact]
	public void FirstPageRequestsABottomBannerAndAnInterstitialLoadsOnRequest()
	{
		Play.Fresh(0);
		// The banner request is logged with size 320x50 at the bottom.
		Assert.Contains(Engine.TakeLog(), l => l.StartsWith("Banner requested") && l.EndsWith("320x50, Bottom"));
		Play.Open(0);
		// A reload replaces the banner shown before rather than adding one.
		Assert.Equal(new[] { "Banner destroyed", "Banner requested" },
			Engine.TakeLog().Where(l => l.StartsWith("Banner")).Select(l => l.Substring(0, l.IndexOf(':'))));
		// After the interstitial request, the log must show that it was requested.
		Play.Script<NewBehaviourScript>().RequestInterstitial();
		Assert.Contains(Engine.TakeLog(), l => l.StartsWith("Interstitial requested"));
	}
}
