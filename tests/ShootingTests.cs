/*
 * Drives the sniper and projectile weapons through scripted input and checks the game state that
 * results. Each test first calls Game.Go with a level and, optionally, a gun index, then issues
 * Game.Run commands such as aim, firebullet, key, mouse and wait. Shots are counted by the live
 * objects tagged playerbullet. The static runbullet.locked and board.killed are shared across
 * tests and reset only by what each level or test sets.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// The sniper's gun: the crosshair, rounds and reloads, the freezing shot and the normal shot,
/// and the projectile gun.
/// </summary>
public class ShootingTests {

	/// <summary>
	/// Counts only bullet objects that still exist at the moment of the call.
	/// </summary>
	static int Bullets () {
		return GameObject.FindGameObjectsWithTag ("playerbullet").Length;
	}

	[Fact]
	public void CrosshairLocksOnTargetsForTheSecondAfterAShot () {
		Game.Go (13);
		Game.Run ("aim madguy", "firebullet");
		Assert.True (runbullet.locked);
		// Together with the next check, this puts the end of the lock between 0.9 s and 1.1 s
		// after the shot.
		Game.Run ("wait 0.9");
		Assert.True (runbullet.locked);
		Game.Run ("wait 0.2");
		Assert.False (runbullet.locked);

		Game.Go (1);
		Game.Run ("aim citizen", "firebullet");
		Assert.False (runbullet.locked);
	}

	[Theory]
	[InlineData (0, 1, 1.75f)]
	[InlineData (1, 2, 4.708f)]
	[InlineData (2, 3, 2.716f)]
	[InlineData (3, 4, 1.75f)]
	public void EachGunFiresOnceASecondUntilEmptyThenReloads (int gun, int rounds, float reload) {
		Game.Go (1, gun);
		// The second press comes 0.5 s after the first, inside the one-second interval, so it adds
		// no bullet.
		Game.Run ("key F", "wait 0.5", "key F", "wait 0.6");
		Assert.Equal (1, Bullets ());
		// The last press finds the magazine empty.
		for (int i = 0; i < rounds; i++)
			Game.Run ("key F", "wait 1.1");
		Assert.Equal (rounds, Bullets ());
		// The reload began just after the last round, 2.2 s ago.
		Game.Run ("wait " + (reload - 2.1f));
		// Presses 1.1 s apart clear the one-second interval, so every round in the refilled
		// magazine fires.
		for (int i = 0; i < rounds; i++)
			Game.Run ("key F", "wait 1.1");
		Assert.Equal (2 * rounds, Bullets ());
	}

	[Fact]
	public void AShotOffTargetMakesTheCrowdRunAndOneOnTargetFreezesIt () {
		Game.Go (1, 3);
		GameObject enemy = GameObject.FindWithTag ("enemy");
		GameObject[] citizens = GameObject.FindGameObjectsWithTag ("citizen");
		// Off target: at a citizen, and at the empty sky just after the crosshair was on the enemy.
		foreach (string[] aim in new[] { new[] { "aim citizen" }, new[] { "aim enemy", "mouse 0 10" } }) {
			Game.Run (aim);
			Game.Run ("firebullet", "wait 0.1");
			Assert.False (runbullet.locked);
			foreach (GameObject citizen in citizens) {
				Assert.True (citizen.GetComponent<Wander_Girl> ().enabled);
				Assert.Equal (3f, citizen.GetComponent<Wander_Girl> ().speed);
				Assert.True (citizen.GetComponent<Animation> ().IsPlaying ("run"));
			}
			Assert.Equal (3f, enemy.GetComponent<momentai> ().speed);
			Assert.True (enemy.GetComponent<Animation> ().IsPlaying ("run"));
			// Adding this to the earlier 0.1 s gives 1.1 s, past the one-second interval before
			// the next shot.
			Game.Run ("wait 1");
		}

		Game.Run ("aim enemy", "firebullet", "wait 0.1");
		Assert.True (runbullet.locked);
		Assert.False (enemy.GetComponent<momentai> ().enabled);
		Assert.False (enemy.GetComponent<Animation> ().IsPlaying ("run"));
		foreach (GameObject citizen in citizens) {
			Assert.False (citizen.GetComponent<Wander_Girl> ().enabled);
			Assert.False (citizen.GetComponent<Animation> ().IsPlaying ("run"));
		}
		Vector3 at = citizens [0].transform.position;
		Game.Run ("wait 1");
		// Checks that the citizen is really halted, beyond its components being disabled.
		Assert.Equal (at, citizens [0].transform.position);
	}

	[Fact]
	public void AFreezingShotHaltsTheMagicianTheMayorsAttackerAndTheTerraceGuys () {
		Game.Go (6);
		GameObject magician = GameObject.FindWithTag ("enemy");
		Game.Run ("aim enemy", "firebullet");
		Assert.Equal (0f, magician.GetComponent<magicianai> ().speed);
		Vector3 at = magician.transform.position;
		Game.Run ("wait 1");
		Assert.Equal (at, magician.transform.position);

		Game.Go (16);
		GameObject mayor = GameObject.FindWithTag ("enemy");
		Game.Run ("aim enemy", "firebullet");
		Assert.Equal (0f, mayor.GetComponent<mayorenemyai> ().speed);

		Game.Go (21);
		GameObject guy = GameObject.FindWithTag ("terraceguy");
		float yaw = guy.transform.eulerAngles.y;
		Game.Run ("wait 0.5");
		// NotEqual with precision 1 compares after rounding to one decimal, so the guy must have
		// turned visibly while unfrozen.
		Assert.NotEqual (yaw, guy.transform.eulerAngles.y, 1);
		Game.Run ("aim terraceguy", "firebullet");
		yaw = guy.transform.eulerAngles.y;
		Assert.False (guy.GetComponent<clampvalue> ().enabled);
		Assert.Equal (0f, guy.GetComponent<clampvalue> ().speed);
		Game.Run ("wait 1");
		Assert.Equal (yaw, guy.transform.eulerAngles.y);
	}

	[Fact]
	public void OnCountedLevelsOnlyTheLastTargetsShotFreezes () {
		Game.Go (22, 3);
		clampvalue sweep = GameObject.FindWithTag ("terraceguy").GetComponent<clampvalue> ();
		Game.Run ("aim terraceguy", "firebullet", "wait 1.1");
		// With board.killed still 0 on level 22, an on-target shot leaves the sweep running.
		Assert.True (sweep.enabled);
		board.killed = 1;
		Game.Run ("aim terraceguy", "firebullet");
		Assert.False (sweep.enabled);

		Game.Go (25, 3);
		sweep = GameObject.FindWithTag ("terraceguy").GetComponent<clampvalue> ();
		// Level 25 needs two kills before the freeze, so one kill is not enough.
		board.killed = 1;
		Game.Run ("aim terraceguy", "firebullet", "wait 1.1");
		Assert.True (sweep.enabled);
		board.killed = 2;
		Game.Run ("aim terraceguy", "firebullet");
		Assert.False (sweep.enabled);
	}

	[Fact]
	public void TheProjectileFliesAtMuzzleVelocityUntilItsTimeRunsOut () {
		Game.Go (2);
		Vector3 forward = GameObject.FindWithTag ("MainCamera").transform.forward;
		Game.Run ("fire1", "fire1");
		// Two fire1 commands leave exactly one projectile.
		projectileScript shot = Assert.Single (Object.FindObjectsOfType<projectileScript> ());
		Game.Near (forward * 100f, shot.muzzleVelocity);
		Vector3 start = shot.transform.position;
		Game.Run ("wait 0.02");
		// At 100 units per second, 0.02 s covers 2 units.
		Game.Near (start + forward * 2f, shot.transform.position);
		shot.Drag = 0.5f;
		shot.isBallistic = true;
		Game.Run ("wait 0.02");
		// Speed falls from 100 to 99, 100 × 0.5 × 0.02, and gravity adds its 0.02 s share.
		Game.Near (forward * 99f + Physics.gravity * 0.02f, shot.muzzleVelocity);
		Game.Run ("wait 4.9");
		// Unity's bool conversion turns false once the object is destroyed, which places its
		// lifetime between about 4.94 s and 5.14 s.
		Assert.True (shot);
		Game.Run ("wait 0.2");
		Assert.False (shot);
	}
}
