using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine stand-in is static, as the engine is: one test at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

// Each test begins at the start's CarSelection scene, with the static fields and PlayerPrefs cleared.
public abstract class GameTest
{
	protected static readonly string[] LevelKeys = new[] { "h", "d", "z", "e", "b", "c", "r", "bo" }
		.SelectMany (k => Enumerable.Range (2, 4).Select (i => k + i)).ToArray ();

	protected GameTest ()
	{
		PlayerPrefs.DeleteAll ();
		CarSelection.Counter = 0;
		AnimalSelection.animalSelector = 0;
		LevelSelection.hipo = LevelSelection.deer = LevelSelection.eli = LevelSelection.bear = 0;
		LevelSelection.cow = LevelSelection.zebra = LevelSelection.rino = LevelSelection.boar = 0;
		Game.Open ();
	}

	// Runs the commands; returns the last screen.
	protected static string Run (params string[] commands)
	{
		string screen = null;
		foreach (string command in commands)
			screen = Game.Run (command);
		return screen;
	}

	protected static bool Active (string name)
	{
		return GameObject.Find (name) != null;
	}

	protected static string Text (string name)
	{
		return Game.Find (name).GetComponent<Text> ().text;
	}

	protected static List<string> Ads { get { return AdsManager.Instance.Asked; } }

	// With the picker scene open: back goes to Menu with the back-press ad; from it again, so does the back key.
	protected static void BackAndBackKeyGoToMenu (string scene)
	{
		Run ("back");
		Assert.Equal ("Menu", Application.loadedLevelName);
		Assert.Equal ("back press LevelSelectionBack", Ads.Last ());
		Run ("load " + scene, "escape");
		Assert.Equal ("Menu", Application.loadedLevelName);
	}

	// From the car picker: the animal, then its level, which GamePlay opens a second later.
	protected static string Play (string animal, string level)
	{
		return Run ("next", animal, level, "wait 1");
	}

	// From the animal picker: plays a level of the deer, wins it, and goes back to the animal picker.
	protected static void Win (string level)
	{
		Run ("deerAnimal", level, "wait 1", "kill", "kill", "kill", "nextLevel");
	}

	// Coins as the game pays them: four won levels, 1200 coins; then the car picker.
	protected static void Earn1200 ()
	{
		Run ("next");
		for (int i = 0; i < 4; i++)
			Win ("deer1");
		Run ("load CarSelection");
	}
}
