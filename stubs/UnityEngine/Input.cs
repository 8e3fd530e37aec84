// Plain stand-in of the Unity engine: input state that the host sets for the next frame (keys
// held, axis values, touches), and the screen's size.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Input
	{
		public static readonly HashSet<KeyCode> keys = new HashSet<KeyCode> ();
		public static readonly Dictionary<string, float> axes = new Dictionary<string, float> ();
		public static readonly List<Touch> touches = new List<Touch> ();

		public static bool GetKey (KeyCode key)
		{
			return keys.Contains (key);
		}

		public static float GetAxis (string axisName)
		{
			return axes.TryGetValue (axisName, out float value) ? value : 0f;
		}

		public static int touchCount {
			get { return touches.Count; }
		}

		public static Touch GetTouch (int index)
		{
			return touches [index];
		}

		// The input of a frame lasts for that frame.
		internal static void Clear ()
		{
			keys.Clear ();
			axes.Clear ();
			touches.Clear ();
		}
	}

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 deltaPosition;
		// In pixels from the bottom left corner of the screen.
		public Vector2 position;
	}

	public enum TouchPhase
	{
		Began,
		Moved,
		Stationary,
		Ended,
		Canceled
	}

	public enum KeyCode
	{
		F = 102
	}

	// The engine sets the current event only while it runs OnGUI. The stand-in runs no OnGUI,
	// so it is null, as it is in Update.
	public class Event
	{
		public static readonly Event current = null;
	}

	public static class Screen
	{
		public static int width = 1200;
		public static int height = 800;
	}
}
