/*
 * A player bullet hit plays the death animation of the linked psyco object and calls the main
 * camera's swapgun. After three seconds the parent object is removed and board.killed goes up by
 * one.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class psycohold : MonoBehaviour
{
	public GameObject psyco;

	private void OnCollisionEnter(Collision col)
	{
		if (col.gameObject.tag == "playerbullet")
		{
			psyco.GetComponent<Animation>().Play("death");
			GameObject.FindWithTag("MainCamera").GetComponent<swapgun>().collidePlay();
			StartCoroutine("deathdelay");
		}
	}

	private IEnumerator deathdelay()
	{
		yield return new WaitForSeconds(3f);
		// The check reads the count before this kill is added. Counts of 0 and 1 switch back to
		// the main camera and canvas, and a count of 2 leaves the cameras as they are.
		if (board.killed < 2)
		{
			GameObject.FindGameObjectWithTag("camera2").GetComponent<Camera>().enabled = false;
			GameObject.FindGameObjectWithTag("MainCamera").GetComponent<Camera>().enabled = true;
			GameObject.FindGameObjectWithTag("maincanvas").GetComponent<Canvas>().enabled = true;
		}
		Object.Destroy(transform.parent.gameObject);
		// This line still runs because Unity removes objects only at the end of the frame.
		board.killed++;
	}
}
