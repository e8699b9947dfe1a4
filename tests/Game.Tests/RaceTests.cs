/*
 * Plays race weekends through the player and checks the car objects on the track, the driver and
 * team rows, and the calendar state. The command arrays move the calendar to an event, start a
 * session with both own cars, and leave the session through its results screens. Cars asks the
 * scene again on every read, so it lists only the cars alive at that moment and is empty once a
 * session has closed. Between steps the tests set fuel, tyres, days or points directly to force
 * the case under test.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The race weekend: the event days stop the calendar, raceScript runs training, qualifying and race.</summary>
public class RaceTests
{
	static interfaceScript IfS { get { return GameRun.Interface; } }
	static dbScript Db { get { return GameRun.Script<dbScript>(); } }
	static raceScript Race { get { return GameRun.Script<raceScript>(); } }

	/// <summary>Days until the first event day (71, training).</summary>
	static readonly string[] ToFirstEvent = ManagementTests.Repeat(12, "click 950 30", "frames 8").Concat(new[] { "frames 2" }).ToArray();
	/// <summary>Start the event, both own cars out of the pits, race scenes off, speed 3.</summary>
	static readonly string[] StartSession = { "click 512 486", "frames 3", "click 105 524", "click 605 524", "click 912 590", "click 830 36" };
	/// <summary>Event completed → results → back in the game.</summary>
	static readonly string[] EndSession = { "click 512 486", "frames 2", "screen", "click 525 512", "frames 2" };

	/// <summary>
	/// Finds every object tagged "car" and takes its carIconScript; nothing is cached.
	/// </summary>
	static carIconScript[] Cars { get { return GameObject.FindGameObjectsWithTag("car").Select(c => c.GetComponent<carIconScript>()).ToArray(); } }

	[Fact]
	public void TrainingAndQualifyingRunTheirSessionsAndQualifyingSetsTheGrid()
	{
		GameRun.StartNewGame(GameRun.Join(GameRun.TwoDays, ToFirstEvent, new[] { "screen" }, StartSession, new[] { "frames 300", "click 90 132", "frames 1", "click 710 36", "frames 1", "screen", "frames 50", "screen", "click 65 534", "click 830 36", "frames 600" }));
		Assert.Empty(Host.errors);
		string[] s = GameRun.Last.Split("-- scene");
		Assert.Contains("label (262,264,500,300) Training", s[1]);
		// All 22 cars are on the track during training.
		Assert.Equal(22, Cars.Length);
		Assert.Contains("window 8 ", s[2]);
		// The clock text is captured here; the same text must appear in the dump taken 50 frames
		// later.
		string clock = System.Text.RegularExpressions.Regex.Match(s[2], @"label \(30,80,400,25\) (\S+)").Groups[1].Value;
		Assert.Contains("label (30,80,400,25) " + clock, s[3]);
		Assert.True(Cars.First(c => !c.npc && c.fahrerposition == 1).boxenstopps >= 1);
		// Every car that is not an npc has completed at least one lap.
		Assert.True(Cars.All(c => c.runden > 0 || c.npc));

		// Except drops the one command and keeps the order of the rest; none of StartSession's
		// entries repeat, so Except's removal of duplicates changes nothing else.
		string output = PlayerRun.Continue(GameRun.Join(new[] { "frames 19000" }, EndSession, new[] { "click 950 30", "frames 3", "screen" }, StartSession.Except(new[] { "click 912 590" }), new[] { "frames 19000" }, EndSession));
		Assert.Empty(Host.errors);
		s = output.Split("-- scene");
		Assert.Contains("label (450,140,500,50) Official results", s[1]);
		Assert.Contains("label (262,264,500,300) Qualification", s[2]);
		Assert.Empty(Cars);
		Assert.False(IfS.raceOn);
		// Training on day 71, qualifying after one more day, and the close of qualifying leave the
		// calendar at 73.
		Assert.Equal(73, IfS.aktTag);
		// Steps through the flat rows fSize entries at a time and reads each POS; the grid must be
		// exactly 1 to 22, with no gap or repeat.
		int[] grid = Enumerable.Range(0, Db.GetDatabase("driver", "WHERE POS > 0").length / IfS.fSize).Select(i => (int)Db.GetDatabase("driver", "WHERE POS > 0 ORDER BY POS")[i * IfS.fSize + IfS.fPos]).ToArray();
		Assert.Equal(Enumerable.Range(1, 22), grid);
	}

	[Fact]
	public void TheRaceCountsItsLapsTakesPitStopsAndBooksPointsAndPrizeMoney()
	{
		GameRun.StartNewGame(GameRun.TwoDays);
		// Jumps the calendar straight to the first race day, and the lap count is read for that
		// race's track.
		IfS.aktTag = IfS.dateRace[0];
		int laps = Race.GetRunden(IfS.streckenkalender[0]);
		PlayerRun.Continue("click 950 30", "frames 3", "click 512 486", "frames 3", "click 912 590", "click 830 36", "frames 2000", "click 512 486", "frames 2");
		Assert.Empty(Host.errors);
		Assert.True(Cars.All(c => c.raceStart));
		carIconScript second = Cars.First(c => !c.npc && c.fahrerposition == 2);
		// Fuel and tyres are set so that the second car can stay out for the whole race.
		second.benzin = 350;
		// the second car runs the whole race on one set of hard tyres (soft ones would not last it)
		second.aktReifen = 3;
		second.useReifenSoft = false;
		string output = PlayerRun.Continue("click 65 534", "frames 800", "screen", "click 352 369", "click 711 369", "click 512 486", "frames 17000",
			"click 512 486", "frames 2", "screen");
		Assert.Empty(Host.errors);
		string[] s = output.Split("-- scene");
		Assert.Contains("label (262,264,500,300) PIT STOP", s[1]);
		carIconScript first = Cars.First(c => !c.npc && c.fahrerposition == 1);
		Assert.Equal(1, first.boxenstopps);
		Assert.True(first.useReifenSoft && first.useReifenHard);
		// The leading car's lap counter ends one above the race distance, e.g. 61 for a 60-lap
		// race.
		Assert.Equal(laps + 1, Cars.Max(c => c.runden));
		// Every car that has not retired has reached the finish.
		Assert.True(Cars.Where(c => c.ausgeschieden == 0).All(c => c.ziel));
		Assert.Contains("window 2002 ", s[2]);
		carIconScript winner = Cars.First(c => c.pos == 1);

		output = PlayerRun.Continue("click 525 512", "frames 2", "screen");
		// Money is read just before the step that books prizes, so the difference is the victory
		// premium alone.
		int geld = (int)IfS.myTeam[IfS.tGeld];
		output += PlayerRun.Continue("click 522 486", "frames 2", "screen");
		Assert.Empty(Host.errors);
		s = output.Split("-- scene");
		Assert.Contains("Points & Victory Premiums", s[1]);
		UnityScript.Lang.Array w = Db.GetDatabase("driver", "WHERE ID = " + winner.id);
		Assert.Equal(1, (int)w[IfS.fPos]);
		// A first win gives 25 points, one win and one start.
		Assert.Equal(25, (int)w[IfS.fAktPunkte]);
		Assert.Equal(1, (int)w[IfS.fSiege]);
		Assert.Equal(1, (int)w[IfS.fStarts]);
		Assert.True((int)Db.GetDatabase("teams", "WHERE Name = '" + winner.team + "'")[IfS.tAktPunkte] >= 25);
		UnityScript.Lang.Array own = Db.GetDatabase("driver", "WHERE AktTeam = 'Nordlicht Motorsport Neu' AND Fahrerposition = 1");
		Assert.Equal(geld + IfS.GetSiegpraemie((int)own[IfS.fPos]), (int)IfS.myTeam[IfS.tGeld]);
		// The second car, which ran on one tyre type, is given position 0, and the MB_ReifenRegel
		// message is raised.
		Assert.Equal(0, (int)Db.GetDatabase("driver", "WHERE AktTeam = 'Nordlicht Motorsport Neu' AND Fahrerposition = 2")[IfS.fPos]);
		Assert.Equal("MB_ReifenRegel", IfS.messageBox);
		Assert.Equal(IfS.dateRace[0] + 1, IfS.aktTag);
		Assert.Empty(Cars);
	}

	[Fact]
	public void TheSeasonEndNamesTheChampionsAndDay365StartsTheNextSeason()
	{
		GameRun.StartNewGame(GameRun.TwoDays);
		Db.UpdateDB("driver", "AktPunkte = 50 WHERE ID = 5");
		Db.UpdateDB("teams", "AktPunkte = 80 WHERE Name = 'Azur Grand Prix'");
		// Both standings lists are emptied before day 320 is computed, so the champions follow
		// from the points just written.
		IfS.fahrerWMStand.Clear();
		IfS.teamWMStand.Clear();
		int jahr = IfS.aktJahr;
		// One click moves day 319 to 320, the day the season end is computed.
		IfS.aktTag = 319;
		string output = PlayerRun.Continue("click 950 30", "frames 4", "screen", "click 522 481", "frames 2", "screen", "click 522 481", "frames 2");
		Assert.Empty(Host.errors);
		string[] s = output.Split("-- scene");
		Assert.Contains("window 1221 ", s[1]);
		Assert.Contains("Hugo Quintana", s[1]);
		Assert.Contains("Azur Grand Prix", s[2]);
		Assert.Equal(320, IfS.aktTag);
		UnityScript.Lang.Array hd = Db.GetDatabase("history_driver", "WHERE ID > 0");
		// The history row is stored under the season that has just ended, not the next one.
		Assert.Equal(jahr, (int)hd[IfS.hdSaison]);
		Assert.Contains("Quintana", (string)hd[IfS.hdGold]);
		Assert.Equal("Azur Grand Prix", Db.GetDatabase("history_teams", "WHERE ID > 0")[IfS.htGold]);
		Assert.Equal(1, (int)Db.GetDatabase("driver", "WHERE ID = 5")[IfS.fWMs]);
		Assert.Equal(1, (int)Db.GetDatabase("teams", "WHERE Name = 'Azur Grand Prix'")[IfS.tWMs]);

		// From day 364, one more day starts the next season and resets the driver points to 0.
		IfS.aktTag = 364;
		PlayerRun.Continue("click 579 30", "frames 3");
		Assert.Empty(Host.errors);
		Assert.Equal(jahr + 1, IfS.aktJahr);
		Assert.Equal("MB_NeueSaison", IfS.messageBox);
		Assert.Equal(0, (int)Db.GetDatabase("driver", "WHERE ID = 5")[IfS.fAktPunkte]);
	}
}
