/*
 * Runs a sniper view: a button toggles a scope overlay while two coroutines step both cameras'
 * field of view between 60 and 15. Pause, resume and exit buttons set Time.timeScale and show or
 * hide a pause canvas, and exit loads the choosegun scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class BTzoom : MonoBehaviour{
	
	public  Camera BuletFolowCam;
	public  Camera NormalCam;

	/// <summary>
	/// Static, so every BTzoom instance shares one zoom state. Start clears it, as it resets the
	/// cameras.
	/// </summary>
	public  static bool zoomOn = false;
	int j=0;
	public  RawImage MyScope;
	public GameObject sniper1;
	public Canvas pause;
	public GameObject map1; 
	public GameObject map2; 
	public GameObject boat; 
	public Material Sunny2;
	public Canvas levelcomplited;
	float smooth = 5f;
	float tiltAngle = 70f;

	public void Start()
	{
		NormalCam.enabled=true;
		zoomOn = false;
		
		NormalCam.fieldOfView = 60;
		BuletFolowCam.fieldOfView = 60;


	}
	/// <summary>
	/// The static flag flips before the coroutine starts, so the next press always runs the
	/// opposite zoom.
	/// </summary>
	public void BTZoomPressed()
	{
		if(zoomOn)
		{
			zoomOn = false;
			StartCoroutine("ZoomOut");
		}else{
			zoomOn = true;
			StartCoroutine("ZoomIn");
		}

	}
	/// <summary>
	/// Narrows the view over six waits of 0.01 seconds. WaitForSeconds uses scaled time, so while
	/// paused at timeScale 0 the steps halt until play resumes.
	/// </summary>
	IEnumerator ZoomIn()
	{

		float delay = 0.01f;

			MyScope.enabled=true;
		NormalCam.fieldOfView = 60;
		BuletFolowCam.fieldOfView = 60;
		yield return new WaitForSeconds(delay);
		NormalCam.fieldOfView = 40;
		BuletFolowCam.fieldOfView = 40;
		yield return new WaitForSeconds(delay);
		NormalCam.fieldOfView = 35;
		BuletFolowCam.fieldOfView = 35;
		yield return new WaitForSeconds(delay);
		NormalCam.fieldOfView = 30;
		BuletFolowCam.fieldOfView = 30;
		yield return new WaitForSeconds(delay);
		NormalCam.fieldOfView = 25;
		BuletFolowCam.fieldOfView = 25;
		yield return new WaitForSeconds(delay);
		NormalCam.fieldOfView = 20;
		BuletFolowCam.fieldOfView = 20;
		yield return new WaitForSeconds(delay);
		NormalCam.fieldOfView = 15;
		BuletFolowCam.fieldOfView = 15;
	}
	
	/// <summary>
	/// Hides the scope at once, then widens both cameras back through the same steps to 60.
	/// </summary>
	IEnumerator ZoomOut()
	{
		float delay = 0.01f;
		MyScope.enabled=false;
		NormalCam.fieldOfView = 15;
		BuletFolowCam.fieldOfView = 15;
		yield return new WaitForSeconds(delay);
		NormalCam.fieldOfView = 20;
		BuletFolowCam.fieldOfView = 20;
		yield return new WaitForSeconds(delay);
		NormalCam.fieldOfView = 25;
		BuletFolowCam.fieldOfView = 25;
		yield return new WaitForSeconds(delay);
		NormalCam.fieldOfView = 30;
		BuletFolowCam.fieldOfView = 30;
		yield return new WaitForSeconds(delay);
		NormalCam.fieldOfView = 35;
		BuletFolowCam.fieldOfView = 35;
		yield return new WaitForSeconds(delay);
		NormalCam.fieldOfView = 40;
		BuletFolowCam.fieldOfView = 40;
		yield return new WaitForSeconds(delay);
		NormalCam.fieldOfView = 60;
		BuletFolowCam.fieldOfView = 60;
	}

	IEnumerator DisplayAds()
	{
		
		yield return new WaitForSeconds(0.5F);

	}
	public void BT_home()
	{
		exit();

	}

	public void PausePlayClick(){
		// Pauses only from a running state, so a second press while paused does nothing.
		if(Time.timeScale>0){
			
			pause.enabled=true;
			Time.timeScale = 0; 
		}

	}
	public void PlayClick(){
		
			pause.enabled=false;
			Time.timeScale = 1;
	}


	/// <summary>
	/// timeScale is global and survives a scene load, so it is set back to 1 before loading, or the
	/// next scene would start frozen.
	/// </summary>
	public void exit(){
		pause.enabled=false;
		Time.timeScale = 1;
		Application.LoadLevel("choosegun");

	}
}
