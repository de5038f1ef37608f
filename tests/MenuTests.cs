// The menu scene, driven through the player's commands.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class MenuTests
{
	/// <summary>The tutorial's first five moves: its last step's text then shows (Play.Tutorial goes on to its end).</summary>
	static readonly string[] tutorialToLastStep =
		{ "drag 3 0 6 0", "click game/UICanvas/UI/color1", "drag 7 1 7 8", "drag 0 5 3 5", "drag 5 5 8 5" };

	[Fact]
	public void SplashPicturesFadeInAndOutThenTheMenuShowsAndASecondVisitSkipsThem()
	{
		Host.Reset();   // as Play.Start, without its wait past the splash
		// A fresh temporary folder, so no profile or settings written by another test can be
		// found.
		Application.persistentDataPath = Directory.CreateTempSubdirectory("game-test").FullName;
		Scenes.Register();
		SceneManager.LoadScene("boot");
		// Half a second in, the first picture is fading in, so its red channel lies between dark
		// and full. By 3.5 s the second picture shows, and by 7 s the splash is gone.
		Play.Do("wait 0.5");
		var splash = Host.Find("menu/Splash").GetComponent<Image>();
		Assert.Equal("splash0", splash.sprite.texture.name);
		Assert.InRange(splash.color.r, 0.1f, 0.9f);   // fading in
		Assert.Contains("menu/Splash: picture 64x36", Play.Do("look"));
		Play.Do("wait 3");
		Assert.Equal("splash1", splash.sprite.texture.name);
		Play.Do("wait 3.5");
		string look = Play.Do("look");
		Assert.DoesNotContain("menu/Splash", look);
		Assert.Contains("menu/MainMenu/play/label: Play", look);

		// After a profile, the tutorial and a return to the main menu, the splash object stays
		// inactive. Only the first visit shows it.
		Play.NewProfile();
		Play.Do("click menu/MainMenu/play", "wait 3");
		Play.Tutorial();
		Play.Do("click game/UICanvas/UI/back", "wait 1", "click game/Map/window/mainmenu", "wait 1.5");
		look = Play.Do("look");
		Assert.Contains("menu/MainMenu/profiles/profile: Welcome: Ann", look);
		Assert.DoesNotContain("menu/Splash", look);
		Assert.False(Host.Find("menu/Splash").activeSelf);
	}

	[Fact]
	public void FirstProfileIsAskedForRefusesABlankNameAndIsSaved()
	{
		string save = Play.Start();
		string look = Play.Do("look");
		Assert.Contains("menu/NewGame/title: New profile", look);
		Assert.DoesNotContain("menu/NewGame/msgboxno", look);   // no way round it
		// An empty name and a name of spaces are both refused: the dialog stays open and no
		// profile0.dat is written.
		foreach (string blank in new[] { "", "   " })
			Play.Do("type menu/NewGame/InputField " + blank, "click menu/NewGame/msgboxok", "wait 1");
		Assert.Contains("menu/NewGame/title: New profile", Play.Do("look"));
		Assert.False(File.Exists(save + "/profile0.dat"));

		Play.NewProfile("Ann Lee");
		look = Play.Do("look");
		Assert.Contains("menu/MainMenu/profiles/profile: Welcome: Ann Lee", look);
		Assert.DoesNotContain("menu/NewGame", look);
		Assert.True(File.Exists(save + "/profile0.dat"));
		// settings.dat records the chosen profile by its file number.
		Assert.Contains("\"profile\":0", File.ReadAllText(save + "/settings.dat"));
	}

	[Fact]
	public void ProfilesListFiveWithStarsRefuseASixthSelectAndDelete()
	{
		string save = Play.Start();
		Play.NewProfile("P1");
		Player.player.LevelComplete("9_1", 3, 20, 0);   // P1 has won a level with three stars
		Player.player.Save();
		// Five more attempts, P2 to P6. The sixth profile is refused with a message, so P6's file,
		// profile5.dat, is never written; files are numbered from 0, while list entries count from
		// 1. Entry 1's time column shows 3, matching P1's three-star win.
		for (int i = 2; i <= 6; i++)
			Play.Do("click menu/MainMenu/profiles", "wait 1", "click menu/Profiles/new",
				"type menu/NewGame/InputField P" + i, "click menu/NewGame/msgboxyes", "wait 1");
		string look = Play.Do("look");
		Assert.Contains("menu/MessageBox/message: You can't create more than 5 profiles.", look);
		Assert.Contains("menu/Profiles/player1: P1", look);
		Assert.Contains("menu/Profiles/time1: 3", look);
		Assert.Contains("menu/Profiles/player5: P5", look);
		Assert.False(File.Exists(save + "/profile5.dat"));

		// Deleting the second entry, P2, removes profile1.dat once the box is confirmed.
		Play.Do("click menu/MessageBox/ok", "click menu/Profiles/profile2", "click menu/Profiles/delete");
		Assert.Contains("menu/MessageBox/message: Are you sure you want to delete this profile", Play.Do("look"));
		Play.Do("click menu/MessageBox/ok", "wait 1");
		Assert.False(File.Exists(save + "/profile1.dat"));
		Assert.DoesNotContain(": P2", Play.Do("look"));

		// The list closes up to P1, P3, P4, P5, so entry 3 is P4. Its file number, 3, is what
		// settings.dat then records.
		Play.Do("click menu/Profiles/profile3", "click menu/Profiles/select", "wait 1");   // now P1, P3, P4, P5
		Assert.Contains("menu/MainMenu/profiles/profile: Welcome: P4", Play.Do("look"));
		Assert.Contains("\"profile\":3", File.ReadAllText(save + "/settings.dat"));
	}

	[Fact]
	public void OptionsTakeEffectAndAreSaved()
	{
		Screen.SetResolution(1920, 1080, true);   // a program starts full screen
		string save = Play.Start();
		Play.NewProfile();
		// Turning full screen off puts the 1920x1080 screen into a 1366x768 window. Turning the
		// custom cursor on makes the settings' cursor the current one.
		Play.Do("click menu/MainMenu/options", "wait 1", "set menu/OptionsPC/soundvolume 0.2", "set menu/OptionsPC/musicvolume 0.6",
			"set menu/OptionsPC/fullscreen off", "set menu/OptionsPC/customcursor on");
		Assert.Contains("music: menu at volume 0.6", Play.Do("look"));
		Assert.False(Screen.fullScreen);
		Assert.Equal((1366, 768), (Screen.width, Screen.height));
		Assert.Same(Settings.settings.cursor, Cursor.current);
		Play.Do("click menu/OptionsPC/close", "wait 1");
		Assert.Equal(0.2f, Host.Find("AudioManager/btn").GetComponent<AudioSource>().volume, 3);

		// The screen is set back to full screen before the restart. Windowed mode after the
		// restart can then only come from the saved options.
		Screen.SetResolution(1920, 1080, true);
		Play.Start(save);   // the program started again
		Assert.Contains("music: menu at volume 0.6", Play.Do("look"));
		Assert.Equal(0.2f, Settings.settings.sound, 3);
		Assert.False(Screen.fullScreen);
		Assert.Same(Settings.settings.cursor, Cursor.current);
	}

	[Fact]
	public void MoreOptionsKeepOrRestoreTheChoiceWhichShowsOnTheBoard()
	{
		string save = Play.Start();
		Play.NewProfile();
		// Cover 2 with advanced is kept by OK. The second visit picks cover 4 with easy, but
		// Cancel drops those choices, so cover stays 2 and hard stays 1.
		Play.Do("click menu/MainMenu/options", "click menu/OptionsPC/moreoptions", "click menu/Options/cover2", "click menu/Options/advanced");
		Assert.Contains("menu/Options/message: Numbers are crossed out only when you have filled in the row or the column.", Play.Do("look"));
		Play.Do("click menu/Options/ok", "click menu/OptionsPC/moreoptions", "click menu/Options/cover4", "click menu/Options/easy");
		Assert.Contains("menu/Options/message: Numbers are crossed one by one", Play.Do("look"));
		Play.Do("click menu/Options/cancel");
		Assert.Equal((2, 1), (Player.player.cover, Player.player.hard));

		Play.Start(save);   // OK saved the profile: the program started again has the choice
		Assert.Equal((2, 1), (Player.player.cover, Player.player.hard));
		Play.Do("click menu/MainMenu/play", "wait 3");
		// Four moves stop before the tutorial's last step. Every cell filled by then must show the
		// sprite of cover 2.
		Play.Do(tutorialToLastStep.Take(4).ToArray());
		var board = Play.Board();
		var filled = board.GetComponentsInChildren<Cell>().Where(c => c.state == (int) Mosaics.CellState.COLOR).ToList();
		Assert.NotEmpty(filled);
		Assert.All(filled, c => Assert.Same(board.covers[2], c.cover.sprite));
	}

	[Fact]
	public void QuitAsksThenNoGoesBackAndYesQuits()
	{
		Play.Start();
		Play.NewProfile();
		// Quit asks first. Cancel closes the box with no quit request; OK sets Host.quitRequested.
		Assert.Contains("menu/MessageBox/message: Are you sure you want to quit the game?", Play.Do("click menu/MainMenu/quit", "look"));
		Play.Do("click menu/MessageBox/cancel", "wait 1");
		Assert.DoesNotContain("menu/MessageBox", Play.Do("look"));
		Assert.False(Host.quitRequested);
		Play.Do("click menu/MainMenu/quit", "click menu/MessageBox/ok");
		Assert.True(Host.quitRequested);
	}

	[Fact]
	public void PlayFadesOutAndOpensTheTutorialLevel()
	{
		Play.Start();
		Play.NewProfile();
		// Half a second after Play, the menu still exists and the fader is partway, with alpha
		// between 0.3 and 0.8. By 3 s the menu is unloaded and the 10x10 tutorial level is open.
		Play.Do("click menu/MainMenu/play", "wait 0.5");
		Assert.NotNull(Host.Find("menu"));
		Assert.InRange(Fader.fader.cg.alpha, 0.3f, 0.8f);
		Play.Do("wait 2.5");
		string look = Play.Do("look");
		Assert.Null(Host.Find("menu"));
		Assert.Contains("game/tutorialFrame/label: The numbers down the left side of the field", look);
		Assert.Contains("size 10x10", look);
		// The level's title comes from the key level_<vol>_<lvl> of the profile's current level.
		Assert.Equal("Earth", LocalizedString.Localize("level_" + Player.player.vol + "_" + Player.player.lvl));
	}

	[Fact]
	public void LanguageFileSetsTheTextsWithEnglishWhereOneHasNone()
	{
		// German has every text, French lacks the tutorial's last step: French shows both sides.
		string file = Path.Combine(AppContext.BaseDirectory, "StreamingAssets", "language.txt");
		string shipped = File.ReadAllText(file);
		// The language file is shared with the other tests, so finally writes the shipped text
		// back even when an assert fails.
		try
		{
			File.WriteAllText(file, "fr");
			Play.Start();
			Play.NewProfile();
			string look = Play.Do("look");
			Assert.Contains("menu/MainMenu/play/label: Jouer", look);
			Assert.Contains("menu/MainMenu/profiles/profile: Bienvenue: Ann", look);
			Play.Do("click menu/MainMenu/play", "wait 3");
			Play.Do(tutorialToLastStep);
			Assert.Contains("game/tutorialFrame/label: Complete the puzzle by yourself.", Play.Do("look"));
		}
		finally
		{
			File.WriteAllText(file, shipped);
		}
	}

	[Fact]
	public void MenuMusicPlaysAtTheMusicVolumeAndStopsWithoutFocus()
	{
		Play.Start();
		// The menu track plays at the saved music volume. Losing focus stops it and removes the
		// music line from look. Regaining focus resumes it at 0.3, which is this fresh start's
		// music volume.
		var track = Host.Find("MusicManager/menu").GetComponent<AudioSource>();
		Assert.True(track.isPlaying);
		Assert.Equal(Settings.settings.music, track.volume);
		Play.Do("focus off");
		Assert.False(track.isPlaying);
		Assert.DoesNotContain("music:", Play.Do("look"));
		Play.Do("focus on");
		Assert.Contains("music: menu at volume 0.3", Play.Do("look"));
		Player.player.sfx = 1;   // music switched off: it stays off when the focus comes back
		Play.Do("wait 1", "focus off", "focus on");
		Assert.False(track.isPlaying);
	}
}
