using UnityEngine;

/// <summary>
/// Walks the mayor's attacker forward. A freezing shot sets speed to 0 to stop him.
/// </summary>
public class mayorenemyai : MonoBehaviour {

	public float speed = 0.3f;

	void Update () {
		transform.Translate (Vector3.forward * Time.deltaTime * speed);
	}
}
