// Stand-in for the Unity engine (not the real one): the scene list, the frames that call the
// scripts' Awake, Start and Update, coroutines, time, input, scene loads and saved preferences.
// Only the members that the scripts in src/ and the start call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	// The host's side, which the start drives: the scenes, the frames and the keys held.
	public static class Engine
	{
		// One frame is this many seconds of game time at Time.timeScale 1.
		public const float FrameStep = 1f / 32;
		internal static int frameCount;
		public static string OpenedURL;
		internal static readonly List<GameObject> objects = new List<GameObject> ();
		internal static readonly List<Routine> routines = new List<Routine> ();
		internal static readonly List<KeyValuePair<string, Action>> scenes = new List<KeyValuePair<string, Action>> ();
		internal static readonly Dictionary<KeyCode, int> held = new Dictionary<KeyCode, int> ();
		internal static int loadedLevel = -1, pendingLevel = -1;

		public static IEnumerable<GameObject> Objects { get { return objects; } }

		public static void Reset ()
		{
			objects.Clear ();
			routines.Clear ();
			scenes.Clear ();
			held.Clear ();
			loadedLevel = pendingLevel = -1;
			OpenedURL = null;
			Time.timeScale = 1;
			RenderSettings.skybox = null;
		}

		// Scenes are numbered in the order they are added; build fills a new scene.
		public static void AddScene (string name, Action build)
		{
			scenes.Add (new KeyValuePair<string, Action> (name, build));
		}

		public static void Hold (KeyCode key)
		{
			held[key] = frameCount + 1;
		}

		public static void Release (KeyCode key)
		{
			held.Remove (key);
		}

		// Start (after Awake) on newly active scripts, Update on every active one, then the
		// coroutines; a scene load asked for during the frame takes effect at its end, and then
		// the frame returns true.
		public static bool Frame ()
		{
			frameCount++;
			Wake ();
			foreach (MonoBehaviour script in Scripts ())
				if (script.gameObject.activeInHierarchy)
					script.Call ("Update");
			foreach (Routine routine in routines.ToList ()) {
				if (!routines.Contains (routine) || routine.frame == frameCount)
					continue;
				routine.wait -= Time.deltaTime;
				if (routine.wait <= 0)
					routine.Next ();
			}
			if (pendingLevel < 0)
				return false;
			Load ();
			return true;
		}

		static void Load ()
		{
			objects.Clear ();
			routines.Clear ();
			loadedLevel = pendingLevel;
			pendingLevel = -1;
			scenes[loadedLevel].Value ();
			Wake ();
		}

		static void Wake ()
		{
			List<MonoBehaviour> active = Scripts ().Where (s => s.gameObject.activeInHierarchy).ToList ();
			foreach (MonoBehaviour script in active.Where (s => !s.awoken)) {
				script.awoken = true;
				script.Call ("Awake");
			}
			foreach (MonoBehaviour script in active.Where (s => !s.started)) {
				script.started = true;
				script.Call ("Start");
			}
		}

		static List<MonoBehaviour> Scripts ()
		{
			return objects.SelectMany (o => o.components.OfType<MonoBehaviour> ()).ToList ();
		}
	}

	// A running coroutine; resumed once its wait is over, never in the frame it yielded in.
	class Routine
	{
		public IEnumerator body;
		public float wait;
		public int frame;

		public void Next ()
		{
			if (body.MoveNext ()) {
				WaitForSeconds delay = body.Current as WaitForSeconds;
				wait = delay == null ? 0 : delay.seconds;
				frame = Engine.frameCount;
			} else
				Engine.routines.Remove (this);
		}
	}

	public class MonoBehaviour : Component
	{
		internal bool awoken, started;

		// The scripts' log goes to stderr, not to the screen.
		public static void print (object message)
		{
			Console.Error.WriteLine (message);
		}

		public void StartCoroutine (string methodName)
		{
			StartCoroutine ((IEnumerator)Call (methodName));
		}

		// Runs at once up to the first yield.
		public void StartCoroutine (IEnumerator routine)
		{
			Routine running = new Routine { body = routine };
			Engine.routines.Add (running);
			running.Next ();
		}

		// Calls a method of the script by name (Awake, Start, Update, a coroutine), as the engine
		// does, where the script has it.
		internal object Call (string method)
		{
			MethodInfo found = GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
			return found == null ? null : found.Invoke (this, BindingFlags.DoNotWrapExceptions, null, null, null);
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		// Counted in scaled game time, so never over while Time.timeScale is 0.
		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Time
	{
		public static float timeScale = 1;
		public static float deltaTime { get { return Engine.FrameStep * timeScale; } }
	}

	public enum KeyCode { Escape }

	public static class Input
	{
		// Held down.
		public static bool GetKey (KeyCode key)
		{
			return Engine.held.ContainsKey (key);
		}

		// The first frame it is held only.
		public static bool GetKeyDown (KeyCode key)
		{
			int frame;
			return Engine.held.TryGetValue (key, out frame) && frame == Engine.frameCount;
		}
	}

	public static class Application
	{
		public static int loadedLevel { get { return Engine.loadedLevel; } }
		public static string loadedLevelName { get { return Engine.scenes[Engine.loadedLevel].Key; } }

		// Takes effect at the end of the frame.
		public static void LoadLevel (string name)
		{
			int index = Engine.scenes.FindIndex (s => s.Key == name);
			if (index < 0)
				Console.Error.WriteLine ("Scene '" + name + "' couldn't be loaded: it is not in the scene list");
			else
				LoadLevel (index);
		}

		public static void LoadLevel (int index)
		{
			Engine.pendingLevel = index;
		}

		public static void OpenURL (string url)
		{
			Engine.OpenedURL = url;
		}
	}

	// Kept for the life of the process.
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int> ();

		public static int GetInt (string key)
		{
			int value;
			return ints.TryGetValue (key, out value) ? value : 0;
		}

		public static void SetInt (string key, int value)
		{
			ints[key] = value;
		}

		public static void DeleteAll ()
		{
			ints.Clear ();
		}
	}
}
