/*
 * Moves this object at a steady rate each frame and counts it once in board.innocent2 after it has
 * gone past a distance that depends on the saved "Level" value, then turns this script off.
 */
using UnityEngine;

public class momentai : MonoBehaviour
{
	private Vector3 starttrans;

	public float speed = 0.3f;

	public Vector3 movement = Vector3.forward;

	private void Start()
	{
		starttrans = transform.position;
	}

	private void Update()
	{
		// The distance is measured before this frame's step, so the count happens one frame after
		// the object crosses the limit.
		float walked = Vector3.Distance(starttrans, transform.position);
		// With a movement of length 1 and a speed of 0.3, the object covers 0.3 units a second, so
		// the 18 unit limit takes about 60 seconds.
		transform.Translate(movement * Time.deltaTime * speed);
		if (PlayerPrefs.GetInt("Level") == 1 || PlayerPrefs.GetInt("Level") == 2 || PlayerPrefs.GetInt("Level") == 9 || PlayerPrefs.GetInt("Level") == 12 || PlayerPrefs.GetInt("Level") == 16)
		{
			if (walked > 18f)
			{
				board.innocent2++;
				// Turning the script off stops Update, so each object adds to the counter only
				// once. Levels not listed below never stop the object or count it.
				enabled = false;
			}
		}
		else if (PlayerPrefs.GetInt("Level") == 3 || PlayerPrefs.GetInt("Level") == 6)
		{
			if (walked > 59f)
			{
				board.innocent2++;
				enabled = false;
			}
		}
		else if (PlayerPrefs.GetInt("Level") == 5)
		{
			if (walked > 16f)
			{
				board.innocent2++;
				enabled = false;
			}
		}
		else if (PlayerPrefs.GetInt("Level") == 7 || PlayerPrefs.GetInt("Level") == 11 || PlayerPrefs.GetInt("Level") == 14)
		{
			if (walked > 61f)
			{
				board.innocent2++;
				enabled = false;
			}
		}
		else if (PlayerPrefs.GetInt("Level") == 8)
		{
			if (walked > 35f)
			{
				board.innocent2++;
				enabled = false;
			}
		}
		else if (PlayerPrefs.GetInt("Level") == 10)
		{
			if (walked > 40f)
			{
				board.innocent2++;
				enabled = false;
			}
		}
		else if (PlayerPrefs.GetInt("Level") == 20 && walked > 40f)
		{
			board.innocent2++;
			enabled = false;
		}
	}
}
