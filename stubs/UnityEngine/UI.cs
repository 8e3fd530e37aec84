// Plain stand-in of the Unity engine: the UI parts the game sets, which keep what they are given.
namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = "";
	}

	public class Image : Behaviour
	{
		float fill = 1f;

		// Kept in 0..1.
		public float fillAmount {
			get { return fill; }
			set { fill = Mathf.Clamp (value, 0f, 1f); }
		}
	}

	public class RawImage : Behaviour
	{
		public Texture texture;
	}
}
