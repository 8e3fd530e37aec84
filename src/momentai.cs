using UnityEngine;

public class momentai : MonoBehaviour
{
	private Vector3 starttrans;

	public float speed = 0.3f;

	public Vector3 movement = Vector3.forward;

	private void Start()
	{
		starttrans = base.transform.position;
	}

	private void Update()
	{
		// Distance is measured before this frame's move, so the walker has already stepped a
		// little past the threshold when it stops.
		float num = Vector3.Distance(starttrans, base.transform.position);
		base.transform.Translate(movement * Time.deltaTime * speed);
		// Each level has its own walk length before the bystander counts as escaped; levels not
		// listed never stop walking and are never counted.
		if (PlayerPrefs.GetInt("Level") == 1 || PlayerPrefs.GetInt("Level") == 2 || PlayerPrefs.GetInt("Level") == 9 || PlayerPrefs.GetInt("Level") == 12 || PlayerPrefs.GetInt("Level") == 16)
		{
			if (num > 18f)
			{
				board.innocent2++;
				// Disabling the script stops Update, so each walker adds to innocent2 at most
				// once.
				base.enabled = false;
			}
		}
		else if (PlayerPrefs.GetInt("Level") == 3 || PlayerPrefs.GetInt("Level") == 6)
		{
			if (num > 59f)
			{
				board.innocent2++;
				base.enabled = false;
			}
		}
		else if (PlayerPrefs.GetInt("Level") == 5)
		{
			if (num > 16f)
			{
				board.innocent2++;
				base.enabled = false;
			}
		}
		else if (PlayerPrefs.GetInt("Level") == 7 || PlayerPrefs.GetInt("Level") == 11 || PlayerPrefs.GetInt("Level") == 14)
		{
			if (num > 61f)
			{
				board.innocent2++;
				base.enabled = false;
			}
		}
		else if (PlayerPrefs.GetInt("Level") == 8)
		{
			if (num > 35f)
			{
				board.innocent2++;
				base.enabled = false;
			}
		}
		else if (PlayerPrefs.GetInt("Level") == 10)
		{
			if (num > 40f)
			{
				board.innocent2++;
				base.enabled = false;
			}
		}
		else if (PlayerPrefs.GetInt("Level") == 20 && num > 40f)
		{
			board.innocent2++;
			base.enabled = false;
		}
	}
}
