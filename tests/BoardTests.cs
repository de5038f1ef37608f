/*
 * Plays the tutorial and level 9_1 through Play's text commands and checks the board text that
 * look returns: cell rows, clue lines, colour and mistake counts. It also checks what a restart on
 * the same save folder brings back. Line, Row and RowClues pick one board row out of that text.
 * Every row assertion therefore depends on its layout: a three-wide row number, a space, the
 * clues, then the cells between two bars.
 */
using System.Linq;
using Xunit;

public class BoardTests
{
	/// <summary>
	/// Finds the first line that starts with y right-aligned in three characters plus a space and
	/// that holds a bar; for y 3 that prefix is "  3 ". First throws when no line matches, so
	/// asking for a row outside the board fails the test here.
	/// </summary>
	static string Line(string look, int y) => look.Split('\n').First(l => l.StartsWith($"{y,3} ") && l.Contains('|'));

	/// <summary>Row y of the active colour as `look` shows it: a colour's digit, X wrong, . crossed, _ open.</summary>
	internal static string Row(string look, int y) => Line(look, y).Split('|')[1];

	/// <summary>
	/// Takes the text before the first bar, drops its four-character row-number prefix and trims
	/// it: "  3 1~ 1 1 |...|" gives "1~ 1 1". In clue text, ~ follows a clue that is crossed.
	/// </summary>
	static string RowClues(string look, int y) => Line(look, y).Split('|')[0].Substring(4).Trim();

	[Fact]
	public void TheTutorialGuidesTheFirstGameToItsEnd()
	{
		Play.NewGame();
		Assert.Contains(LocalizedString.Localize("help_2"), Play.Do("look"));
		// Each tutorial step's text appears only after the move before it. A cell command answers
		// with that cell's state, where _ is open.
		Assert.Equal("cell 0 9: _", Play.Do("cell 0 9"));
		Assert.Equal("drag 8 9 to 11 9: __", Play.Do("drag 8 9 11 9"));   // a press off the board shows nothing
		Play.Do("drag 3 0 6 0");
		Assert.Contains(LocalizedString.Localize("help_5"), Play.Do("look"));
		Play.Do("click game/UICanvas/UI/color1");
		Assert.Contains(LocalizedString.Localize("help_3"), Play.Do("look"));
		Play.Do("drag 7 1 7 8");
		Assert.Contains(LocalizedString.Localize("help_4"), Play.Do("look"));
		Assert.Equal("cell 1 6: _", Play.Do("cell 1 6"));
		Play.Do("drag 0 5 3 5", "drag 5 5 8 5");
		Assert.Contains("Click to continue.", Play.Do("look"));

		// Only this click and the wait end the tutorial. The asserts check that from three sides:
		// the profile's counter, the missing frame and the board's size line.
		Play.Do("cell 7 5", "wait 1");
		string look = Play.Do("look");
		Assert.Equal(-1, Player.player.tutorial);
		Assert.DoesNotContain("game/tutorialFrame", look);
		Assert.Contains("game/UICanvas/UI/size: 10x10", look);
	}

	[Fact]
	public void ATutorialLeftHalfDoneStartsAgainAfterARestart()
	{
		Play.NewGame();
		// After the first move and a wait, Play.Start on the same persistentDataPath starts the
		// program again on that save. The tutorial then shows its first text, help_2, again, and
		// Play.Tutorial can still take it to the end.
		Play.Do("drag 3 0 6 0", "wait 1");
		Play.Start(UnityEngine.Application.persistentDataPath);
		Play.Do("click menu/MainMenu/play", "wait 3");
		Assert.Contains(LocalizedString.Localize("help_2"), Play.Do("look"));
		Play.Tutorial();
		Assert.Equal(-1, Player.player.tutorial);
	}

	[Fact]
	public void ColoursAreFilledCrossedAndMistakesShown()
	{
		Play.Level(9, 1);
		Assert.Contains("board: colour 0 of 3", Play.Do("look"));
		// Under colour 0 the drag fills cells 1 to 3 and the press marked right crosses cell 6.
		// Cell 0 is not of this colour, so it shows X and counts one mistake.
		Play.Do("drag 1 0 3 0", "cell 6 0 right", "cell 0 0");
		string look = Play.Do("look");
		Assert.Equal("X000__.", Row(look, 0));
		Assert.Contains("game/UICanvas/UI/mistakes: 1", look);

		// In cross mode a cell of this colour is filled, as a mistake.
		Play.Do("click game/UICanvas/UI/cross", "cell 5 0");
		look = Play.Do("look");
		Assert.Equal("X000_0.", Row(look, 0));
		Assert.Contains("mistakes 2", look);

		// Under colour 2 the cells filled with colour 0 keep their digit. Cells 0, 4 and 6, which
		// were wrong, open and crossed before, now all read as crossed.
		Play.Do("click game/UICanvas/UI/color2");
		look = Play.Do("look");
		Assert.Contains("board: colour 2 of 3", look);
		Assert.Equal(".000.0.", Row(look, 0));
	}

	[Fact]
	public void MetCluesCrossAndFinishedLinesCrossOutTheRest()
	{
		Play.Level(9, 1);
		string look = Play.Do("look");
		// Before any move, row 2 is open and row 3 is already crossed throughout.
		Assert.Equal("_______", Row(look, 2));
		Assert.Equal(".......", Row(look, 3));

		// Column 0's clue is 2. One filled cell leaves it unmet; the second, at row 2, meets it.
		// That crosses the clue (2~) and also crosses the column's remaining open cell at row 0.
		Play.Do("cell 0 1");
		Assert.DoesNotContain("column 0: 2~", Play.Do("look"));
		Play.Do("cell 0 2");
		look = Play.Do("look");
		Assert.Contains("column 0: 2~", look);
		Assert.Equal(".______", Row(look, 0));
	}

	[Fact]
	public void AdvancedCrossesALinesCluesOnlyWhenTheWholeLineIsDone()
	{
		Play.Level(9, 1);
		// In the default mode, row 3's first clue is crossed as soon as it is met, while its other
		// two clues stay uncrossed.
		Play.Do("click game/UICanvas/UI/color1", "cell 1 3");
		Assert.Equal("1~ 1 1", RowClues(Play.Do("look"), 3));

		// This path goes through settings, more options, advanced, OK and close. Switching to
		// advanced mode uncrosses the met clue until the row's other two cells, 3 and 5, are
		// filled as well.
		Play.Do("click game/UICanvas/UI/settings", "click game/OptionsPC/moreoptions", "click game/Options/advanced",
			"click game/Options/ok", "click game/OptionsPC/close", "wait 1");
		Assert.Equal("1 1 1", RowClues(Play.Do("look"), 3));
		Play.Do("cell 3 3", "cell 5 3");
		Assert.Equal("1~ 1~ 1~", RowClues(Play.Do("look"), 3));
	}

	[Fact]
	public void AFinishedColourMovesOnAndTheLastCellWinsTheLevel()
	{
		Play.Level(9, 1);
		// No coin may save the profile on its way, so the win itself must.
		foreach (Cell c in Play.Board().field.GetComponentsInChildren<Cell>(true))
			c.coin = false;
		// Finishing colour 0 moves the board on to colour 1 and counts one colour as done.
		Play.SolveColour0();
		Assert.Contains("board: colour 1 of 3 (1 done)", Play.Do("look"));
		Play.SolveColours1And2();

		string look = Play.Do("look");
		Assert.Contains("game/levelTitle: Taco", look);
		Assert.Equal(3, look.Split('\n').Count(l => l.StartsWith("game/stars/star")));
		Assert.Contains("game/didyouknow/label", look);
		Assert.Contains("game/continueRight/label", look);
		// With no mistakes the level earns three stars. The record stores the stars as count,
		// along with the mistakes and a positive time.
		StringIntPair record = Player.player.GetLevelStats("9_1");
		Assert.Equal(3, record.count);
		Assert.Equal(0, record.mistakes);
		Assert.True(record.time > 0);

		// The record is saved with the profile's stars.
		Play.Start(UnityEngine.Application.persistentDataPath);
		Assert.Equal(3, Player.player.GetLevelStars("9_1"));
		Assert.Equal(3, Player.player.score);
	}

	[Fact]
	public void ReplayStartsTheLevelAfresh()
	{
		Play.Level(9, 1);
		// Fills all of row 1 and one cell of row 3. Replay asks for confirmation; after the wait,
		// row 1 is open again and the mistake count is back to 0.
		Play.Do("drag 0 1 6 1", "cell 0 3");
		Play.Do("click game/UICanvas/UI/replay", "click game/MessageBox/ok", "wait 3");
		string look = Play.Do("look");
		Assert.Equal("_______", Row(look, 1));
		Assert.Contains("mistakes 0", look);
	}

	[Fact]
	public void ALevelLeftHalfDoneComesBackAfterARestart()
	{
		Play.Level(9, 1);
		Play.SolveColour0();
		// Two more cells are filled under colour 1, and the look after the restart shows one
		// mistake among them. The wait comes before the restart.
		Play.Do("cell 1 3", "cell 2 3", "wait 1");
		string before = Play.Do("look");
		int time = Player.player.leveltime;

		Play.Start(UnityEngine.Application.persistentDataPath);
		Play.Do("click menu/MainMenu/play", "wait 3");
		string after = Play.Do("look");
		Assert.Contains("board: colour 1 of 3 (1 done), size 7x5, mistakes 1", after);
		// All five rows, clues and cells alike, must come back identical. The board's clock must
		// resume from at least the saved level time.
		for (int y = 0; y < 5; y++)
			Assert.Equal(Line(before, y), Line(after, y));
		Assert.True(time > 0 && Play.Board().time >= time);
	}
}
