// Plain stand-in of the Unity engine: animation, sound, cameras and canvases keep their state
// (what plays, what is shown) for the game to read back; there is no renderer and no audio device.
namespace UnityEngine
{
	public class Animation : Behaviour
	{
		string clip;
		bool playing;

		public bool Play (string animation)
		{
			clip = animation;
			playing = true;
			return true;
		}

		public void CrossFade (string animation)
		{
			Play (animation);
		}

		public void Stop ()
		{
			playing = false;
		}

		public bool IsPlaying (string name)
		{
			return playing && clip == name;
		}
	}

	public class AudioClip : Object
	{
		public readonly float length;

		public AudioClip (string name, float length)
		{
			this.name = name;
			this.length = length;
		}
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1f;
		public float pitch = 1f;

		public bool isPlaying { get; private set; }

		public void Play ()
		{
			isPlaying = true;
		}

		public void Stop ()
		{
			isPlaying = false;
		}

		// A one-shot sound leaves the source's own clip and state alone.
		public void PlayOneShot (AudioClip clip)
		{
		}

		// Plays the clip from a new object at that point, which goes when the clip ends.
		public static void PlayClipAtPoint (AudioClip clip, Vector3 position)
		{
			var go = new GameObject ("One shot audio");
			go.transform.position = position;
			AudioSource source = go.AddComponent<AudioSource> ();
			source.clip = clip;
			source.Play ();
			Object.Destroy (go, clip.length);
		}
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60f;
	}

	public class Canvas : Behaviour
	{
	}

	public class Texture : Object
	{
		public Texture (string name)
		{
			this.name = name;
		}
	}

	public class Material : Object
	{
	}
}
