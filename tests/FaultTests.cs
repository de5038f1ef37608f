/*
 * Checks single cases around loading a profile, undo and restarts. A load must clear a board left
 * in memory, and an undo must restore the mistake count from before its stroke. Neither a new
 * profile nor an undone stroke may bring back old cells.
 */
using Xunit;

public class FaultTests
{
	[Fact]
	public void AProfileSavedWithoutABoardLoadsWithoutOne()
	{
		Play.Start();
		Play.NewProfile();
		Player.player.currentLevel = new int[3];   // another profile's board, left in memory
		Player.player.id = 0;
		Assert.True(Player.player.Load());
		Assert.Null(Player.player.currentLevel);
	}

	[Fact]
	public void AnUndoKeepsTheMistakesFromBeforeItsStroke()
	{
		Play.Level(9, 1);
		// Cell 0 0 counts one mistake. The first undo takes back only the drag's stroke and leaves
		// that mistake; the second undo removes the cell's mistake too.
		Play.Do("cell 0 0", "drag 0 1 6 1", "click game/UICanvas/UI/undo");
		Assert.Equal(1, Play.Board().mistakes);
		Play.Do("click game/UICanvas/UI/undo");
		Assert.Equal(0, Play.Board().mistakes);
	}

	[Fact]
	public void ANewProfileStartsTheTutorialLevelAfresh()
	{
		Play.NewGame();
		Play.Do("drag 3 0 6 0", "click game/UICanvas/UI/color1", "wait 1");
		Play.Start(UnityEngine.Application.persistentDataPath);
		Play.Do("click menu/MainMenu/profiles", "wait 1", "click menu/Profiles/new", "type menu/NewGame/InputField Cat",
			"click menu/NewGame/msgboxyes", "wait 1", "click menu/MainMenu/play", "wait 3");
		string look = Play.Do("look");
		Assert.Contains("board: colour 0 of 2 (0 done), size 10x10, mistakes 0", look);
		// No cell of row 0 shows colour 0's digit, so the first profile's tutorial drag does not
		// reach the new profile's board.
		Assert.DoesNotContain("0", BoardTests.Row(look, 0));
	}

	[Fact]
	public void AnUndoneStrokeStaysUndoneAfterARestart()
	{
		Play.Level(9, 1);
		Play.Do("cell 0 0", "drag 1 0 5 0", "click game/UICanvas/UI/undo", "click game/UICanvas/UI/undo", "wait 1");
		Play.Start(UnityEngine.Application.persistentDataPath);
		Play.Do("click menu/MainMenu/play", "wait 3");
		string look = Play.Do("look");
		Assert.Contains("size 7x5, mistakes 0", look);
		Assert.Equal("_______", BoardTests.Row(look, 0));
	}
}
