using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The start: does the engine's part for the game's scripts. It saves what the level menu would
/// have saved, loads "playarea", then runs the frame loop from commands typed one a line, and
/// prints one status line after each.
/// </summary>
static class Program {

	static int Main (string[] args) {
		if (args.Length < 1) {
			Console.Error.WriteLine ("usage: dotnet run --project example -- LEVEL [GUN] [MAP]");
			return 2;
		}
		PlayerPrefs.SetInt ("Level", int.Parse (args [0]));
		PlayerPrefs.SetInt ("gun", args.Length > 1 ? int.Parse (args [1]) : 0);
		PlayerPrefs.SetInt ("map", args.Length > 2 ? int.Parse (args [2]) : 0);
		Scenes.Register ();
		Application.LoadLevel ("playarea");
		string line;
		while ((line = Console.ReadLine ()) != null) {
			if (line.Trim () == "")
				continue;
			Console.WriteLine ("> " + line.Trim ());
			try {
				Host.Command (line);
			} catch (Exception e) {
				Console.WriteLine ("error: " + e.Message);
			}
			Console.WriteLine (Host.Status ());
		}
		return 0;
	}
}

/// <summary>
/// The player's input as the host passes it on: waits, aiming, keys, mouse, drags and clicks.
/// </summary>
public static class Host {

	const float Frame = 0.02f;

	public static void Command (string line) {
		string[] words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		switch (words [0]) {
		case "wait":
			PlayerLoop.Run (Number (words [1]));
			break;
		case "aim":
			Aim (words [1]);
			break;
		case "key":
			Input.keys.Add (Enum.Parse<KeyCode> (words [1]));
			PlayerLoop.Step (Frame);
			break;
		case "mouse":
			Input.axes ["Mouse X"] = Number (words [1]);
			Input.axes ["Mouse Y"] = Number (words [2]);
			PlayerLoop.Step (Frame);
			break;
		case "drag":
			// A finger moving in the middle of the screen, away from the two button areas.
			Input.touches.Add (new Touch { phase = TouchPhase.Moved, deltaPosition = new Vector2 (Number (words [1]), Number (words [2])), position = new Vector2 (Screen.width / 2f, Screen.height / 2f) });
			PlayerLoop.Step (Frame);
			break;
		default:
			Click (words [0]);
			break;
		}
	}

	static float Number (string word) {
		return float.Parse (word, CultureInfo.InvariantCulture);
	}

	// Turns the player's view onto the first object with the tag, with one frame of mouse
	// movement; MouseLook keeps the pitch up as the negative of the view's x angle.
	static void Aim (string tag) {
		GameObject target = GameObject.FindWithTag (tag);
		if (!target) {
			Console.WriteLine ("nothing is tagged " + tag);
			return;
		}
		Transform view = GameObject.FindWithTag ("MainCamera").transform;
		MouseLook look = view.GetComponent<MouseLook> ();
		Vector3 d = target.transform.position - view.position;
		double yaw = Math.Atan2 (d.x, d.z) * 180 / Math.PI;
		double pitch = Math.Atan2 (d.y, Math.Sqrt (d.x * d.x + d.z * d.z)) * 180 / Math.PI;
		Vector3 angles = view.localEulerAngles;
		double turn = ((yaw - angles.y) % 360 + 540) % 360 - 180;
		double tilt = pitch + (angles.x > 180 ? angles.x - 360 : angles.x);
		Input.axes ["Mouse X"] = (float)(turn / look.sensitivityX);
		Input.axes ["Mouse Y"] = (float)(tilt / look.sensitivityY);
		PlayerLoop.Step (Frame);
	}

	// A button calls the public method of that name on a script of the scene.
	static void Click (string name) {
		foreach (MonoBehaviour script in UnityEngine.Object.FindObjectsOfType<MonoBehaviour> ()) {
			MethodInfo method = script.GetType ().GetMethod (name, BindingFlags.Public | BindingFlags.Instance, Type.EmptyTypes);
			if (method != null && method.DeclaringType.Assembly == typeof (board).Assembly) {
				method.Invoke (script, BindingFlags.DoNotWrapExceptions, null, null, null);
				return;
			}
		}
		Console.WriteLine ("no button is named " + name);
	}

	public static string Status () {
		board game = UnityEngine.Object.FindObjectsOfType<board> ().FirstOrDefault ();
		GameObject view = GameObject.FindWithTag ("MainCamera");
		string shown = string.Join (",", UnityEngine.Object.FindObjectsOfType<Canvas> ().Where (c => c.enabled).Select (c => c.gameObject.name));
		scopechoose shop = UnityEngine.Object.FindObjectsOfType<scopechoose> ().FirstOrDefault ();
		GameObject[] sights = shop ? new[] { shop.scopsforgun1, shop.scopsforgun2, shop.scopsforgun3, shop.scopsforgun4 }.ElementAtOrDefault (PlayerPrefs.GetInt ("gun")) : null;
		GameObject sight = sights?.FirstOrDefault (s => s.activeSelf);
		return string.Format (CultureInfo.InvariantCulture, "[{0}] Level={1} timer={2} canvases={3} killed={4} innocent={5} totalcoin={6} fov={7} locked={8} angles={9} sight={10}",
			SceneManager.current, PlayerPrefs.GetInt ("Level"), game ? game.timertxt.text : "-", shown, board.killed, board.innocent,
			PlayerPrefs.GetInt ("totalcoin"), view ? view.GetComponent<Camera> ().fieldOfView.ToString (CultureInfo.InvariantCulture) : "-", runbullet.locked,
			view ? Whole (view.transform.eulerAngles.x) + "," + Whole (view.transform.eulerAngles.y) : "-", sight ? sight.name : "-");
	}

	static int Whole (float degrees) {
		return (int)Math.Round (degrees) % 360;
	}
}
