/*
 * Drives a scoped weapon each frame. It casts a forward ray to decide whether the crosshair is on
 * a tagged character. It fires on the F key from one of four magazines, chosen by the "gun"
 * PlayerPrefs value, and reloads that magazine once it reaches zero. Each shot starts a per-gun
 * coroutine that picks between two outcomes: a "real" shot freezes the tagged characters and
 * launches lastprojectile, and a "normal" shot sets characters running and launches projectile.
 * The choice depends on the raycast flag, the "Level" pref and board.killed, and the fields
 * target, FireTime, reloding and the static locked carry state between Update, firebullet and
 * these coroutines. A separate fire1 path spawns projPrefab with random spread and a time-based
 * limit, and PlayAudioClip plays the shot sounds from temporary objects.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class runbullet : MonoBehaviour
{
    /// <summary>
    /// Speed in units per second along this object's local z axis, given to every Rigidbody
    /// projectile launched by the shot methods; with the default 7000 the launch velocity is
    /// TransformDirection(0, 0, 7000).
    /// </summary>
    public float speed = 7000f;
   

    //** copy rigidbody with prefas

    public Rigidbody projectile;
    /// <summary>
    /// lastprojectile is the prefab the real-shot methods instantiate, while projectile above is
    /// used by the normal-shot methods; both are Rigidbody prefabs, so their velocity can be set
    /// right after Instantiate.
    /// </summary>
    public Rigidbody lastprojectile;

    //***  end copy it

    //*** use raycast

    Vector3 direction;

    /// <summary>
    /// Shot sounds by gun: soundFire2 for gun 0, soundFire1 for gun 1, soundFire for guns 2 and 3,
    /// each played at volume 0.7 through PlayAudioClip.
    /// </summary>
    public AudioClip soundFire;
    public AudioClip soundFire1;
    public AudioClip soundFire2;

    /// <summary>
    /// Shot cooldown flag. At 0 a shot may start, and a goRealBulet coroutine holds it at 1 for the
    /// second after it fires. Holding F calls firebullet every frame, so this limits firing to at
    /// most one shot per second.
    /// </summary>
    int FireTime = 0;
    /// <summary>
    /// Filled by the Physics.Raycast in Update; only the tag of its collider is read.
    /// </summary>
    RaycastHit hit;

    public GameObject bulcam;
    //^^^ end ^^^


    public static bool locked; // for ui cross sniper

    /// <summary>
    /// True while Update's ray rests on a collider with one of the accepted tags; read when a shot
    /// starts to choose real or normal, and copied into locked.
    /// </summary>
    bool target;

    /// <summary>
    /// Rounds left in the magazines of guns 0 to 3, starting at 1, 2, 3 and 4. firebullet
    /// decrements only the one that matches the "gun" pref, and Update starts a reload when it
    /// reaches 0.
    /// </summary>
    int mybulle1 = 1;
    int mybulle2 = 2;
    int mybulle3 = 3;
    int mybulle4 = 4;
    /// <summary>
    /// Refill amount used by every reload coroutine, set once in Start from the "gun" pref (gun n
    /// gives n + 1); it stays 1 for any pref value outside 0 to 3.
    /// </summary>
    int GiveBullet = 1;

    /// <summary>
    /// Holds whatever GameObject tagged "enemy" the last shot method found; FindWithTag returns one
    /// match, so with several enemies only that one is affected.
    /// </summary>
    GameObject enemy;
    /// <summary>
    /// Must carry a Camera component: the shot coroutines read its fieldOfView and nudge its
    /// transform up and back down while zoomed.
    /// </summary>
    public GameObject mainplayer;


    //create bullet
    public float Inaccuracy;
    /// <summary>
    /// Speed magnitude for fire1 bullets; the spread direction is normalized before it is scaled by
    /// this.
    /// </summary>
    public float projMuzzleVelocity;
    /// <summary>
    /// Must have a projectileScript component, since fire1 writes muzzleVelocity on it right after
    /// Instantiate.
    /// </summary>
    public GameObject projPrefab;
    /// <summary>
    /// Minimum number of seconds between fire1 shots.
    /// </summary>
    public float RateOfFire;
    /// <summary>
    /// Earliest Time.time at which fire1 may fire again.
    /// </summary>
    private float fireTimer;

    //sound
    public AudioClip reloadClip;
    /// <summary>
    /// Reload sounds: reloadClip for guns 0 and 3, reloadClip2 for gun 1, reloadClip3 for gun 2.
    /// </summary>
    public AudioClip reloadClip2;
    public AudioClip reloadClip3;

    public AudioClip screming;

    /// <summary>
    /// Set when a reload coroutine starts and cleared when it finishes, so Update starts at most
    /// one reload at a time across all four guns.
    /// </summary>
    bool reloding;
    /// <summary>
    /// locked is static and would otherwise keep its value across scene loads, so it is cleared
    /// here along with target.
    /// </summary>
    void Start()
    {
        // Offsetting the first allowed fire1 time by RateOfFire means fire1 cannot shoot during
        // the first RateOfFire seconds of the scene.
        fireTimer = Time.time + RateOfFire;

        locked = false;
        target = false;

        // Maps the saved gun choice to the refill size: gun 0 gives 1 round, 1 gives 2, 2 gives 3,
        // 3 gives 4. Because this runs only once, a later change to "gun" alters which magazine is
        // used but not the refill amount.
        if (PlayerPrefs.GetInt("gun") == 0)
        {
            GiveBullet = 1;
        }
        else if (PlayerPrefs.GetInt("gun") == 1)
        {
            GiveBullet = 2;
        }
        else if (PlayerPrefs.GetInt("gun") == 2)
        {
            GiveBullet = 3;
        }
        else if (PlayerPrefs.GetInt("gun") == 3)
        {
            GiveBullet = 4;
        }



    }

    /// <summary>
    /// Runs every frame in three steps: start a reload if the active magazine is empty, refresh
    /// target from a forward raycast, then fire while F is held. The reload check comes first, so a
    /// magazine emptied by this frame's shot is noticed on the next frame.
    /// </summary>
    void Update()
    {
        if (PlayerPrefs.GetInt("gun") == 0)
        {
            // Example for gun 0: the single round is spent and mybulle1 becomes 0, so this branch
            // plays reloadClip and starts reload, which refills after 1.75 seconds. Meanwhile
            // reloding blocks a second start in the frames between.
            if (mybulle1 == 0 && reloding == false)
            {
                GetComponent<AudioSource>().PlayOneShot(reloadClip);

                StartCoroutine("reload");
                reloding = true;
            }
        }
        else if (PlayerPrefs.GetInt("gun") == 1 && reloding == false)
        {
            if (mybulle2 == 0)
            {
                GetComponent<AudioSource>().PlayOneShot(reloadClip2);
                StartCoroutine("reload2");
                reloding = true;
            }
        }
        else if (PlayerPrefs.GetInt("gun") == 2 && reloding == false)
        {
            if (mybulle3 == 0)
            {
                GetComponent<AudioSource>().PlayOneShot(reloadClip3);
                StartCoroutine("reload3");
                reloding = true;
            }
        }
        else if (PlayerPrefs.GetInt("gun") == 3 && reloding == false && mybulle4 == 0)
        {
            // Gun 3 reuses reloadClip and the same 1.75 second wait as gun 0.
            GetComponent<AudioSource>().PlayOneShot(reloadClip);
            StartCoroutine("reload4");
            reloding = true;
        }





        // Cross sniper detect tag

        direction = transform.TransformDirection(Vector3.forward);

        // Debug.DrawRay draws only in the editor's Scene view; this green ray marks the 1000 unit
        // range tested below.
        Debug.DrawRay(transform.position, direction * 1000, Color.green);
        // target is true only while the ray hits one of the tags below within 1000 units.
        if (Physics.Raycast(transform.position, direction, out hit, 1000))
        {
            // Any other tag, or no hit within 1000 units, leaves target false, so the next shot
            // takes the normal path.
            if (hit.collider.gameObject.tag == "enemy" || hit.collider.gameObject.tag=="head" || hit.collider.gameObject.tag=="madguy" || hit.collider.gameObject.tag=="terraceguy")

            {
                target = true;

                Debug.DrawRay(transform.position, direction * 10000, Color.blue);
            }
            else
            {
                target = false;
                Debug.DrawRay(transform.position, direction * 10000, Color.green);
            }
        }
        else
        {
            target = false;
        }

        // GetKey is true on every frame the key is held; firebullet's FireTime and ammo checks
        // decide whether a shot actually happens.
        if (Input.GetKey(KeyCode.F))
        {
            firebullet();
        }
    }


    /// <summary>
    /// Spends one round from the magazine that matches the "gun" pref and starts that gun's shot
    /// coroutine by name. Nothing happens when that magazine is empty, when a shot's one-second
    /// cooldown is running, or when the pref is outside 0 to 3.
    /// </summary>
    public void firebullet()
    {

        // The pref is read again here rather than cached, so the active gun follows the saved
        // value at the moment of firing.
        int gun = PlayerPrefs.GetInt("gun");

        switch (gun)
        {

            case 0:


                // The round is taken before the coroutine runs. StartCoroutine executes
                // goRealBulet1 up to its first yield at once, and FireTime is set to 1 before that
                // yield, so a second call in the same frame is already blocked.
                if (mybulle1 > 0 && FireTime == 0)
                {
                    mybulle1--;
                    StartCoroutine("goRealBulet1");
                }
                break;


            case 1:


                if (mybulle2 > 0 && FireTime == 0)
                {
                    mybulle2--;
                    StartCoroutine("goRealBulet2");
                }
                break;

            case 2:


                if (mybulle3 > 0 && FireTime == 0)
                {
                    mybulle3--;
                    StartCoroutine("goRealBulet3");
                }
                break;

            case 3:


                if (mybulle4 > 0 && FireTime == 0)
                {
                    mybulle4--;
                    StartCoroutine("goRealBulet4");
                }
                break;



        }



    }


    /// <summary>
    /// Four seconds after it starts, adds one to the static board.innocent counter; the Failed shot
    /// variants start it.
    /// </summary>
    private IEnumerator waitdelayfailed()
    {
        yield return new WaitForSeconds(4f);
        board.innocent++;

    }


    /// <summary>
    /// Refills gun 0 after 1.75 seconds if it is still empty, then allows the next reload; the
    /// refill value is GiveBullet, not the starting count of mybulle1.
    /// </summary>
    private IEnumerator reload()
    {
        yield return new WaitForSeconds(1.75f);


        if (mybulle1 == 0)
        {
            mybulle1 = GiveBullet;
        }

        reloding = false;

    }

    /// <summary>
    /// Same pattern with a 4.708 second wait. The &lt; 2 test also holds at 0, the only value
    /// Update starts it at, so gun 1 refills to GiveBullet, which is 2 when "gun" was 1 at Start.
    /// </summary>
    private IEnumerator reload2()
    {
        yield return new WaitForSeconds(4.708f);

        if (mybulle2 < 2)
        {
            mybulle2 = GiveBullet;
        }
        reloding = false;
    }

    /// <summary>
    /// 2.716 second variant for gun 2; refills to GiveBullet, which is 3 when "gun" was 2 at Start.
    /// </summary>
    private IEnumerator reload3()
    {
        yield return new WaitForSeconds(2.716f);

        if (mybulle3 < 3)
        {
            mybulle3 = GiveBullet;
        }
        reloding = false;
    }
    /// <summary>
    /// Gun 3's reload waits 1.75 seconds and refills to GiveBullet, which is 4 when "gun" was 3 at
    /// Start.
    /// </summary>
    private IEnumerator reload4()
    {
        yield return new WaitForSeconds(1.75f);

        if (mybulle4 < 4)
        {
            mybulle4 = GiveBullet;
        }
        reloding = false;
    }




    /// <summary>
    /// Decides how gun 0's shot lands, then holds a one-second cooldown. On levels 13, 15, 17, 18,
    /// 19, 25, 29 and 30 a real shot needs target and board.killed == 2; on levels 22 to 24 it
    /// needs target and board.killed == 1; on any other level target alone is enough. Every other
    /// case starts CalvetroNormal. Example: on level 22, with the crosshair on an enemy and killed
    /// at 0, the shot is normal.
    /// </summary>
    private IEnumerator goRealBulet1()
    {
        if (PlayerPrefs.GetInt("Level") == 13 || PlayerPrefs.GetInt("Level") == 15 || PlayerPrefs.GetInt("Level") == 17 ||
            PlayerPrefs.GetInt("Level") == 18 || PlayerPrefs.GetInt("Level") == 19 || PlayerPrefs.GetInt("Level") == 25 ||
            PlayerPrefs.GetInt("Level") == 29 || PlayerPrefs.GetInt("Level") == 30)
        {
            if (target)
            {
                if (board.killed == 2)
                {
                    CalvetroReal();
                }

                else
                {
                    StartCoroutine("CalvetroNormal");
                }

            }
            else
            {
                StartCoroutine("CalvetroNormal");
            }
        }
        else if (PlayerPrefs.GetInt("Level") == 22 || PlayerPrefs.GetInt("Level") == 23 || PlayerPrefs.GetInt("Level") == 24)
        {
            if (target)
            {
                if (board.killed == 1)
                {
                    CalvetroReal();
                }

                else
                {
                    StartCoroutine("CalvetroNormal");
                }

            }
            else
            {
                StartCoroutine("CalvetroNormal");
            }
        }
        else if (target)
        {

            CalvetroReal();
        }
        else
        {
            StartCoroutine("CalvetroNormal");
        }


        // locked mirrors the target state at the moment of firing for the cooldown second and is
        // then cleared.
        locked = target;

        // WaitForSeconds follows Time.timeScale, so FireTime stays 1 for one second of scaled game
        // time; firebullet refuses to shoot until it is back to 0.
        FireTime = 1;
        yield return new WaitForSeconds(1f);
        locked = false;
        FireTime = 0;




    }

    /// <summary>
    /// Normal-shot variant that also starts waitdelayfailed, so board.innocent goes up by one four
    /// seconds later. Otherwise it matches CalvetroNormal, except that it leaves any "mrx" object
    /// alone.
    /// </summary>
    private IEnumerator CalvetroNormalfailed()
    {


        enemy = GameObject.FindWithTag("enemy");

        if(enemy)
        {
            // -Vector3.back equals Vector3.forward, (0, 0, 1); the enemy's momentai gets that
            // movement vector and speed 3, and its Animation plays "run".
            enemy.GetComponent<momentai>().movement = -Vector3.back;
            enemy.GetComponent<momentai>().speed = 3f;
            enemy.GetComponent<Animation>().Play("run");
        }

       

        // Only objects that have a Wander_Girl component are changed. Each is enabled, set to
        // speed 3 and made to play "run", which assumes an Animation component is present too.
        GameObject[] politicians = GameObject.FindGameObjectsWithTag("politician");
        foreach (GameObject politician in politicians)
        {

            if(politician.GetComponent<Wander_Girl>())
            {
                politician.GetComponent<Wander_Girl>().enabled = true;
                politician.GetComponent<Animation>().Play("run");
                politician.GetComponent<Wander_Girl>().speed = 3f;
            }


           

        }

        GameObject[] citizens = GameObject.FindGameObjectsWithTag("citizen");
        foreach (GameObject citizen in citizens)
        {
            if (citizen.GetComponent<Wander_Girl>())
            {
                citizen.GetComponent<Wander_Girl>().enabled = true;
                citizen.GetComponent<Animation>().Play("run");
                citizen.GetComponent<Wander_Girl>().speed = 3f;
            }
        }

        StartCoroutine("waitdelayfailed");

        // normal sound
        PlayAudioClip(soundFire2, transform.position, 0.7f);

        // The projectile is spawned before the zoom nudge below, so when zoomed it receives its
        // velocity only after the 0.1 second wait.
        Rigidbody instantiatedProjectile = Instantiate(projectile, transform.position, transform.rotation) as Rigidbody;

       

        // A fieldOfView below 60 is treated as the zoomed view. The camera is lifted one unit for
        // 0.1 seconds and then lowered one unit; the move is relative, so other height changes
        // made in between are kept.
        if (mainplayer.GetComponent<Camera>().fieldOfView < 60)
        {
            mainplayer.transform.position = new Vector3(mainplayer.transform.position.x, mainplayer.transform.position.y + 1, mainplayer.transform.position.z);

            yield return new WaitForSeconds(0.1f);

            mainplayer.transform.position = new Vector3(mainplayer.transform.position.x, mainplayer.transform.position.y - 1, mainplayer.transform.position.z);
        }
        // Three steps touch the projectile's motion, but the last velocity assignment replaces the
        // first, so the launch velocity is speed units per second along this object's forward
        // axis.
        instantiatedProjectile.velocity = direction;

        instantiatedProjectile.GetComponent<Rigidbody>().AddForce(gameObject.transform.forward * 15f);

        instantiatedProjectile.velocity = transform.TransformDirection(new Vector3(0, 0, speed));

       
    }




    /// <summary>
    /// Normal shot for gun 0. It sets the enemy, any "mrx" object, the politicians and the citizens
    /// running at speed 3, plays soundFire2 and launches projectile. It is started by name, and its
    /// only yield is the 0.1 second zoom wait.
    /// </summary>
    private IEnumerator CalvetroNormal()
    {


        enemy = GameObject.FindWithTag("enemy");

        if (enemy)
        {
            enemy.GetComponent<momentai>().movement = -Vector3.back;
            enemy.GetComponent<momentai>().speed = 3f;
            enemy.GetComponent<Animation>().Play("run");
        }

        // The "mrx" object keeps its movement vector; only its momentai speed and its animation
        // change.
        GameObject mrx = GameObject.FindWithTag("mrx");
        if (mrx)
        {
           
            mrx.GetComponent<momentai>().speed = 3f;
            mrx.GetComponent<Animation>().Play("run");
        }

        GameObject[] politicians = GameObject.FindGameObjectsWithTag("politician");
        foreach (GameObject politician in politicians)
        {

            if (politician.GetComponent<Wander_Girl>())
            {
                politician.GetComponent<Wander_Girl>().enabled = true;
                politician.GetComponent<Animation>().Play("run");
                politician.GetComponent<Wander_Girl>().speed = 3f;
            }




        }

        GameObject[] citizens = GameObject.FindGameObjectsWithTag("citizen");
        foreach (GameObject citizen in citizens)
        {
            if (citizen.GetComponent<Wander_Girl>())
            {
                citizen.GetComponent<Wander_Girl>().enabled = true;
                citizen.GetComponent<Animation>().Play("run");
                citizen.GetComponent<Wander_Girl>().speed = 3f;
            }
        }

        // normal sound
        PlayAudioClip(soundFire2, transform.position, 0.7f);

        Rigidbody instantiatedProjectile = Instantiate(projectile, transform.position, transform.rotation) as Rigidbody;



        if (mainplayer.GetComponent<Camera>().fieldOfView < 60)
        {
            mainplayer.transform.position = new Vector3(mainplayer.transform.position.x, mainplayer.transform.position.y + 1, mainplayer.transform.position.z);

            yield return new WaitForSeconds(0.1f);

            mainplayer.transform.position = new Vector3(mainplayer.transform.position.x, mainplayer.transform.position.y - 1, mainplayer.transform.position.z);
        }
       
        instantiatedProjectile.velocity = direction;
        instantiatedProjectile.GetComponent<Rigidbody>().AddForce(gameObject.transform.forward * 15f);

        instantiatedProjectile.velocity = transform.TransformDirection(new Vector3(0, 0, speed));

    }


    /// <summary>
    /// Real shot for gun 0, run synchronously. It freezes the tagged characters in place, plays
    /// soundFire2 and launches lastprojectile along the crosshair direction; lookups are by tag, so
    /// characters with other tags are not touched.
    /// </summary>
    private void CalvetroReal()

    {
        enemy = GameObject.FindWithTag("enemy");

        if (enemy)
        {
            // Stopping the Animation and disabling momentai halts the enemy; this assumes the
            // "enemy" object has both components.
            enemy.GetComponent<Animation>().Stop();
            enemy.GetComponent<momentai>().enabled = false;
        }

        // magicianai and mayorenemyai are optional, and speed is zeroed only on whichever of them
        // is present.
        if (enemy && enemy.GetComponent<magicianai>())
        {
            enemy.GetComponent<magicianai>().speed = 0f;
        }

        if (enemy && enemy.GetComponent<mayorenemyai>())
        {
            enemy.GetComponent<mayorenemyai>().speed = 0f;
        }

        // The "head" object must have a parent that carries momentai and Animation, which are
        // disabled and stopped.
        GameObject head = GameObject.FindWithTag("head");
        if (head)
        {
            head.transform.parent.GetComponent<momentai>().enabled = false;
            head.transform.parent.GetComponent<Animation>().Stop();
        }


        // Each terraceguy must have Animation and clampvalue components; Onfalsecompo is called on
        // clampvalue before that component is disabled.
        GameObject[] terraceguys = GameObject.FindGameObjectsWithTag("terraceguy");

        foreach (GameObject terraceguy in terraceguys)
        {


            if (terraceguy)
            {
                terraceguy.GetComponent<Animation>().Stop();
                terraceguy.GetComponent<clampvalue>().Onfalsecompo();
                terraceguy.GetComponent<clampvalue>().enabled = false;

            }


        }

        // Unlike the normal shot, citizens are not filtered here, so every citizen must have both
        // Animation and Wander_Girl.
        GameObject[] citizens = GameObject.FindGameObjectsWithTag("citizen");
        foreach (GameObject citizen in citizens)
        {

            citizen.GetComponent<Animation>().Stop();
            citizen.GetComponent<Wander_Girl>().enabled = false;
        }

        PlayAudioClip(soundFire2, transform.position, 0.7f);

        // There is no zoom nudge and no yield, so the projectile is spawned and launched in the
        // same frame as the shot.
        Rigidbody instantiatedProjectile = Instantiate(lastprojectile, transform.position, transform.rotation) as Rigidbody;

        instantiatedProjectile.velocity = direction;

        // As in the normal shot, the last velocity assignment decides the launch: with speed 7000
        // it is 7000 units per second along local forward.
        instantiatedProjectile.GetComponent<Rigidbody>().AddForce(gameObject.transform.forward * 0.01f);

        instantiatedProjectile.velocity = transform.TransformDirection(new Vector3(0, 0, speed));



    }
    //========================= bullet 2 =============================
    private IEnumerator goRealBulet2()
    {
        // Applies the same level and board.killed rules as goRealBulet1, routed to realBullet2 or
        // normalBullet2 for gun 1, with the same one-second FireTime and locked window.
        if (PlayerPrefs.GetInt("Level") == 13 || PlayerPrefs.GetInt("Level") == 15 || PlayerPrefs.GetInt("Level") == 17 ||
            PlayerPrefs.GetInt("Level") == 18 || PlayerPrefs.GetInt("Level") == 19 || PlayerPrefs.GetInt("Level") == 25 ||
            PlayerPrefs.GetInt("Level") == 29 || PlayerPrefs.GetInt("Level") == 30)
        {
            if (target)
            {
                if (board.killed == 2)
                {
                    realBullet2();
                }

                else
                {
                    StartCoroutine("normalBullet2");
                }

            }
            else
            {
                StartCoroutine("normalBullet2");
            }
        }

        else if (PlayerPrefs.GetInt("Level") == 22 || PlayerPrefs.GetInt("Level") == 23 || PlayerPrefs.GetInt("Level") == 24)
        {
            if (target)
            {
                if (board.killed == 1)
                {
                    realBullet2();
                }

                else
                {
                    StartCoroutine("normalBullet2");
                }

            }
            else
            {
                StartCoroutine("normalBullet2");
            }
        }
        //===============================================================
        else if (target)
        {

            realBullet2();
        }
        else
        {
            StartCoroutine("normalBullet2");
        }


        locked = target;

        FireTime = 1;
        yield return new WaitForSeconds(1f);
        locked = false;
        FireTime = 0;

    }

    /// <summary>
    /// Gun 1's real shot makes the same freezing steps as CalvetroReal, handling citizens before
    /// terraceguys, and plays soundFire1.
    /// </summary>
    private void realBullet2()
    {

        enemy = GameObject.FindWithTag("enemy");
        if (enemy)
        {
            enemy.GetComponent<Animation>().Stop();
            enemy.GetComponent<momentai>().enabled = false;
        }

        if (enemy && enemy.GetComponent<magicianai>())
        {
            enemy.GetComponent<magicianai>().speed = 0f;
        }

        if (enemy && enemy.GetComponent<mayorenemyai>())
        {
            enemy.GetComponent<mayorenemyai>().speed = 0f;
        }

        GameObject head = GameObject.FindWithTag("head");
        if (head)
        {
            head.transform.parent.GetComponent<momentai>().enabled = false;
            head.transform.parent.GetComponent<Animation>().Stop();
        }

        GameObject[] citizens = GameObject.FindGameObjectsWithTag("citizen");
        foreach (GameObject citizen in citizens)
        {

            citizen.GetComponent<Animation>().Stop();
            citizen.GetComponent<Wander_Girl>().enabled = false;
        }

        GameObject[] terraceguys = GameObject.FindGameObjectsWithTag("terraceguy");

        foreach (GameObject terraceguy in terraceguys)
        {


            if (terraceguy)
            {
                terraceguy.GetComponent<Animation>().Stop();
                terraceguy.GetComponent<clampvalue>().Onfalsecompo();
                terraceguy.GetComponent<clampvalue>().enabled = false;


            }


        }


        PlayAudioClip(soundFire1, transform.position, 0.7f);

        Rigidbody instantiatedProjectile = Instantiate(lastprojectile, transform.position, transform.rotation) as Rigidbody;

        instantiatedProjectile.velocity = direction;

        instantiatedProjectile.GetComponent<Rigidbody>().AddForce(gameObject.transform.forward * 0.01f);

        instantiatedProjectile.velocity = transform.TransformDirection(new Vector3(0, 0, speed));


    }

    /// <summary>
    /// Gun 1's normal shot with the same running reactions as CalvetroNormal. The zoom nudge comes
    /// before the sound and the spawn, so when zoomed the projectile appears only after the 0.1
    /// second wait.
    /// </summary>
    private IEnumerator normalBullet2()
    {


        enemy = GameObject.FindWithTag("enemy");

        if(enemy)
        {
            enemy.GetComponent<momentai>().movement = -Vector3.back;
            enemy.GetComponent<momentai>().speed = 3f;
            enemy.GetComponent<Animation>().Play("run");
        }

        GameObject mrx = GameObject.FindWithTag("mrx");
        if (mrx)
        {
            
            mrx.GetComponent<momentai>().speed = 3f;
            mrx.GetComponent<Animation>().Play("run");
        }


        GameObject[] politicians = GameObject.FindGameObjectsWithTag("politician");
        foreach (GameObject politician in politicians)
        {

            if (politician.GetComponent<Wander_Girl>())
            {
                politician.GetComponent<Wander_Girl>().enabled = true;
                politician.GetComponent<Animation>().Play("run");
                politician.GetComponent<Wander_Girl>().speed = 3f;
            }




        }

        GameObject[] citizens = GameObject.FindGameObjectsWithTag("citizen");
        foreach (GameObject citizen in citizens)
        {
            if (citizen.GetComponent<Wander_Girl>())
            {
                citizen.GetComponent<Wander_Girl>().enabled = true;
                citizen.GetComponent<Animation>().Play("run");
                citizen.GetComponent<Wander_Girl>().speed = 3f;
            }


        }

        if (mainplayer.GetComponent<Camera>().fieldOfView < 60)
        {
            mainplayer.transform.position = new Vector3(mainplayer.transform.position.x, mainplayer.transform.position.y + 1, mainplayer.transform.position.z);

            yield return new WaitForSeconds(0.1f);

            mainplayer.transform.position = new Vector3(mainplayer.transform.position.x, mainplayer.transform.position.y - 1, mainplayer.transform.position.z);
        }




        PlayAudioClip(soundFire1, transform.position, 0.7f);

        
        Rigidbody instantiatedProjectile = Instantiate(projectile, transform.position, transform.rotation) as Rigidbody;

        instantiatedProjectile.velocity = direction;
        instantiatedProjectile.GetComponent<Rigidbody>().AddForce(gameObject.transform.forward * 15f);

        instantiatedProjectile.velocity = transform.TransformDirection(new Vector3(0, 0, speed));


    }


    /// <summary>
    /// normalBullet2 without the "mrx" reaction, starting waitdelayfailed after the zoom nudge, so
    /// board.innocent rises by one four seconds later.
    /// </summary>
    private IEnumerator normalBullet2Failed()
    {

        enemy = GameObject.FindWithTag("enemy");

        if(enemy)
        {
            enemy.GetComponent<momentai>().movement = -Vector3.back;
            enemy.GetComponent<momentai>().speed = 3f;
            enemy.GetComponent<Animation>().Play("run");
        }


        GameObject[] politicians = GameObject.FindGameObjectsWithTag("politician");
        foreach (GameObject politician in politicians)
        {

            if (politician.GetComponent<Wander_Girl>())
            {
                politician.GetComponent<Wander_Girl>().enabled = true;
                politician.GetComponent<Animation>().Play("run");
                politician.GetComponent<Wander_Girl>().speed = 3f;
            }



        }

        GameObject[] citizens = GameObject.FindGameObjectsWithTag("citizen");
        foreach (GameObject citizen in citizens)
        {
            if (citizen.GetComponent<Wander_Girl>())
            {
                citizen.GetComponent<Wander_Girl>().enabled = true;
                citizen.GetComponent<Animation>().Play("run");
                citizen.GetComponent<Wander_Girl>().speed = 3f;
            }


        }


        if (mainplayer.GetComponent<Camera>().fieldOfView < 60)
        {
            mainplayer.transform.position = new Vector3(mainplayer.transform.position.x, mainplayer.transform.position.y + 1, mainplayer.transform.position.z);

            yield return new WaitForSeconds(0.1f);

            mainplayer.transform.position = new Vector3(mainplayer.transform.position.x, mainplayer.transform.position.y - 1, mainplayer.transform.position.z);
        }
        StartCoroutine("waitdelayfailed");

        PlayAudioClip(soundFire1, transform.position, 0.7f);

        Rigidbody instantiatedProjectile = Instantiate(projectile, transform.position, transform.rotation) as Rigidbody;

        instantiatedProjectile.velocity = direction;

        instantiatedProjectile.GetComponent<Rigidbody>().AddForce(gameObject.transform.forward * 15f);

        instantiatedProjectile.velocity = transform.TransformDirection(new Vector3(0, 0, speed));


    }



    //====================== bullet 3 =====================

    private IEnumerator goRealBulet3()
    {
        // Gun 2 routing, with the same rules: levels 13, 15, 17, 18, 19, 25, 29 and 30 need
        // board.killed == 2, levels 22 to 24 need 1, and other levels need only target.
        if (PlayerPrefs.GetInt("Level") == 13 || PlayerPrefs.GetInt("Level") == 15 || PlayerPrefs.GetInt("Level") == 17 ||
            PlayerPrefs.GetInt("Level") == 18 || PlayerPrefs.GetInt("Level") == 19 || PlayerPrefs.GetInt("Level") == 25 ||
            PlayerPrefs.GetInt("Level") == 29 || PlayerPrefs.GetInt("Level") == 30)
        {
            if (target)
            {
                if (board.killed == 2)
                {
                    realBullet3();
                }

                else
                {
                    StartCoroutine("normalBullet3");
                }

            }
            else
            {
                StartCoroutine("normalBullet3");
            }

        }
        else if (PlayerPrefs.GetInt("Level") == 22 || PlayerPrefs.GetInt("Level") == 23 || PlayerPrefs.GetInt("Level") == 24)
        {
            if (target)
            {
                if (board.killed == 1)
                {
                    realBullet3();
                }

                else
                {
                    StartCoroutine("normalBullet3");

                }

            }
            else
            {
                StartCoroutine("normalBullet3");
            }
        }

        //===============================================================
        else if (target)
        {

            realBullet3();
        }
        else
        {
            StartCoroutine("normalBullet3");
        }


        locked = target;

        FireTime = 1;
        yield return new WaitForSeconds(1f);
        locked = false;
        FireTime = 0;
    }


    /// <summary>
    /// Gun 2's real shot, with the same steps and order as realBullet2, but it plays soundFire.
    /// </summary>
    private void realBullet3()
    {





        enemy = GameObject.FindWithTag("enemy");
        if (enemy)
        {
            enemy.GetComponent<Animation>().Stop();
            enemy.GetComponent<momentai>().enabled = false;
        }

        if (enemy && enemy.GetComponent<magicianai>())
        {
            enemy.GetComponent<magicianai>().speed = 0f;
        }

        if (enemy && enemy.GetComponent<mayorenemyai>())
        {
            enemy.GetComponent<mayorenemyai>().speed = 0f;
        }

        GameObject head = GameObject.FindWithTag("head");
        if (head)
        {
            head.transform.parent.GetComponent<momentai>().enabled = false;
            head.transform.parent.GetComponent<Animation>().Stop();
        }

        GameObject[] citizens = GameObject.FindGameObjectsWithTag("citizen");
        foreach (GameObject citizen in citizens)
        {

            citizen.GetComponent<Animation>().Stop();
            citizen.GetComponent<Wander_Girl>().enabled = false;
        }



        GameObject[] terraceguys = GameObject.FindGameObjectsWithTag("terraceguy");

        foreach (GameObject terraceguy in terraceguys)
        {


            if (terraceguy)
            {
                terraceguy.GetComponent<Animation>().Stop();
                terraceguy.GetComponent<clampvalue>().Onfalsecompo();
                terraceguy.GetComponent<clampvalue>().enabled = false;


            }


        }

        PlayAudioClip(soundFire, transform.position, 0.7f);

        Rigidbody instantiatedProjectile = Instantiate(lastprojectile, transform.position, transform.rotation) as Rigidbody;

        instantiatedProjectile.velocity = direction;

        instantiatedProjectile.GetComponent<Rigidbody>().AddForce(gameObject.transform.forward * 0.01f);

        instantiatedProjectile.velocity = transform.TransformDirection(new Vector3(0, 0, speed));


    }

    /// <summary>
    /// Gun 2's normal shot with soundFire; as in normalBullet2, the projectile is spawned after the
    /// optional zoom nudge.
    /// </summary>
    private IEnumerator normalBullet3()
    {

        enemy = GameObject.FindWithTag("enemy");

        if (enemy)
        {
            enemy.GetComponent<momentai>().movement = -Vector3.back;
            enemy.GetComponent<momentai>().speed = 3f;
            enemy.GetComponent<Animation>().Play("run");
        }

        GameObject mrx = GameObject.FindWithTag("mrx");
        if (mrx)
        {
            
            mrx.GetComponent<momentai>().speed = 3f;
            mrx.GetComponent<Animation>().Play("run");
        }


        GameObject[] politicians = GameObject.FindGameObjectsWithTag("politician");
        foreach (GameObject politician in politicians)
        {

            if (politician.GetComponent<Wander_Girl>())
            {
                politician.GetComponent<Wander_Girl>().enabled = true;
                politician.GetComponent<Animation>().Play("run");
                politician.GetComponent<Wander_Girl>().speed = 3f;
            }

        }

        GameObject[] citizens = GameObject.FindGameObjectsWithTag("citizen");
        foreach (GameObject citizen in citizens)
        {
            if (citizen.GetComponent<Wander_Girl>())
            {
                citizen.GetComponent<Wander_Girl>().enabled = true;
                citizen.GetComponent<Animation>().Play("run");
                citizen.GetComponent<Wander_Girl>().speed = 3f;
            }
        }

        if (mainplayer.GetComponent<Camera>().fieldOfView < 60)
        {
            mainplayer.transform.position = new Vector3(mainplayer.transform.position.x, mainplayer.transform.position.y + 1, mainplayer.transform.position.z);

            yield return new WaitForSeconds(0.1f);

            mainplayer.transform.position = new Vector3(mainplayer.transform.position.x, mainplayer.transform.position.y - 1, mainplayer.transform.position.z);
        }

        PlayAudioClip(soundFire, transform.position, 0.7f);

        Rigidbody instantiatedProjectile = Instantiate(projectile, transform.position, transform.rotation) as Rigidbody;

        instantiatedProjectile.velocity = direction;
        instantiatedProjectile.GetComponent<Rigidbody>().AddForce(gameObject.transform.forward * 15f);

        instantiatedProjectile.velocity = transform.TransformDirection(new Vector3(0, 0, speed));


    }

    /// <summary>
    /// normalBullet3 without the "mrx" reaction, and it starts waitdelayfailed after the zoom
    /// nudge.
    /// </summary>
    private IEnumerator normalBullet3Failed()
    {

        enemy = GameObject.FindWithTag("enemy");

        if (enemy)
        {
            enemy.GetComponent<momentai>().movement = -Vector3.back;
            enemy.GetComponent<momentai>().speed = 3f;
            enemy.GetComponent<Animation>().Play("run");
        }



        GameObject[] politicians = GameObject.FindGameObjectsWithTag("politician");
        foreach (GameObject politician in politicians)
        {

            if (politician.GetComponent<Wander_Girl>())
            {
                politician.GetComponent<Wander_Girl>().enabled = true;
                politician.GetComponent<Animation>().Play("run");
                politician.GetComponent<Wander_Girl>().speed = 3f;
            }


        }

        GameObject[] citizens = GameObject.FindGameObjectsWithTag("citizen");
        foreach (GameObject citizen in citizens)
        {
            if (citizen.GetComponent<Wander_Girl>())
            {
                citizen.GetComponent<Wander_Girl>().enabled = true;
                citizen.GetComponent<Animation>().Play("run");
                citizen.GetComponent<Wander_Girl>().speed = 3f;
            }
        }

        if (mainplayer.GetComponent<Camera>().fieldOfView < 60)
        {
            mainplayer.transform.position = new Vector3(mainplayer.transform.position.x, mainplayer.transform.position.y + 1, mainplayer.transform.position.z);

            yield return new WaitForSeconds(0.1f);

            mainplayer.transform.position = new Vector3(mainplayer.transform.position.x, mainplayer.transform.position.y - 1, mainplayer.transform.position.z);
        }
        StartCoroutine("waitdelayfailed");
        PlayAudioClip(soundFire, transform.position, 0.7f);

        Rigidbody instantiatedProjectile = Instantiate(projectile, transform.position, transform.rotation) as Rigidbody;

        instantiatedProjectile.velocity = direction;

        instantiatedProjectile.GetComponent<Rigidbody>().AddForce(gameObject.transform.forward * 15f);

        instantiatedProjectile.velocity = transform.TransformDirection(new Vector3(0, 0, speed));
    }


    /// <summary>
    /// Gun 3 routing with the same level and board.killed rules. Unlike the other guns,
    /// normalBullet4 is a plain method called directly, so both outcomes finish before the cooldown
    /// starts.
    /// </summary>
    private IEnumerator goRealBulet4()
    {
        if (PlayerPrefs.GetInt("Level") == 13 || PlayerPrefs.GetInt("Level") == 15 || PlayerPrefs.GetInt("Level") == 17 ||
            PlayerPrefs.GetInt("Level") == 18 || PlayerPrefs.GetInt("Level") == 19 || PlayerPrefs.GetInt("Level") == 25 ||
            PlayerPrefs.GetInt("Level") == 29 || PlayerPrefs.GetInt("Level") == 30)
        {

            if (target)
            {
                if (board.killed == 2)
                {
                    realBullet4();
                }

                else
                {
                    normalBullet4();
                }

            }
            else
            {
                normalBullet4();
            }

        }
        else if (PlayerPrefs.GetInt("Level") == 22 || PlayerPrefs.GetInt("Level") == 23 || PlayerPrefs.GetInt("Level") == 24)
        {
            if (target)
            {
                if (board.killed == 1)
                {
                    realBullet4();
                }

                else
                {
                    normalBullet4();
                }

            }
            else
            {
                normalBullet4();
            }
        }


        else if (target)
        {

            realBullet4();
        }
        else
        {
            normalBullet4();

        }


        // As for the other guns, locked and FireTime are set only after the shot method returns.
        locked = target;

        FireTime = 1;
        yield return new WaitForSeconds(1f);
        locked = false;
        FireTime = 0;




    }


    /// <summary>
    /// Gun 3's real shot, identical to realBullet3, including soundFire.
    /// </summary>
    private void realBullet4()
    {
        enemy = GameObject.FindWithTag("enemy");
        if (enemy)
        {
            enemy.GetComponent<Animation>().Stop();
            enemy.GetComponent<momentai>().enabled = false;
        }

        if (enemy && enemy.GetComponent<magicianai>())
        {
            enemy.GetComponent<magicianai>().speed = 0f;
        }

        if (enemy && enemy.GetComponent<mayorenemyai>())
        {
            enemy.GetComponent<mayorenemyai>().speed = 0f;
        }

        GameObject head = GameObject.FindWithTag("head");
        if (head)
        {
            head.transform.parent.GetComponent<momentai>().enabled = false;
            head.transform.parent.GetComponent<Animation>().Stop();
        }

        GameObject[] citizens = GameObject.FindGameObjectsWithTag("citizen");
        foreach (GameObject citizen in citizens)
        {

            citizen.GetComponent<Animation>().Stop();
            citizen.GetComponent<Wander_Girl>().enabled = false;
        }



        GameObject[] terraceguys = GameObject.FindGameObjectsWithTag("terraceguy");

        foreach (GameObject terraceguy in terraceguys)
        {


            if (terraceguy)
            {
                terraceguy.GetComponent<Animation>().Stop();
                terraceguy.GetComponent<clampvalue>().Onfalsecompo();
                terraceguy.GetComponent<clampvalue>().enabled = false;


            }

        }

        PlayAudioClip(soundFire, transform.position, 0.7f);

        Rigidbody instantiatedProjectile = Instantiate(lastprojectile, transform.position, transform.rotation) as Rigidbody;

        instantiatedProjectile.velocity = direction;

        instantiatedProjectile.GetComponent<Rigidbody>().AddForce(gameObject.transform.forward * 0.01f);

        instantiatedProjectile.velocity = transform.TransformDirection(new Vector3(0, 0, speed));


    }

    /// <summary>
    /// Gun 3's normal shot has no zoom nudge and no yield, so it spawns and launches projectile in
    /// the same frame it is called.
    /// </summary>
    private void normalBullet4()
    {

        enemy = GameObject.FindWithTag("enemy");

        if (enemy)
        {
            enemy.GetComponent<momentai>().movement = -Vector3.back;
            enemy.GetComponent<momentai>().speed = 3f;
            enemy.GetComponent<Animation>().Play("run");
        }


        GameObject mrx = GameObject.FindWithTag("mrx");
        if (mrx)
        {
            mrx.GetComponent<momentai>().speed = 3f;
            mrx.GetComponent<Animation>().Play("run");
        }


        GameObject[] politicians = GameObject.FindGameObjectsWithTag("politician");
        foreach (GameObject politician in politicians)
        {

            if (politician.GetComponent<Wander_Girl>())
            {
                politician.GetComponent<Wander_Girl>().enabled = true;
                politician.GetComponent<Animation>().Play("run");
                politician.GetComponent<Wander_Girl>().speed = 3f;
            }



        }

        GameObject[] citizens = GameObject.FindGameObjectsWithTag("citizen");
        foreach (GameObject citizen in citizens)
        {
            if (citizen.GetComponent<Wander_Girl>())
            {
                citizen.GetComponent<Wander_Girl>().enabled = true;
                citizen.GetComponent<Animation>().Play("run");
                citizen.GetComponent<Wander_Girl>().speed = 3f;
            }
        }
        PlayAudioClip(soundFire, transform.position, 0.7f);

        Rigidbody instantiatedProjectile = Instantiate(projectile, transform.position, transform.rotation) as Rigidbody;

        instantiatedProjectile.velocity = direction;
        instantiatedProjectile.GetComponent<Rigidbody>().AddForce(gameObject.transform.forward * 15f);

        instantiatedProjectile.velocity = transform.TransformDirection(new Vector3(0, 0, speed));


    }

    /// <summary>
    /// normalBullet4 without the "mrx" reaction; it also starts waitdelayfailed, adding to
    /// board.innocent four seconds later.
    /// </summary>
    private void normalBullet4Failed()
    {

        enemy = GameObject.FindWithTag("enemy");

        if (enemy)
        {
            enemy.GetComponent<momentai>().movement = -Vector3.back;
            enemy.GetComponent<momentai>().speed = 3f;
            enemy.GetComponent<Animation>().Play("run");
        }


        GameObject[] politicians = GameObject.FindGameObjectsWithTag("politician");
        foreach (GameObject politician in politicians)
        {

            if (politician.GetComponent<Wander_Girl>())
            {
                politician.GetComponent<Wander_Girl>().enabled = true;
                politician.GetComponent<Animation>().Play("run");
                politician.GetComponent<Wander_Girl>().speed = 3f;
            }



        }

        GameObject[] citizens = GameObject.FindGameObjectsWithTag("citizen");
        foreach (GameObject citizen in citizens)
        {
            if (citizen.GetComponent<Wander_Girl>())
            {
                citizen.GetComponent<Wander_Girl>().enabled = true;
                citizen.GetComponent<Animation>().Play("run");
                citizen.GetComponent<Wander_Girl>().speed = 3f;
            }
        }
        StartCoroutine("waitdelayfailed");
        PlayAudioClip(soundFire, transform.position, 0.7f);

        Rigidbody instantiatedProjectile = Instantiate(projectile, transform.position, transform.rotation) as Rigidbody;

        instantiatedProjectile.velocity = direction;

        instantiatedProjectile.GetComponent<Rigidbody>().AddForce(gameObject.transform.forward * 15f);

        instantiatedProjectile.velocity = transform.TransformDirection(new Vector3(0, 0, speed));
    }
    //======== create bullet
    public void fire1()
    {
        // Rate-limited shot with random spread that does not touch the magazines or the
        // real/normal logic; the red line shows this object's forward axis in the Scene view.
        Debug.DrawLine(transform.position, transform.position + transform.forward, Color.red);
        // Fires only once the current time has passed fireTimer; otherwise it returns with nothing
        // changed.
        if (Time.time > fireTimer)
        {
            GameObject bullet;
            // The spread is added in world x and y to the world-space forward vector and then
            // normalized. With Inaccuracy 0.1 and a sample of (0.5, 0), a forward of (0, 0, 1)
            // becomes (0.05, 0, 1), about (0.05, 0, 0.999) once normalized.
            Vector3 finalVelocity = transform.forward;
            if (Inaccuracy != 0)
            {
                // Random.insideUnitCircle returns a point whose length is at most 1, so the offset
                // never exceeds Inaccuracy.
                Vector2 cone = Random.insideUnitCircle;
                finalVelocity += new Vector3(cone.x, cone.y, 0) * Inaccuracy;
            }
            // Scaling after normalizing gives every bullet the same projMuzzleVelocity speed
            // whatever its spread; continuing the example with a speed of 100 gives roughly (5, 0,
            // 99.9).
            finalVelocity = finalVelocity.normalized * projMuzzleVelocity;
            bullet = Instantiate(projPrefab, transform.position, transform.rotation) as GameObject;
            // The bullet's velocity is handed to projectileScript rather than set on a Rigidbody
            // here.
            bullet.GetComponent<projectileScript>().muzzleVelocity = finalVelocity;
            // The next shot is allowed RateOfFire seconds after this one; for example, RateOfFire
            // 0.25 caps fire1 at four shots per second.
            fireTimer = Time.time + RateOfFire;
        }
        else
        {
            return;
        }
    }

    //== sound
    AudioSource PlayAudioClip(AudioClip clip, Vector3 position, float volume)
    {
        // Builds a throwaway GameObject at the given position, so each sound plays from its own
        // AudioSource and overlapping shots do not cut each other off.
        GameObject go = new GameObject("One shot audio");
        go.transform.position = position;

        AudioSource source = go.AddComponent<AudioSource>();
        source.clip = clip;
        source.volume = volume;
        // Pitch 1.05 plays the clip about 5% faster, so a 2 second clip finishes in about 1.9
        // seconds.
        source.pitch = 1.05f;
        source.Play();

        // Destroying after the full clip.length therefore comes after playback has ended; a null
        // clip fails here when clip.length is read.
        Destroy(go, clip.length);

        return source;
    }


}
