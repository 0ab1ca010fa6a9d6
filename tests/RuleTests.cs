/*
 * Drives the game through scripted commands given to Run, Play and Win, then asserts on active
 * objects, shown texts, saved PlayerPrefs values and the entries in Ads. Each test pins one rule:
 * refusing a purchase, arrow bounds, coin payout per load, level keys, the countdown, pause, a
 * missing level choice and the back key.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The rules, branches and error paths that the jobs rest on.
public class RuleTests : GameTest
{
	[Fact]
	public void Buying_WithTooFewCoins_ShowsTheUnablePopupAndChargesNothing ()
	{
		Run ("CounterRight", "btn_buy", "wait 3");
		Assert.True (Active ("unAableToPurchase") && Active ("locked"));
		Assert.False (Active ("purchasesccessfully"));
		// Refusing the purchase leaves both the car2 flag and the coin total at zero.
		Assert.Equal (0, PlayerPrefs.GetInt ("car2"));
		Assert.Equal ("0", Text ("TotalCoins"));
		Run ("backToPop");
		Assert.False (Active ("unAableToPurchase"));
		Assert.Equal ("back press LevelSelectionBack", Ads.Last ());
	}

	[Fact]
	public void CarArrows_StopAtTheFirstAndTheLastCar ()
	{
		Run ("CounterLeft");
		Assert.Equal (0, CarSelection.Counter);
		for (int i = 0; i < 6; i++)
			Run ("CounterRight");
		// Six right presses from the first car would run past the end, so the counter stops at
		// index 4, the fifth car.
		Assert.Equal (4, CarSelection.Counter);
		Assert.True (Active ("car5Details"));
	}

	[Fact]
	public void Coins_ArePaidOncePerSceneLoad ()
	{
		Play ("deerAnimal", "deer1");
		Run ("kill", "kill", "kill", "wait 5");
		Assert.Equal (300, PlayerPrefs.GetInt ("TotalScore"));
		Run ("restart", "kill", "kill", "kill", "wait 5");
		// After restart, three more kills pay 300 again, so the saved total reaches 600 while the
		// level score shows only 300.
		Assert.Equal (600, PlayerPrefs.GetInt ("TotalScore"));
		Assert.Equal ("300", Text ("LevelScore"));
	}

	[Fact]
	public void WinningLevelFive_SetsNoKey ()
	{
		Run ("next");
		for (int level = 1; level <= 4; level++)
			Win ("deer" + level);
		Assert.Equal (new[] { "d2", "d3", "d4", "d5" }, LevelKeys.Where (k => PlayerPrefs.GetInt (k) == 1));
		Win ("deer5");
		// Winning deer5 unlocks no further key but still pays, so five wins of 300 each give 1500.
		Assert.Equal (new[] { "d2", "d3", "d4", "d5" }, LevelKeys.Where (k => PlayerPrefs.GetInt (k) == 1));
		Assert.Equal (1500, PlayerPrefs.GetInt ("TotalScore"));
	}

	[Fact]
	public void Countdown_ShowsMinutesAndSecondsDownTo0000_ThenFails ()
	{
		Play ("hipoAnimal", "hipo1");
		// 02:29 is 149 seconds; waits of 89, 51 and 9 leave 60, 9 and 0 seconds.
		Assert.Equal ("02:29", Text ("TimeDisplay"));
		Run ("wait 89");
		Assert.Equal ("01:00", Text ("TimeDisplay"));
		Run ("wait 51");
		Assert.Equal ("00:09", Text ("TimeDisplay"));
		Run ("wait 9");
		Assert.Equal ("00:00", Text ("TimeDisplay"));
		Run ("wait 3");
		// The fail panel appears only once the clock has sat at 00:00 for more than three seconds.
		Assert.False (Active ("failPanel"));
		Run ("wait 1");
		Assert.True (Active ("failPanel"));
		Assert.Equal ("level levelFailed", Ads.Last ());
	}

	[Fact]
	public void Pause_FreezesTheCountdownAndTheDelayedPanels ()
	{
		Play ("deerAnimal", "deer1");
		Run ("kill", "kill", "kill", "pause");
		string clock = Text ("TimeDisplay");
		Run ("wait 10");
		Assert.Equal (clock, Text ("TimeDisplay"));
		Assert.False (Active ("completePanel"));
		Run ("resume", "wait 3");
		Assert.True (Active ("completePanel"));
		Assert.NotEqual (clock, Text ("TimeDisplay"));
	}

	[Fact]
	public void GamePlay_WithNoLevelChosen_FailsAtOnce ()
	{
		Run ("load GamePlay");
		Assert.Equal ("00:00", Text ("TimeDisplay"));
		Assert.Null (RenderSettings.skybox);
		Run ("wait 3");
		Assert.True (Active ("failPanel"));
	}

	[Fact]
	public void BackKey_InTheLevelPicker_GoesBackWithoutAnAd ()
	{
		Run ("next", "deerAnimal");
		// The count is taken before escape, so an equal count afterwards shows no ad was
		// requested.
		int asked = Ads.Count;
		Run ("escape");
		Assert.Equal ("AnimalSelection", Application.loadedLevelName);
		Assert.Equal (asked, Ads.Count);
	}
}
