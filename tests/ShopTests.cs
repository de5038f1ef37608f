// Did you know, hints, undos, their shops, coins and the store, then the save files they rest on.
#pragma warning disable SYSLIB0011
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

/// <summary>
/// Each test rebuilds the game through the Play helpers and then reads the static Player.player and
/// Settings.settings directly, so the tests depend on running one at a time.
/// </summary>
public class ShopTests
{
	/// <summary>
	/// activeInHierarchy counts a window as open only when it and all of its parents are active.
	/// </summary>
	static bool Open(string path) => Host.Find(path).activeInHierarchy;

	[Fact]
	public void DidYouKnowShowsTheLevelsTextAndOkClosesIt()
	{
		// The didyouknow button is clicked only after every colour of level 9_1 has been filled.
		Play.Level(9, 1);
		Play.SolveColour0();
		Play.SolveColours1And2();
		string look = Play.Do("click game/didyouknow", "look");
		Assert.Contains("game/DidYouKnow/text: The word taco is derived from a Spanish word", look);
		// After ok, no line of the look output starts with the window's path.
		Assert.DoesNotContain("game/DidYouKnow/", Play.Do("click game/DidYouKnow/ok", "look"));
	}

	[Fact]
	public void AHintMarksAnOpenCellOfTheActiveColourAndWithNoneLeftTheShopOpens()
	{
		Play.Level(9, 1);
		// With colour 1 active and (2,4) already filled, the four cells listed next are the only
		// colour-1 cells left open.
		Play.Do("click game/UICanvas/UI/color1", "cell 2 4");
		string[] open = { "4 4", "1 3", "3 3", "5 3" };                     // colour 1's cells still open
		// After each click, hints equals left, so five hints are used in all. Substring(13) cuts
		// off the 13 characters of "hint at cell ", leaving only the coordinates.
		for (int left = 4; left >= 0; left--)
		{
			string look = Play.Do("click game/UICanvas/UI/hint", "look");
			Assert.Equal(left, Player.player.hints);
			Assert.Contains(look.Split('\n').Single(l => l.StartsWith("hint at cell ")).Substring(13).Trim(), open);
		}
		// At zero hints, the shop stays closed until the next hint click.
		Assert.False(Open("game/HintShop"));
		Play.Do("click game/UICanvas/UI/hint");
		Assert.True(Open("game/HintShop"));
	}

	[Fact]
	public void UndoTakesBackTheLastStrokeWithItsMistakeAndWithNoneLeftTheShopOpens()
	{
		Play.Level(9, 1);
		Play.Do("drag 0 2 6 2", "drag 0 0 2 0");                              // the second stroke begins with a mistake
		Assert.Equal(1, Play.Board().mistakes);
		string look = Play.Do("click game/UICanvas/UI/undo", "look");
		// Row 2 keeps its first stroke, while row 0 shows no marks. This means the undo removed
		// only the second stroke and its mistake. Undos drop from 5 to 4.
		Assert.Contains("  2 7~ |0000000|", look);
		Assert.Contains("  0  5 |_______|", look);
		Assert.Equal(0, Play.Board().mistakes);
		Assert.Equal(4, Player.player.undos);

		// When no undos are left, the click opens the shop and leaves the board as it was.
		Player.player.undos = 0;
		look = Play.Do("click game/UICanvas/UI/undo", "look");
		Assert.True(Open("game/UndoShop"));
		Assert.Contains("  2 7~ |0000000|", look);
	}

	[Fact]
	public void ShopsSellOneFiveOrTenForTheirPricesAndRefuseWithoutCoins()
	{
		Play.Level(9, 1);
		Play.Do("cell 1 0");                                                   // undo answers only once a game is on
		int[] counts = { 1, 5, 10 }, prices = { 30, 120, 210 };
		foreach (string shop in new[] { "Hint", "Undo" })
		{
			// The ref local lets one loop body set and check either counter.
			ref int have = ref shop == "Hint" ? ref Player.player.hints : ref Player.player.undos;
			// Gold equals exactly the sum of the three prices, so after three buys it is 0. The
			// fourth buy then uses buy0 (i % 3 = 0) at price 30 and is refused.
			Player.player.gold = 30 + 120 + 210;
			for (int i = 0; i <= 3; i++)                                        // the fourth buy finds no coins left
			{
				int gold = Player.player.gold;
				have = 0;                                                       // so the button opens the shop
				string look = Play.Do("click game/UICanvas/UI/" + shop.ToLower(), "click game/" + shop + "Shop/buy" + i % 3, "look");
				Assert.Equal(i < 3 ? counts[i] : 0, have);
				Assert.Equal(i < 3 ? gold - prices[i] : 0, Player.player.gold);
				// A paid buy closes its shop, while a refused one leaves it open beside the
				// message.
				Assert.Equal(i == 3, Open("game/" + shop + "Shop"));
				Assert.Equal(i == 3, look.Contains("game/MessageBox/message: Not enough coins"));
			}
			// Both windows are closed so the next shop starts from the game screen.
			Play.Do("click game/MessageBox/ok", "click game/" + shop + "Shop/close");
		}
	}

	[Fact]
	public void ACoinIsPaidOnlyAfterTheTutorialWhenItReachesTheCounter()
	{
		Play.NewGame();
		foreach (Cell c in Play.Board().field.GetComponentsInChildren<Cell>(true))
			c.coin = true;                                                     // every cell carries a coin (the level puts one on one in ten)
		Play.Tutorial();
		Play.Do("wait 2");
		// Coins collected during the tutorial are not paid, so gold stays at its starting 100.
		Assert.Equal(100, Player.player.gold);
		Play.Do("cell 8 7");                                                   // an open cell of the active colour
		Assert.Equal(100, Player.player.gold);                                // the coin is on its way
		Assert.Contains("game/UICanvas/UI/coins/count: 101", Play.Do("wait 2", "look"));
	}

	[Fact]
	public void TheStoreAnswersUnpaidAndOnlyACompletedPackPaysAndClosesTheBank()
	{
		Play.NewGame();
		var bank = Host.Find("game/Bank");
		bank.SetActive(true);                                                  // nothing in the game opens it
		// A buy through the store command is declined, which leaves gold at 100 and the bank open.
		string look = Play.Do("buy com.rensato.simplemosaics.200coins", "look");
		Assert.Contains("game/MessageBox/message: Purchase failed: PaymentDeclined", look);
		Assert.Equal(100, Player.player.gold);
		Assert.True(bank.activeSelf);

		// Calling the listener directly adds 200 coins (100 to 300), and the bank closes after a
		// short wait.
		bank.GetComponent<PurchaseListener>().OnPurchaseComplete(new Product("com.rensato.simplemosaics.200coins"));
		Assert.Equal(300, Player.player.gold);
		Play.Do("wait 0.2");
		Assert.False(bank.activeSelf);
	}

	[Fact]
	public void AProfileHoldingAnotherTypeIsRefused()
	{
		string save = Play.Start();
		Play.NewProfile();
		Assert.True(Player.player.Load());
		// profile0.dat is overwritten with a dictionary, and Load then throws instead of returning
		// false.
		using (var file = File.Create(save + "/profile0.dat"))
			new BinaryFormatter().Serialize(file, new Dictionary<string, int> { ["gold"] = 99999 });
		Assert.Throws<SerializationException>(() => Player.player.Load());
	}

	[Fact]
	public void ADamagedSettingsFileLeavesTheDefaults()
	{
		string save = Directory.CreateTempSubdirectory("game-test").FullName;
		File.WriteAllText(save + "/settings.dat", "{\"profile\":0,\"sound\":0.5,\"music\":0.9,\"fullscr");   // cut off mid-write
		Play.Start(save);
		// The partial values 0.5 and 0.9 are ignored; the defaults are profile -1, sound 1 and
		// music 0.3.
		Assert.Equal((-1, 1f, 0.3f), (Settings.settings.profile, Settings.settings.sound, Settings.settings.music));
		// With no profile chosen, the new-profile dialog opens.
		Assert.True(Open("menu/NewGame"));
	}
}
