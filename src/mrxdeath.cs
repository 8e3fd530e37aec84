/*
 * A hit from either bullet tag plays the death animation, then removes this object after a delay
 * and adds one to board.innocent.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class mrxdeath : MonoBehaviour
{
	private void OnCollisionEnter(Collision col)
	{
		if (col.gameObject.tag == "playerbullet")
		{
			// Turning off the CharacterController stops its movement while the animation plays.
			GetComponent<CharacterController>().enabled = false;
			GetComponent<Animation>().Play("death");
			StartCoroutine("deathdelay");
		}
		else if (col.gameObject.tag == "enemybull")
		{
			GetComponent<CharacterController>().enabled = false;
			GetComponent<Animation>().Play("death");
			StartCoroutine("deathdelay");
		}
	}

	private IEnumerator deathdelay()
	{
		yield return new WaitForSeconds(3f);
		// Removes whichever object tagged "enemy" is found first.
		Object.Destroy(GameObject.FindWithTag("enemy"));
		Object.Destroy(gameObject);
		board.innocent++;
	}
}
