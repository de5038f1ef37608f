// Test helpers: the game started as the example starts it, driven by the player's commands.
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

static class Play
{
	/// <summary>Starts the game with its saves in that folder (a new empty one by default) and runs it past the splash.</summary>
	public static string Start(string save = null)
	{
		Host.Reset();
		save = save ?? Directory.CreateTempSubdirectory("game-test").FullName;
		Application.persistentDataPath = save;
		Scenes.Register();
		SceneManager.LoadScene("boot");
		Host.Run(7);
		return save;
	}

	/// <summary>Runs the commands and returns what the last one shows.</summary>
	public static string Do(params string[] commands)
	{
		string shown = string.Empty;
		foreach (string command in commands)
			shown = Commands.Run(command);
		return shown;
	}

	/// <summary>The first profile, named in the dialog that opens by itself.</summary>
	public static void NewProfile(string name = "Ann") =>
		Do("type menu/NewGame/InputField " + name, "click menu/NewGame/msgboxok", "wait 1");

	/// <summary>A new game started: a profile, then Play, up to the tutorial's first step.</summary>
	public static void NewGame()
	{
		Start();
		NewProfile();
		Do("click menu/MainMenu/play", "wait 3");
	}

	/// <summary>The tutorial's steps on its level, to its end.</summary>
	public static void Tutorial() =>
		Do("drag 3 0 6 0", "click game/UICanvas/UI/color1", "drag 7 1 7 8", "drag 0 5 3 5", "drag 5 5 8 5", "cell 7 5", "wait 1");

	/// <summary>A new game past the tutorial, then a level chosen in the level menu.</summary>
	public static void Level(int vol, int lvl)
	{
		NewGame();
		Tutorial();
		Do("click game/UICanvas/UI/back", "wait 1", "click game/Map/window/volumes/volume" + vol,
			"click game/Map/window/levels/level" + vol + "_" + lvl, "wait 3");
	}

	// Level 9_1 (7x5): colour 0 in rows 0 to 2, colour 1 at (1,3) (3,3) (5,3) (2,4) (4,4), colour 2 at (2,3) (4,3) (3,4).
	public static void SolveColour0() => Do("drag 1 0 5 0", "drag 0 1 6 1", "drag 0 2 6 2");

	public static void SolveColours1And2() =>
		Do("cell 1 3", "cell 3 3", "cell 5 3", "cell 2 4", "cell 4 4", "cell 2 3", "cell 4 3", "cell 3 4", "wait 2");

	public static Mosaics Board() => Host.Find("game/Mosaics").GetComponent<Mosaics>();
}
