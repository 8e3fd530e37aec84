using UnityEngine;

/// <summary>
/// Sweeps a terrace guy's yaw back and forth between minimum and maximum degrees from the yaw he
/// starts with, turning back at either end. A freezing shot calls Onfalsecompo to hold him still.
/// </summary>
public class clampvalue : MonoBehaviour {

	// Degrees a second.
	public float speed = 20f;
	public float minimum = -45f;
	public float maximum = 45f;

	float startyaw;
	float yaw;

	void Start () {
		startyaw = transform.eulerAngles.y;
	}

	void Update () {
		yaw = Mathf.Clamp (yaw + speed * Time.deltaTime, minimum, maximum);
		if ((yaw <= minimum && speed < 0) || (yaw >= maximum && speed > 0))
			speed = -speed;
		transform.eulerAngles = new Vector3 (0, startyaw + yaw, 0);
	}

	public void Onfalsecompo () {
		speed = 0;
	}
}
