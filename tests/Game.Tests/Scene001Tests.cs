using System;
using System.IO;
using UnityEngine;
using Xunit;

public class Scene001Tests
{
	[Fact]
	public void MainMenuShowsItsSixEntriesAfterTheIntroMovies()
	{
		string output = PlayerRun.Run("sceneSprachwahl", PlayerRun.NewFolder(), "frames 1", "click 200 200", "frames 1", "screen", "click 500 500", "frames 1", "screen", "click 500 500", "frames 1", "screen");
		Assert.Contains("movie (0,0,1024,768) [movie001]", output);
		Assert.Contains("movie (0,0,1024,768) [movie002]", output);
		string menu = GameRun.LastScreen(output);
		foreach (string entry in new[] { "Start a new game", "Load saved game", "Options", "Editor", "Credits", "Exit game" })
			Assert.Contains(entry, menu);
		Assert.Empty(Host.errors);
	}

	[Fact]
	public void NewGameChecksNameAndTeamsThenOpensTheInboxWithTheChosenTeam()
	{
		string data = PlayerRun.NewFolder();
		string output = PlayerRun.Run("sceneSprachwahl", data, GameRun.Join(GameRun.ToMainMenu,
			new[] { "click 100 135", "click 900 555", "frames 1", "screen", "click 500 470",
				"click 400 255", "type Muster", "click 400 285", "type Max", "click 900 555", "frames 1",
				"click 545 485", "click 545 465", "click 900 555", "frames 1", "screen", "click 500 470", "click 545 485", "click 900 555", "frames 1",
				"click 100 305", "click 900 555", "frames 1",
				"click 400 295", "type  Neu", "click 400 325", "type Hamburg", "click 900 555", "frames 2", "screen" }));
		Assert.Contains("Please enter a first and last name to continue.", output);
		Assert.Contains("Please activate at least ten teams to continue.", output);
		Assert.Empty(Host.errors);
		interfaceScript ifS = GameRun.Interface;
		Assert.True(ifS.inGame);
		Assert.Equal("Menue_EmailEingang", ifS.menue);
		Assert.Equal("MB_NeueSaison", ifS.messageBox);
		Assert.Contains("A new season begins", GameRun.LastScreen(output));
		dbScript db = GameRun.Script<dbScript>();
		UnityScript.Lang.Array team = db.GetDatabase("teams", "WHERE Spieler = 1");
		Assert.Equal(ifS.tSize, team.length);
		Assert.Equal("Nordlicht Motorsport Neu", team[ifS.tName]);
		Assert.Equal("Hamburg", team[ifS.tStandort]);
		Assert.Equal(100000000, (int)team[ifS.tGeld]);
		Assert.Equal(10 * ifS.tSize, db.GetDatabase("teams", "WHERE ID > 0").length);
		Assert.Equal(2 * ifS.fSize, db.GetDatabase("driver", "WHERE AktTeam = 'Nordlicht Motorsport Neu' AND Nachwuchs = 0").length);
		Assert.Equal(14 * ifS.pSize, db.GetDatabase("mitarbeiter", "WHERE Job = 7 AND AktTeam = 'Nordlicht Motorsport Neu'").length);
	}

	[Fact]
	public void DaysPassUntilTheFirstEventDay()
	{
		string[] days = new string[24];
		for (int i = 0; i < days.Length; i += 2) { days[i] = "click 950 30"; days[i + 1] = "frames 8"; }
		GameRun.StartNewGame(GameRun.Join(new[] { "screen" }, GameRun.TwoDays, new[] { "screen" }, days));
		string[] screens = GameRun.Last.Split("-- scene");
		Assert.Contains("label (461,3,75,75) 1\n", screens[1]);
		Assert.Contains("label (461,3,75,75) 3\n", screens[2]);
		Assert.Empty(Host.errors);
		interfaceScript ifS = GameRun.Interface;
		Assert.Equal(71, ifS.aktTag);
		Assert.Equal("MB_StartEvent", ifS.messageBox);
		Assert.Equal(0, ifS.nextEvent);
	}
}
