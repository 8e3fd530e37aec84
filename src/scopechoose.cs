/*
 * Runs a scope picker and shop for four guns, with all state kept in PlayerPrefs. The stored "gun"
 * index (0 to 3) picks which scope array, equipped-scope key ("scope1" to "scope4") and ownership
 * flags ("gunNscope1" to "gunNscope3") a call works on. The four selection methods activate one of
 * that gun's four scope objects and set the zoom bar preview. The equipped index is saved only
 * when the scope is owned; otherwise the matching buy button is shown. The three buy methods check
 * "totalcoin" against a fixed price, then set the ownership flag and equipped index, play a coin
 * effect and deduct the price.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Selection and buy methods are public and take no arguments, so they can be wired to UI button
/// clicks; every call re-reads "gun" from PlayerPrefs rather than caching it.
/// </summary>
public class scopechoose : MonoBehaviour {

	/// <summary>
	/// Each scope array is indexed 0 to 3 in every method, so it needs at least four entries; index
	/// k is the scope chosen by method scope(k+1) and the value written to the gun's "scope" key.
	/// </summary>
	public GameObject[] scopsforgun1;

	public GameObject[] scopsforgun2;

	public GameObject[] scopsforgun3;

	public GameObject[] scopsforgun4;

	/// <summary>
	/// Read only, as the base fill to which each scope adds its own offset.
	/// </summary>
	public Image zoombar;

	/// <summary>
	/// Shows the zoom of the selected scope; each selection method enables it and sets its fill.
	/// </summary>
	public Image zoombarscope;

	/// <summary>
	/// Enabled by a buy method when the coin balance is below the price; nothing here disables it
	/// again.
	/// </summary>
	public Canvas coincan;

	/// <summary>
	/// Each buy button is paired with its label and the two are always enabled or disabled
	/// together; the scope2 pair buys index 1, scope3 index 2, scope4 index 3.
	/// </summary>
	public RawImage scope2buybt;

	public Text scope2txt;

	public RawImage scope3buybt;

	public Text scope3txt;

	public RawImage scope4buybt;

	public Text scope4txt;

	/// <summary>
	/// Scope index 0 has no ownership flag, so it is always equipped straight away and every buy
	/// button is hidden.
	/// </summary>
	public void scope1(){
		// The button sound plays only when an object named "Sound" exists in the scene; otherwise
		// selection goes on silently.
		GameObject soundObj = GameObject.Find ("Sound");
		if(soundObj){
			BGSound bs = soundObj.GetComponent<BGSound> ();
			bs.btSoundstart ();
		}

		// Hiding all three buy pairs first means no purchase offer stays on screen after switching
		// back to the default scope.
		scope2buybt.enabled = false;
		scope2txt.enabled = false;
		
		scope3buybt.enabled = false;
		scope3txt.enabled = false;
		
		scope4buybt.enabled = false;
		scope4txt.enabled = false;

		// PlayerPrefs.GetInt returns 0 for a missing key, so with no saved gun the first branch
		// runs; a value outside 0 to 3 matches no branch and only the sound and button hiding take
		// effect.
		if(PlayerPrefs.GetInt("gun") == 0){
			scopsforgun1[1].SetActive(false);
			
			scopsforgun1[0].SetActive(true);
			
			scopsforgun1[2].SetActive(false);
			
			scopsforgun1[3].SetActive(false);
			
			zoombarscope.enabled = true;
			// Unity clamps fillAmount to 0..1, so with a base fill of 0.5 this gives 0.6, while a
			// base of 0.95 gives 1.
			zoombarscope.fillAmount = zoombar.fillAmount + 0.1f;
			
			// Saves 0 as the equipped index for gun 0; each branch writes the key numbered one
			// above its gun index.
			PlayerPrefs.SetInt("scope1",0);
		}else if(PlayerPrefs.GetInt("gun") == 1){
			
			scopsforgun2[1].SetActive(false);
			
			scopsforgun2[0].SetActive(true);
			
			scopsforgun2[2].SetActive(false);
			
			scopsforgun2[3].SetActive(false);
			
			zoombarscope.enabled = true;
			zoombarscope.fillAmount = zoombar.fillAmount + 0.1f;
			
			PlayerPrefs.SetInt("scope2",0);
		}else if(PlayerPrefs.GetInt("gun") == 2){
			
			scopsforgun3[1].SetActive(false);
			
			scopsforgun3[0].SetActive(true);
			
			scopsforgun3[2].SetActive(false);
			
			scopsforgun3[3].SetActive(false);
			
			zoombarscope.enabled = true;
			zoombarscope.fillAmount = zoombar.fillAmount + 0.1f;
			
			PlayerPrefs.SetInt("scope3",0);
		}else if(PlayerPrefs.GetInt("gun") == 3){
			scopsforgun4[1].SetActive(false);
			
			scopsforgun4[0].SetActive(true);
			
			scopsforgun4[2].SetActive(false);
			
			scopsforgun4[3].SetActive(false);
			
			zoombarscope.enabled = true;
			zoombarscope.fillAmount = zoombar.fillAmount + 0.1f;
			PlayerPrefs.SetInt("scope4",0);
		}
	}

	/// <summary>
	/// Scope index 1 is tied to the "gunNscope1" flag: 0 (or missing) previews it and offers the
	/// 5000-coin purchase, 1 equips it; any other flag value leaves the scope objects and equipped
	/// index unchanged.
	/// </summary>
	public void scope2(){
		GameObject soundObj = GameObject.Find ("Sound");
		if(soundObj){
			BGSound bs = soundObj.GetComponent<BGSound> ();
			bs.btSoundstart ();
		}
		
		// The scope4 pair is hidden here for every gun; the scope3 pair is hidden inside each
		// branch instead.
		scope4buybt.enabled = false;
		scope4txt.enabled = false;

		if(PlayerPrefs.GetInt("gun") == 0){
			// In the unowned branch the scope object and zoom bar change, but the equipped key is
			// not written, so the saved choice stays the last owned scope.
			if(PlayerPrefs.GetInt("gun1scope1") == 0){
				scope2buybt.enabled = true;
				scope2txt.enabled = true;
				scope3buybt.enabled = false;
				scope3txt.enabled = false;
				scopsforgun1[1].SetActive(true);
				
				scopsforgun1[0].SetActive(false);
				
				scopsforgun1[2].SetActive(false);
				
				scopsforgun1[3].SetActive(false);
				
				zoombarscope.enabled = true;
				// Offset 0.2: a base fill of 0.5 previews 0.7, compared with 0.6 for scope index
				// 0.
				zoombarscope.fillAmount = zoombar.fillAmount + 0.2f;
			}else if(PlayerPrefs.GetInt("gun1scope1") == 1){
				scope3buybt.enabled = false;
				scope3txt.enabled = false;
				scopsforgun1[1].SetActive(true);
				
				scopsforgun1[0].SetActive(false);
				
				scopsforgun1[2].SetActive(false);
				
				scopsforgun1[3].SetActive(false);
				
				zoombarscope.enabled = true;
				zoombarscope.fillAmount = zoombar.fillAmount + 0.2f;

				// Written only in the owned branch, so equipping is stored only once the flag is
				// 1.
				PlayerPrefs.SetInt("scope1",1);
			}
		}else if(PlayerPrefs.GetInt("gun") == 1){
			if(PlayerPrefs.GetInt("gun2scope1") == 0){
				scope2buybt.enabled = true;
				scope2txt.enabled = true;
				scope3buybt.enabled = false;
				scope3txt.enabled = false;
				scopsforgun2[1].SetActive(true);
				
				scopsforgun2[0].SetActive(false);
				
				scopsforgun2[2].SetActive(false);
				
				scopsforgun2[3].SetActive(false);
				
				zoombarscope.enabled = true;
				zoombarscope.fillAmount = zoombar.fillAmount + 0.2f;
			}else if(PlayerPrefs.GetInt("gun2scope1") == 1){
				scope3buybt.enabled = false;
				scope3txt.enabled = false;
				scopsforgun2[1].SetActive(true);
				
				scopsforgun2[0].SetActive(false);
				
				scopsforgun2[2].SetActive(false);
				
				scopsforgun2[3].SetActive(false);
				
				zoombarscope.enabled = true;
				zoombarscope.fillAmount = zoombar.fillAmount + 0.2f;
				PlayerPrefs.SetInt("scope2",1);
			}
		}else if(PlayerPrefs.GetInt("gun") == 2){
			if(PlayerPrefs.GetInt("gun3scope1") == 0){
				scope2buybt.enabled = true;
				scope2txt.enabled = true;
				scope3buybt.enabled = false;
				scope3txt.enabled = false;
				scopsforgun3[1].SetActive(true);
				
				scopsforgun3[0].SetActive(false);
				
				scopsforgun3[2].SetActive(false);
				
				scopsforgun3[3].SetActive(false);
				
				zoombarscope.enabled = true;
				zoombarscope.fillAmount = zoombar.fillAmount + 0.2f;
			}else if(PlayerPrefs.GetInt("gun3scope1") == 1){
				scope3buybt.enabled = false;
				scope3txt.enabled = false;
				scopsforgun3[1].SetActive(true);
				
				scopsforgun3[0].SetActive(false);
				
				scopsforgun3[2].SetActive(false);
				
				scopsforgun3[3].SetActive(false);
				
				zoombarscope.enabled = true;
				zoombarscope.fillAmount = zoombar.fillAmount + 0.2f;
				PlayerPrefs.SetInt("scope3",1);
			}
		}else if(PlayerPrefs.GetInt("gun") == 3){
			// Same rule as the other guns, with the buy pairs toggled in the opposite order; since
			// the two pairs are separate objects, the order has no effect.
			if(PlayerPrefs.GetInt("gun4scope1") == 0){
				scope3buybt.enabled = false;
				scope3txt.enabled = false;
				scope2buybt.enabled = true;
				scope2txt.enabled = true;
				
				scopsforgun4[1].SetActive(true);
				
				scopsforgun4[0].SetActive(false);
				
				scopsforgun4[2].SetActive(false);
				
				scopsforgun4[3].SetActive(false);
				
				zoombarscope.enabled = true;
				zoombarscope.fillAmount = zoombar.fillAmount + 0.2f;
			}else if(PlayerPrefs.GetInt("gun4scope1") == 1){
				scope3buybt.enabled = false;
				scope3txt.enabled = false;
				scopsforgun4[1].SetActive(true);
				
				scopsforgun4[0].SetActive(false);
				
				scopsforgun4[2].SetActive(false);
				
				scopsforgun4[3].SetActive(false);
				
				zoombarscope.enabled = true;
				zoombarscope.fillAmount = zoombar.fillAmount + 0.2f;
				PlayerPrefs.SetInt("scope4",1);
			}
		}
	}

	/// <summary>
	/// Scope index 2 uses the "gunNscope2" flag and the 7000-coin offer; the scope2 pair is hidden
	/// in both branches, so only one offer is shown at a time.
	/// </summary>
	public void scope3(){
		GameObject soundObj = GameObject.Find ("Sound");
		if(soundObj){
			BGSound bs = soundObj.GetComponent<BGSound> ();
			bs.btSoundstart ();
		}
		
		scope4buybt.enabled = false;
		scope4txt.enabled = false;

		if(PlayerPrefs.GetInt("gun") == 0){
			// An unowned scope gets its buy pair enabled and the object activated as a preview;
			// "scope1" keeps its earlier value.
			if(PlayerPrefs.GetInt("gun1scope2") == 0){
				scope2buybt.enabled = false;
				scope2txt.enabled = false;
				scope3buybt.enabled = true;
				scope3txt.enabled = true;
				scopsforgun1[1].SetActive(false);
				scopsforgun1[0].SetActive(false);
				scopsforgun1[2].SetActive(true);
				scopsforgun1[3].SetActive(false);
				
				zoombarscope.enabled = true;
				// Offset 0.25: a base fill of 0.5 gives 0.75.
				zoombarscope.fillAmount = zoombar.fillAmount + 0.25f;
			}else if(PlayerPrefs.GetInt("gun1scope2") == 1){
				scope2buybt.enabled = false;
				scope2txt.enabled = false;
				scopsforgun1[1].SetActive(false);
				scopsforgun1[0].SetActive(false);
				scopsforgun1[2].SetActive(true);
				scopsforgun1[3].SetActive(false);
				
				zoombarscope.enabled = true;
				zoombarscope.fillAmount = zoombar.fillAmount + 0.25f;
				// Value 2 is the array index activated just above, so a reader of "scope1" can
				// select the same object.
				PlayerPrefs.SetInt("scope1",2);
			}
		}else if(PlayerPrefs.GetInt("gun") == 1){
			if(PlayerPrefs.GetInt("gun2scope2") == 0){
				scope2buybt.enabled = false;
				scope2txt.enabled = false;
				scope3buybt.enabled = true;
				scope3txt.enabled = true;

				scopsforgun2[1].SetActive(false);
				scopsforgun2[0].SetActive(false);
				scopsforgun2[2].SetActive(true);
				scopsforgun2[3].SetActive(false);
				
				zoombarscope.enabled = true;
				zoombarscope.fillAmount = zoombar.fillAmount + 0.25f;
			}else if(PlayerPrefs.GetInt("gun2scope2") == 1){
				scope2buybt.enabled = false;
				scope2txt.enabled = false;
				scopsforgun2[1].SetActive(false);
				scopsforgun2[0].SetActive(false);
				scopsforgun2[2].SetActive(true);
				scopsforgun2[3].SetActive(false);
				
				zoombarscope.enabled = true;
				zoombarscope.fillAmount = zoombar.fillAmount + 0.25f;

				PlayerPrefs.SetInt("scope2",2);
			}
		}else if(PlayerPrefs.GetInt("gun") == 2){
			if(PlayerPrefs.GetInt("gun3scope2") == 0){
				scope2buybt.enabled = false;
				scope2txt.enabled = false;
				scope3buybt.enabled = true;
				scope3txt.enabled = true;
				scopsforgun3[1].SetActive(false);
				scopsforgun3[0].SetActive(false);
				scopsforgun3[2].SetActive(true);
				scopsforgun3[3].SetActive(false);
				
				zoombarscope.enabled = true;
				zoombarscope.fillAmount = zoombar.fillAmount + 0.25f;
			}else if(PlayerPrefs.GetInt("gun3scope2") == 1){
				scope2buybt.enabled = false;
				scope2txt.enabled = false;
				scopsforgun3[1].SetActive(false);
				scopsforgun3[0].SetActive(false);
				scopsforgun3[2].SetActive(true);
				scopsforgun3[3].SetActive(false);
				
				zoombarscope.enabled = true;
				zoombarscope.fillAmount = zoombar.fillAmount + 0.25f;
				PlayerPrefs.SetInt("scope3",2);
			}
		}else if(PlayerPrefs.GetInt("gun") == 3){
			if(PlayerPrefs.GetInt("gun4scope2") == 0){
				scope2buybt.enabled = false;
				scope2txt.enabled = false;
				scope3buybt.enabled = true;
				scope3txt.enabled = true;
				scopsforgun4[1].SetActive(false);
				scopsforgun4[0].SetActive(false);
				scopsforgun4[2].SetActive(true);
				scopsforgun4[3].SetActive(false);
				
				zoombarscope.enabled = true;
				zoombarscope.fillAmount = zoombar.fillAmount + 0.25f;
			}else if(PlayerPrefs.GetInt("gun4scope2") == 1){
				scope2buybt.enabled = false;
				scope2txt.enabled = false;
				scopsforgun4[1].SetActive(false);
				scopsforgun4[0].SetActive(false);
				scopsforgun4[2].SetActive(true);
				scopsforgun4[3].SetActive(false);
				
				zoombarscope.enabled = true;
				zoombarscope.fillAmount = zoombar.fillAmount + 0.25f;
				PlayerPrefs.SetInt("scope4",2);
			}
		}
	}

	/// <summary>
	/// Scope index 3 uses the "gunNscope3" flag and the 10000-coin offer; it hides the other two
	/// buy pairs before branching, so its owned branches only switch objects and save.
	/// </summary>
	public void scope4(){
		GameObject soundObj = GameObject.Find ("Sound");
		if(soundObj){
			BGSound bs = soundObj.GetComponent<BGSound> ();
			bs.btSoundstart ();
		}
		
		// The scope4 pair is not hidden here: it is shown in the unowned branch, and the owned
		// branch leaves it as it was.
		scope2buybt.enabled = false;
		scope2txt.enabled = false;
		
		scope3buybt.enabled = false;
		scope3txt.enabled = false;
		
		if(PlayerPrefs.GetInt("gun") == 0){
			// A missing flag reads as 0, so a new save always sees this scope as unowned and
			// offers it for sale.
			if(PlayerPrefs.GetInt("gun1scope3") == 0){
				scope4buybt.enabled = true;
				scope4txt.enabled = true;
				scopsforgun1[1].SetActive(false);
				scopsforgun1[0].SetActive(false);
				scopsforgun1[2].SetActive(false);
				scopsforgun1[3].SetActive(true);
				
				zoombarscope.enabled = true;
				// Offset 0.32 is the largest: a base of 0.5 gives 0.82, and any base above 0.68
				// fills the bar completely.
				zoombarscope.fillAmount = zoombar.fillAmount + 0.32f;
			}else if(PlayerPrefs.GetInt("gun1scope3") == 1){
				scopsforgun1[1].SetActive(false);
				scopsforgun1[0].SetActive(false);
				scopsforgun1[2].SetActive(false);
				scopsforgun1[3].SetActive(true);
				
				zoombarscope.enabled = true;
				zoombarscope.fillAmount = zoombar.fillAmount + 0.32f;
				// The stored values 0 to 3 across the four selection methods match the array index
				// each one activates.
				PlayerPrefs.SetInt("scope1",3);
			}
		}else if(PlayerPrefs.GetInt("gun") == 1){
			if(PlayerPrefs.GetInt("gun2scope3") == 0){
				scope4buybt.enabled = true;
				scope4txt.enabled = true;
				scopsforgun2[1].SetActive(false);
				scopsforgun2[0].SetActive(false);
				scopsforgun2[2].SetActive(false);
				scopsforgun2[3].SetActive(true);
				
				zoombarscope.enabled = true;
				zoombarscope.fillAmount = zoombar.fillAmount + 0.32f;
			}else if(PlayerPrefs.GetInt("gun2scope3") == 1){
				scopsforgun2[1].SetActive(false);
				scopsforgun2[0].SetActive(false);
				scopsforgun2[2].SetActive(false);
				scopsforgun2[3].SetActive(true);
				
				zoombarscope.enabled = true;
				zoombarscope.fillAmount = zoombar.fillAmount + 0.32f;
				PlayerPrefs.SetInt("scope2",3);
			}
		}else if(PlayerPrefs.GetInt("gun") == 2){
			if(PlayerPrefs.GetInt("gun3scope3") == 0){
				scope4buybt.enabled = true;
				scope4txt.enabled = true;
				scopsforgun3[1].SetActive(false);
				scopsforgun3[0].SetActive(false);
				scopsforgun3[2].SetActive(false);
				scopsforgun3[3].SetActive(true);
				
				zoombarscope.enabled = true;
				zoombarscope.fillAmount = zoombar.fillAmount + 0.32f;
			}else if(PlayerPrefs.GetInt("gun3scope3") == 1){
				scopsforgun3[1].SetActive(false);
				scopsforgun3[0].SetActive(false);
				scopsforgun3[2].SetActive(false);
				scopsforgun3[3].SetActive(true);
				
				zoombarscope.enabled = true;
				zoombarscope.fillAmount = zoombar.fillAmount + 0.32f;
				PlayerPrefs.SetInt("scope3",3);
			}
		}else if(PlayerPrefs.GetInt("gun") == 3){
			if(PlayerPrefs.GetInt("gun4scope3") == 0){
				scope4buybt.enabled = true;
				scope4txt.enabled = true;
				scopsforgun4[1].SetActive(false);
				scopsforgun4[0].SetActive(false);
				scopsforgun4[2].SetActive(false);
				scopsforgun4[3].SetActive(true);
				
				zoombarscope.enabled = true;
				zoombarscope.fillAmount = zoombar.fillAmount + 0.32f;
			}else if(PlayerPrefs.GetInt("gun4scope3") == 1){
				scopsforgun4[1].SetActive(false);
				scopsforgun4[0].SetActive(false);
				scopsforgun4[2].SetActive(false);
				scopsforgun4[3].SetActive(true);
				
				zoombarscope.enabled = true;
				zoombarscope.fillAmount = zoombar.fillAmount + 0.32f;
				PlayerPrefs.SetInt("scope4",3);
			}
		}
	}

	/// <summary>
	/// Buys scope index 1 for the current gun: the flag set here is the one scope2 reads, and the
	/// equipped key is set to 1 at the same moment, so the scope already previewed becomes the
	/// saved choice without changing the active objects.
	/// </summary>
	public void scope2buy(){
		if(PlayerPrefs.GetInt("gun") == 0){
			// The check uses >=, so a balance of exactly 5000 succeeds and leaves 0.
			if(PlayerPrefs.GetInt("totalcoin") >= 5000){
				PlayerPrefs.SetInt("scope1",1);
				PlayerPrefs.SetInt("gun1scope1",1);
				scope2buybt.enabled = false;
				scope2txt.enabled = false;
				
				// Loads the "coinsystem" resource and spawns it at a fixed world position, rotated
				// 270 degrees about X, as visual feedback; it is destroyed after 2 seconds so
				// repeated purchases do not pile up copies.
				GameObject coinsystem = Instantiate(Resources.Load("coinsystem"),new Vector3(17f,-6.6f,38.6f),Quaternion.Euler(270f,0,0)) as GameObject;
				Destroy(coinsystem,2f);
				
				// The balance is read again after the flag writes, but nothing in between changes
				// it; for example, 6200 becomes 1200.
				PlayerPrefs.SetInt("totalcoin",PlayerPrefs.GetInt("totalcoin") - 5000);
			}else{
				// On too few coins, no flag, equipped index or balance is written, and the buy
				// pair stays visible so the purchase can be tried again.
				coincan.enabled = true;
			}
		}else if(PlayerPrefs.GetInt("gun") == 1){
			if(PlayerPrefs.GetInt("totalcoin") >= 5000){
				PlayerPrefs.SetInt("scope2",1);
				PlayerPrefs.SetInt("gun2scope1",1);
				scope2buybt.enabled = false;
				scope2txt.enabled = false;
				
				GameObject coinsystem = Instantiate(Resources.Load("coinsystem"),new Vector3(17f,-6.6f,38.6f),Quaternion.Euler(270f,0,0)) as GameObject;
				Destroy(coinsystem,2f);
				
				PlayerPrefs.SetInt("totalcoin",PlayerPrefs.GetInt("totalcoin") - 5000);
			}else{
				coincan.enabled = true;
			}
		}else if(PlayerPrefs.GetInt("gun") == 2){
			if(PlayerPrefs.GetInt("totalcoin") >= 5000){
				PlayerPrefs.SetInt("scope3",1);
				PlayerPrefs.SetInt("gun3scope1",1);
				scope2buybt.enabled = false;
				scope2txt.enabled = false;
				
				GameObject coinsystem = Instantiate(Resources.Load("coinsystem"),new Vector3(17f,-6.6f,38.6f),Quaternion.Euler(270f,0,0)) as GameObject;
				Destroy(coinsystem,2f);
				
				PlayerPrefs.SetInt("totalcoin",PlayerPrefs.GetInt("totalcoin") - 5000);
			}else{
				coincan.enabled = true;
			}
		}else if(PlayerPrefs.GetInt("gun") == 3){
			if(PlayerPrefs.GetInt("totalcoin") >= 5000){
				PlayerPrefs.SetInt("scope4",1);
				PlayerPrefs.SetInt("gun4scope1",1);
				scope2buybt.enabled = false;
				scope2txt.enabled = false;
				
				GameObject coinsystem = Instantiate(Resources.Load("coinsystem"),new Vector3(17f,-6.6f,38.6f),Quaternion.Euler(270f,0,0)) as GameObject;
				Destroy(coinsystem,2f);
				
				PlayerPrefs.SetInt("totalcoin",PlayerPrefs.GetInt("totalcoin") - 5000);
			}else{
				coincan.enabled = true;
			}
		}
	}

	/// <summary>
	/// Buys scope index 2 for 7000 coins, writing "gunNscope2" (the flag scope3 reads) and setting
	/// the gun's equipped index to 2.
	/// </summary>
	public void scope3buy(){
		if(PlayerPrefs.GetInt("gun") == 0){
			if(PlayerPrefs.GetInt("totalcoin") >= 7000){
				PlayerPrefs.SetInt("scope1",2);
				PlayerPrefs.SetInt("gun1scope2",1);
				scope3buybt.enabled = false;
				scope3txt.enabled = false;
				
				GameObject coinsystem = Instantiate(Resources.Load("coinsystem"),new Vector3(17f,-6.6f,38.6f),Quaternion.Euler(270f,0,0)) as GameObject;
				Destroy(coinsystem,2f);
				
				// Example: a balance of 7500 becomes 500, while 6999 fails the check above and
				// shows the coin canvas instead.
				PlayerPrefs.SetInt("totalcoin",PlayerPrefs.GetInt("totalcoin") - 7000);
			}else{
				coincan.enabled = true;
			}
		}else if(PlayerPrefs.GetInt("gun") == 1){
			if(PlayerPrefs.GetInt("totalcoin") >= 7000){
				PlayerPrefs.SetInt("scope2",2);
				PlayerPrefs.SetInt("gun2scope2",1);
				scope3buybt.enabled = false;
				scope3txt.enabled = false;
				
				GameObject coinsystem = Instantiate(Resources.Load("coinsystem"),new Vector3(17f,-6.6f,38.6f),Quaternion.Euler(270f,0,0)) as GameObject;
				Destroy(coinsystem,2f);
				
				PlayerPrefs.SetInt("totalcoin",PlayerPrefs.GetInt("totalcoin") - 7000);
			}else{
				coincan.enabled = true;
			}
		}else if(PlayerPrefs.GetInt("gun") == 2){
			if(PlayerPrefs.GetInt("totalcoin") >= 7000){
				PlayerPrefs.SetInt("scope3",2);
				PlayerPrefs.SetInt("gun3scope2",1);
				scope3buybt.enabled = false;
				scope3txt.enabled = false;
				
				GameObject coinsystem = Instantiate(Resources.Load("coinsystem"),new Vector3(17f,-6.6f,38.6f),Quaternion.Euler(270f,0,0)) as GameObject;
				Destroy(coinsystem,2f);
				
				PlayerPrefs.SetInt("totalcoin",PlayerPrefs.GetInt("totalcoin") - 7000);
			}else{
				coincan.enabled = true;
			}
		}else if(PlayerPrefs.GetInt("gun") == 3){
			if(PlayerPrefs.GetInt("totalcoin") >= 7000){
				PlayerPrefs.SetInt("scope4",2);
				PlayerPrefs.SetInt("gun4scope2",1);
				scope3buybt.enabled = false;
				scope3txt.enabled = false;
				
				GameObject coinsystem = Instantiate(Resources.Load("coinsystem"),new Vector3(17f,-6.6f,38.6f),Quaternion.Euler(270f,0,0)) as GameObject;
				Destroy(coinsystem,2f);
				
				PlayerPrefs.SetInt("totalcoin",PlayerPrefs.GetInt("totalcoin") - 7000);
			}else{
				coincan.enabled = true;
			}
		}
	}

	/// <summary>
	/// Buys scope index 3 for 10000 coins, writing "gunNscope3" (the flag scope4 reads) and setting
	/// the equipped index to 3; a "gun" value outside 0 to 3 makes it do nothing.
	/// </summary>
	public void scope4buy(){
		if(PlayerPrefs.GetInt("gun") == 0){
			if(PlayerPrefs.GetInt("totalcoin") >= 10000){
				PlayerPrefs.SetInt("scope1",3);
				PlayerPrefs.SetInt("gun1scope3",1);
				scope4buybt.enabled = false;
				scope4txt.enabled = false;
				
				GameObject coinsystem = Instantiate(Resources.Load("coinsystem"),new Vector3(17f,-6.6f,38.6f),Quaternion.Euler(270f,0,0)) as GameObject;
				Destroy(coinsystem,2f);
				
				// Example: 12000 becomes 2000; a balance of exactly 10000 is accepted and becomes
				// 0.
				PlayerPrefs.SetInt("totalcoin",PlayerPrefs.GetInt("totalcoin") - 10000);
			}else{
				coincan.enabled = true;
			}
		}else if(PlayerPrefs.GetInt("gun") == 1){
			if(PlayerPrefs.GetInt("totalcoin") >= 10000){
				PlayerPrefs.SetInt("scope2",3);
				PlayerPrefs.SetInt("gun2scope3",1);
				scope4buybt.enabled = false;
				scope4txt.enabled = false;
				
				GameObject coinsystem = Instantiate(Resources.Load("coinsystem"),new Vector3(17f,-6.6f,38.6f),Quaternion.Euler(270f,0,0)) as GameObject;
				Destroy(coinsystem,2f);
				
				PlayerPrefs.SetInt("totalcoin",PlayerPrefs.GetInt("totalcoin") - 10000);
			}else{
				coincan.enabled = true;
			}
		}else if(PlayerPrefs.GetInt("gun") == 2){
			if(PlayerPrefs.GetInt("totalcoin") >= 10000){
				PlayerPrefs.SetInt("scope3",3);
				PlayerPrefs.SetInt("gun3scope3",1);
				scope4buybt.enabled = false;
				scope4txt.enabled = false;
				
				GameObject coinsystem = Instantiate(Resources.Load("coinsystem"),new Vector3(17f,-6.6f,38.6f),Quaternion.Euler(270f,0,0)) as GameObject;
				Destroy(coinsystem,2f);
				
				PlayerPrefs.SetInt("totalcoin",PlayerPrefs.GetInt("totalcoin") - 10000);
			}else{
				coincan.enabled = true;
			}
		}else if(PlayerPrefs.GetInt("gun") == 3){
			if(PlayerPrefs.GetInt("totalcoin") >= 10000){
				PlayerPrefs.SetInt("scope4",3);
				PlayerPrefs.SetInt("gun4scope3",1);
				scope4buybt.enabled = false;
				scope4txt.enabled = false;
				
				GameObject coinsystem = Instantiate(Resources.Load("coinsystem"),new Vector3(17f,-6.6f,38.6f),Quaternion.Euler(270f,0,0)) as GameObject;
				Destroy(coinsystem,2f);
				
				PlayerPrefs.SetInt("totalcoin",PlayerPrefs.GetInt("totalcoin") - 10000);
			}else{
				coincan.enabled = true;
			}
		}
	}

    /// <summary>
    /// Plays the button sound, then looks up a scene object named "ads" and calls showI on its
    /// GoogleMobileAdsDemoScript component; if either object is missing, that step is skipped.
    /// </summary>
    public void plus() {
        GameObject soundObj = GameObject.Find("Sound");
        if (soundObj)
        {
            BGSound bs = soundObj.GetComponent<BGSound>();
            bs.btSoundstart();
        }
        GameObject adsObj = GameObject.Find("ads");
        if (adsObj)
        {
            GoogleMobileAdsDemoScript ads = adsObj.GetComponent<GoogleMobileAdsDemoScript>();
            ads.showI();
        }
    }
	
}
