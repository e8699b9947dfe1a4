// Stand-in for the Unity engine (UnityEngine): audio. Nothing sounds; each AudioSource records the
// clips it was asked to play, so a run can show what would have been heard.
using System.Collections.Generic;

namespace UnityEngine
{
	public class AudioClip : Object { }

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1;
		public bool isPlaying;
		/// <summary>What this source played, in order: the clip's name and volume.</summary>
		public List<string> played = new List<string>();

		public void Play()
		{
			isPlaying = true;
			played.Add((clip == null ? "" : clip.name) + " " + volume);
		}

		public void Stop() { isPlaying = false; }

		public void PlayOneShot(AudioClip c, float vol) { played.Add((c == null ? "" : c.name) + " " + vol); }
	}
}
