using System;
using UnityEngine;

//Sound-Nummern fuer soundScript.PlaySound
public static class SND
{
	public const int BTN_BACK = 8; //Schliessen-Button der Fenster und Message-Boxen
}

//Spielt die Sounds und die Musik ueber zwei AudioSources des Objekts
[Serializable]
public class soundScript : MonoBehaviour
{
	public AudioClip[] sounds;
	public AudioClip[] music;

	private AudioSource soundSource;
	private AudioSource musicSource;

	public void Awake()
	{
		soundSource = (AudioSource)gameObject.AddComponent(typeof(AudioSource));
		musicSource = (AudioSource)gameObject.AddComponent(typeof(AudioSource));
	}

	public void PlaySound(int nr, float vol)
	{
		soundSource.PlayOneShot(sounds[nr], vol);
	}

	//Startet Musikstueck nr, wenn gerade keine Musik laeuft
	public void PlayMusic(int nr, float vol)
	{
		if (musicSource.isPlaying) return;
		musicSource.clip = music[nr];
		musicSource.volume = vol;
		musicSource.Play();
	}
}
