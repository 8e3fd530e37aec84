/*
 * Runs one shooting mission from scene load to its result. Start reads the saved Level number,
 * resets the shared counters, places the player, picks the briefing texture and sets the
 * countdown, then a coroutine shows the mission screen five seconds later. Letsgo starts the timer
 * and spawns that level's prefabs through one of the LevelN methods. Every frame Update ticks the
 * timer and compares the static kill and innocent counters against per-level rules: it either
 * calls levelfinished and saves coins, a star and progress to PlayerPrefs, or it starts a failure
 * coroutine. nextcomplite turns the saved progress into the next Level number and reloads the
 * scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;


/// <summary>
/// Keeps per-mission state in fields and in the PlayerPrefs keys "Level", "map", "totalcoin",
/// "LevelComplited", "LevelComplitedmap2" and "Level_N_Star". The same level number drives three
/// parallel switches in Start, Letsgo and Update. A new level needs a case in each of them, and a
/// case in nextcomplite if the player should be able to reach it.
/// </summary>
public class board : MonoBehaviour
{

	/// <summary>
	/// Countdown minutes. Start overwrites this for levels 1 to 30, so a saved Level outside that
	/// range keeps 3 minutes with seconds at 0. Update resets it to 3 after a terrace-level timeout
	/// so that the zero check cannot fire again.
	/// </summary>
	float minutes = 3;

	public Canvas levelcomplite;

	/// <summary>
	/// Public static so other scripts can raise them; this class only reads them and sets them back
	/// to 0. Static values survive the scene reload done by nextcomplite, which is why Start zeroes
	/// all four.
	/// </summary>
	public static int killed;
	/// <summary>
	/// Shown on the completion text and pause text every frame; it plays no part in winning or
	/// failing here.
	/// </summary>
	public static int headkilled;

	/// <summary>
	/// A value of one or more ends the mission through waitdelayfailed, and innocent2 does the same
	/// through waitdelayfailed2. Update sets each back to 0 as soon as it acts, so one increment
	/// starts one failure.
	/// </summary>
	public static int innocent;
	public static int innocent2;
	/// <summary>
	/// Two separate failure screens. Their enabled flags also act as state: every win branch in
	/// Update requires both to be disabled, and the innocent checks test them so that a second
	/// failure does not start.
	/// </summary>
	public Canvas levelfailed;
	public Canvas levelfailed2;

	/// <summary>
	/// Hidden in Start and shown by Letsgo. The failure coroutines hide it again, and the win
	/// branches for levels 21 to 30 hide it; levels 1 to 20 leave it enabled when the completion
	/// screen appears.
	/// </summary>
	public Canvas maincanvas;

	public Canvas mission;
	public RawImage bg;
	/// <summary>
	/// Indexed by level minus one for levels 1 to 20. Levels 21 to 25 all use index 20, and levels
	/// 26 to 30 reuse the textures of levels 5, 7, 9, 13 and 17, so the array needs at least 21
	/// entries.
	/// </summary>
	public Texture[] missiontext;
	public GameObject mainplayer;
	public Text headtxtcomplite;
	/// <summary>
	/// Not trusted between calls: Start, Letsgo and every Update read it again from PlayerPrefs.
	/// </summary>
	int level = 0;
	/// <summary>
	/// Activated only for level 12. Levels 11 and 12 are the only ones in Letsgo that leave
	/// levelcars inactive.
	/// </summary>
	public GameObject aicar;
	public Text totaltxt;
	public Text rewardtxt;
	public Animation missionanim;
	public Animation completeanim;
	public Animation failedanim;
	/// <summary>
	/// miliseconds counts down from 100 in hundredths of a second. It starts at 0, so the first
	/// timed frame takes a second off at once. Example: level 1 starts at 0:10 and shows 0:9 on the
	/// first frame after Letsgo.
	/// </summary>
	float seconds, miliseconds;
	public Text timertxt;
	/// <summary>
	/// False until Letsgo runs. levelfinished and the terrace timeout clear it, which freezes the
	/// countdown in Update.
	/// </summary>
	bool starttimer;
	/// <summary>
	/// Only levels 21 to 25 enable these three texts. Start writes the kill objective into element
	/// 0 and leaves the other two texts unchanged.
	/// </summary>
	public Text[] terracetxt;
	/// <summary>
	/// Element 0 receives the head-kill count and element 1 the saved coin total, refreshed every
	/// frame.
	/// </summary>
	public Text[] pausetxt;

	/// <summary>
	/// Activated by Letsgo for every level from 1 to 30 except 11 and 12.
	/// </summary>
	public GameObject levelcars;
	/// <summary>
	/// Played once at this object's position when a level is won.
	/// </summary>
	public AudioClip bang;




	// Use this for initialization
	void Start ()
	{
		// The object named "Sound" is found by name and may be absent. Every use of it in this
		// class is guarded by a null check, so the music calls are skipped in that case.
		GameObject go = GameObject.Find("Sound");
		if (go) {
			Debug.Log ("pk");
			go.GetComponent<BGSound>().StartPlayBG();
			go.GetComponent<BGSound> ().StopSplashBG ();
		}

		Debug.Log (PlayerPrefs.GetInt ("Level"));
		// The timer flag and all four counters are reset here because the statics keep their
		// values across the reload in nextcomplite. Without this, a kill left over from the
		// previous mission would satisfy the new level's win check on its first timed frame.
		starttimer = false;
		killed = 0;
		headkilled = 0;
		innocent = 0;
		innocent2 = 0;
		
		// Time.timeScale is global and persists across scene loads. Setting it to 1 restores
		// normal speed, and it lets the scaled WaitForSeconds in startdelay finish.
		Time.timeScale = 1;

		// hide the game canvas until the mission screen is closed.
		maincanvas.enabled = false;
		
		
		// Started by name, so StopCoroutine with the same string can end it. The rest of Start
		// runs right away, and the mission screen appears five seconds later.
		StartCoroutine ("startdelay");
		
		// PlayerPrefs.GetInt returns 0 when the key was never saved, and 0 matches no case below,
		// so the field defaults stay in place.
		level = PlayerPrefs.GetInt("Level");
		
		// Each case sets the briefing texture, the player's start position and yaw, and the
		// countdown. The player is placed here, before Letsgo spawns anything.
		switch (level) {
		case 1:
			// assign background image for each level
			// assign position for audiene and enemies;
			bg.texture = missiontext [0];
			mainplayer.transform.position = new Vector3 (-11.502f, 7.98f, -9.41f);
			mainplayer.transform.rotation = Quaternion.Euler (0f, 0f, 0f);
			
			// Only levels 21 to 25 check for a timeout, so reaching zero here does not fail the
			// level. The display goes on from 0:0 to -1:59 and keeps counting down.
			minutes = 0;
			seconds = 10;
			
			break;
		case 2:
			bg.texture = missiontext [1];
			mainplayer.transform.position = new Vector3 (24.75f, 8.55f, -23.51f);
			mainplayer.transform.rotation = Quaternion.Euler (0f, 0f, 0f);
			
			minutes = 2;
			seconds = 50;
			break;
		case 3:
			bg.texture = missiontext [2];
			mainplayer.transform.position = new Vector3 (-32.8f, 9.815f, -30.668f);
			mainplayer.transform.rotation = Quaternion.Euler (0f, 0f, 0f);
			
			minutes = 0;
			seconds = 10;
			
			break;
		case 4:
			bg.texture = missiontext [3];
			mainplayer.transform.position = new Vector3 (29.34f, 9.815f, -7.06f);
			mainplayer.transform.rotation = Quaternion.Euler (0f, 270f, 0f);
			
			minutes = 2;
			seconds = 30;
			break;
		case 5:
			bg.texture = missiontext [4];
			mainplayer.transform.position = new Vector3 (8.67f, 9.52f, -24.6f);
			mainplayer.transform.rotation = Quaternion.Euler (0f, 270f, 0f);
			
			minutes = 2;
			seconds = 25;
			break;
		case 6:
			bg.texture = missiontext [5];
			mainplayer.transform.position = new Vector3 (10.78f, 9.52f, -21.9f);
			mainplayer.transform.rotation = Quaternion.Euler (0f, 0f, 0f);
			
			minutes = 2;
			seconds = 20;
			break;
		case 7:
			bg.texture = missiontext [6];
			mainplayer.transform.position = new Vector3 (20.59f, 4.69f, -10.74f);
			mainplayer.transform.rotation = Quaternion.Euler (0f, 0f, 0f);
			
			minutes = 2;
			seconds = 10;
			
			break;
		case 8:
			bg.texture = missiontext [7];
			mainplayer.transform.position = new Vector3 (-29.07f, 5.01f, -21.43f);
			mainplayer.transform.rotation = Quaternion.Euler (0f, 90f, 0f);
			minutes = 2;
			seconds = 5;
			
			break;
		case 9:
			bg.texture = missiontext [8];
			mainplayer.transform.position = new Vector3 (-24.45f, 5.18f, 31.85f);
			mainplayer.transform.rotation = Quaternion.Euler (0f, 180f, 0f);
			
			minutes = 2;
			seconds = 0;
			break;
		case 10:
			bg.texture = missiontext [9];
			mainplayer.transform.position = new Vector3 (-15.62f, 8.36f, 30.6f);
			mainplayer.transform.rotation = Quaternion.Euler (0f, 180f, 0f);
			
			minutes = 2;
			seconds = 50;
			break;
		case 11:
			bg.texture = missiontext [10];
			mainplayer.transform.position = new Vector3 (8.45f, 10.04f, -24.4f);
			mainplayer.transform.rotation = Quaternion.Euler (0f, 270f, 0f);
			
			minutes = 2;
			seconds = 40;
			break;
		case 12:
			bg.texture = missiontext [11];
			mainplayer.transform.position = new Vector3 (-11.32f, 7.71f, -8.7f);
			mainplayer.transform.rotation = Quaternion.Euler (0f, 0f, 0f);
			
			minutes = 2;
			seconds = 30;
			break;
		case 13:
			bg.texture = missiontext [12];
			mainplayer.transform.position = new Vector3 (-29.34f, 9.6f, -36.7f);
			mainplayer.transform.rotation = Quaternion.Euler (0f, 90f, 0f);
			
			minutes = 2;
			seconds = 20;
			break;
		case 14:
			bg.texture = missiontext [13];
			mainplayer.transform.position = new Vector3 (-28.86f, 4.53f, -21.33f);
			mainplayer.transform.rotation = Quaternion.Euler (0f, 90f, 0f);
			
			minutes = 2;
			seconds = 10;
			break;
		case 15:
			bg.texture = missiontext [14];
			mainplayer.transform.position = new Vector3 (-24.76f, 4.53f, 30.94f);
			mainplayer.transform.rotation = Quaternion.Euler (0f, 180f, 0f);
			
			minutes = 2;
			seconds = 0;
			break;
		case 16:
			bg.texture = missiontext [15];
			mainplayer.transform.position = new Vector3 (8.693f, 9.94f, -24.05f);
			mainplayer.transform.rotation = Quaternion.Euler (0f, 270f, 0f);
			
			minutes = 1;
			seconds = 40;
			break;
		case 17:
			bg.texture = missiontext [16];
			mainplayer.transform.position = new Vector3 (21.2f, 4.71f, -11.03f);
			mainplayer.transform.rotation = Quaternion.Euler (0f, 0f, 0f);
			minutes = 1;
			seconds = 30;
			break;
		case 18:
			bg.texture = missiontext [17];
			mainplayer.transform.position = new Vector3 (-2.83f, 7.63f, -8.76f);
			mainplayer.transform.rotation = Quaternion.Euler (0f, 0f, 0f);
			minutes = 1;
			seconds = 20;
			break;
		case 19:
			bg.texture = missiontext [18];
			mainplayer.transform.position = new Vector3 (-29.53f, 5.42f, -21.18f);
			mainplayer.transform.rotation = Quaternion.Euler (0f, 90f, 0f);
			minutes = 1;
			seconds = 10;
			break;
		case 20:
			bg.texture = missiontext [19];
			mainplayer.transform.position = new Vector3 (10.33f, 10.2f, -22.39f);
			mainplayer.transform.rotation = Quaternion.Euler (0f, 0f, 0f);
			minutes = 1;
			seconds = 0;

			break;
		case 21:
			bg.texture = missiontext [20];
			// Levels 21 to 25 share background index 20 and differ only in the objective text, the
			// player's spot and the time. The number in the text matches the kill threshold in
			// Update: one for 21, two for 22 to 24, and three for 25.
			terracetxt [0].enabled = true;
			terracetxt [1].enabled = true;
			terracetxt [2].enabled = true;
			terracetxt [0].text = "KILL ONE TERRORIST";
			mainplayer.transform.position = new Vector3 (10.33f, 10.2f, -22.39f);
			mainplayer.transform.rotation = Quaternion.Euler (0f, 0f, 0f);
			minutes = 1;
			seconds = 20;
			break;
		case 22:
			bg.texture = missiontext [20];
			terracetxt [0].enabled = true;
			terracetxt [1].enabled = true;
			terracetxt [2].enabled = true;
			terracetxt [0].text = "KILL TWO TERRORISTS";
			mainplayer.transform.position = new Vector3 (-42.99f, 22.76f, 9.91f);
			mainplayer.transform.rotation = Quaternion.Euler (0f, 90f, 0f);
			minutes = 1;
			seconds = 30;
			break;
		case 23:
			bg.texture = missiontext [20];
			terracetxt [0].enabled = true;
			terracetxt [1].enabled = true;
			terracetxt [2].enabled = true;
			terracetxt [0].text = "KILL TWO TERRORISTS";
			mainplayer.transform.position = new Vector3 (15.61f, 12.469f, 17.45f);
			mainplayer.transform.rotation = Quaternion.Euler (0f, 180f, 0f);
			minutes = 1;
			seconds = 30;
			break;
		case 24:
			bg.texture = missiontext [20];
			terracetxt [0].enabled = true;
			terracetxt [1].enabled = true;
			terracetxt [2].enabled = true;
			terracetxt [0].text = "KILL TWO TERRORISTS";
			mainplayer.transform.position = new Vector3 (-12.20f, 38.87f, 51.25f);
			mainplayer.transform.rotation = Quaternion.Euler (0f, 180f, 0f);
			minutes = 1;
			seconds = 0;
			break;
		case 25:
			bg.texture = missiontext [20];
			terracetxt [0].enabled = true;
			terracetxt [1].enabled = true;
			terracetxt [2].enabled = true;
			terracetxt [0].text = "KILL THREE TERRORISTS";
			mainplayer.transform.position = new Vector3 (44.26f, 27.19f, 20.16f);
			mainplayer.transform.rotation = Quaternion.Euler (0f, 180f, 0f);
			minutes = 1;
			seconds = 0;
			break;
		case 26:
			// Levels 26 to 30 repeat the start setup of levels 5, 7, 9, 13 and 17. Letsgo spawns
			// the same prefabs for them, but Update pays different rewards and saves progress
			// under LevelComplitedmap2.
			bg.texture = missiontext [4];
			mainplayer.transform.position = new Vector3 (8.67f, 9.52f, -24.6f);
			mainplayer.transform.rotation = Quaternion.Euler (0f, 270f, 0f);
			minutes = 2;
			seconds = 25;
			break;
		case 27:
			bg.texture = missiontext [6];
			mainplayer.transform.position = new Vector3 (20.59f, 4.69f, -10.74f);
			mainplayer.transform.rotation = Quaternion.Euler (0f, 0f, 0f);
			minutes = 2;
			seconds = 10;
			break;
		case 28:
			bg.texture = missiontext [8];
			mainplayer.transform.position = new Vector3 (-24.45f, 5.18f, 31.85f);
			mainplayer.transform.rotation = Quaternion.Euler (0f, 180f, 0f);
			
			minutes = 2;
			seconds = 0;
			break;
		case 29:
			bg.texture = missiontext [12];
			mainplayer.transform.position = new Vector3 (-29.34f, 9.6f, -36.7f);
			mainplayer.transform.rotation = Quaternion.Euler (0f, 90f, 0f);
			
			minutes = 2;
			seconds = 20;
			break;
		case 30:
			bg.texture = missiontext [16];
			mainplayer.transform.position = new Vector3 (21.2f, 4.71f, -11.03f);
			mainplayer.transform.rotation = Quaternion.Euler (0f, 0f, 0f);
			minutes = 1;
			seconds = 30;
			break;
		
		}
		
	}
	
	IEnumerator startdelay ()
	{
		// WaitForSeconds uses scaled time, so the delay depends on the timeScale that Start set to
		// 1.
		yield return new WaitForSeconds (5);
		// mission screen appears after five seconds.
		mission.enabled = true;
		missionanim.Play ("mission");
		StopCoroutine ("startdelay");
	}
	
	/// <summary>
	/// Starts play for the current level. Each call sets starttimer, swaps the canvases and
	/// instantiates another full set of the level's prefabs, so a second call would double the
	/// spawned characters.
	/// </summary>
	public void Letsgo ()
	{
		starttimer = true;
		mission.enabled = false;
		maincanvas.enabled = true;
		
		
		level = PlayerPrefs.GetInt ("Level");
		
		
		// Levels 26 to 30 call the spawners of levels 5, 7, 9, 13 and 17. A Level outside 1 to 30
		// spawns nothing, but the timer still starts.
		switch (level) {
		case 1:
			
			levelcars.SetActive (true);	
			Level1 ();
			break;
		case 2:
			
			levelcars.SetActive (true);
			Level2 ();
			break;
		case 3:
			
			levelcars.SetActive (true);
			Level3 ();
			break;
		case 4:
			
			levelcars.SetActive (true);
			Level4 ();
			break;
		case 5:
			
			levelcars.SetActive (true);
			Level5 ();
			break;
			
		case 6:
			
			levelcars.SetActive (true);
			Level6 ();
			break;
		case 7:
			
			levelcars.SetActive (true);
			Level7 ();
			break;
		case 8:
			
			levelcars.SetActive (true);
			Level8 ();
			break;
		case 9:
			
			levelcars.SetActive (true);
			Level9 ();
			break;
		case 10:
			
			levelcars.SetActive (true);
			Level10 ();
			break;
		case 11:
			
			// Level 11 activates neither levelcars nor aicar.
			Level11 ();
			break;
		case 12:
			// Level 12 is the only level that uses aicar, and it gets aicar in place of levelcars.
			aicar.SetActive (true);
			Level12 ();
			break;
		case 13:
			
			levelcars.SetActive (true);
			Level13 ();
			break;
		case 14:
			
			levelcars.SetActive (true);
			Level14 ();
			break;
		case 15:
			
			levelcars.SetActive (true);
			Level15 ();
			break;
		case 16:
			
			levelcars.SetActive (true);
			Level16 ();
			break;
		case 17:
			
			levelcars.SetActive (true);
			Level17 ();
			break;
		case 18:
			
			levelcars.SetActive (true);
			Level18 ();
			break;
		case 19:
			
			levelcars.SetActive (true);
			Level19 ();
			break;

		case 20:
			
			levelcars.SetActive (true);
			Level20 ();
			break;
		case 21:
			
			levelcars.SetActive (true);
			Level21 ();
			break;
		case 22:
			
			levelcars.SetActive (true);
			Level22 ();
			break;
		case 23:
			
			levelcars.SetActive (true);
			Level23 ();
			break;
		case 24:
			
			levelcars.SetActive (true);
			Level24 ();
			break;
		case 25:
			
			levelcars.SetActive (true);
			Level25 ();
			break;
		case 26:
			
			levelcars.SetActive (true);
			// From here on, each map-two level borrows an earlier spawner, so editing Level5,
			// Level7, Level9, Level13 or Level17 also changes levels 26 to 30.
			Level5 ();
			break;
		case 27:
			
			levelcars.SetActive (true);
			Level7 ();
			break;
		case 28:
			
			levelcars.SetActive (true);
			Level9 ();
			break;
		case 29:
			
			levelcars.SetActive (true);
			Level13 ();
			break;
		case 30:
			
			levelcars.SetActive (true);
			Level17 ();
			break;

		}
	}
	
	
	/// <summary>
	/// Update calls this on the first frame a win condition holds. Clearing killed near the end
	/// stops the same win branch, with its coin reward, from running again on the next frame.
	/// </summary>
	public void levelfinished ()
	{
		// PlayClipAtPoint plays through a temporary audio source, so stopping the background music
		// a few lines later does not cut this sound.
		AudioSource.PlayClipAtPoint(bang, transform.position);
		GameObject ads = GameObject.Find ("ads");
		
		// showI is called only when an object named "ads" exists in the scene.
		if (ads) {
			GoogleMobileAdsDemoScript ad = ads.GetComponent<GoogleMobileAdsDemoScript> ();
			ad.showI ();
			
		}

		//custom code to remove all citizen from game
		foreach (GameObject trg in GameObject.FindGameObjectsWithTag ("citizen")) {
			if (trg) {
				Destroy (trg);
			}
		}

		// zoomsniper must be on this same GameObject, because GetComponent returns null otherwise
		// and the call would throw.
		GetComponent<zoomsniper> ().stopbg ();

		//level complited screen unfroze.
		starttimer = false;
		// The completion screen appears at once, with no delay like the failure coroutines use.
		levelcomplite.enabled = true;
		completeanim.Play ("levelcompliteanim");
		killed = 0;

		GameObject go = GameObject.Find("Sound");
		if (go) {
			go.GetComponent<BGSound> ().StopSplashBG ();
			go.GetComponent<BGSound> ().StopPlayBG ();
		}
	}
	
	
	
	// Update is called once per frame
	void Update ()
	{
		
		
		// The countdown only moves while starttimer is set. The kill checks and text updates below
		// run on every frame regardless.
		if (starttimer) {
			
			// One tick of the clock. Example: at 2:0, when miliseconds drains, seconds is at 0, so
			// minutes becomes 1 and seconds 59, which shows 1:59. At 1:30 the tick just lowers
			// seconds to 29.
			if (miliseconds <= 0) {
				if (seconds <= 0) {
					minutes = minutes - 1;
					seconds = 59;
				} else if (seconds >= 0) {
					seconds -= 1;
				}
				miliseconds = 100;
			}
			// Scaling by deltaTime makes the timer independent of frame rate. At 60 frames per
			// second, each frame removes about 1.67, so a tick takes about 60 frames.
			miliseconds -= (Time.deltaTime * 100);
			
			// No zero padding is applied, so five seconds shows as 1:5 instead of 1:05. Both
			// fields are floats that only ever hold whole numbers here.
			timertxt.text = string.Format ("{0}:{1}", minutes, seconds);
			
		}
		
		// These texts refresh every frame, including while the completion or pause screens are
		// showing.
		headtxtcomplite.text = "" + headkilled;
		pausetxt [0].text = "" + headkilled;
		pausetxt [1].text = PlayerPrefs.GetInt ("totalcoin") + "";
		
		level = PlayerPrefs.GetInt ("Level");
		
		// Every case requires both failure screens to be disabled. It then calls levelfinished,
		// shows the reward, adds it to totalcoin, sets the level's star flag and saves progress.
		// For levels 1 to 20 the reward is 50 times the level plus 50; for example, level 7 pays
		// 400.
		switch (level) {
		case 1:
			
			if (killed >= 1 && !levelfailed.enabled && !levelfailed2.enabled) {
				levelfinished ();
				rewardtxt.text = "100";
				PlayerPrefs.SetInt ("totalcoin", PlayerPrefs.GetInt ("totalcoin") + 100);
				totaltxt.text = "" + PlayerPrefs.GetInt ("totalcoin");
				// The key is built from the saved Level, so finishing level 1 sets "Level_1_Star"
				// to 1.
				string s = "Level_" + PlayerPrefs.GetInt ("Level") + "_Star";
				PlayerPrefs.SetInt (s, 1);
				// to store how many totel level cleared in serial order
				PlayerPrefs.SetInt ("LevelComplited", 2);
				
			}
			
			break;
		case 2:
			
			if (killed >= 1 && !levelfailed.enabled && !levelfailed2.enabled) {
				
				levelfinished ();
				rewardtxt.text = "150";
				PlayerPrefs.SetInt ("totalcoin", PlayerPrefs.GetInt ("totalcoin") + 150);
				totaltxt.text = "" + PlayerPrefs.GetInt ("totalcoin");
				string so = "Level_" + PlayerPrefs.GetInt ("Level") + "_Star";
				PlayerPrefs.SetInt (so, 1);
				PlayerPrefs.SetInt ("LevelComplited", 3);
				
			}
			
			break;
		case 3:
			
			
			if (killed >= 1 && !levelfailed.enabled && !levelfailed2.enabled) {
				
				levelfinished ();
				rewardtxt.text = "200";
				PlayerPrefs.SetInt ("totalcoin", PlayerPrefs.GetInt ("totalcoin") + 200);
				totaltxt.text = "" + PlayerPrefs.GetInt ("totalcoin");
				string s = "Level_" + PlayerPrefs.GetInt ("Level") + "_Star";
				PlayerPrefs.SetInt (s, 1);
				PlayerPrefs.SetInt ("LevelComplited", 4);
				
				
			}
			
			break;
		case 4:
			
			if (killed >= 1 && !levelfailed.enabled && !levelfailed2.enabled) {
				
				levelfinished ();
				rewardtxt.text = "250";
				PlayerPrefs.SetInt ("totalcoin", PlayerPrefs.GetInt ("totalcoin") + 250);
				totaltxt.text = "" + PlayerPrefs.GetInt ("totalcoin");
				string s = "Level_" + PlayerPrefs.GetInt ("Level") + "_Star";
				PlayerPrefs.SetInt (s, 1);
				PlayerPrefs.SetInt ("LevelComplited", 5);
				
				
			}
			
			break;
		case 5:
			
			if (killed >= 1 && !levelfailed.enabled && !levelfailed2.enabled) {
				
				levelfinished ();
				rewardtxt.text = "300";
				PlayerPrefs.SetInt ("totalcoin", PlayerPrefs.GetInt ("totalcoin") + 300);
				totaltxt.text = "" + PlayerPrefs.GetInt ("totalcoin");
				string s = "Level_" + PlayerPrefs.GetInt ("Level") + "_Star";
				PlayerPrefs.SetInt (s, 1);
				PlayerPrefs.SetInt ("LevelComplited", 6);
				
				
			}
			
			break;
		case 6:
			
			if (killed >= 1 && !levelfailed.enabled && !levelfailed2.enabled) {
				
				levelfinished ();
				rewardtxt.text = "350";
				PlayerPrefs.SetInt ("totalcoin", PlayerPrefs.GetInt ("totalcoin") + 350);
				totaltxt.text = "" + PlayerPrefs.GetInt ("totalcoin");
				string s = "Level_" + PlayerPrefs.GetInt ("Level") + "_Star";
				PlayerPrefs.SetInt (s, 1);
				PlayerPrefs.SetInt ("LevelComplited", 7);
				
				
			}
			
			break;
		case 7:
			
			if (killed >= 1 && !levelfailed.enabled && !levelfailed2.enabled) {
				
				levelfinished ();
				rewardtxt.text = "400";
				PlayerPrefs.SetInt ("totalcoin", PlayerPrefs.GetInt ("totalcoin") + 400);
				totaltxt.text = "" + PlayerPrefs.GetInt ("totalcoin");
				string s = "Level_" + PlayerPrefs.GetInt ("Level") + "_Star";
				PlayerPrefs.SetInt (s, 1);
				PlayerPrefs.SetInt ("LevelComplited", 8);
				
				
			}
			
			break;
		case 8:
			
			if (killed >= 1 && !levelfailed.enabled && !levelfailed2.enabled) {
				
				levelfinished ();
				rewardtxt.text = "450";
				PlayerPrefs.SetInt ("totalcoin", PlayerPrefs.GetInt ("totalcoin") + 450);
				totaltxt.text = "" + PlayerPrefs.GetInt ("totalcoin");
				string s = "Level_" + PlayerPrefs.GetInt ("Level") + "_Star";
				PlayerPrefs.SetInt (s, 1);
				PlayerPrefs.SetInt ("LevelComplited", 9);
				
				
			}
			
			break;
		case 9:
			if (killed >= 1 && !levelfailed.enabled && !levelfailed2.enabled) {
				
				levelfinished ();
				rewardtxt.text = "500";
				PlayerPrefs.SetInt ("totalcoin", PlayerPrefs.GetInt ("totalcoin") + 500);
				totaltxt.text = "" + PlayerPrefs.GetInt ("totalcoin");
				string s = "Level_" + PlayerPrefs.GetInt ("Level") + "_Star";
				PlayerPrefs.SetInt (s, 1);
				PlayerPrefs.SetInt ("LevelComplited", 10);
				
				
			}
			break;
		
		case 10:
			if (killed >= 1 && !levelfailed.enabled && !levelfailed2.enabled) {
				
				levelfinished ();
				rewardtxt.text = "550";
				PlayerPrefs.SetInt ("totalcoin", PlayerPrefs.GetInt ("totalcoin") + 550);
				totaltxt.text = "" + PlayerPrefs.GetInt ("totalcoin");
				string s = "Level_" + PlayerPrefs.GetInt ("Level") + "_Star";
				PlayerPrefs.SetInt (s, 1);
				PlayerPrefs.SetInt ("LevelComplited", 11);
				
				
			}
			
			break;
		case 11:
			
			
			if (killed >= 1 && !levelfailed.enabled && !levelfailed2.enabled) {
				
				levelfinished ();
				rewardtxt.text = "600";
				PlayerPrefs.SetInt ("totalcoin", PlayerPrefs.GetInt ("totalcoin") + 600);
				totaltxt.text = "" + PlayerPrefs.GetInt ("totalcoin");
				string s = "Level_" + PlayerPrefs.GetInt ("Level") + "_Star";
				PlayerPrefs.SetInt (s, 1);
				PlayerPrefs.SetInt ("LevelComplited", 12);
				
			}
			
			break;
		case 12:
			
			
			if (killed >= 1 && !levelfailed.enabled && !levelfailed2.enabled) {
				
				levelfinished ();
				rewardtxt.text = "650";
				PlayerPrefs.SetInt ("totalcoin", PlayerPrefs.GetInt ("totalcoin") + 650);
				totaltxt.text = "" + PlayerPrefs.GetInt ("totalcoin");
				string s = "Level_" + PlayerPrefs.GetInt ("Level") + "_Star";
				PlayerPrefs.SetInt (s, 1);
				PlayerPrefs.SetInt ("LevelComplited", 13);
				
			}
			
			break;
		case 13:
			
			// Levels 13, 15, 17, 18, 19, 29 and 30 need killed to equal exactly 3 on some frame.
			// If the count jumps past 3 between two frames, this branch never runs.
			if (killed == 3 && !levelfailed.enabled && !levelfailed2.enabled) {
				
				levelfinished ();
				rewardtxt.text = "700";
				PlayerPrefs.SetInt ("totalcoin", PlayerPrefs.GetInt ("totalcoin") + 700);
				totaltxt.text = "" + PlayerPrefs.GetInt ("totalcoin");
				string s = "Level_" + PlayerPrefs.GetInt ("Level") + "_Star";
				PlayerPrefs.SetInt (s, 1);
				PlayerPrefs.SetInt ("LevelComplited", 14);
				
			}
			
			break;

		case 14:
			
			if (killed >= 1 && !levelfailed.enabled && !levelfailed2.enabled) {
				
				levelfinished ();
				rewardtxt.text = "750";
				PlayerPrefs.SetInt ("totalcoin", PlayerPrefs.GetInt ("totalcoin") + 750);
				totaltxt.text = "" + PlayerPrefs.GetInt ("totalcoin");
				string s = "Level_" + PlayerPrefs.GetInt ("Level") + "_Star";
				PlayerPrefs.SetInt (s, 1);
				PlayerPrefs.SetInt ("LevelComplited", 15);
				
			}
			
			break;

		case 15:
			
			if (killed == 3 && !levelfailed.enabled && !levelfailed2.enabled) {
				
				levelfinished ();
				rewardtxt.text = "800";
				PlayerPrefs.SetInt ("totalcoin", PlayerPrefs.GetInt ("totalcoin") + 800);
				totaltxt.text = "" + PlayerPrefs.GetInt ("totalcoin");
				string s = "Level_" + PlayerPrefs.GetInt ("Level") + "_Star";
				PlayerPrefs.SetInt (s, 1);
				PlayerPrefs.SetInt ("LevelComplited", 16);
				
			}
			
			break;

		case 16:
			
			if (killed >= 1 && !levelfailed.enabled && !levelfailed2.enabled) {
				
				levelfinished ();
				rewardtxt.text = "850";
				PlayerPrefs.SetInt ("totalcoin", PlayerPrefs.GetInt ("totalcoin") + 850);
				totaltxt.text = "" + PlayerPrefs.GetInt ("totalcoin");
				string s = "Level_" + PlayerPrefs.GetInt ("Level") + "_Star";
				PlayerPrefs.SetInt (s, 1);
				PlayerPrefs.SetInt ("LevelComplited", 17);
				
			}
			
			break;
		case 17:
			
			if (killed == 3 && !levelfailed.enabled && !levelfailed2.enabled) {
				
				levelfinished ();
				rewardtxt.text = "900";
				PlayerPrefs.SetInt ("totalcoin", PlayerPrefs.GetInt ("totalcoin") + 900);
				totaltxt.text = "" + PlayerPrefs.GetInt ("totalcoin");
				string s = "Level_" + PlayerPrefs.GetInt ("Level") + "_Star";
				PlayerPrefs.SetInt (s, 1);
				PlayerPrefs.SetInt ("LevelComplited", 18);
				
			}
			
			break;

		case 18:
			
			if (killed == 3 && !levelfailed.enabled && !levelfailed2.enabled) {
				
				levelfinished ();
				rewardtxt.text = "950";
				PlayerPrefs.SetInt ("totalcoin", PlayerPrefs.GetInt ("totalcoin") + 950);
				totaltxt.text = "" + PlayerPrefs.GetInt ("totalcoin");
				string s = "Level_" + PlayerPrefs.GetInt ("Level") + "_Star";
				PlayerPrefs.SetInt (s, 1);
				PlayerPrefs.SetInt ("LevelComplited", 19);
				
			}
			
			break;

		case 19:
			
			if (killed == 3 && !levelfailed.enabled && !levelfailed2.enabled) {
				
				levelfinished ();
				rewardtxt.text = "1000";
				PlayerPrefs.SetInt ("totalcoin", PlayerPrefs.GetInt ("totalcoin") + 1000);
				totaltxt.text = "" + PlayerPrefs.GetInt ("totalcoin");
				string s = "Level_" + PlayerPrefs.GetInt ("Level") + "_Star";
				PlayerPrefs.SetInt (s, 1);
				PlayerPrefs.SetInt ("LevelComplited", 20);
				
			}
			
			break;
		case 20:
			
			if (killed >= 1 && !levelfailed.enabled && !levelfailed2.enabled) {
				
				levelfinished ();
				rewardtxt.text = "1050";
				PlayerPrefs.SetInt ("totalcoin", PlayerPrefs.GetInt ("totalcoin") + 1050);
				totaltxt.text = "" + PlayerPrefs.GetInt ("totalcoin");
				string s = "Level_" + PlayerPrefs.GetInt ("Level") + "_Star";
				PlayerPrefs.SetInt (s, 1);
				// Level 20 stores 1 instead of 21, so nextcomplite sends the player back to level
				// 1 on map zero.
				PlayerPrefs.SetInt ("LevelComplited", 1);
				
				
			}
			
			break;
			
		case 21:
			
			if (killed >= 1 && !levelfailed.enabled && !levelfailed2.enabled) {
				levelfinished ();	
				
				// Map-two wins also hide the game canvas here.
				maincanvas.enabled = false;
				rewardtxt.text = "100";
				PlayerPrefs.SetInt ("totalcoin", PlayerPrefs.GetInt ("totalcoin") + 100);
				totaltxt.text = "" + PlayerPrefs.GetInt ("totalcoin");
				string s = "Level_" + PlayerPrefs.GetInt ("Level") + "_Star";
				PlayerPrefs.SetInt (s, 1);
				// LevelComplitedmap2 stores the level number minus 20, and nextcomplite adds 21 to
				// it. Finishing level 21 stores 1, so the next Level is 22.
				PlayerPrefs.SetInt ("LevelComplitedmap2", 1);
				
			}
			
			break;
		case 22:
			// Levels 22 to 24 need at least two kills, and level 25 needs at least three, matching
			// the objective text set in Start.
			if (killed >= 2 && !levelfailed.enabled && !levelfailed2.enabled) {
				
				levelfinished ();	
				
				maincanvas.enabled = false;
				rewardtxt.text = "150";
				PlayerPrefs.SetInt ("totalcoin", PlayerPrefs.GetInt ("totalcoin") + 150);
				totaltxt.text = "" + PlayerPrefs.GetInt ("totalcoin");
				string s = "Level_" + PlayerPrefs.GetInt ("Level") + "_Star";
				PlayerPrefs.SetInt (s, 1);
				PlayerPrefs.SetInt ("LevelComplitedmap2", 2);
				
			}
			
			break;
		case 23:
			if (killed >= 2 && !levelfailed.enabled && !levelfailed2.enabled) {
				
				levelfinished ();	
				
				maincanvas.enabled = false;
				rewardtxt.text = "200";
				PlayerPrefs.SetInt ("totalcoin", PlayerPrefs.GetInt ("totalcoin") + 200);
				totaltxt.text = "" + PlayerPrefs.GetInt ("totalcoin");
				string s = "Level_" + PlayerPrefs.GetInt ("Level") + "_Star";
				PlayerPrefs.SetInt (s, 1);
				PlayerPrefs.SetInt ("LevelComplitedmap2", 3);
				
			}
			
			break;
		case 24:
			if (killed >= 2 && !levelfailed.enabled && !levelfailed2.enabled) {
				
				levelfinished ();	
				
				maincanvas.enabled = false;
				rewardtxt.text = "250";
				PlayerPrefs.SetInt ("totalcoin", PlayerPrefs.GetInt ("totalcoin") + 250);
				totaltxt.text = "" + PlayerPrefs.GetInt ("totalcoin");
				string s = "Level_" + PlayerPrefs.GetInt ("Level") + "_Star";
				PlayerPrefs.SetInt (s, 1);
				PlayerPrefs.SetInt ("LevelComplitedmap2", 4);
				
			}
			
			break;
		case 25:
			if (killed >= 3 && !levelfailed.enabled && !levelfailed2.enabled) {
				
				levelfinished ();	
				
				maincanvas.enabled = false;
				rewardtxt.text = "300";
				PlayerPrefs.SetInt ("totalcoin", PlayerPrefs.GetInt ("totalcoin") + 300);
				totaltxt.text = "" + PlayerPrefs.GetInt ("totalcoin");
				string s = "Level_" + PlayerPrefs.GetInt ("Level") + "_Star";
				PlayerPrefs.SetInt (s, 1);
				PlayerPrefs.SetInt ("LevelComplitedmap2", 5);
				
			}
			
			break;
		case 26:
			
			if (killed >= 1 && !levelfailed.enabled && !levelfailed2.enabled) {
				levelfinished ();	
				
				maincanvas.enabled = false;
				rewardtxt.text = "350";
				PlayerPrefs.SetInt ("totalcoin", PlayerPrefs.GetInt ("totalcoin") + 350);
				totaltxt.text = "" + PlayerPrefs.GetInt ("totalcoin");
				string s = "Level_" + PlayerPrefs.GetInt ("Level") + "_Star";
				PlayerPrefs.SetInt (s, 1);
				PlayerPrefs.SetInt ("LevelComplitedmap2", 6);
				
			}
			
			break;

		case 27:
			
			if (killed >= 1 && !levelfailed.enabled && !levelfailed2.enabled) {
				levelfinished ();	
				
				maincanvas.enabled = false;
				rewardtxt.text = "400";
				PlayerPrefs.SetInt ("totalcoin", PlayerPrefs.GetInt ("totalcoin") + 400);
				totaltxt.text = "" + PlayerPrefs.GetInt ("totalcoin");
				string s = "Level_" + PlayerPrefs.GetInt ("Level") + "_Star";
				PlayerPrefs.SetInt (s, 1);
				PlayerPrefs.SetInt ("LevelComplitedmap2", 7);
				
			}
			
			break;
		case 28:
			
			if (killed >= 1 && !levelfailed.enabled && !levelfailed2.enabled) {
				levelfinished ();	
				
				maincanvas.enabled = false;
				rewardtxt.text = "450";
				PlayerPrefs.SetInt ("totalcoin", PlayerPrefs.GetInt ("totalcoin") + 450);
				totaltxt.text = "" + PlayerPrefs.GetInt ("totalcoin");
				string s = "Level_" + PlayerPrefs.GetInt ("Level") + "_Star";
				PlayerPrefs.SetInt (s, 1);
				PlayerPrefs.SetInt ("LevelComplitedmap2", 8);
				
			}
			
			break;
		case 29:
			if (killed == 3 && !levelfailed.enabled && !levelfailed2.enabled) {
				levelfinished ();	
				
				maincanvas.enabled = false;
				rewardtxt.text = "500";
				PlayerPrefs.SetInt ("totalcoin", PlayerPrefs.GetInt ("totalcoin") + 500);
				totaltxt.text = "" + PlayerPrefs.GetInt ("totalcoin");
				string s = "Level_" + PlayerPrefs.GetInt ("Level") + "_Star";
				PlayerPrefs.SetInt (s, 1);
				PlayerPrefs.SetInt ("LevelComplitedmap2", 9);
				
			}
			
			break;

		case 30:
			if (killed == 3 && !levelfailed.enabled && !levelfailed2.enabled) {
				levelfinished ();	
				
				maincanvas.enabled = false;
				// Level 30 pays 500, the same reward as level 29, not 550.
				rewardtxt.text = "500";
				PlayerPrefs.SetInt ("totalcoin", PlayerPrefs.GetInt ("totalcoin") + 500);
				totaltxt.text = "" + PlayerPrefs.GetInt ("totalcoin");
				string s = "Level_" + PlayerPrefs.GetInt ("Level") + "_Star";
				PlayerPrefs.SetInt (s, 1);
				// Storing 0 after level 30 makes nextcomplite choose level 21 again.
				PlayerPrefs.SetInt ("LevelComplitedmap2", 0);
				
			}
			
			break;

			
		}
		
		
		// Only levels 21 to 25 can fail by running out of time. Example: level 24 starts at 1:0,
		// the first tick gives 0:59, and 59 more ticks reach 0:0, where waitdelayfailed2 starts.
		// Setting minutes to 3 makes this test false on the next frame, and clearing starttimer
		// stops the countdown.
		if (PlayerPrefs.GetInt ("Level") == 21 || PlayerPrefs.GetInt ("Level") == 22 || PlayerPrefs.GetInt ("Level") == 23 || PlayerPrefs.GetInt ("Level") == 24 || PlayerPrefs.GetInt ("Level") == 25) {
			if (minutes <= 0 && seconds <= 0) {
				StartCoroutine ("waitdelayfailed2");
				starttimer = false;
				minutes = 3;
				
			}
			
		}
		
		// The first failure screen only turns on after the coroutine's one-second wait. Resetting
		// innocent to 0 here is what stops this block from starting the coroutine, and calling
		// showI, on every frame of that second.
		if (innocent >= 1 && !levelcomplite.enabled && !levelfailed.enabled) {
			GameObject ads = GameObject.Find ("ads");
			
			if (ads) {
				GoogleMobileAdsDemoScript ad = ads.GetComponent<GoogleMobileAdsDemoScript> ();
				ad.showI ();
			}
			StartCoroutine ("waitdelayfailed");
			innocent = 0;
			
			
			
		}
		// This check is also blocked by levelfailed2, the screen that its own coroutine enables.
		if (innocent2 >= 1 && !levelcomplite.enabled && !levelfailed.enabled && !levelfailed2.enabled) {
			
			GameObject ads = GameObject.Find ("ads");
			
			if (ads) {
				GoogleMobileAdsDemoScript ad = ads.GetComponent<GoogleMobileAdsDemoScript> ();
				
				ad.showI ();
			}
			StartCoroutine ("waitdelayfailed2");
			innocent2 = 0;
			
		}
		
		
		
	}
	/// <summary>
	/// Sets the saved Level from the progress of the map chosen by the "map" key, then loads the
	/// scene named "playarea", where Start runs again with the new Level. A progress value with no
	/// case, or a map value other than 0 or 1, leaves Level unchanged, so the same level loads
	/// again.
	/// </summary>
	public void nextcomplite ()
	{
		
		if (PlayerPrefs.GetInt ("map") == 0) {
			//code for go to next level
			switch (PlayerPrefs.GetInt ("LevelComplited")) {
				
			// Both 0 (nothing saved yet) and 1 (stored after level 20) lead to level 1. From 2 on,
			// the stored number is used as the level directly.
			case 0:
				
				PlayerPrefs.SetInt ("Level", 1);
				break;
				
				
			case 1:
				PlayerPrefs.SetInt ("Level", 1);
				break;
				
				
			case 2:
				PlayerPrefs.SetInt ("Level", 2);
				break;
				
			case 3:
				PlayerPrefs.SetInt ("Level", 3);
				break;
				
				
			case 4:
				PlayerPrefs.SetInt ("Level", 4);
				break;
				
				
			case 5:
				PlayerPrefs.SetInt ("Level", 5);
				break;
				
			case 6:
				PlayerPrefs.SetInt ("Level", 6);
				break;
				
			case 7:
				PlayerPrefs.SetInt ("Level", 7);
				break;
				
			case 8:
				PlayerPrefs.SetInt ("Level", 8);
				break;
				
			case 9:
				PlayerPrefs.SetInt ("Level", 9);
				break;
				
			case 10:
				
				PlayerPrefs.SetInt ("Level", 10);
				
				break;
			case 11:
				
				PlayerPrefs.SetInt ("Level", 11);
				
				break;
			case 12:
				
				PlayerPrefs.SetInt ("Level", 12);
				
				break;
			case 13:
				
				PlayerPrefs.SetInt ("Level", 13);
				break;
			case 14:
				
				PlayerPrefs.SetInt ("Level", 14);
				break;
				
			case 15:
				PlayerPrefs.SetInt ("Level", 15);
				break;
				
			case 16:
				PlayerPrefs.SetInt ("Level", 16);
				break;
				
			case 17:
				PlayerPrefs.SetInt ("Level", 17);
				break;
				
			case 18:
				PlayerPrefs.SetInt ("Level", 18);
				break;
				
			case 19:
				PlayerPrefs.SetInt ("Level", 19);
				break;
				
			case 20:
				PlayerPrefs.SetInt ("Level", 20);
				break;
				
				
			}
		} else if (PlayerPrefs.GetInt ("map") == 1) {
			
			// Map-two progress k leads to Level 21 plus k. For example, 4, stored after level 24,
			// leads to level 25.
			switch (PlayerPrefs.GetInt ("LevelComplitedmap2")) {
				
				
			case 0:
				
				PlayerPrefs.SetInt ("Level", 21);
				break;
				
				
			case 1:
				PlayerPrefs.SetInt ("Level", 22);
				break;
				
				
			case 2:
				PlayerPrefs.SetInt ("Level", 23);
				break;
				
			case 3:
				PlayerPrefs.SetInt ("Level", 24);
				break;
				
				
			case 4:
				PlayerPrefs.SetInt ("Level", 25);
				break;
				
				
			case 5:
				PlayerPrefs.SetInt ("Level", 26);
				break;
				
			case 6:
				PlayerPrefs.SetInt ("Level", 27);
				break;
				
			case 7:
				PlayerPrefs.SetInt ("Level", 28);
				break;
				
			case 8:
				PlayerPrefs.SetInt ("Level", 29);
				break;
				
			case 9:
				PlayerPrefs.SetInt ("Level", 30);
				break;
				
				
				
			}
		}
		
		
		//to play next level
		Application.LoadLevel ("playarea");
	}

	IEnumerator waitdelay ()
	{
		
		yield return new WaitForSeconds (1);
		levelcomplite.enabled = true;
		StopCoroutine ("waitdelay");
		
	}
	
	//fail screen: when player shoot a innocent civilien or criminal pass boarder line.
	IEnumerator waitdelayfailed ()
	{
		
		// Music stops at the moment of failure, before the one-second wait, so the sound cuts off
		// a second before the failure screen appears.
		GameObject gobg = GameObject.Find ("Sound");
		if (gobg) {
			Debug.Log ("p1");
			gobg.GetComponent<BGSound> ().StopSplashBG ();
			gobg.GetComponent<BGSound> ().StopPlayBG ();
		}
	
		yield return new WaitForSeconds (1);
		
		// After the wait, the same zoomsniper call and canvas swap happen as on completion, but it
		// is levelfailed that appears.
		GetComponent<zoomsniper> ().stopbg ();
		maincanvas.enabled = false;
		levelfailed.enabled = true;
		
		failedanim.Play ("levelfailedanim");
		
		StopCoroutine ("waitdelayfailed");
		
	}
	
	//for coutnter terrorist
	IEnumerator waitdelayfailed2 ()
	{
		
		// Started by the terrace-level timeout in Update and by innocent2. It matches
		// waitdelayfailed, except that it shows levelfailed2.
		GameObject go = GameObject.Find("Sound");
		if (go) {
			Debug.Log ("p2");
			go.GetComponent<BGSound> ().StopSplashBG ();
			go.GetComponent<BGSound> ().StopPlayBG ();
		}

		yield return new WaitForSeconds (1);
		GetComponent<zoomsniper> ().stopbg ();
		maincanvas.enabled = false;
		levelfailed2.enabled = true;
		
		failedanim.Play ("levelfailedanim");
		
		StopCoroutine ("waitdelayfailed2");
		
	}
	
	//----------------------------------------Level functions to call prefb whenever level start and load.
	
	//civilized city different location for citizen and enemy
	public void Level1 ()
	{
		
		
		// Each prefab is loaded by name from a Resources folder and placed at fixed world
		// coordinates. A name that is not found makes Resources.Load return null, and then
		// Instantiate throws, which stops the rest of the spawn.
		Instantiate (Resources.Load ("citizen1"), new Vector3 (-11.759f, -0.03f, 26.22089f), Quaternion.identity);
		Instantiate (Resources.Load ("citizen2"), new Vector3 (-12.789f, -0.015f, 24.94322f), Quaternion.identity);
		
		
		Instantiate (Resources.Load ("enemy1"), new Vector3 (-21.28f, -0.03f, 26.52f), Quaternion.Euler (new Vector3 (0, 90, 0)));
		
	}
	
	// free dome form
	public void Level2 ()
	{
		// One enemy4 is spawned with seven crowd prefabs clustered near x 24, plus one citizen2
		// standing close to the enemy.
		Instantiate (Resources.Load ("enemy4"), new Vector3 (17.78f, -0.03f, -2.081f), Quaternion.Euler (new Vector3 (0, 90, 0)));
		Instantiate (Resources.Load ("crowd1"), new Vector3 (24.2f, 0.0366f, -2.75f), Quaternion.identity);
		
		Instantiate (Resources.Load ("crowd2"), new Vector3 (24.15f, 0.016f, -1.92f), Quaternion.identity);
		
		Instantiate (Resources.Load ("crowd2"), new Vector3 (23.69f, 0.053188f, -2.49f), Quaternion.identity);
		
		Instantiate (Resources.Load ("crowd3"), new Vector3 (24.704f, -0.0114f, -2.19f), Quaternion.identity);
		
		Instantiate (Resources.Load ("crowd3"), new Vector3 (24.601f, -0.0114f, -3f), Quaternion.identity);
		
		Instantiate (Resources.Load ("crowd4"), new Vector3 (23.83943f, 0.079f, -3.33f), Quaternion.identity);
		
		Instantiate (Resources.Load ("crowd4"), new Vector3 (23.389f, 0.079f, -2.009f), Quaternion.identity);
		
		Instantiate (Resources.Load ("citizen2"), new Vector3 (18.11501f, 0.079f, -2.712f), Quaternion.identity);
	}
	
	// dome form crimial control
	public void Level3 ()
	{
		
		// One enemywiretapped is spawned among four bystanders. Update wins on the first kill.
		Instantiate (Resources.Load ("enemywiretapped"), new Vector3 (-22.27f, -0.0114222f, -21.72f), Quaternion.identity);
		
		Instantiate (Resources.Load ("crowd3"), new Vector3 (-26.84718f, 0.05318839f, -7.910809f), Quaternion.identity);
		
		Instantiate (Resources.Load ("crowd1"), new Vector3 (-21.68279f, 0.068f, -13.6454f), Quaternion.identity);
		
		Instantiate (Resources.Load ("citizen2"), new Vector3 (-27.24683f, 0.06796601f, -11.84052f), Quaternion.identity);
		
		Instantiate (Resources.Load ("citizen1"), new Vector3 (-21.95895f, 0.06796601f, -12.44541f), Quaternion.identity);
		
		
	}
	
	//free dome form whes citizens are civilized and criminal xcept targeted one.
	public void Level4 ()
	{
		
		// Nine politic and politician prefabs stand within about two units of each other, with
		// yaws between 250 and 320. enemy2 stands about ten units away along z.
		Instantiate (Resources.Load ("politician"), new Vector3 (.4f, -0.034f, -1.71f), Quaternion.Euler (new Vector3 (0, 90, 0)));
		
		Instantiate (Resources.Load ("politic2"), new Vector3 (1.651f, 0.062f, -2.377f), Quaternion.Euler (new Vector3 (0, 320, 0)));
		
		Instantiate (Resources.Load ("politic5"), new Vector3 (1.649f, -0.0114222f, -2.038f), Quaternion.Euler (new Vector3 (0, 290, 0)));
		
		Instantiate (Resources.Load ("politic3"), new Vector3 (1.46f, 0.068f, -1.341f), Quaternion.Euler (new Vector3 (0, 270, 0)));
		
		Instantiate (Resources.Load ("politic4"), new Vector3 (1.414f, 0.068f, -.938f), Quaternion.Euler (new Vector3 (0, 250, 0)));
		
		Instantiate (Resources.Load ("politic2"), new Vector3 (1.881f, 0.062f, -1.16f), Quaternion.Euler (new Vector3 (0, 270, 0)));
		
		Instantiate (Resources.Load ("politic4"), new Vector3 (2.09f, 0.068f, -1.65f), Quaternion.Euler (new Vector3 (0, 270, 0)));
		
		Instantiate (Resources.Load ("politic3"), new Vector3 (2.31f, 0.068f, -2.04f), Quaternion.Euler (new Vector3 (0, 270, 0)));
		
		Instantiate (Resources.Load ("politic5"), new Vector3 (2.248f, -0.0114222f, -1.283f), Quaternion.Euler (new Vector3 (0, 270, 0)));
		
		
		Instantiate (Resources.Load ("enemy2"), new Vector3 (2.055595f, 0.00037503f, -12.55f), Quaternion.identity);
		
		
	}
	
	//free dome form whes citizens are civilized and criminal xcept targeted one.
	public void Level5 ()
	{
		// Also used for level 26. Level16 uses the same ten positions, with mayorenemy in place of
		// suicideenemy.
		Instantiate (Resources.Load ("suicideenemy"), new Vector3 (-20.45f, -0.01142f, -16.038f), Quaternion.Euler (new Vector3 (0, 180, 0)));
		Instantiate (Resources.Load ("politician"), new Vector3 (-21.32945f, 0.6235921f, -25.3671f), Quaternion.Euler (new Vector3 (0, 90, 0)));
		
		
		Instantiate (Resources.Load ("politic6"), new Vector3 (-20.192f, -0.0114222f, -26.522f), Quaternion.Euler (new Vector3 (0, 290, 0)));
		
		
		Instantiate (Resources.Load ("politic2"), new Vector3 (-20.006f, -0.0114222f, -25.91f), Quaternion.Euler (new Vector3 (0, 295, 0)));
		
		
		Instantiate (Resources.Load ("politic3"), new Vector3 (-19.831f, -0.0114222f, -25.25175f), Quaternion.Euler (new Vector3 (0, 270, 0)));
		
		
		Instantiate (Resources.Load ("politic5"), new Vector3 (-19.84f, -0.0114222f, -24.22f), Quaternion.Euler (new Vector3 (0, 260, 0)));
		
		
		Instantiate (Resources.Load ("politic2"), new Vector3 (-19.326f, -0.0114222f, -26.661f), Quaternion.Euler (new Vector3 (0, 295, 0)));
		
		
		Instantiate (Resources.Load ("politic5"), new Vector3 (-19.053f, -0.0114222f, -25.984f), Quaternion.Euler (new Vector3 (0, 290, 0)));
		
		
		Instantiate (Resources.Load ("politic6"), new Vector3 (-18.97f, -0.0114222f, -24.991f), Quaternion.Euler (new Vector3 (0, 260, 0)));
		
		
		Instantiate (Resources.Load ("politic3"), new Vector3 (-19.024f, -0.0114222f, -23.976f), Quaternion.Euler (new Vector3 (0, 260, 0)));
		
	}
	
	//civilized citiy target PICK POCKETER
	public void Level6 ()
	{
		// magicianenemy is placed about seven units west of a group of nine politic and politician
		// prefabs.
		Instantiate (Resources.Load ("magicianenemy"), new Vector3 (2.82f, -0.01142f, 10.82f), Quaternion.Euler (new Vector3 (0, 90, 0)));
		Instantiate (Resources.Load ("politician"), new Vector3 (9.948558f, 0.666187f, 11.34731f), Quaternion.Euler (new Vector3 (0, 180, 0)));
		
		
		
		Instantiate (Resources.Load ("politic2"), new Vector3 (9.18f, 0.069f, 8.841f), Quaternion.identity);
		Instantiate (Resources.Load ("politic8"), new Vector3 (9.814606f, -0.01142f, 9.018f), Quaternion.identity);
		Instantiate (Resources.Load ("politic9"), new Vector3 (10.477f, -0.01142f, 8.8702f), Quaternion.identity);
		Instantiate (Resources.Load ("politic4"), new Vector3 (11.155f, -0.01142f, 8.800835f), Quaternion.identity);
		Instantiate (Resources.Load ("politic5"), new Vector3 (8.918f, -0.01142f, 8.843092f), Quaternion.identity);
		Instantiate (Resources.Load ("politic7"), new Vector3 (9.431f, -0.01142f, 8.334f), Quaternion.identity);
		Instantiate (Resources.Load ("politic3"), new Vector3 (9.901f, -0.035f, 8.274f), Quaternion.identity);
		Instantiate (Resources.Load ("politic6"), new Vector3 (10.331f, -0.01142f, 8.033f), Quaternion.identity);
		
		
		
	}
	
	//civilized city
	
	public void Level7 ()
	{
		// Also used for level 27. headphone is the only prefab here whose name does not start with
		// citizen.
		Instantiate (Resources.Load ("headphone"), new Vector3 (30.02f, 0.19f, -1.75f), Quaternion.Euler (new Vector3 (0, 270, 0)));
		Instantiate (Resources.Load ("citizen1"), new Vector3 (23.09743f, 0.053188f, 21.66144f), Quaternion.identity);
		Instantiate (Resources.Load ("citizen2"), new Vector3 (21.15f, -0.01142f, 14.04f), Quaternion.identity);
		Instantiate (Resources.Load ("citizen1"), new Vector3 (22.13689f, -0.1f, 11.91874f), Quaternion.identity);
		Instantiate (Resources.Load ("citizen3"), new Vector3 (27.01f, 0.000375f, 8.62f), Quaternion.identity);
		Instantiate (Resources.Load ("citizen5"), new Vector3 (20.63f, 0.000375f, 3.02f), Quaternion.identity);
		Instantiate (Resources.Load ("citizen4"), new Vector3 (22.64f, 0.000375f, 0.49f), Quaternion.identity);
		Instantiate (Resources.Load ("citizen7"), new Vector3 (24.45359f, 0.000375f, 10.51081f), Quaternion.identity);
		Instantiate (Resources.Load ("citizen6"), new Vector3 (26.84f, 0.000375f, 12.68f), Quaternion.identity);
	}
	
	//customized level, ub fortess jail easy level.
	public void Level8 ()
	{
		
		// cellphone is placed well east of the five citizens, which are grouped between x -8 and x
		// -2.
		Instantiate (Resources.Load ("cellphone"), new Vector3 (7.26f, 0.000375026f, -19.73f), Quaternion.Euler (new Vector3 (0, 270, 0)));
		Instantiate (Resources.Load ("citizen7"), new Vector3 (-7.974754f, -0.01142224f, -20.93884f), Quaternion.identity);
		Instantiate (Resources.Load ("citizen4"), new Vector3 (-4.805828f, -0.01142224f, -20.12102f), Quaternion.identity);
		
		
		Instantiate (Resources.Load ("citizen3"), new Vector3 (-4.761842f, -0.01142224f, -26.60008f), Quaternion.identity);
		
		
		Instantiate (Resources.Load ("citizen2"), new Vector3 (-1.899216f, -0.01142224f, -26.23932f), Quaternion.identity);
		
		
		Instantiate (Resources.Load ("citizen1"), new Vector3 (-2.392833f, -0.01142224f, -21.42568f), Quaternion.identity);
		
		
	}
	
	// ub fortess jail medium level
	public void Level9 ()
	{
		// Also used for level 28. enemy3 stands west of the politic and citizen prefabs.
		Instantiate (Resources.Load ("enemy3"), new Vector3 (-32.27f, -0.01142224f, 5.688794f), Quaternion.Euler (new Vector3 (0, 90, 0)));
		Instantiate (Resources.Load ("politic3"), new Vector3 (-26.63192f, 0.05318836f, 3.163494f), Quaternion.Euler (new Vector3 (0, 90, 0)));
		
		Instantiate (Resources.Load ("politic6"), new Vector3 (-22.17815f, 0.05318836f, 12.50004f), Quaternion.Euler (new Vector3 (0, 270, 0)));
		
		Instantiate (Resources.Load ("politic2"), new Vector3 (-26.89183f, 0.05318836f, 13.48521f), Quaternion.Euler (new Vector3 (0, 90, 0)));
		
		Instantiate (Resources.Load ("politic7"), new Vector3 (-26.74341f, 0.05318836f, 15.54382f), Quaternion.Euler (new Vector3 (0, 90, 0)));
		
		Instantiate (Resources.Load ("politic9"), new Vector3 (-22.28958f, 0.05318836f, 22.55927f), Quaternion.Euler (new Vector3 (0, 270, 0)));
		
		Instantiate (Resources.Load ("politic8"), new Vector3 (-22.20577f, 0.05318836f, 18.15294f), Quaternion.Euler (new Vector3 (0, 270, 0)));
		
		Instantiate (Resources.Load ("citizen2"), new Vector3 (-22.80168f, 0.000375026f, 21.79577f), Quaternion.Euler (new Vector3 (0, -180, 0)));
		
		Instantiate (Resources.Load ("citizen1"), new Vector3 (-25.77205f, 0.00037503f, 21.43612f), Quaternion.Euler (new Vector3 (0, 0, 0)));
		
		Instantiate (Resources.Load ("citizen1"), new Vector3 (-25.90245f, 0.00037503f, 17.76444f), Quaternion.Euler (new Vector3 (0, 0, 0)));
		
		Instantiate (Resources.Load ("citizen6"), new Vector3 (-23.19903f, 0.00037503f, 10.95404f), Quaternion.Euler (new Vector3 (0, 0, 0)));
		
		
		Instantiate (Resources.Load ("citizen5"), new Vector3 (-27.90574f, 0.00037503f, 9.477047f), Quaternion.Euler (new Vector3 (0, 0, 0)));
		
		Instantiate (Resources.Load ("citizen3"), new Vector3 (-23.03906f, 0.00037503f, 7.837715f), Quaternion.Euler (new Vector3 (0, 0, 0)));
		
		
	}
	//medium level 
	public void Level10 ()
	{
		// runwithbag is spawned last, south of the six citizens on the z axis.
		Instantiate (Resources.Load ("citizen7"), new Vector3 (-14.94131f, 0.00037503f, 13.21904f), Quaternion.Euler (new Vector3 (0, 0, 0)));
		Instantiate (Resources.Load ("citizen5"), new Vector3 (-13.45022f, 0.00037503f, 10.71406f), Quaternion.Euler (new Vector3 (0, 0, 0)));
		Instantiate (Resources.Load ("citizen6"), new Vector3 (-14.86327f, 0.00037503f, 9.85429f), Quaternion.Euler (new Vector3 (0, 0, 0)));
		Instantiate (Resources.Load ("citizen4"), new Vector3 (-14.43959f, 0.00037503f, 7.025815f), Quaternion.Euler (new Vector3 (0, 0, 0)));
		Instantiate (Resources.Load ("citizen3"), new Vector3 (-14.82595f, 0.00037503f, 4.187968f), Quaternion.Euler (new Vector3 (0, 0, 0)));
		Instantiate (Resources.Load ("citizen1"), new Vector3 (-13.77726f, 0.00037503f, -1.683776f), Quaternion.Euler (new Vector3 (0, 0, 0)));
		
		Instantiate (Resources.Load ("runwithbag"), new Vector3 (-16.0f, 0.00037503f, -10.37f), Quaternion.Euler (new Vector3 (0, 0, 0)));
	}
	
	
	public void Level11 ()
	{
		
		// enemy2 is spawned apart from a politician group near x -20. Letsgo activates no cars for
		// this level.
		Instantiate (Resources.Load ("enemy2"), new Vector3 (-7.722f, 0.00037503f, -24.53f), Quaternion.Euler (new Vector3 (0, 270, 0)));
		Instantiate (Resources.Load ("politician"), new Vector3 (-21.065f, 0.6283423f, -25.65145f), Quaternion.Euler (new Vector3 (0, 90, 0)));
		
		
		Instantiate (Resources.Load ("citizen5"), new Vector3 (-10.58f, 0.00037503f, -29.16047f), Quaternion.Euler (new Vector3 (0, 0, 0)));
		
		Instantiate (Resources.Load ("citizen7"), new Vector3 (-11.98f, 0.00037503f, -25.34f), Quaternion.Euler (new Vector3 (0, 0, 0)));
		
		Instantiate (Resources.Load ("citizen6"), new Vector3 (-10.56f, 0.00037503f, -19.32515f), Quaternion.Euler (new Vector3 (0, 0, 0)));
		
		Instantiate (Resources.Load ("citizen3"), new Vector3 (-15.2f, 0.00037503f, -21.15f), Quaternion.Euler (new Vector3 (0, 0, 0)));
		
		Instantiate (Resources.Load ("citizen4"), new Vector3 (-23.28662f, 0.00037503f, -19.93345f), Quaternion.Euler (new Vector3 (0, 0, 0)));
		
		Instantiate (Resources.Load ("citizen1"), new Vector3 (-27.42f, 0.00037503f, -26.83383f), Quaternion.Euler (new Vector3 (0, 0, 0)));
		
		
		Instantiate (Resources.Load ("politic8"), new Vector3 (-20.3f, 0.00037503f, -26.60507f), Quaternion.Euler (new Vector3 (0, 270, 0)));
		
		Instantiate (Resources.Load ("politic7"), new Vector3 (-20.19f, 0.00037503f, -25.75f), Quaternion.Euler (new Vector3 (0, 270, 0)));
		
		Instantiate (Resources.Load ("politic9"), new Vector3 (-20.24825f, 0.00037503f, -24.47945f), Quaternion.Euler (new Vector3 (0, 270, 0)));
		
		Instantiate (Resources.Load ("politic2"), new Vector3 (-19.62794f, 0.00037503f, -27.03255f), Quaternion.Euler (new Vector3 (0, 270, 0)));
		
		Instantiate (Resources.Load ("politic3"), new Vector3 (-19.36675f, 0.00037503f, -26.14788f), Quaternion.Euler (new Vector3 (0, 270, 0)));
		
		Instantiate (Resources.Load ("politic4"), new Vector3 (-19.55943f, 0.00037503f, -25.14027f), Quaternion.Euler (new Vector3 (0, 270, 0)));
		
		Instantiate (Resources.Load ("politic5"), new Vector3 (-19.41858f, 0.00037503f, -24.29516f), Quaternion.Euler (new Vector3 (0, 270, 0)));
	}
	
	
	public void Level12 ()
	{
		
		// No prefab with enemy in its name is spawned for this level; Letsgo activates aicar
		// instead. Update still needs one kill to win.
		Instantiate (Resources.Load ("citizen5"), new Vector3 (-14.8233f, 0.00037503f, -12.73514f), Quaternion.Euler (new Vector3 (0, 0, 0)));
		
		Instantiate (Resources.Load ("citizen3"), new Vector3 (-12.19684f, 0.00037503f, 13.58948f), Quaternion.Euler (new Vector3 (0, 0, 0)));
		
		Instantiate (Resources.Load ("citizen1"), new Vector3 (-15.22797f, 0.00037503f, 14.52129f), Quaternion.Euler (new Vector3 (0, 0, 0)));
		
		Instantiate (Resources.Load ("politic6"), new Vector3 (-11.77709f, 0.00037503f, -17.46222f), Quaternion.Euler (new Vector3 (0, -180, 0)));
		
		Instantiate (Resources.Load ("politic2"), new Vector3 (-16.1461f, 0.00037503f, 19.90081f), Quaternion.Euler (new Vector3 (0, -180, 0)));
		
		Instantiate (Resources.Load ("politic5"), new Vector3 (-11.64302f, 0.00037503f, 18.85648f), Quaternion.Euler (new Vector3 (0, 0, 0)));
	}
	
	
	public void Level13 ()
	{
		// Also used for level 29. hostagegirl and PshycoHold are placed about 0.14 units apart,
		// and two frindpsyco stand beside them. Winning needs exactly three kills.
		Instantiate (Resources.Load ("hostagegirl"), new Vector3 (-9.59f, .065f, -40.54f), Quaternion.Euler (new Vector3 (0, 180, 0)));
		Instantiate (Resources.Load ("PshycoHold"), new Vector3 (-9.62f, 0.05318838f, -40.4f), Quaternion.Euler (new Vector3 (0, 180, 0)));
		
		Instantiate (Resources.Load ("frindpsyco"), new Vector3 (-11.26f, 0.05318838f, -41.51f), Quaternion.Euler (new Vector3 (0, 0, 0)));
		
		Instantiate (Resources.Load ("frindpsyco"), new Vector3 (-8.88f, 0.05318838f, -41.51f), Quaternion.Euler (new Vector3 (0, 0, 0)));
	}
	
	
	// gang war
	public void Level14 ()
	{
		
		// gangsta and mrx face the same way, with three citizens to the east.
		Instantiate (Resources.Load ("gangsta"), new Vector3 (-22.02615f, 0.05318838f, -21.5f), Quaternion.Euler (new Vector3 (0, 90, 0)));
		Instantiate (Resources.Load ("mrx"), new Vector3 (-17.25334f, -0.01142224f, -20.91986f), Quaternion.Euler (new Vector3 (0, 90, 0)));
		
		Instantiate (Resources.Load ("citizen1"), new Vector3 (-11.47188f, -0.01142224f, -24.64796f), Quaternion.Euler (new Vector3 (0, 0, 0)));
		
		Instantiate (Resources.Load ("citizen3"), new Vector3 (-12.23699f, -0.01142224f, -27.76388f), Quaternion.Euler (new Vector3 (0, 0, 0)));
		
		Instantiate (Resources.Load ("citizen4"), new Vector3 (-12.23118f, -0.01142224f, -19.64732f), Quaternion.Euler (new Vector3 (0, 0, 0)));
		
	}
	
	//hostage rescue
	public void Level15 ()
	{
		// Three frindpsyco surround muggedcitizien, and the win needs exactly three kills.
		Instantiate (Resources.Load ("muggedcitizien"), new Vector3 (-26.79f, .039f, 9.69f), Quaternion.Euler (new Vector3 (0, 0, 0)));
		Instantiate (Resources.Load ("frindpsyco"), new Vector3 (-26.61463f, 0.05318838f, 8.03f), Quaternion.Euler (new Vector3 (0, 0, 0)));
		
		Instantiate (Resources.Load ("frindpsyco"), new Vector3 (-26.811f, 0.000375058f, 11.72f), Quaternion.Euler (new Vector3 (0, 90, 0)));
		
		Instantiate (Resources.Load ("frindpsyco"), new Vector3 (-26.278f, 0.05318838f, 9.32f), Quaternion.Euler (new Vector3 (0, 270, 0)));
		
	}
	
	//civilized level hard
	public void Level16 ()
	{
		
		// Same ten positions and yaws as Level5, with mayorenemy at the first one and politician
		// at two of the others.
		Instantiate (Resources.Load ("mayorenemy"), new Vector3 (-20.45f, -0.01142f, -16.038f), Quaternion.Euler (new Vector3 (0, 180, 0)));
		Instantiate (Resources.Load ("politic2"), new Vector3 (-21.32945f, 0.6235921f, -25.3671f), Quaternion.Euler (new Vector3 (0, 90, 0)));
		
		
		Instantiate (Resources.Load ("politic6"), new Vector3 (-20.192f, -0.0114222f, -26.522f), Quaternion.Euler (new Vector3 (0, 290, 0)));
		
		
		Instantiate (Resources.Load ("politician"), new Vector3 (-20.006f, -0.0114222f, -25.91f), Quaternion.Euler (new Vector3 (0, 295, 0)));
		
		
		Instantiate (Resources.Load ("politic3"), new Vector3 (-19.831f, -0.0114222f, -25.25175f), Quaternion.Euler (new Vector3 (0, 270, 0)));
		
		
		Instantiate (Resources.Load ("politic5"), new Vector3 (-19.84f, -0.0114222f, -24.22f), Quaternion.Euler (new Vector3 (0, 260, 0)));
		
		
		Instantiate (Resources.Load ("politician"), new Vector3 (-19.326f, -0.0114222f, -26.661f), Quaternion.Euler (new Vector3 (0, 295, 0)));
		
		
		Instantiate (Resources.Load ("politic5"), new Vector3 (-19.053f, -0.0114222f, -25.984f), Quaternion.Euler (new Vector3 (0, 290, 0)));
		
		
		Instantiate (Resources.Load ("politic6"), new Vector3 (-18.97f, -0.0114222f, -24.991f), Quaternion.Euler (new Vector3 (0, 260, 0)));
		
		
		Instantiate (Resources.Load ("politic3"), new Vector3 (-19.024f, -0.0114222f, -23.976f), Quaternion.Euler (new Vector3 (0, 260, 0)));
		
		
	}
	
	
	//terrore gang where some terrorist has civilized dress.
	public void Level17 ()
	{
		// Also used for level 30. Three terrorist prefabs surround terroristhostage, and the win
		// needs exactly three kills.
		Instantiate (Resources.Load ("terrorist"), new Vector3 (22.385f, -0.01142224f, -0.641f), Quaternion.Euler (new Vector3 (0, 0, 0)));
		
		
		Instantiate (Resources.Load ("terrorist"), new Vector3 (21.536f, -0.01142224f, 0.338f), Quaternion.Euler (new Vector3 (0, 90, 0)));
		
		
		Instantiate (Resources.Load ("terroristhostage"), new Vector3 (22.66383f, -.01f, .396f), Quaternion.Euler (new Vector3 (0, 270, 0)));
		
		
		Instantiate (Resources.Load ("terrorist"), new Vector3 (22.064f, -0.01142224f, 1.667f), Quaternion.Euler (new Vector3 (0, 180, 0)));
		
	}
	
	//fo psyco and some hostages and all around the city like wire tapped people
	public void Level18 ()
	{
		
		// One terrorist and two frindpsyco surround terroristhostage, and the win needs exactly
		// three kills.
		Instantiate (Resources.Load ("terrorist"), new Vector3 (-0.9654894f, -0.01142224f, 16.12646f), Quaternion.Euler (new Vector3 (0, 90, 0)));
		
		Instantiate (Resources.Load ("frindpsyco"), new Vector3 (.075f, -0.01142224f, 17.045f), Quaternion.Euler (new Vector3 (0, 180, 0)));
		
		Instantiate (Resources.Load ("terroristhostage"), new Vector3 (.432f, -0.041f, 15.9741f), Quaternion.Euler (new Vector3 (0, 270, 0)));
		
		Instantiate (Resources.Load ("frindpsyco"), new Vector3 (.0711609f, -0.01142224f, 15.122f), Quaternion.Euler (new Vector3 (0, 0, 0)));
		
	}
	
	// targeted onpolitican mixed group mafia with informer
	public void Level19 ()
	{
		// Four prefabs are spawned here, two mafiagroup, agent and frindpsyco, while the win needs
		// exactly three kills.
		Instantiate (Resources.Load ("mafiagroup"), new Vector3 (-0.2170992f, -0.01142224f, -25.56f), Quaternion.Euler (new Vector3 (0, 270, 0)));
		
		Instantiate (Resources.Load ("mafiagroup"), new Vector3 (-.598f, -0.01142224f, -26.54f), Quaternion.Euler (new Vector3 (0, 0, 0)));
		
		Instantiate (Resources.Load ("agent"), new Vector3 (-8.76f, -0.041f, -25.575f), Quaternion.Euler (new Vector3 (0, 90, 0)));
		
		Instantiate (Resources.Load ("frindpsyco"), new Vector3 (-.5746994f, -0.01142224f, -24.66239f), Quaternion.Euler (new Vector3 (0, 180, 0)));
		
		
	}
	
	// another plitic lavel but mafia and little different set of group.
	public void Level20 ()
	{
		// Ten politic and politician prefabs stand in rows near x 10, and mafiacelebrity stands
		// about five units west.
		Instantiate (Resources.Load ("politic2"), new Vector3 (10.14173f, 0.71f, 11.76821f), Quaternion.Euler (new Vector3 (0, -180, 0)));
		
		Instantiate (Resources.Load ("politic3"), new Vector3 (8.790502f, -0.01142227f, 9.416f), Quaternion.Euler (new Vector3 (0, 0, 0)));
		
		Instantiate (Resources.Load ("politic4"), new Vector3 (9.470135f, -0.01142227f, 9.347443f), Quaternion.Euler (new Vector3 (0, 0, 0)));
		
		Instantiate (Resources.Load ("politic7"), new Vector3 (10.22419f, -0.01142227f, 9.450869f), Quaternion.Euler (new Vector3 (0, 0, 0)));
		
		Instantiate (Resources.Load ("politic8"), new Vector3 (10.82096f, -0.01142227f, 9.368517f), Quaternion.Euler (new Vector3 (0, 0, 0)));
		
		Instantiate (Resources.Load ("politic9"), new Vector3 (8.83568f, -0.01142227f, 8.808201f), Quaternion.Euler (new Vector3 (0, 0, 0)));
		
		Instantiate (Resources.Load ("politician"), new Vector3 (10.16726f, -0.01142227f, 8.831429f), Quaternion.Euler (new Vector3 (0, 0, 0)));
		
		Instantiate (Resources.Load ("politic5"), new Vector3 (9.5365f, -0.01142227f, 8.853f), Quaternion.Euler (new Vector3 (0, 0, 0)));
		
		Instantiate (Resources.Load ("politic3"), new Vector3 (10.78f, -0.01142227f, 8.644f), Quaternion.Euler (new Vector3 (0, 0, 0)));
		
		Instantiate (Resources.Load ("politic4"), new Vector3 (9.470135f, -0.01142227f, 8.083f), Quaternion.Euler (new Vector3 (0, 0, 0)));
		
		
		Instantiate (Resources.Load ("mafiacelebrity"), new Vector3 (4.9f, -0.01142227f, 10.56f), Quaternion.Euler (new Vector3 (0, 90, 0)));
		
		
	}
	
	//terreace with one eye sniper level
	
	public void Level21 ()
	{
		// A single terrace1 is spawned for the one-kill objective. This level can also fail when
		// its 1:20 countdown reaches zero.
		Instantiate (Resources.Load ("terrace1"), new Vector3 (-6.13f, 8.59f, 0.42f), Quaternion.Euler (new Vector3 (0, 180, 0)));
	}
	
	//terrace sniper two eye scank snipper level
	public void Level22 ()
	{
		// Two terrace1 prefabs at different heights match the two-kill objective set in Start.
		Instantiate (Resources.Load ("terrace1"), new Vector3 (-7.455f, 6.797568f, 8.229f), Quaternion.Euler (new Vector3 (0, 270, 0)));
		
		Instantiate (Resources.Load ("terrace1"), new Vector3 (-8.137215f, 8.63f, 0.938f), Quaternion.Euler (new Vector3 (0, 270, 0)));
		
		
	}
	
	// sniper wall on top border leve
	public void Level23 ()
	{
		
		// One terrace2 and one terrace1 match the two-kill objective.
		Instantiate (Resources.Load ("terrace2"), new Vector3 (28.562f, 8.322f, -12.11f), Quaternion.Euler (new Vector3 (0, 0, 0)));
		
		Instantiate (Resources.Load ("terrace1"), new Vector3 (20.29919f, 3.594125f, -13.19602f), Quaternion.Euler (new Vector3 (0, 0, 0)));
		
		
		
	}
	
	// W sniper top bottom
	public void Level24 ()
	{
		// One terrace2 and one terrace1 again, for a level with a one-minute countdown.
		Instantiate (Resources.Load ("terrace2"), new Vector3 (25.29163f, 6.85008f, -24.1751f), Quaternion.Euler (new Vector3 (0, 0, 0)));
		
		Instantiate (Resources.Load ("terrace1"), new Vector3 (10.052f, 8.68f, -24.28585f), Quaternion.Euler (new Vector3 (0, 0, 0)));
		
		
		
	}
	
	//support level
	public void Level25 ()
	{
		
		// Three terrace prefabs are spawned, matching the threshold of at least three kills for
		// level 25 and its one-minute countdown.
		Instantiate (Resources.Load ("terrace1"), new Vector3 (-31.17504f, 8.305561f, -34.20104f), Quaternion.Euler (new Vector3 (0, 90, 0)));
		Instantiate (Resources.Load ("terrace1"), new Vector3 (-7.29f, 7.13f, -44.06f), Quaternion.Euler (new Vector3 (0, 0, 0)));
		Instantiate (Resources.Load ("terrace2"), new Vector3 (-42.971f, 9.69f, -15.726f), Quaternion.Euler (new Vector3 (0, 90, 0)));
		
		
		
		
		
		
	}
}
