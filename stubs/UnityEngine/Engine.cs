// Plain stand-in of the Unity engine: the console, saved preferences (in memory for the run),
// host-registered prefabs and scenes, and scene loading.
using System;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine (message);
		}

		// There is no renderer: nothing is drawn.
		public static void DrawRay (Vector3 start, Vector3 dir, Color color)
		{
		}

		public static void DrawLine (Vector3 start, Vector3 end, Color color)
		{
		}
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> values = new Dictionary<string, int> ();

		public static int GetInt (string key)
		{
			return values.TryGetValue (key, out int value) ? value : 0;
		}

		public static void SetInt (string key, int value)
		{
			values [key] = value;
		}

		public static void DeleteAll ()
		{
			values.Clear ();
		}
	}

	public static class Resources
	{
		static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject> ();

		// The host builds a prefab and registers it; it then leaves the scene as an asset.
		public static void Register (string path, GameObject prefab)
		{
			prefabs [path] = prefab;
			PlayerLoop.MakeAsset (prefab);
		}

		// The prefab registered under that path, else a blank placeholder of that name.
		public static Object Load (string path)
		{
			if (prefabs.TryGetValue (path, out GameObject prefab))
				return prefab;
			var blank = new GameObject (path);
			PlayerLoop.MakeAsset (blank);
			return blank;
		}
	}

	public static class Application
	{
		// Destroys every scene object not kept by DontDestroyOnLoad, then builds the scene.
		public static void LoadLevel (string name)
		{
			foreach (GameObject go in PlayerLoop.scene.ToArray ())
				if (!Root (go).kept)
					PlayerLoop.Kill (go);
			SceneManager.current = name;
			SceneManager.scenes [name] ();
		}

		static GameObject Root (GameObject go)
		{
			return go.transform.parent ? Root (go.transform.parent.gameObject) : go;
		}
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class AddComponentMenuAttribute : Attribute
	{
		public AddComponentMenuAttribute (string menuName)
		{
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		internal static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action> ();

		// The name of the scene loaded last.
		public static string current { get; internal set; }

		// The host registers what builds each scene.
		public static void Register (string name, Action build)
		{
			scenes [name] = build;
		}
	}
}
