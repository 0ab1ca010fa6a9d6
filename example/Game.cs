// The start: does the engine's part for the scripts in src/ (the scenes, the frames and the taps)
// on the stand-ins in stubs/, and prints the screen after each typed command. It holds no game
// rule: the scripts do all of the game's work.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

public static class Game
{
	// The objects that a scene starts with inactive; all others start active.
	static readonly Regex inactive = new Regex (@"Panel$|Pic$|Levels$|lv\d$|^(Loading|cam|purchasesccessfully|unAableToPurchase)$");
	// Each animal's panel of level buttons, the keys of its locks and the name of its level taps.
	static readonly string[][] panels = {
		new[] { "hipoLevels", "h", "hipo" }, new[] { "deerLevels", "d", "deer" }, new[] { "zebraLevels", "z", "zabra" },
		new[] { "eliLevels", "e", "eli" }, new[] { "bearLevels", "b", "bear" }, new[] { "cowLevels", "c", "cow" },
		new[] { "rihnoLevels", "r", "rino" }, new[] { "boarLevels", "bo", "boar" } };
	static MonoBehaviour script;
	static int adsShown;

	static void Main ()
	{
		Open ();
		Console.Write (Screen ());
		string line;
		while ((line = Console.ReadLine ()) != null)
			if (line.Trim () != "")
				Console.Write (Run (line.Trim ()));
	}

	// The scene list in build order, then CarSelection opened.
	public static void Open ()
	{
		Engine.Reset ();
		Engine.AddScene ("Loading", () => script = null);
		Engine.AddScene ("Menu", () => script = null);
		Engine.AddScene ("CarSelection", () => Scene<CarSelection> ());
		Engine.AddScene ("AnimalSelection", () => Scene<AnimalSelection> ());
		Engine.AddScene ("Levels", Levels);
		Engine.AddScene ("GamePlay", GamePlay);
		Application.LoadLevel ("CarSelection");
		Frames (1);
		AdsManager.Instance.Asked.Clear ();
		adsShown = 0;
	}

	// One command, then the screen (or a one-line answer where the scene has no such name).
	public static string Run (string command)
	{
		string[] words = command.Split (' ');
		MethodInfo tap = script == null ? null : script.GetType ().GetMethod (command, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, Type.EmptyTypes);
		float seconds;
		if (tap != null && Hidden (command))
			return "the button for " + command + " is hidden or locked\n";
		if (tap != null) {
			tap.Invoke (script, BindingFlags.DoNotWrapExceptions, null, null, null);
			Frames (1);
		} else if (command == "escape") {
			Engine.Hold (KeyCode.Escape);
			Frames (1);
		} else if (words.Length == 2 && words[0] == "wait" && float.TryParse (words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds)) {
			Frames ((int)Math.Round (seconds / Engine.FrameStep));
		} else if (command == "kill" || command == "hurt") {
			GameObject animal = GameObject.FindGameObjectsWithTag (command == "kill" ? "Enemy" : "Friend").FirstOrDefault ();
			if (animal == null)
				return "no active animal to " + command + "\n";
			animal.SetActive (false);
			Frames (1);
		} else if (words.Length == 2 && words[0] == "load") {
			Application.LoadLevel (words[1]);
			Frames (1);
		} else
			return "no " + command + " here\n";
		return Screen ();
	}

	// A hidden button can't be tapped: next on btnNext, and a level's button in its animal's
	// panel while the level's lock is over it.
	static bool Hidden (string tap)
	{
		if (script is CarSelection)
			return tap == "next" && GameObject.Find ("btnNext") == null;
		string[] panel = panels.FirstOrDefault (p => Regex.IsMatch (tap, "^" + p[2] + "[1-5]$"));
		return script is LevelSelection && panel != null
			&& (GameObject.Find (panel[0]) == null || GameObject.Find (panel[1] + tap.Substring (panel[2].Length)) != null);
	}

	// Where the last frame loads a scene, the new scene's first frame runs too, so that the screen
	// shows the scene as it first appears.
	static void Frames (int count)
	{
		bool loaded = false;
		for (int i = 0; i < count; i++)
			loaded = Engine.Frame ();
		// The back key is held for one frame only, not in the next scene's.
		Engine.Release (KeyCode.Escape);
		if (loaded)
			Engine.Frame ();
	}

	static string Screen ()
	{
		StringBuilder screen = new StringBuilder ("== " + Application.loadedLevelName + " ==\n");
		screen.AppendLine ("active: " + string.Join (", ", Engine.Objects.Where (o => o.activeInHierarchy && o.tag == "Untagged").Select (o => o.name)));
		foreach (string tag in new[] { "Enemy", "Friend" })
			if (Engine.Objects.Any (o => o.tag == tag))
				screen.AppendLine (tag + " animals: " + GameObject.FindGameObjectsWithTag (tag).Length);
		foreach (GameObject o in Engine.Objects.Where (o => o.GetComponent<Text> () != null))
			screen.AppendLine (o.name + ": " + o.GetComponent<Text> ().text);
		screen.AppendLine ("banners: " + string.Join (", ", AdsManager.Instance.Banners.Select (b => b.Key + (b.Key.StartsWith (b.Value) ? "" : " at " + b.Value + " size"))));
		screen.AppendLine ("ads asked: " + string.Join (", ", AdsManager.Instance.Asked.Skip (adsShown)));
		adsShown = AdsManager.Instance.Asked.Count;
		screen.AppendLine ("time scale: " + Time.timeScale);
		if (Engine.OpenedURL != null)
			screen.AppendLine ("address opened: " + Engine.OpenedURL);
		Engine.OpenedURL = null;
		if (Application.loadedLevelName == "GamePlay") {
			screen.AppendLine ("skybox: " + (RenderSettings.skybox == null ? "none" : RenderSettings.skybox.name));
			Texture paint = Find ("carBody").GetComponent<Renderer> ().materials[0].mainTexture;
			screen.AppendLine ("car texture: " + (paint == null ? "none" : paint.name));
			screen.AppendLine ("helicopter: " + Find ("Helicopter").transform.position + ", blades at " + Find ("Blades").transform.eulerAngles.y + " degrees");
		}
		return screen.ToString ();
	}

	// An object of the scene, active or not.
	public static GameObject Find (string name)
	{
		return Engine.Objects.First (o => o.name == name);
	}

	// The "Click" sound object, and the scene's script with each public field filled as the scene
	// fills it: a plain object, text or blank placeholder named after the field.
	static T Scene<T> () where T : MonoBehaviour, new()
	{
		new GameObject ("Click").AddComponent<AudioSource> ();
		T scene = Fill (new GameObject (typeof (T).Name).AddComponent<T> ());
		script = scene;
		return scene;
	}

	static T Fill<T> (T component) where T : MonoBehaviour
	{
		foreach (FieldInfo field in typeof (T).GetFields (BindingFlags.Public | BindingFlags.Instance)) {
			string name = field.Name;
			if (field.FieldType == typeof (GameObject)) {
				GameObject o = new GameObject (name);
				o.SetActive (!inactive.IsMatch (name));
				field.SetValue (component, o);
			} else if (field.FieldType == typeof (Text))
				field.SetValue (component, new GameObject (name).AddComponent<Text> ());
			else if (field.FieldType == typeof (AudioClip))
				field.SetValue (component, new AudioClip { name = name });
			else if (field.FieldType == typeof (Material))
				field.SetValue (component, new Material { name = name });
			else if (field.FieldType == typeof (Texture[]))
				field.SetValue (component, Enumerable.Range (0, 5).Select (i => new Texture { name = name + i }).ToArray ());
		}
		return component;
	}

	// Each animal's panel holds the locks of its levels 2 to 5, named by their keys.
	static void Levels ()
	{
		LevelSelection levels = Scene<LevelSelection> ();
		foreach (string[] panel in panels)
			for (int level = 2; level <= 5; level++)
				new GameObject (panel[1] + level).transform.parent = ((GameObject)typeof (LevelSelection).GetField (panel[0]).GetValue (levels)).transform;
	}

	// The player and the car, each level object with 3 Enemy and 12 Friend animals, and the
	// helicopter with its blades.
	static void GamePlay ()
	{
		GameManger game = Scene<GameManger> ();
		new GameObject ("Player");
		game.carBody.AddComponent<Renderer> ().materials = new[] { new Material { name = "carPaint" } };
		foreach (FieldInfo field in typeof (GameManger).GetFields ().Where (f => Regex.IsMatch (f.Name, @"lv\d$")))
			for (int i = 0; i < 15; i++)
				new GameObject (i < 3 ? "Enemy" : "Friend") { tag = i < 3 ? "Enemy" : "Friend" }.transform.parent = ((GameObject)field.GetValue (game)).transform;
		GameObject helicopter = new GameObject ("Helicopter");
		helicopter.transform.position = new Vector3 (184, 20, 100);
		Fill (helicopter.AddComponent<HeliScript> ());
		new GameObject ("Blades").AddComponent<BladesRotation> ().transform.parent = helicopter.transform;
	}
}
