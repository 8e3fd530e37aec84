using UnityEngine;
using Xunit;

/// <summary>
/// The sight shop, the music and sounds, and the walkers of the levels.
/// </summary>
public class MenuTests {

	[Fact]
	public void SightShopPreviewsBuysAndChoosesSights () {
		Game.Play (2, 1);
		// "exit" leaves the level for the sight shop.
		Game.Run ("exit");
		scopechoose shop = Game.Find<scopechoose> ("scopechoose");
		Game.Run ("scope2");
		Assert.True (shop.scopsforgun2 [1].activeSelf);
		Assert.False (shop.scopsforgun2 [0].activeSelf);
		Assert.True (shop.scope2buybt.enabled);
		Assert.Equal (0.7f, shop.zoombarscope.fillAmount, 3);
		// 4999 is one coin short. The successful buy below takes all 5000.
		PlayerPrefs.SetInt ("totalcoin", 4999);
		Game.Run ("scope2buy");
		Assert.True (shop.coincan.enabled);
		// A failed buy shows the coin panel and changes no saved value.
		Assert.Equal (0, PlayerPrefs.GetInt ("gun2scope1"));
		Assert.Equal (4999, PlayerPrefs.GetInt ("totalcoin"));

		PlayerPrefs.SetInt ("totalcoin", 5000);
		Game.Run ("scope2buy");
		Assert.Equal (1, PlayerPrefs.GetInt ("gun2scope1"));
		Assert.Equal (1, PlayerPrefs.GetInt ("scope2"));
		Assert.Equal (0, PlayerPrefs.GetInt ("totalcoin"));
		Assert.False (shop.scope2buybt.enabled);
		Game.Run ("scope1");
		Assert.True (shop.scopsforgun2 [0].activeSelf);
		Assert.False (shop.scopsforgun2 [1].activeSelf);
		// Choosing sight 1 clears "scope2", but the purchase is kept, so the buy button stays
		// hidden.
		Assert.Equal (0, PlayerPrefs.GetInt ("scope2"));
		Game.Run ("scope2");
		Assert.False (shop.scope2buybt.enabled);
		Assert.Equal (1, PlayerPrefs.GetInt ("scope2"));
		Assert.Contains ("interstitial", Game.Output ("plus"));
	}

	[Fact]
	public void OneMusicObjectIsKeptAndThePreferencesSilenceIt () {
		Game.Play (2);
		BGSound sound = Game.Find<BGSound> ("Sound");
		Game.Run ("wait 0.1", "exit", "wait 0.1");
		// The music object survives the trip to the menu, and no second one is made.
		Assert.Same (sound, BGSound.Instance);
		Assert.Same (sound, Assert.Single (Object.FindObjectsOfType<BGSound> ()));
		Assert.True (sound.PlayAreaMusic.isPlaying);
		Game.Run ("scope1");
		Assert.True (sound.BTSound.isPlaying);

		sound.BTSound.Stop ();
		sound.PlayAreaMusic.Stop ();
		// A value of 1 for "audio" or "music" silences the button sound or the music.
		PlayerPrefs.SetInt ("audio", 1);
		PlayerPrefs.SetInt ("music", 1);
		Game.Run ("scope1");
		Assert.False (sound.BTSound.isPlaying);
		Application.LoadLevel ("playarea");
		Game.Run ("wait 0.1");
		Assert.False (sound.PlayAreaMusic.isPlaying);
	}

	[Fact]
	public void WalkersMoveTheirCharacters () {
		Game.Go (2);
		GameObject enemy = GameObject.FindWithTag ("enemy");
		GameObject walker = GameObject.FindWithTag ("citizen");
		Vector3 enemyAt = enemy.transform.position, walkerAt = walker.transform.position;
		walker.GetComponent<Wander_Girl> ().enabled = true;
		Game.Run ("wait 1");
		// In one second momentai moves the enemy 0.3 along x, and Wander_Girl moves the walker 0.3
		// without changing its height.
		Game.Near (enemyAt + new Vector3 (0.3f, 0, 0), enemy.transform.position);
		Assert.Equal (0.3f, Vector3.Distance (walkerAt, walker.transform.position), 1);
		Assert.Equal (walkerAt.y, walker.transform.position.y, 3);

		Game.Go (10);
		// Level 10's target walks its path and, as an enemy, also steps on with momentai.
		GameObject bag = GameObject.FindWithTag ("enemy");
		Vector3 bagAt = bag.transform.position;
		Game.Run ("wait 1");
		Game.Near (bagAt + new Vector3 (0, 0, 2.3f), bag.transform.position);
		Assert.True (bag.GetComponent<Animation> ().IsPlaying ("bagMan_walk"));
	}
}
