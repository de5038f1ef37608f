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
		Play.Do("cell 0 0", "drag 0 1 6 1", "click game/UICanvas/UI/undo");
		Assert.Equal(1, Play.Board().mistakes);
		Play.Do("click game/UICanvas/UI/undo");
		Assert.Equal(0, Play.Board().mistakes);
	}
}
