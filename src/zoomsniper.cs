using UnityEngine;

/// <summary>
/// Holds the sniper view's background sound, which the board stops when a mission ends.
/// </summary>
public class zoomsniper : MonoBehaviour {

	public AudioSource sniperbg;

	public void stopbg () {
		sniperbg.Stop ();
	}
}
