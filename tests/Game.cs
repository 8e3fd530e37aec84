using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Loads the example's scenes through the stand-in, as the start does, with a fresh scene,
/// clock and preferences for each test.
/// </summary>
static class Game {

	static Game () {
		Scenes.Register ();
	}

	// Saves what the level menu would have saved, then loads playarea.
	public static board Play (int level, int gun = 0, int map = 0) {
		PlayerLoop.Reset ();
		PlayerPrefs.DeleteAll ();
		BTzoom.zoomOn = false;
		PlayerPrefs.SetInt ("Level", level);
		PlayerPrefs.SetInt ("gun", gun);
		PlayerPrefs.SetInt ("map", map);
		Application.LoadLevel ("playarea");
		return UnityEngine.Object.FindObjectsOfType<board> () [0];
	}

	// Plays to the briefing and closes it.
	public static board Go (int level, int gun = 0, int map = 0) {
		board game = Play (level, gun, map);
		Run ("wait 6", "Letsgo", "wait 0.1");
		return game;
	}

	public static void Run (params string[] commands) {
		foreach (string command in commands)
			Host.Command (command);
	}

	// What the commands write to the console.
	public static string Output (params string[] commands) {
		TextWriter console = Console.Out;
		var output = new StringWriter ();
		Console.SetOut (output);
		try {
			Run (commands);
		} finally {
			Console.SetOut (console);
		}
		return output.ToString ();
	}

	public static T Find<T> (string name) where T : Component {
		return GameObject.Find (name).GetComponent<T> ();
	}

	public static void Near (Vector3 expected, Vector3 actual) {
		Assert.True (Vector3.Distance (expected, actual) < 0.01f, "expected " + expected + ", got " + actual);
	}
}
