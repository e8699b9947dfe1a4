// Stand-in for the Unity engine (UnityEngine): Application, Screen, Input, PlayerPrefs, Random, Time
// and QualitySettings as the game's scripts call them. Not Unity itself.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	/// <summary>
	/// Imitates Unity's static services for the game's scripts. LoadLevel and Quit only set flags
	/// that Host's frame loop reads. PlayerPrefs keeps key=value lines in a text file in dataPath
	/// and rewrites it on every Set.
	/// </summary>
	public static class Application
	{
		/// <summary>The run folder (the player's --data folder).</summary>
		public static string dataPath = ".";

		public static void LoadLevel(string name) { Host.pendingLevel = name; }
		public static void Quit() { Host.quit = true; }
	}

	public struct Resolution
	{
		public int width, height, refreshRate;
	}

	public static class Screen
	{
		public static int width = 1024;
		public static int height = 768;
		public static bool fullScreen;

		/// <summary>
		/// This is fixed at 1024x768 at 60 Hz whatever SetResolution set, unlike Unity, which
		/// reports the actual current mode.
		/// </summary>
		public static Resolution currentResolution { get { return new Resolution { width = 1024, height = 768, refreshRate = 60 }; } }

		public static Resolution[] resolutions
		{
			get
			{
				return new Resolution[] {
					new Resolution { width = 800, height = 600, refreshRate = 60 },
					new Resolution { width = 1024, height = 768, refreshRate = 60 },
					new Resolution { width = 1280, height = 1024, refreshRate = 60 } };
			}
		}

		public static void SetResolution(int w, int h, bool full) { width = w; height = h; fullScreen = full; }
	}

	public static class Input
	{
		/// <summary>The mouse as Unity gives it: counted from the bottom-left corner.</summary>
		public static Vector3 mousePosition { get { return new Vector3(Host.mouse.x, Screen.height - Host.mouse.y, 0); } }

		/// <summary>
		/// Only button 0 can report down here; Unity reports every mouse button.
		/// </summary>
		public static bool GetMouseButton(int button) { return button == 0 && Host.mouseDown; }
	}

	public static class Time
	{
		public static float deltaTime = 0.02f;
		public static float time;
	}

	public static class QualitySettings
	{
		public static float shadowDistance = 50;
	}

	public static class Random
	{
		internal static System.Random rng = new System.Random();

		/// <summary>max is excluded for whole numbers, as in Unity.</summary>
		public static int Range(int min, int max) { return max <= min ? min : rng.Next(min, max); }
		public static float Range(float min, float max) { return min + (float)rng.NextDouble() * (max - min); }
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, string> values;

		static string FilePath { get { return Path.Combine(Application.dataPath, "PlayerPrefs.txt"); } }

		static Dictionary<string, string> Values
		{
			get
			{
				if (values == null)
				{
					values = new Dictionary<string, string>();
					if (File.Exists(FilePath))
						foreach (string line in File.ReadAllLines(FilePath))
						{
							int i = line.IndexOf('=');
							if (i > 0) values[line.Substring(0, i)] = line.Substring(i + 1);
						}
				}
				return values;
			}
		}

		/// <summary>Forgets what was read, so that the next call reads the run folder's file again.</summary>
		internal static void Reset() { values = null; }

		static void Set(string key, string value)
		{
			Values[key] = value;
			Save();
		}

		public static void Save()
		{
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, string> kv in Values) lines.Add(kv.Key + "=" + kv.Value.Replace("\n", " "));
			File.WriteAllLines(FilePath, lines);
		}

		public static void SetInt(string key, int v) { Set(key, v.ToString(CultureInfo.InvariantCulture)); }
		public static void SetFloat(string key, float v) { Set(key, v.ToString("R", CultureInfo.InvariantCulture)); }
		public static void SetString(string key, string v) { Set(key, v ?? ""); }

		public static int GetInt(string key, int def)
		{
			int v;
			return Values.ContainsKey(key) && int.TryParse(Values[key], NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? v : def;
		}
		public static int GetInt(string key) { return GetInt(key, 0); }

		public static float GetFloat(string key, float def)
		{
			float v;
			return Values.ContainsKey(key) && float.TryParse(Values[key], NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v : def;
		}
		public static float GetFloat(string key) { return GetFloat(key, 0); }

		public static string GetString(string key, string def) { return Values.ContainsKey(key) ? Values[key] : def; }
		public static string GetString(string key) { return GetString(key, ""); }
	}
}
