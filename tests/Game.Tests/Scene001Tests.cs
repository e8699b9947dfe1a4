/*
 * Runs whole player sessions, each from the language scene or scene001 with seed 1, and checks the
 * main menu, the new-game form, saving and loading, options, credits, quitting and the
 * private-area widgets. Each Run starts a fresh player on a data folder. Persistence tests pass
 * the same folder to a second Run, which is how the later run sees the save file or the stored
 * options. Results come from the dumped output text and from interfaceScript and dbScript after
 * the run.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class Scene001Tests
{
	[Fact]
	public void MainMenuShowsItsSixEntriesAfterTheIntroMovies()
	{
		// Each intro movie is left with a click, and the menu is dumped after the second movie.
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
		// The leading space in " Neu" is typed onto the default team name, which gives the team
		// name asserted later.
		string output = PlayerRun.Run("sceneSprachwahl", data, GameRun.Join(GameRun.ToMainMenu,
			new[] { "click 100 135", "click 900 555", "frames 1", "screen", "click 500 470",
				"click 400 255", "type Muster", "click 400 285", "type Max", "click 900 555", "frames 1",
				"click 545 485", "click 545 465", "click 900 555", "frames 1", "screen", "click 500 470", "click 545 485", "click 900 555", "frames 1",
				"click 100 305", "click 900 555", "frames 1",
				"click 400 295", "type  Neu", "click 400 325", "type Hamburg", "click 900 555", "frames 2", "screen" }));
		// The form first refuses an empty name and then too few active teams, before the valid
		// input passes.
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
		// A new team starts with 100000000 money.
		Assert.Equal(100000000, (int)team[ifS.tGeld]);
		// Ten active teams, the minimum the form accepts.
		Assert.Equal(10 * ifS.tSize, db.GetDatabase("teams", "WHERE ID > 0").length);
		Assert.Equal(2 * ifS.fSize, db.GetDatabase("driver", "WHERE AktTeam = 'Nordlicht Motorsport Neu' AND Nachwuchs = 0").length);
		// The new team starts with 14 staff rows of Job 7.
		Assert.Equal(14 * ifS.pSize, db.GetDatabase("mitarbeiter", "WHERE Job = 7 AND AktTeam = 'Nordlicht Motorsport Neu'").length);
	}

	[Fact]
	public void ATeamSwitchedOffAfterItWasChosenIsNoLongerChosen()
	{
		string output = PlayerRun.Run("sceneSprachwahl", PlayerRun.NewFolder(), GameRun.Join(GameRun.ToMainMenu,
			new[] { "click 100 135", "click 400 255", "type Muster", "click 400 285", "type Max", "click 900 555", "frames 1", "click 900 555", "frames 1",
				"click 60 555", "frames 1", "click 545 285", "frames 1", "click 900 555", "frames 1", "click 900 555", "frames 2", "screen" }));
		Assert.Empty(Host.errors);
		Assert.Equal("Menue_TeamEinstellungen", GameRun.Interface.menue);
		// The line end right after the name shows that the field holds the name with no suffix,
		// because the team was switched off after it was chosen.
		Assert.Contains("textfield (285,290,200,20) Nordlicht Motorsport\n", GameRun.LastScreen(output));
	}

	[Fact]
	public void DaysPassUntilTheFirstEventDay()
	{
		string[] days = new string[24];
		// Twelve pairs of commands, each pair one day step followed by 8 frames.
		for (int i = 0; i < days.Length; i += 2) { days[i] = "click 950 30"; days[i + 1] = "frames 8"; }
		GameRun.StartNewGame(GameRun.Join(new[] { "screen" }, GameRun.TwoDays, new[] { "screen" }, days));
		string[] screens = GameRun.Last.Split("-- scene");
		Assert.Contains("label (461,3,75,75) 1\n", screens[1]);
		Assert.Contains("label (461,3,75,75) 3\n", screens[2]);
		Assert.Empty(Host.errors);
		interfaceScript ifS = GameRun.Interface;
		Assert.Equal(71, ifS.aktTag);
		Assert.Equal("MB_StartEvent", ifS.messageBox);
		// After twelve days the calendar stops at the first event day, 71, with the start prompt
		// showing.
		Assert.Equal(0, ifS.nextEvent);
	}
}

public class SaveLoadTests
{
	[Fact]
	public void ASavedSlotIsLoadedByTheNextRunWithTheSameTeamDayAndMoney()
	{
		string data = GameRun.StartNewGame(GameRun.Join(GameRun.TwoDays,
			new[] { "click 845 730", "click 500 390", "frames 1", "click 100 285", "frames 1", "click 400 340", "type Erster Stand", "click 520 440", "frames 2" }));
		Assert.Empty(Host.errors);
		interfaceScript ifS = GameRun.Interface;
		int tag = ifS.aktTag, geld = (int)ifS.myTeam[ifS.tGeld];
		// The save is written as files in the data folder's Save directory.
		Assert.True(File.Exists(Path.Combine(data, "Save", "teams0.sqdb")));

		// The first three commands of ToMainMenu are dropped, since this run starts at scene001
		// rather than sceneSprachwahl.
		string output = PlayerRun.Run("scene001", data, GameRun.Join(GameRun.ToMainMenu.AsSpan(3).ToArray(),
			new[] { "click 100 175", "frames 1", "screen", "click 100 285", "frames 3", "screen" }));
		Assert.Contains("Erster Stand", output);
		Assert.Empty(Host.errors);
		ifS = GameRun.Interface;
		Assert.True(ifS.inGame);
		Assert.Equal(tag, ifS.aktTag);
		Assert.Equal(geld, (int)ifS.myTeam[ifS.tGeld]);
		Assert.Equal("Nordlicht Motorsport Neu", ifS.myTeam[ifS.tName]);
		Assert.Contains("Nordlicht Motorsport Neu", GameRun.LastScreen(output));
	}
}

public class MenuTests
{
	/// <summary>
	/// The main-menu commands for runs that start at scene001.
	/// </summary>
	static readonly string[] Menu = GameRun.ToMainMenu.AsSpan(3).ToArray();

	[Fact]
	public void OptionsAreKeptInPlayerPrefsAndReadBackByTheNextRun()
	{
		string data = PlayerRun.NewFolder();
		PlayerRun.Run("scene001", data, GameRun.Join(Menu, new[] { "click 100 215", "click 533 290", "click 510 327", "click 510 367", "click 450 480", "click 100 555", "frames 1" }));
		Assert.Equal("Menue_Mainmenue", GameRun.Interface.menue);
		// A second run on the same folder only lets frames pass, so every value checked below was
		// read back from the stored options.
		PlayerRun.Run("scene001", data, "frames 2");
		interfaceScript ifS = GameRun.Interface;
		Assert.Equal(0.8f, AudioListener.volume, 3);
		Assert.False(ifS.musicOn);
		Assert.False(ifS.shadowsOn);
		Assert.Equal(2, ifS.selectedBackground);
	}

	[Fact]
	public void CreditsScrollAndAClickReturnsToTheMenu()
	{
		string output = PlayerRun.Run("scene001", PlayerRun.NewFolder(), GameRun.Join(Menu, new[] { "click 100 295", "frames 5", "screen", "frames 500", "screen", "click 500 500", "frames 1" }));
		string[] screens = output.Split("-- scene");
		// Five frames in, no credits label at x=15 is on screen yet; after 500 frames one has
		// scrolled in.
		Assert.DoesNotContain("label (15,", screens[1]);
		Assert.Contains("label (15,", screens[2]);
		Assert.Equal("Menue_Mainmenue", GameRun.Interface.menue);
	}

	[Fact]
	public void QuitAsksFirstAndOnlyYesEndsTheProgram()
	{
		// The first answer at 600 440 leaves the program running; the quit is asked again and the
		// answer at 400 440 ends it.
		string output = PlayerRun.Run("scene001", PlayerRun.NewFolder(), GameRun.Join(Menu, new[] { "click 100 335", "click 600 440", "frames 1", "click 100 335", "frames 1", "screen", "click 400 440", "frames 1" }));
		Assert.Contains("label (262,317,500,300) ", output);
		Assert.Contains("Application.Quit", output);
		// The end of the program is seen through Host.quit, as well as through the text in the
		// output.
		Assert.True(Host.quit);
	}

	[Fact]
	public void InGameOptionsLeaveTheGameForTheMainMenu()
	{
		GameRun.StartNewGame(GameRun.Join(GameRun.TwoDays, new[] { "click 945 730", "frames 1", "click 240 555", "frames 1", "click 400 440", "frames 2", "screen" }));
		Assert.Empty(Host.errors);
		Assert.False(GameRun.Interface.inGame);
		Assert.Equal("Menue_Mainmenue", GameRun.Interface.menue);
		Assert.Contains("Start a new game", GameRun.LastScreen(GameRun.Last));
	}
}

public class WidgetTests
{
	[Fact]
	public void PrivateAreaSwitchesTheWidgetsOnAndTheInfoButtonOpensTheTutorial()
	{
		GameRun.StartNewGame(GameRun.Join(GameRun.TwoDays, new[] { "click 880 85", "frames 1", "click 920 112", "frames 2", "click 520 470", "frames 1",
			"click 60 604", "click 60 584", "click 60 564", "click 60 524", "click 60 504", "click 60 544", "frames 2",
			"click 780 300", "type Reifen testen", "frames 3", "screen", "click 318 744", "frames 1", "screen" }));
		Assert.Empty(Host.errors);
		string[] screens = GameRun.Last.Split("-- scene");
		string widgets = screens[1];
		// All six widget windows are in the same dump.
		foreach (string w in new[] { "window 2 ", "window 3 ", "window 4 ", "window 5 ", "window 6 ", "window 10 " }) Assert.Contains(w, widgets);
		Assert.Contains("label (108,140,300,30) Max Muster", widgets);
		Assert.Contains("Nordlicht Motorsport Neu", widgets.Substring(widgets.IndexOf("window 4 ")));
		Assert.Contains("Jens Ricci", widgets.Substring(widgets.IndexOf("window 3 ")));
		Assert.Contains("Training", widgets.Substring(widgets.IndexOf("window 5 ")));
		Assert.Contains("Capital", widgets.Substring(widgets.IndexOf("window 6 ")));
		// Typed text is appended to the note's existing text, and the field and
		// interfaceScript.notizen agree.
		Assert.Contains("textarea (763,292,246,100) Notizen...Reifen testen", widgets);
		Assert.Equal("Notizen...Reifen testen", GameRun.Interface.notizen);
		Assert.Equal("MB_Tutorial", GameRun.Interface.messageBox);
		// The info button's tutorial window appears in the next dump.
		Assert.Contains("window 1203 ", screens[2]);
	}
}
