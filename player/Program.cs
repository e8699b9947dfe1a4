// The start: a console player that does the Unity host's part for the game's scripts. It builds the
// scenes as the Unity scenes would hold them (with blank placeholder art for the inspector values),
// runs frames, takes clicks and typed text, and prints what a frame drew.
//   dotnet run --project player -- [--data DIR] [--seed N] [SCENE]
// Commands, one a line: frames N | click X Y | move X Y | type TEXT | screen | quit
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using UnityEngine;

public static class Player
{
	public static int Main(string[] args)
	{
		return Run(args, Console.In, Console.Out);
	}

	public static int Run(string[] args, TextReader input, TextWriter output)
	{
		string data = null, scene = "launcher";
		int seed = -1;
		for (int i = 0; i < args.Length; i++)
		{
			if (args[i] == "--data" && i + 1 < args.Length) data = args[++i];
			else if (args[i] == "--seed" && i + 1 < args.Length) seed = int.Parse(args[++i], CultureInfo.InvariantCulture);
			else scene = args[i];
		}
		if (data == null) data = Path.Combine(Path.GetTempPath(), "game-run-" + Environment.ProcessId + "-" + DateTime.Now.Ticks);
		PrepareRunFolder(data);
		Host.Reset(Path.GetFullPath(data));
		if (seed >= 0) Host.Seed(seed);
		RegisterScenes();
		if (!Host.Scenes.ContainsKey(scene))
		{
			output.WriteLine("no scene " + scene + "; scenes: " + string.Join(", ", Host.Scenes.Keys));
			return 2;
		}
		Host.pendingLevel = scene;
		Host.Frame();
		output.WriteLine("scene " + Host.loadedLevel + ", data " + Application.dataPath);
		string line;
		while (!Host.quit && (line = input.ReadLine()) != null)
			if (!Execute(line, output)) return 0;
		if (Host.quit) output.WriteLine("Application.Quit");
		return 0;
	}

	/// <summary>Carries out one command line; false for quit.</summary>
	public static bool Execute(string line, TextWriter output)
	{
		string[] w = line.Trim().Split(' ', 2);
		string arg = w.Length > 1 ? w[1] : "";
		switch (w[0])
		{
			case "frames":
				int n = int.Parse(arg, CultureInfo.InvariantCulture);
				for (int f = 0; f < n && !Host.quit; f++) Host.Frame();
				break;
			case "click":
			case "move":
				string[] xy = arg.Split(' ', StringSplitOptions.RemoveEmptyEntries);
				float x = float.Parse(xy[0], CultureInfo.InvariantCulture), y = float.Parse(xy[1], CultureInfo.InvariantCulture);
				if (w[0] == "click") Host.Click(x, y); else { Host.Move(x, y); Host.Frame(); }
				break;
			case "type":
				Host.Type(arg);
				Host.Frame();
				break;
			case "screen":
				output.WriteLine("-- " + Host.loadedLevel + " " + UnityEngine.Screen.width + "x" + UnityEngine.Screen.height);
				output.Write(Host.Print());
				break;
			case "quit":
				return false;
			case "":
				break;
			default:
				output.WriteLine("unknown command: " + w[0]);
				break;
		}
		return true;
	}

	/// <summary>The run folder gets the shipped Data/ files it does not hold yet, so a run never changes the tracked ones.</summary>
	static void PrepareRunFolder(string data)
	{
		string shipped = Path.Combine(AppContext.BaseDirectory, "Data");
		foreach (string file in Directory.GetFiles(shipped, "*", SearchOption.AllDirectories))
		{
			string to = Path.Combine(data, Path.GetRelativePath(shipped, file));
			Directory.CreateDirectory(Path.GetDirectoryName(to));
			if (!File.Exists(to)) File.Copy(file, to);
		}
	}

	static void RegisterScenes()
	{
		Host.Scenes["launcher"] = () => Scene(new GameObject("main"), typeof(mainScript));
		Host.Scenes["sceneSprachwahl"] = () => Scene(new GameObject("sprachwahl"), typeof(sprachwahlScript));
		Host.Scenes["scene001"] = () =>
		{
			foreach (string car in new[] { "car1_", "car2_" })
			{
				GameObject g = new GameObject(car);
				g.AddComponent(typeof(carColorScript));
				g.AddComponent(typeof(carTeileScript));
			}
			new GameObject("cameraRenderToTexture");
			new GameObject("MusicGameObject");
			RacePrefabs();
			Scene(new GameObject("interface"), typeof(interfaceScript), typeof(mainmenueScript), typeof(textScript), typeof(dbScript),
				typeof(soundScript), typeof(forschungScript), typeof(produktionScript), typeof(saisonScript), typeof(teamgelaendeScript),
				typeof(fanartikelScript), typeof(bankScript), typeof(emailsScript), typeof(fahrermenueScript), typeof(fahrertrainingScript),
				typeof(boxencrewScript), typeof(lackiererScript), typeof(privatScript), typeof(teamuebersichtScript), typeof(fahrzeugsetupScript), typeof(raceScript));
		};
	}

	/// <summary>The scene objects a GameObject field of a script points at, by the field's name.</summary>
	static readonly string[][] sceneLinks = {
		new[] { "car1_", "car1_" }, new[] { "car2_", "car2_" }, new[] { "cameraRTT_", "cameraRenderToTexture" }, new[] { "camera_", "cameraRenderToTexture" },
		new[] { "iconCar", "iconCar" }, new[] { "iconStart", "iconStart" }, new[] { "raceLights", "raceLights" }, new[] { "rain", "rain" }, new[] { "wolken", "wolken" } };

	static readonly List<GameObject> prefabs = new List<GameObject>();

	/// <summary>raceScript's prefabs, kept out of the running scene (inactive) until the race copies them: the car icon, a
	/// placeholder track (a ring of eight waypoints, each with its curve speed), and blank start icon, lights, rain and clouds.</summary>
	static void RacePrefabs()
	{
		prefabs.Clear();
		GameObject car = Prefab("iconCar");
		car.AddComponent(typeof(carIconScript));
		car.AddComponent(typeof(Renderer));
		GameObject track = Prefab("track");
		for (int i = 0; i < 8; i++)
		{
			GameObject w = new GameObject("wayPoint_" + i) { tag = "waypoint" };
			float a = i * Mathf.PI / 4;
			w.transform.position = new Vector3(2 * Mathf.Cos(a), 0, 2 * Mathf.Sin(a));
			w.transform.parent = track.transform;
			((waypointScript)w.AddComponent(typeof(waypointScript))).speed = i % 2 == 0 ? 2.5f : 1.5f;
		}
		foreach (string name in new[] { "iconStart", "raceLights", "rain", "wolken" }) Prefab(name);
		foreach (GameObject g in prefabs) g.SetActiveRecursively(false);
	}

	static GameObject Prefab(string name)
	{
		GameObject g = new GameObject(name);
		prefabs.Add(g);
		return g;
	}

	static void Scene(GameObject o, params Type[] scripts)
	{
		foreach (Type t in scripts) o.AddComponent(t);
		foreach (GameObject g in Host.Objects)
			foreach (Component c in g.GetComponents(typeof(Component))) Placeholders(c);
	}

	/// <summary>Whole-number inspector values of scene001: interfaceScript's purchase prices of the fan articles, about half
	/// the sticker prices a new game sets.</summary>
	static readonly Dictionary<string, int> sceneInts = new Dictionary<string, int> {
		{ "einkaufAufkleber", 1 }, { "einkaufMuetzen", 2 }, { "einkaufBettwaesche", 4 }, { "einkaufFahnen", 1 }, { "einkaufGlaeser", 2 },
		{ "einkaufHandtuecher", 2 }, { "einkaufKalender", 2 }, { "einkaufKaffeetassen", 2 }, { "einkaufKugelschreiber", 1 },
		{ "einkaufMausmatten", 2 }, { "einkaufPoster", 1 }, { "einkaufRegenschirme", 2 }, { "einkaufSchals", 2 }, { "einkaufSocken", 2 },
		{ "einkaufSparschweine", 2 }, { "einkaufSpielzeugautos", 3 }, { "einkaufTShirts", 2 }, { "einkaufWimpel", 1 } };

	/// <summary>Sizes of the int arrays the scene gives (the research and rule values of items 0..106).</summary>
	static int IntArraySize(string field) { return field == "forschung" || field == "regeln" ? 107 : 0; }

	/// <summary>Inspector values a scene would carry: each null texture, skin, style, font, movie or sound field gets a blank
	/// placeholder named after the field (arrays of them 256, more than any index the scripts use); strings are empty, as Unity
	/// leaves them; GameObject fields point at their scene objects.</summary>
	static void Placeholders(Component c)
	{
		foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
		{
			if (f.FieldType == typeof(int) && sceneInts.ContainsKey(f.Name)) f.SetValue(c, sceneInts[f.Name]);
			if (f.GetValue(c) != null) continue;
			Type t = f.FieldType;
			object v = null;
			if (t.IsArray && (typeof(UnityEngine.Object).IsAssignableFrom(t.GetElementType())) && t.GetElementType() != typeof(GameObject))
			{
				Array a = Array.CreateInstance(t.GetElementType(), 256);
				for (int i = 0; i < a.Length; i++) a.SetValue(Blank(t.GetElementType(), f.Name + "[" + i + "]"), i);
				v = a;
			}
			else if (t == typeof(int[])) v = new int[IntArraySize(f.Name)];
			else if (t == typeof(string)) v = "";
			else if (t == typeof(GUIStyle)) v = new GUIStyle();
			else if (t == typeof(GameObject[]) && f.Name == "raceTracks")
			{
				GameObject[] tracks = new GameObject[19];
				for (int i = 0; i < tracks.Length; i++) tracks[i] = prefabs.Find(g => g.name == "track");
				v = tracks;
			}
			else if (t == typeof(GameObject))
			{
				foreach (string[] link in sceneLinks) if (link[0] == f.Name) v = GameObject.Find(link[1]) ?? prefabs.Find(g => g.name == link[1]);
			}
			else v = Blank(t, f.Name);
			if (v != null) f.SetValue(c, v);
		}
	}

	static object Blank(Type t, string name)
	{
		if (t == typeof(Texture2D) || t == typeof(Texture)) return new Texture2D(1, 1) { name = name };
		if (t == typeof(MovieTexture)) return new MovieTexture { name = name };
		if (t == typeof(RenderTexture)) return new RenderTexture { name = name };
		if (t == typeof(GUISkin)) return new GUISkin { name = name };
		if (t == typeof(Font)) return new Font { name = name };
		if (t == typeof(AudioClip)) return new AudioClip { name = name };
		return null;
	}
}
