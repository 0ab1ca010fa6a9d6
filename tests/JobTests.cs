/*
 * Checks the game's behaviour through the same typed commands the console takes. Each test starts
 * on CarSelection with PlayerPrefs and the scripts' static counters cleared, as GameTest's
 * constructor sets up. Each test then checks the scene name, which objects are active, Text
 * values, PlayerPrefs and the ads asked. A frame is 1/32 s, so "wait 1" runs 32 frames and each
 * tap runs one.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

// One test for each job in the jobs list, through the start's scenes and commands.
public class JobTests : GameTest
{
	[Fact]
	public void CarPicker_StepsThroughFiveCars_ALockedCarHidesNext ()
	{
		Assert.True (Active ("car1Details") && Active ("unlockd") && Active ("btnNext") && Active ("right"));
		Assert.False (Active ("left") || Active ("locked"));
		Assert.Equal ("0", Text ("TotalCoins"));
		Run ("CounterRight");
		Assert.Equal (1, CarSelection.Counter);
		Assert.True (Active ("car2Details") && Active ("locked") && Active ("buy") && Active ("left"));
		Assert.False (Active ("car1Details") || Active ("unlockd") || Active ("btnNext"));
		// With a locked car the btnNext object is inactive, so Hidden refuses the tap before the
		// script runs.
		Assert.Contains ("hidden or locked", Run ("next"));
		// Three more steps reach the fifth car (Counter 4), where the right arrow is hidden.
		Run ("CounterRight", "CounterRight", "CounterRight");
		Assert.True (Active ("car5Details") && Active ("locked"));
		Assert.False (Active ("right"));
	}

	[Fact]
	public void BuyingACar_TakesItsPriceOnce_AndTheCarDrives ()
	{
		Earn1200 ();
		Assert.Equal ("1200", Text ("TotalCoins"));
		// The second car costs 1000: the 1200 earned minus the price leaves 200.
		Run ("CounterRight", "btn_buy");
		Assert.Equal (200, PlayerPrefs.GetInt ("TotalScore"));
		Assert.Equal (1, PlayerPrefs.GetInt ("car2"));
		Assert.Equal ("200", Text ("TotalCoins"));
		Assert.True (Active ("purchasesccessfully") && Active ("unlockd") && Active ("btnNext"));
		Assert.False (Active ("buy"));
		// The success message outlasts one second but is gone within two.
		Run ("wait 1");
		Assert.True (Active ("purchasesccessfully"));
		Run ("wait 1");
		Assert.False (Active ("purchasesccessfully"));
		// Buying again with the car already owned leaves the 200 coins untouched.
		Run ("btn_buy");
		Assert.Equal (200, PlayerPrefs.GetInt ("TotalScore"));
		Play ("deerAnimal", "deer1");
		// The second car drives with the second paint texture, carColor1, out of the five
		// placeholders carColor0 to carColor4.
		Assert.Equal ("carColor1", Game.Find ("carBody").GetComponent<Renderer> ().materials[0].mainTexture.name);
	}

	[Fact]
	public void LeavingTheCarPicker_NextBackAndTheBackKey ()
	{
		Run ("next");
		Assert.Equal ("AnimalSelection", Application.loadedLevelName);
		Run ("load CarSelection");
		BackAndBackKeyGoToMenu ("CarSelection");
	}

	[Fact]
	public void AnimalPicker_EachAnimalOpensItsOwnPanel ()
	{
		string[] animals = { "deerAnimal", "zibraAnimal", "eliAnimal", "rhinoAnimal", "beerAnimal", "hipoAnimal", "boarAnimal", "cowAnimal" };
		string[] panels = { "deerLevels", "zebraLevels", "eliLevels", "rihnoLevels", "bearLevels", "hipoLevels", "boarLevels", "cowLevels" };
		Run ("next");
		for (int i = 0; i < animals.Length; i++) {
			Run (animals[i]);
			Assert.Equal ("Levels", Application.loadedLevelName);
			Assert.Equal (i + 1, AnimalSelection.animalSelector);
			// Exactly one panel, the tapped animal's, is active; animalSelector follows the order
			// of the animals array, 1 to 8.
			Assert.Equal (new[] { panels[i] }, panels.Where (Active));
			Run ("load AnimalSelection");
		}
		BackAndBackKeyGoToMenu ("AnimalSelection");
	}

	[Fact]
	public void LevelPicker_AWonLevelUnlocksTheNext_TheOthersStayLocked ()
	{
		Run ("next");
		Win ("deer1");
		Run ("deerAnimal");
		Assert.False (Active ("d2"));
		Assert.True (Active ("d3") && Active ("d4") && Active ("d5"));
		Assert.False (Active ("h2"));
		// The lock d3 is still active over deer3, and in the next line the hipo panel isn't open,
		// so both taps are refused.
		Assert.Contains ("hidden or locked", Run ("deer3"));
		Assert.Contains ("hidden or locked", Run ("hipo1"));
		Run ("back");
		Assert.Equal ("AnimalSelection", Application.loadedLevelName);
		Assert.Equal ("back press LevelSelectionBack", Ads.Last ());
	}

	[Fact]
	public void StartingALevel_ShowsLoadingAndOpensGamePlayASecondLater ()
	{
		Run ("next", "deerAnimal", "deer1");
		Assert.Equal (1, LevelSelection.deer);
		Assert.True (Active ("Loading"));
		Assert.Equal ("interstitial", Ads.Last ());
		// 0.9 s rounds to 29 frames and 0.1 s to 3, so the scene changes at the 32nd frame, one
		// second after the tap.
		Run ("wait 0.9");
		Assert.Equal ("Levels", Application.loadedLevelName);
		Run ("wait 0.1");
		Assert.Equal ("GamePlay", Application.loadedLevelName);
	}

	[Fact]
	public void LevelSetUp_EachAnimalsFirstLevelAsTheTableSays ()
	{
		// animal, its first level's tap, level object, skybox, picture, clock at once
		string[] levels = {
			"hipoAnimal hipo1 Hlv1 skybox3 hipoPic 02:29", "deerAnimal deer1 Dlv1 skybox3 deerPic 01:59",
			"zibraAnimal zabra1 Zlv1 skybox3 zabraPic 01:59", "eliAnimal eli1 Elv1 skybox1 eliPic 01:59",
			"beerAnimal bear1 Blv1 skybox1 bearPic 01:59", "cowAnimal cow1 Clv1 skybox3 cowPic 01:59",
			"rhinoAnimal rino1 Rlv1 skybox1 rihnoPic 02:09", "boarAnimal boar1 Bolv1 skybox1 boarPic 02:39" };
		foreach (string[] level in levels.Select (l => l.Split (' '))) {
			Run ("load CarSelection");
			Play (level[0], level[1]);
			// Only the tapped level's object and picture may be active, in the order the scene
			// created them.
			Assert.Equal (new[] { level[2], level[4] }, Engine.Objects.Where (o => o.activeInHierarchy && (o.name.Contains ("lv") || o.name.EndsWith ("Pic"))).Select (o => o.name));
			Assert.Equal (level[3], RenderSettings.skybox.name);
			Assert.Equal (level[5], Text ("TimeDisplay"));
			Assert.Equal ("carColor0", Game.Find ("carBody").GetComponent<Renderer> ().materials[0].mainTexture.name);
		}
		// The loop ends on the boar level, whose clock starts at 02:39, so one second later it
		// reads 02:38.
		Run ("wait 1");
		Assert.Equal ("02:38", Text ("TimeDisplay"));
	}

	[Fact]
	public void Winning_PaysCoins_UnlocksTheNextLevel_ShowsTheCompletePanel ()
	{
		Play ("deerAnimal", "deer1");
		Run ("kill", "kill");
		// Two of the three Enemy animals are down: no coins are paid yet.
		Assert.Equal (0, PlayerPrefs.GetInt ("TotalScore"));
		Run ("kill");
		Assert.Equal ("300", Text ("LevelScore"));
		Assert.Equal (300, PlayerPrefs.GetInt ("TotalScore"));
		Assert.Equal (new[] { "d2" }, LevelKeys.Where (k => PlayerPrefs.GetInt (k) == 1));
		// The complete panel appears three seconds after the last kill: not at 2.9 s, but by 3.0
		// s.
		Run ("wait 2.9");
		Assert.False (Active ("completePanel"));
		Run ("wait 0.1");
		Assert.True (Active ("completePanel") && Active ("cam"));
		Assert.False (Active ("Player") || Active ("animalKill") || Active ("canvasButtons") || Active ("failPanel"));
		Assert.Equal ("level levelcomplete", Ads.Last ());
		// The clock runs out after the win: a won level doesn't fail.
		Run ("wait 120");
		Assert.Equal ("00:00", Text ("TimeDisplay"));
		Assert.False (Active ("failPanel"));
	}

	[Fact]
	public void Losing_AFriendBelowTheLevelsNumberShowsTheFailPanel ()
	{
		Play ("deerAnimal", "deer1");
		for (int i = 0; i < 10; i++)
			Run ("hurt");
		// Ten of the twelve Friend animals are gone and the level hasn't failed.
		Run ("wait 3");
		Assert.False (Active ("failPanel"));
		// The last Enemy falls after the level is lost: it isn't won.
		Run ("hurt", "kill", "kill", "kill", "wait 2.8");
		Assert.False (Active ("failPanel"));
		Run ("wait 0.1");
		Assert.True (Active ("failPanel") && Active ("cam"));
		Assert.False (Active ("Player") || Active ("animalKill") || Active ("canvasButtons") || Active ("completePanel"));
		Assert.Equal ("level levelFailed", Ads.Last ());
		Assert.Equal (0, PlayerPrefs.GetInt ("TotalScore"));
		Assert.Equal (0, PlayerPrefs.GetInt ("d2"));
	}

	[Fact]
	public void PauseAndResume ()
	{
		Play ("deerAnimal", "deer1");
		string screen = Run ("pause");
		Assert.True (Active ("pausePanel") && Active ("cam"));
		Assert.False (Active ("Player") || Active ("animalKill") || Active ("canvasButtons"));
		Assert.Equal (0, Time.timeScale);
		Assert.Equal ("level Pause", Ads.Last ());
		// The banner line lists keys in sorted order; "at small size" marks a large banner shown
		// at the small size.
		Assert.Contains ("banners: large bottom left at small size, large bottom right, small top left, small top right\n", screen);
		screen = Run ("resume");
		Assert.Equal (1, Time.timeScale);
		Assert.False (Active ("pausePanel") || Active ("cam"));
		Assert.True (Active ("Player") && Active ("animalKill") && Active ("canvasButtons"));
		Assert.Contains ("banners: small top left, small top right\n", screen);
	}

	[Fact]
	public void AfterALevel_RestartHomeNextLevelAndMore ()
	{
		Play ("deerAnimal", "deer1");
		// One kill leaves the level unwon; restart reloads GamePlay with all three Enemy animals
		// and a full clock.
		Run ("kill", "wait 5", "restart");
		Assert.Equal ("GamePlay", Application.loadedLevelName);
		Assert.True (Active ("Dlv1"));
		Assert.Equal (3, GameObject.FindGameObjectsWithTag ("Enemy").Length);
		Assert.Equal ("01:59", Text ("TimeDisplay"));
		// Left from the pause panel, the level runs again.
		Run ("pause", "restart", "wait 1");
		Assert.Equal ("01:58", Text ("TimeDisplay"));
		Assert.Contains ("address opened: https://play.google.com/store/apps/developer?id=Sample+Studio\n", Run ("more"));
		Run ("nextLevel");
		Assert.Equal ("AnimalSelection", Application.loadedLevelName);
		// Home from the pause panel goes to Loading and sets the time scale back to 1.
		Run ("load GamePlay", "pause", "home");
		Assert.Equal ("Loading", Application.loadedLevelName);
		Assert.Equal (1, Time.timeScale);
	}

	[Fact]
	public void Helicopter_Circles30Seconds_Hovers5 ()
	{
		Play ("deerAnimal", "deer1");
		Transform helicopter = Game.Find ("Helicopter").transform;
		// Measures the helicopter's angle about the point x 184, z 200; from its start at (184,
		// 20, 100) this is 0 degrees at radius 100.
		Func<double> angle = () => Math.Atan2 (helicopter.position.x - 184, 200 - helicopter.position.z) * 180 / Math.PI;
		Run ("wait 30");
		// 60 degrees round the circle: 184 + 100·sin 60 ≈ 270.6 and 200 − 100·cos 60 = 150.
		Assert.Equal (270.6, helicopter.position.x, 1);
		Assert.Equal (20, helicopter.position.y, 1);
		Assert.Equal (150, helicopter.position.z, 1);
		Run ("wait 4");
		// Still 60 degrees four seconds on: the helicopter is hovering.
		Assert.Equal (60, angle (), 2);
		Run ("wait 2");
		// At 2 degrees a second a frame adds 1/16 degree, so 33/16 is 33 frames of circling after
		// the hover ends.
		Assert.Equal (60 + 33 / 16.0, angle (), 2);
	}

	[Fact]
	public void Blades_Turn20DegreesAFrame ()
	{
		Play ("deerAnimal", "deer1");
		Transform blades = Game.Find ("Blades").transform;
		float before = blades.eulerAngles.y;
		Run ("pause", "wait 1");
		// The pause tap plus 32 frames makes 33 frames at 20 degrees each, 660 in all, wrapped
		// into 0..360; the turns continue with the time scale at 0.
		Assert.Equal ((before + 33 * 20) % 360, blades.eulerAngles.y);
	}

	[Fact]
	public void Ads_EachScreenHidesAllBannersThenShowsItsOwn ()
	{
		// wait 0 runs no frame and only prints the current screen.
		Assert.Contains ("banners: small top left, small top right\n", Run ("wait 0"));
		Assert.Contains ("banners: large bottom right at small size, small top left, small top right\n", Run ("next"));
		Assert.Contains ("banners: large bottom left at small size, large bottom right at small size, small top left, small top right\n", Run ("deerAnimal"));
		string screen = Run ("deer1");
		Assert.Contains ("banners: large bottom left, large bottom right, small top left, small top right\n", screen);
		// The ads line lists only the ads asked since the previous screen.
		Assert.Contains ("ads asked: interstitial\n", screen);
		Assert.Contains ("banners: small top left, small top right\n", Run ("wait 1"));
	}
}
