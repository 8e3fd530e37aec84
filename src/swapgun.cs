using UnityEngine;

/// <summary>
/// Switches to the kill camera when a target is hit. psycohold.deathdelay switches back.
/// </summary>
public class swapgun : MonoBehaviour {

	public void collidePlay () {
		GameObject.FindGameObjectWithTag ("camera2").GetComponent<Camera> ().enabled = true;
		GetComponent<Camera> ().enabled = false;
		GameObject.FindGameObjectWithTag ("maincanvas").GetComponent<Canvas> ().enabled = false;
	}
}
