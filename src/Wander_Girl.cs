/*
 * Makes a character wander: every directionChangeInterval seconds a coroutine picks a heading near
 * the last one. Each frame the rotation eases toward that heading while a CharacterController
 * moves the character forward.
 */
using UnityEngine;
using System.Collections;
public class Wander_Girl : MonoBehaviour {
	private CharacterController controller;
	
	public float speed = 0.3f;
	public float directionChangeInterval = 1f;
	public float maxHeadingChange = 30f;
	private float heading;
	private Vector3 targetRotation;
	
	void Awake ()
	{
		heading = Random.Range(0,360);
		transform.eulerAngles = new Vector3(0, heading, 0);
		
		controller = GetComponent<CharacterController>();
		
		StartCoroutine(NewHeading());		
	}
	
	void Update ()
	{
		transform.eulerAngles = Vector3.Slerp(transform.eulerAngles, targetRotation, Time.deltaTime * directionChangeInterval);		
		controller.Move(transform.TransformDirection(Vector3.forward) * speed * Time.deltaTime);
		
	}
	
	IEnumerator NewHeading ()
	{
		while (true) {
			NewHeadingRoutine();
			yield return new WaitForSeconds(directionChangeInterval);
		}
	}
	
	void NewHeadingRoutine ()
	{
		// The bounds clamp to 0..360, so heading 10 with a change of 30 gives a range of 0 to 40,
		// not -20 to 40.
		var floor = Mathf.Clamp(heading - maxHeadingChange, 0, 360);
		var ceil  = Mathf.Clamp(heading + maxHeadingChange, 0, 360);
		heading = Random.Range(floor, ceil);
		targetRotation = new Vector3(0, heading, 0);
	}
}
