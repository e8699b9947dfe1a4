/*
 * Drives the player through scripted input (frame waits, screen dumps, clicks) against a fresh
 * data folder, then checks the text output, the loaded level, the stored PlayerPrefs and the
 * interface texts, covering the launcher check and the language selection screen.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class StartTests
{
	[Fact]
	public void LauncherCheckFindsNoSignedLauncherAndQuits()
	{
		string output = PlayerRun.Run(null, PlayerRun.NewFolder(), "frames 5", "screen");
		Assert.Contains("scene launcher", output);
		Assert.Contains("Application.Quit", output);
		// Screen dumps start with "-- scene", so their absence shows the run ended before the
		// screen command could print anything.
		Assert.DoesNotContain("-- ", output);
	}

	[Fact]
	public void EachFlagStoresItsLanguageAndLoadsScene001InIt()
	{
		string[] flags = { "click 175 185", "click 405 185", "click 55 365", "click 285 365", "click 515 365" };
		// Codes follow the flag order, not the button layout: the flag clicked at (405,185) stores
		// 4, and the one at (55,365) stores 0.
		int[] codes = { 1, 4, 0, 2, 3 };
		string[] newGame = { "Start a new game", "Commencer une nouvelle partie", "Neues Spiel beginnen", "Inizia una nuova partita", "Empezar nueva partida" };
		for (int i = 0; i < flags.Length; i++)
		{
			string data = PlayerRun.NewFolder();
			string output = PlayerRun.Run("sceneSprachwahl", data, "frames 1", "screen", flags[i], "frames 2");
			Assert.Contains("label (0,120,800,40) Please choose your language", output);
			// Split returns one more piece than there are matches, so exactly five buttons were
			// drawn.
			Assert.Equal(5, output.Split("button (").Length - 1);
			Assert.Equal("scene001", Host.loadedLevel);
			Assert.Equal(codes[i], PlayerPrefs.GetInt("sprache", -1));
			Assert.Contains("sprache=" + codes[i], File.ReadAllText(Path.Combine(data, "PlayerPrefs.txt")));
			textScript text = GameObject.Find("interface").GetComponent<textScript>();
			Assert.Equal(newGame[i], text.textD[445]);
			Assert.All(text.textVorname[..1007], n => Assert.False(string.IsNullOrEmpty(n)));
		}
	}

	[Fact]
	public void ClickBesideTheFlagsChangesNothing()
	{
		string data = PlayerRun.NewFolder();
		// Neither (10,10) nor (160,600) hits a flag, so the scene stays and the key stays unset,
		// reading as the default -1.
		PlayerRun.Run("sceneSprachwahl", data, "frames 1", "click 10 10", "click 160 600", "frames 2");
		Assert.Equal("sceneSprachwahl", Host.loadedLevel);
		Assert.Equal(-1, PlayerPrefs.GetInt("sprache", -1));
	}
}
