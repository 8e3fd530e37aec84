/*
 * Builds, in code, every object the game's scripts expect to find. Register must run before the
 * first Application.LoadLevel, because LoadLevel calls the builder stored under the scene's name.
 * Register also stores the prefabs that the scene builders and the levels fetch with
 * Resources.Load. PlayArea and ChooseGun each build one scene from scratch and link the scripts to
 * each other through their public fields. Enemy, Walker and Target shape the prefabs, while Child
 * and Part make the parented objects and UI parts. Program's Status reads back the tags, canvas
 * names and sight names given here.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// What the engine's scene and prefab files would hold, built from the project's classes and
/// registered with the stand-in: the scenes "playarea" and "choosegun", and the prefabs the levels
/// load. Prefab names not registered here load as blank placeholders.
/// </summary>
public static class Scenes {

	/// <summary>
	/// Each prefab is built as a live scene object first, and Resources.Register turns it into an
	/// asset only afterwards. So each AddComponent below has already sent Awake to its script on
	/// the prefab. Registering a name again replaces the earlier prefab.
	/// </summary>
	public static void Register () {
		SceneManager.Register ("playarea", PlayArea);
		SceneManager.Register ("choosegun", ChooseGun);
		// These twelve prefabs differ only in name: each is a blank holder with an enemy-tagged
		// target child.
		foreach (string name in new[] { "enemy1", "enemy2", "enemy3", "enemy4", "enemywiretapped", "suicideenemy", "headphone", "cellphone", "gangsta", "mafiacelebrity", "terrorist", "mafiagroup" }) {
			GameObject enemy = new GameObject (name);
			Enemy (enemy);
			Resources.Register (name, enemy);
		}
		GameObject magician = new GameObject ("magicianenemy");
		// Enemy returns the target child, so magicianai goes on the child and moves the child, not
		// the holder; the same holds for mayorenemyai.
		Enemy (magician).AddComponent<magicianai> ();
		Resources.Register ("magicianenemy", magician);
		GameObject mayor = new GameObject ("mayorenemy");
		Enemy (mayor).AddComponent<mayorenemyai> ();
		Resources.Register ("mayorenemy", mayor);
		foreach (string name in new[] { "citizen1", "citizen2", "citizen3", "citizen4", "citizen5", "citizen6", "citizen7", "crowd1", "crowd2", "crowd3", "crowd4" })
			Resources.Register (name, Walker (name, "citizen"));
		foreach (string name in new[] { "politician", "politic2", "politic3", "politic4", "politic5", "politic6", "politic7", "politic8", "politic9" })
			Resources.Register (name, Walker (name, "politician"));
		// Unlike Enemy, these captor targets get no momentai.
		foreach (string name in new[] { "PshycoHold", "frindpsyco" }) {
			GameObject captor = new GameObject (name);
			Target (captor, "madguy");
			Resources.Register (name, captor);
		}

		// The innocent of level 14: shooting him fails the mission.
		GameObject mrx = new GameObject ("mrx") { tag = "mrx" };
		// mrx carries his scripts on the holder itself, with no target child and no psycohold.
		mrx.AddComponent<momentai> ();
		mrx.AddComponent<Animation> ();
		mrx.AddComponent<CharacterController> ();
		mrx.AddComponent<mrxdeath> ();
		Resources.Register ("mrx", mrx);

		// Level 10's target walks its path.
		GameObject bag = new GameObject ("runwithbag");
		// pathGroup is the parent of the two points, whose positions are set in world space at
		// build time.
		GameObject path = Child ("path", bag);
		Child ("point1", path).transform.position = new Vector3 (0, 0, 10);
		Child ("point2", path).transform.position = new Vector3 (5, 0, 20);
		// CharacterWalking goes on the target child, so the child's script is the one that gets
		// the path.
		Enemy (bag).AddComponent<CharacterWalking> ().pathGroup = path.transform;
		Resources.Register ("runwithbag", bag);

		foreach (string name in new[] { "terrace1", "terrace2" }) {
			GameObject guy = new GameObject (name);
			// clampvalue turns the target child's yaw, not the holder's. With speed 20 and limits
			// of -45 and 45, it starts at 0, reaches 45 after 2.25 seconds, and then takes 4.5
			// seconds for each full swing.
			Target (guy, "terraceguy").AddComponent<clampvalue> ();
			Resources.Register (name, guy);
		}

		// The stand-in sweeps a body as a point, so a bullet needs no collider of its own; one would
		// leave each spent bullet hanging in the line of fire where it stopped.
		GameObject bullet = new GameObject ("bullet") { tag = "playerbullet" };
		bullet.AddComponent<Rigidbody> ();
		Resources.Register ("bullet", bullet);
		GameObject projectile = new GameObject ("projectile");
		projectile.AddComponent<projectileScript> ();
		Resources.Register ("projectile", projectile);
	}

	// An enemy steps on with momentai until a freezing shot stops it.
	static GameObject Enemy (GameObject holder) {
		GameObject enemy = Target (holder, "enemy");
		enemy.AddComponent<momentai> ();
		return enemy;
	}

	// Citizens and politicians stand still until a missed shot makes the crowd run.
	static GameObject Walker (string name, string tag) {
		GameObject walker = new GameObject (name) { tag = tag };
		walker.AddComponent<CharacterController> ();
		walker.AddComponent<Animation> ();
		// Wander_Girl is added last, so the controller and the animation are already attached when
		// its Awake is sent. Disabling it afterwards does not undo that Awake.
		walker.AddComponent<Wander_Girl> ().enabled = false;
		return walker;
	}

	// The target one unit above its holder: psycohold counts the kill when a bullet hits it, and
	// removes the holder.
	static GameObject Target (GameObject holder, string tag) {
		GameObject target = Child ("target", holder);
		target.tag = tag;
		// The offset uses the holder's position at this moment. For aicar, which is moved to (-11,
		// 0, 5) before Enemy is called, the target lands at (-11, 1, 5).
		target.transform.position = holder.transform.position + new Vector3 (0, 1, 0);
		target.AddComponent<Animation> ();
		target.AddComponent<Collider> ();
		target.AddComponent<psycohold> ().psyco = target;
		return target;
	}

	static void PlayArea () {
		Sound ();
		new GameObject ("ads").AddComponent<GoogleMobileAdsDemoScript> ();

		// swapgun finds this canvas by the maincanvas tag when it hides the canvas for the kill
		// camera.
		GameObject canvas = new GameObject ("maincanvas", typeof (RectTransform)) { tag = "maincanvas" };
		Canvas maincanvas = canvas.AddComponent<Canvas> ();
		RectTransform size = (RectTransform)canvas.transform;
		// The cast holds because the object was made with RectTransform among its types. The
		// canvas spans the whole 1200 by 800 screen, and the background and the fire button scale
		// against it.
		size.sizeDelta = new Vector2 (Screen.width, Screen.height);
		Part<BGScale> ("background", canvas).parentsize = size;
		BTScale button = Part<BTScale> ("firebutton", canvas);
		button.parentsize = size;
		button.realwidth = 100;
		button.realheight = 50;

		// Only the Camera component is disabled, not the object. FindGameObjectWithTag skips
		// inactive objects, and swapgun must find camera2 by tag to switch it on.
		GameObject killcam = new GameObject ("Bullet Camera") { tag = "camera2" };
		Camera follow = killcam.AddComponent<Camera> ();
		follow.enabled = false;

		// Host.Aim and Host.Status find this object by the MainCamera tag. swapgun turns off the
		// Camera on its own object, so the gun, zoom and look scripts must all sit here with it.
		GameObject camera = new GameObject ("Main Camera") { tag = "MainCamera" };
		Camera view = camera.AddComponent<Camera> ();
		camera.AddComponent<AudioSource> ();
		camera.AddComponent<MouseLook> ();
		camera.AddComponent<rotateobject> ().maincamera = view;
		runbullet gun = camera.AddComponent<runbullet> ();
		// Resources.Load must return the registered bullet here. A name that was not registered
		// would give a blank placeholder with no Rigidbody, which would leave projectile null.
		// Register stores the bullet before any scene is built.
		gun.projectile = gun.lastprojectile = ((GameObject)Resources.Load ("bullet")).GetComponent<Rigidbody> ();
		gun.soundFire = gun.soundFire1 = gun.soundFire2 = new AudioClip ("shot", 1f);
		gun.reloadClip = gun.reloadClip2 = gun.reloadClip3 = new AudioClip ("reload", 1f);
		gun.mainplayer = camera;
		gun.projPrefab = (GameObject)Resources.Load ("projectile");
		gun.projMuzzleVelocity = 100f;
		gun.RateOfFire = 0.5f;
		BTzoom zoom = camera.AddComponent<BTzoom> ();
		zoom.NormalCam = view;
		zoom.BuletFolowCam = follow;
		// The scope image and the pause canvas are built with their components disabled and their
		// objects active. Status lists only enabled canvases, so pause appears there only once
		// something enables it.
		zoom.MyScope = Part<RawImage> ("scope", canvas, false);
		zoom.pause = Part<Canvas> ("pause", canvas, false);
		camera.AddComponent<swapgun> ();

		GameObject boardObject = new GameObject ("board");
		// AddComponent sends Awake to the board at once, so its Awake sees none of the fields
		// assigned below.
		board game = boardObject.AddComponent<board> ();
		zoomsniper sniper = boardObject.AddComponent<zoomsniper> ();
		sniper.sniperbg = boardObject.AddComponent<AudioSource> ();
		sniper.sniperbg.Play ();
		game.maincanvas = maincanvas;
		game.mission = Part<Canvas> ("mission", boardObject, false);
		game.levelcomplite = Part<Canvas> ("levelcomplite", boardObject, false);
		game.levelfailed = Part<Canvas> ("levelfailed", boardObject, false);
		game.levelfailed2 = Part<Canvas> ("levelfailed2", boardObject, false);
		game.bg = Part<RawImage> ("bg", boardObject);
		// Twenty-one textures named level1 to level21, at indexes 0 to 20.
		game.missiontext = Enumerable.Range (1, 21).Select (n => new Texture ("level" + n)).ToArray ();
		game.mainplayer = camera;
		game.headtxtcomplite = Part<Text> ("headtxtcomplite", boardObject);
		game.totaltxt = Part<Text> ("totaltxt", boardObject);
		game.rewardtxt = Part<Text> ("rewardtxt", boardObject);
		game.timertxt = Part<Text> ("timertxt", boardObject);
		// The three terrace texts start disabled, and the two pause texts start enabled.
		game.terracetxt = new[] { 1, 2, 3 }.Select (n => Part<Text> ("terracetxt" + n, boardObject, false)).ToArray ();
		game.pausetxt = new[] { 1, 2 }.Select (n => Part<Text> ("pausetxt" + n, boardObject)).ToArray ();
		game.missionanim = Part<Animation> ("missionanim", boardObject);
		game.completeanim = Part<Animation> ("completeanim", boardObject);
		game.failedanim = Part<Animation> ("failedanim", boardObject);
		game.bang = new AudioClip ("bang", 1f);
		game.levelcars = Child ("levelcars", boardObject);
		// This deactivates the object, not a component, which hides the object and all its
		// children from the tag and type searches, since those check activeInHierarchy.
		game.levelcars.SetActive (false);
		// The car carries level 12's target.
		game.aicar = Child ("aicar", boardObject);
		game.aicar.transform.position = new Vector3 (-11f, 0f, 5f);
		Enemy (game.aicar);
		// The car is deactivated after its target child is built, so the enemy target stays out of
		// FindWithTag and FindObjectsOfType until the car is activated.
		game.aicar.SetActive (false);
	}

	static void ChooseGun () {
		Sound ();
		new GameObject ("ads").AddComponent<GoogleMobileAdsDemoScript> ();
		GameObject shop = new GameObject ("scopechoose");
		scopechoose sights = shop.AddComponent<scopechoose> ();
		// Status indexes these four arrays with the saved gun. Gun 0 reads scopsforgun1 and
		// reports gun1sight1 while that first sight is active.
		sights.scopsforgun1 = Sights (shop, 1);
		sights.scopsforgun2 = Sights (shop, 2);
		sights.scopsforgun3 = Sights (shop, 3);
		sights.scopsforgun4 = Sights (shop, 4);
		sights.zoombar = Part<Image> ("zoombar", shop);
		sights.zoombar.fillAmount = 0.5f;
		sights.zoombarscope = Part<Image> ("zoombarscope", shop);
		sights.coincan = Part<Canvas> ("coincan", shop, false);
		sights.scope2buybt = Part<RawImage> ("scope2buybt", shop, false);
		sights.scope2txt = Part<Text> ("scope2txt", shop, false);
		sights.scope3buybt = Part<RawImage> ("scope3buybt", shop, false);
		sights.scope3txt = Part<Text> ("scope3txt", shop, false);
		sights.scope4buybt = Part<RawImage> ("scope4buybt", shop, false);
		sights.scope4txt = Part<Text> ("scope4txt", shop, false);
	}

	// The first sight of each gun is the one shown.
	static GameObject[] Sights (GameObject shop, int gun) {
		return Enumerable.Range (1, 4).Select (n => {
			GameObject sight = Child ("gun" + gun + "sight" + n, shop);
			sight.SetActive (n == 1);
			return sight;
		}).ToArray ();
	}

	static void Sound () {
		GameObject sound = new GameObject ("Sound");
		// All three sources sit on the one object, so GetComponent<AudioSource> on it returns
		// BTSound, the first one added.
		BGSound music = sound.AddComponent<BGSound> ();
		music.BTSound = sound.AddComponent<AudioSource> ();
		music.SplashMusic = sound.AddComponent<AudioSource> ();
		music.PlayAreaMusic = sound.AddComponent<AudioSource> ();
	}

	/// <summary>
	/// The object joins the scene in its constructor and is parented afterwards. Passing
	/// RectTransform in types makes its transform a RectTransform.
	/// </summary>
	static GameObject Child (string name, GameObject parent, params System.Type[] types) {
		GameObject child = new GameObject (name, types);
		child.transform.parent = parent.transform;
		return child;
	}

	static T Part<T> (string name, GameObject parent, bool enabled = true) where T : Behaviour, new () {
		// The part's object stays active, and only the component's enabled flag follows the
		// argument. So a disabled part is still found by name and tag searches.
		T part = Child (name, parent, typeof (RectTransform)).AddComponent<T> ();
		part.enabled = enabled;
		return part;
	}
}
