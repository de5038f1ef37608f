/*
 * Walks the level map after the tutorial, checking each stage through look. It covers volumes with
 * their solved counts, a volume's level list, level 9_1 won with one mistake, the help window, and
 * the way to the main menu and back.
 */
using System.Linq;
using Xunit;

public class MapTests
{
	[Fact]
	public void TheLevelMenuOpensLevelsShowsTheSolvedAndLeadsToTheMainMenu()
	{
		Play.NewGame();
		Play.Tutorial();
		Play.Do("click game/UICanvas/UI/back", "wait 1");
		string look = Play.Do("look");
		Assert.Contains("game/Map/window/volumes/volume9/solved: 0/3", look);
		Assert.Contains("game/Map/window/volumes/volume10/solved: 0/3", look);
		Assert.DoesNotContain("board:", look);

		Play.Do("click game/Map/window/volumes/volume9");
		Assert.Contains("game/Map/window/levels/level9_2/size: 9x6", Play.Do("look"));
		Play.Do("click game/Map/window/levels/level9_1", "wait 3");
		Assert.Contains("board: colour 0 of 3 (0 done), size 7x5", Play.Do("look"));

		// The press at 0 0 is the single mistake before the solve. The map therefore shows
		// mistakes 1 and two stars, where a clean win gives three.
		Play.Do("cell 0 0");
		Play.SolveColour0();
		Play.SolveColours1And2();
		Play.Do("click game/continueRight", "wait 1", "click game/Map/window/volumes/volume9");
		look = Play.Do("look");
		Assert.Contains("game/Map/window/volumes/volume9/solved: 1/3", look);
		Assert.Contains("game/Map/window/levels/level9_1/title: Taco", look);
		Assert.Contains("game/Map/window/levels/level9_1/mistakes: 1", look);
		Assert.Contains("game/Map/window/levels/level9_1/time: 00:0", look);
		Assert.Equal(2, look.Split('\n').Count(l => l.StartsWith("game/Map/window/levels/level9_1/star")));

		Play.Do("click game/Map/window/help");
		Assert.Contains("game/Help/ok", Play.Do("look"));
		Play.Do("click game/Help/ok");
		Assert.DoesNotContain("game/Help/", Play.Do("look"));

		Play.Do("click game/Map/window/mainmenu", "wait 2");
		Assert.Contains("menu/MainMenu/play", Play.Do("look"));
		Play.Do("click menu/MainMenu/play", "wait 2");
		// The solved count is still 1/3 after the trip through the main menu and back.
		Assert.Contains("game/Map/window/volumes/volume9/solved: 1/3", Play.Do("look"));
	}
}
