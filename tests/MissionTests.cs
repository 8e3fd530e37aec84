using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>
/// A mission from the briefing to its end: set-up, Let's go, the clock, winning, failing and the
/// next mission.
/// </summary>
public class MissionTests {

	[Fact]
	public void SetUpPlacesThePlayerAndShowsTheBriefingAfterFiveSeconds () {
		// killed is preset so the test can show that set-up resets it.
		board.killed = 2;
		board game = Game.Play (2);
		Game.Run ("wait 4.9");
		Assert.Equal (new Vector3 (24.75f, 8.55f, -23.51f), game.mainplayer.transform.position);
		Assert.Equal ("level2", game.bg.texture.name);
		Assert.Equal (0, board.killed);
		Assert.True (Game.Find<BGSound> ("Sound").PlayAreaMusic.isPlaying);
		Assert.False (game.maincanvas.enabled);
		Assert.False (game.mission.enabled);
		Game.Run ("wait 0.2");
		// The briefing is hidden at 4.9 s and shown by 5.1 s.
		Assert.True (game.mission.enabled);
		Assert.True (game.missionanim.IsPlaying ("mission"));
		Game.Run ("Letsgo", "wait 0.02");
		Assert.Equal ("2:49", game.timertxt.text);
	}

	[Fact]
	public void SetUpOfTheTerraceAndRepeatedLevels () {
		board game = Game.Play (22);
		Game.Run ("wait 0.1");
		Assert.Equal ("level21", game.bg.texture.name);
		Assert.True (game.terracetxt [2].enabled);
		Assert.Equal ("KILL TWO TERRORISTS", game.terracetxt [0].text);
		// The terrace level faces the player to a yaw of 90.
		Assert.Equal (90f, game.mainplayer.transform.eulerAngles.y, 3);

		game = Game.Play (26);
		Game.Run ("wait 0.1");
		Assert.Equal ("level5", game.bg.texture.name);
		Assert.False (game.terracetxt [0].enabled);
		Assert.Equal (new Vector3 (8.67f, 9.52f, -24.6f), game.mainplayer.transform.position);
	}

	[Fact]
	public void LetsgoStartsTheClockAndSpawnsTheLevel () {
		board game = Game.Go (2);
		Assert.False (game.mission.enabled);
		Assert.True (game.maincanvas.enabled);
		Assert.Equal ("2:49", game.timertxt.text);
		// Level 2's enemy is an "enemy4" prefab.
		Assert.Equal ("enemy4", GameObject.FindWithTag ("enemy").transform.parent.gameObject.name);
		Assert.Equal (8, GameObject.FindGameObjectsWithTag ("citizen").Length);
		Assert.True (game.levelcars.activeSelf);
		Assert.False (game.aicar.activeSelf);

		game = Game.Go (12);
		Assert.True (game.aicar.activeSelf);
		Assert.False (game.levelcars.activeSelf);
		Assert.Equal (3, GameObject.FindGameObjectsWithTag ("politician").Length);

		game = Game.Go (11);
		Assert.False (game.levelcars.activeSelf);
	}

	[Fact]
	public void TimeOutFailsOnlyTheTerraceLevels () {
		board game = Game.Go (1);
		Game.Run ("wait 10.5");
		// On level 1 the clock runs past zero into a negative reading, and the mission does not
		// fail.
		Assert.Equal ("-1:59", game.timertxt.text);
		Assert.False (game.levelfailed2.enabled);

		game = Game.Go (21);
		// Level 21 starts at 1:19. It fails between 78.5 s and 80.5 s.
		Assert.Equal ("1:19", game.timertxt.text);
		Game.Run ("wait 78.5");
		Assert.False (game.levelfailed2.enabled);
		Assert.True (Game.Find<BGSound> ("Sound").PlayAreaMusic.isPlaying);
		Game.Run ("wait 2");
		Assert.True (game.levelfailed2.enabled);
		Assert.False (game.maincanvas.enabled);
		Assert.False (game.GetComponent<zoomsniper> ().sniperbg.isPlaying);
		Assert.False (Game.Find<BGSound> ("Sound").PlayAreaMusic.isPlaying);
	}

	[Fact]
	public void ThreeCaptorsKilledWinLevelThirteen () {
		board game = Game.Go (13);
		// A citizen is added here to show that a win clears all citizens.
		Object.Instantiate (Resources.Load ("citizen1"), new Vector3 (0, 0, 50), Quaternion.identity);
		Camera main = Game.Find<Camera> ("Main Camera"), kill = Game.Find<Camera> ("Bullet Camera");
		Game.Run ("aim madguy", "firebullet", "wait 0.1");
		Assert.True (GameObject.FindWithTag ("madguy").GetComponent<Animation> ().IsPlaying ("death"));
		Assert.True (kill.enabled);
		Assert.False (main.enabled);
		Assert.False (game.maincanvas.enabled);
		Game.Run ("wait 3");
		// A kill is counted only after the 3-second death, when the main view returns.
		Assert.Equal (1, board.killed);
		Assert.True (main.enabled);
		Assert.False (kill.enabled);
		Assert.True (game.maincanvas.enabled);
		Assert.Equal (2, GameObject.FindGameObjectsWithTag ("madguy").Length);

		Game.Run ("wait 1", "aim madguy", "firebullet", "wait 4", "aim madguy", "firebullet", "wait 2.5");
		Assert.False (game.levelcomplite.enabled);
		Assert.Equal (2, board.killed);
		string output = Game.Output ("wait 0.7");
		Assert.Contains ("interstitial", output);
		Assert.True (game.levelcomplite.enabled);
		Assert.True (game.completeanim.IsPlaying ("levelcompliteanim"));
		Assert.True (kill.enabled);
		// Level 13 pays 700, earns its star, and moves the saved progress to 14.
		Assert.Equal (700, PlayerPrefs.GetInt ("totalcoin"));
		Assert.Equal ("700", game.rewardtxt.text);
		Assert.Equal ("700", game.totaltxt.text);
		Assert.Equal (1, PlayerPrefs.GetInt ("Level_13_Star"));
		Assert.Equal (14, PlayerPrefs.GetInt ("LevelComplited"));
		Assert.Empty (GameObject.FindGameObjectsWithTag ("citizen"));
		Assert.False (game.GetComponent<zoomsniper> ().sniperbg.isPlaying);
		Assert.False (Game.Find<BGSound> ("Sound").PlayAreaMusic.isPlaying);
		Assert.Equal (0, board.killed);
	}

	[Fact]
	public void WinRulesCountKillsPerLevel () {
		board game = Game.Go (13);
		// Four kills do not win level 13.
		board.killed = 4;
		Game.Run ("wait 0.1");
		Assert.False (game.levelcomplite.enabled);

		game = Game.Go (22);
		board.killed = 1;
		Game.Run ("wait 0.1");
		Assert.False (game.levelcomplite.enabled);
		board.killed = 2;
		Game.Run ("wait 0.1");
		Assert.True (game.levelcomplite.enabled);
		Assert.False (game.maincanvas.enabled);
		// Winning level 22 pays 150 and saves second-map progress as 2.
		Assert.Equal (150, PlayerPrefs.GetInt ("totalcoin"));
		Assert.Equal (2, PlayerPrefs.GetInt ("LevelComplitedmap2"));

		// Levels 29 and 30 need three kills and pay 500. The others need one kill and pay 350 to
		// 450.
		foreach ((int level, int kills, int reward) in new[] { (26, 1, 350), (27, 1, 400), (28, 1, 450), (29, 3, 500), (30, 3, 500) }) {
			game = Game.Go (level, 0, 1);
			board.killed = kills;
			Game.Run ("wait 0.1");
			Assert.Equal ("" + reward, game.rewardtxt.text);
			Assert.Equal (reward, PlayerPrefs.GetInt ("totalcoin"));
		}
	}

	[Fact]
	public void ShootingTheInnocentFailsTheMissionUnpaid () {
		board game = Game.Go (14);
		GameObject mrx = GameObject.FindWithTag ("mrx");
		Game.Run ("aim mrx", "firebullet", "wait 0.1");
		Assert.False (mrx.GetComponent<CharacterController> ().enabled);
		Assert.True (mrx.GetComponent<Animation> ().IsPlaying ("death"));
		Game.Run ("wait 3");
		// The innocent is removed after its death, and the level's enemy goes with it.
		Assert.False (mrx);
		Assert.Null (GameObject.FindWithTag ("enemy"));
		Assert.False (game.levelfailed.enabled);
		Game.Run ("wait 1");
		Assert.True (game.levelfailed.enabled);
		Assert.True (game.failedanim.IsPlaying ("levelfailedanim"));
		Assert.False (game.maincanvas.enabled);
		Assert.Equal (0, board.innocent);

		// After a failure, a later kill pays nothing.
		board.killed = 1;
		Game.Run ("wait 0.1");
		Assert.False (game.levelcomplite.enabled);
		Assert.Equal (0, PlayerPrefs.GetInt ("totalcoin"));
	}

	[Fact]
	public void AWalkerThatEscapesFailsTheMission () {
		board game = Game.Go (1);
		GameObject enemy = GameObject.FindWithTag ("enemy");
		Game.Run ("wait 59");
		Assert.False (game.levelfailed2.enabled);
		// The walker escapes between 59 s and 62 s.
		Game.Run ("wait 3");
		Assert.True (game.levelfailed2.enabled);
		Assert.False (enemy.GetComponent<momentai> ().enabled);
		Assert.Equal (0, board.innocent2);
		Assert.False (game.levelfailed.enabled);

		// A kill after the escape pays nothing, here and on level 11.
		board.killed = 1;
		Game.Run ("wait 0.1");
		Assert.False (game.levelcomplite.enabled);
		game = Game.Go (11);
		board.innocent2 = 1;
		Game.Run ("wait 1.1");
		board.killed = 1;
		Game.Run ("wait 0.1");
		Assert.False (game.levelcomplite.enabled);
		Assert.Equal (0, PlayerPrefs.GetInt ("totalcoin"));
	}

	/// <summary>
	/// On the second map the next level is 21 plus the progress, up to 30. So 3 gives 24, and 12
	/// gives 30.
	/// </summary>
	[Theory]
	[InlineData (0, "LevelComplited", 11, 11)]
	[InlineData (1, "LevelComplitedmap2", 3, 24)]
	[InlineData (1, "LevelComplitedmap2", 12, 30)]
	public void NextMissionFollowsTheSavedProgress (int map, string key, int progress, int level) {
		board old = Game.Play (30, 0, map);
		PlayerPrefs.SetInt (key, progress);
		// Six seconds is enough for the next mission to load.
		Game.Run ("nextcomplite", "wait 6");
		Assert.Equal ("playarea", SceneManager.current);
		Assert.Equal (level, PlayerPrefs.GetInt ("Level"));
		Assert.False (old);
		Assert.True (Object.FindObjectsOfType<board> () [0].mission.enabled);
	}
}
