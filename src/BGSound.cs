/*
 * Keeps one audio holder alive across scene loads and plays its clips on request. Play-area music
 * and the button sound start only when their PlayerPrefs key is 0.
 */
using UnityEngine;

public class BGSound : MonoBehaviour
{

    public AudioSource BTSound;
	static BGSound instance = null;
	public static BGSound Instance {
		get {
			return instance;
		}
	}
	public AudioSource SplashMusic;
	public AudioSource PlayAreaMusic;
	void Awake ()
	{
		// A second copy, for example when its scene loads again, destroys itself so the first one
		// keeps playing.
		if (instance != null && instance != this) {
			Destroy (this.gameObject);
			return;
		} else {
			instance = this;
		}
		DontDestroyOnLoad (this.gameObject);
	}



	public void StartSplashBG ()
	{
		SplashMusic.Play ();
	}

	public void StopSplashBG ()
	{
		SplashMusic.Stop ();
	}

	public void StartPlayBG ()
	{
		// A missing key also reads 0, so music is on by default.
		if(PlayerPrefs.GetInt("music") == 0)
		{
			PlayAreaMusic.Play ();
		}
	}

	public void StopPlayBG ()
	{
		PlayAreaMusic.Stop ();
	}
    public void btSoundstart()
    {
        if(PlayerPrefs.GetInt("audio") == 0)
        {
            BTSound.Play();
        }
    }
}
