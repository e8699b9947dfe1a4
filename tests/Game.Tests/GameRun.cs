using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>Player command scripts for scene001: from the language choice to a running new game.</summary>
public static class GameRun
{
	/// <summary>English, then the two intro movies clicked away: the main menu.</summary>
	public static readonly string[] ToMainMenu = { "frames 1", "click 200 200", "frames 1", "click 500 500", "click 500 500", "frames 1" };

	/// <summary>From the main menu: a manager, all master teams active, the second team renamed, located and coloured.</summary>
	public static readonly string[] NewGame = {
		"click 100 135", "click 400 255", "type Muster", "click 400 285", "type Max", "click 900 555",
		"frames 1", "click 900 555", "frames 1", "click 100 305", "click 900 555", "frames 1",
		"click 400 295", "type  Neu", "click 400 325", "type Hamburg", "click 130 500", "click 900 555", "frames 2" };

	/// <summary>Closes the new-season box (its OK leads on to the race calendar box, which is not in this code and draws nothing).</summary>
	public static readonly string[] IntoGame = { "click 520 440", "frames 1" };

	/// <summary>Lets two days pass (the first cell of the calendar bar is today), then closes the inbox's tutorial box that opens after them.</summary>
	public static readonly string[] TwoDays = { "click 650 30", "frames 4", "click 520 470", "frames 1" };

	public static string[] Join(params IEnumerable<string>[] parts)
	{
		List<string> all = new List<string>();
		foreach (IEnumerable<string> p in parts) all.AddRange(p);
		return all.ToArray();
	}

	/// <summary>A new game in a new run folder; returns the folder.</summary>
	public static string StartNewGame(params string[] more)
	{
		string data = PlayerRun.NewFolder();
		Last = PlayerRun.Run("sceneSprachwahl", data, Join(ToMainMenu, NewGame, IntoGame, more));
		return data;
	}

	public static string Last;

	public static interfaceScript Interface { get { return GameObject.Find("interface").GetComponent<interfaceScript>(); } }
	public static T Script<T>() where T : Component { return GameObject.Find("interface").GetComponent<T>(); }

	/// <summary>The last screen the run printed.</summary>
	public static string LastScreen(string output)
	{
		int i = output.LastIndexOf("-- scene");
		return i < 0 ? "" : output.Substring(i);
	}
}
