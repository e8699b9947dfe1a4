/*
 * Plays whole games through the player's command scripts, then checks the game's state and printed
 * screens. Each test starts a game with GameRun.StartNewGame plus the clicks for the screen under
 * test. It then reads interfaceScript fields, dbScript tables (flat arrays of fixed-size rows,
 * hence the divisions by kSize, aSize, eSize and tSize) and the record that each "screen" command
 * printed. MonthEndTests and part of GroundsOverviewTests call the day and month steps directly
 * instead of clicking.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The management screens, reached through the main bar's rooms and tabs after a new game.</summary>
public class ManagementTests
{
	/// <summary>Room button (TEAM 0 .. MANAGEMENT 4), then tab 0..5, then the screen's tutorial box is closed.</summary>
	public static string[] Open(int room, int tab)
	{
		// Room buttons sit 160 px apart from x 255 and tabs 140 px apart from x 225, so Open(4, 4)
		// clicks (895, 85) and then (785, 112). The frames between the clicks let each screen
		// change before the next click lands, and (520, 470) closes the tutorial box.
		return new[] { "click " + (255 + room * 160) + " 85", "frames 1", "click " + (225 + tab * 140) + " 112", "frames 2", "click 520 470", "frames 1" };
	}

	public static string[] Repeat(int n, params string[] commands)
	{
		// The whole group is copied n times in order: Repeat(2, "a", "b") gives a, b, a, b.
		return Enumerable.Repeat(commands, n).SelectMany(c => c).ToArray();
	}

	static int Money { get { return (int)GameRun.Interface.myTeam[GameRun.Interface.tGeld]; } }
	static dbScript Db { get { return GameRun.Script<dbScript>(); } }

	[Fact]
	public void LoansAddTheirRowAndMoneyUntilTheLimit()
	{
		// One loan at (710, 502) and (785, 576), then eleven repeats of a three-click sequence,
		// make twelve tries in all.
		GameRun.StartNewGame(GameRun.Join(GameRun.TwoDays, Open(4, 4), new[] { "screen" }, new[] { "click 710 502", "click 785 576", "frames 1" },
			Repeat(11, "click 829 482", "click 829 502", "click 785 576", "frames 1"), new[] { "frames 1", "screen" }));
		Assert.Empty(Host.errors);
		interfaceScript ifS = GameRun.Interface;
		UnityScript.Lang.Array rows = Db.GetDatabase("kredite", "ORDER BY Laufzeit ASC");
		// Twelve tries leave ten rows, so the last tries were refused. Sorted by Laufzeit, the
		// first row's term is 6 and the tenth's is 54.
		Assert.Equal(10 * ifS.kSize, rows.length);
		Assert.Equal(6, (int)rows[ifS.kLaufzeit]);
		Assert.Equal(54, (int)rows[9 * ifS.kSize + ifS.kLaufzeit]);
		// The expected bank income is 9 × 990000 + 10000 = 8,920,000.
		Assert.Equal(9 * 990000 + 10000, (int)ifS.myTeam[ifS.tEinnahmenBank]);
		Assert.Contains("Your credit limit has already been exceeded.", GameRun.LastScreen(GameRun.Last));
	}

	[Fact]
	public void InvestmentsTakeTheirMoneyAndRefuseMoreThanTheTeamHas()
	{
		// The tab at (287, 189) is opened and its tutorial box closed, then 104 investments are
		// tried (one, then 103 repeats).
		GameRun.StartNewGame(GameRun.Join(GameRun.TwoDays, Open(4, 4), new[] { "click 287 189", "frames 2", "click 520 470", "frames 1" },
			new[] { "click 710 452", "click 785 526", "frames 1" }, Repeat(103, "click 829 432", "click 785 526", "frames 1"), new[] { "screen" }));
		Assert.Empty(Host.errors);
		interfaceScript ifS = GameRun.Interface;
		// More than 90 rows, with money left below 1,000,000, shows the money ran low; the message
		// box left open is MB_AnlageKeinGeld.
		int rows = Db.GetDatabase("anlagen", "WHERE ID > 0").length / ifS.aSize;
		Assert.True(rows > 90);
		Assert.InRange(Money, 0, 999999);
		Assert.Equal(10000, (int)Db.GetDatabase("anlagen", "ORDER BY Hoehe ASC")[ifS.aHoehe]);
		Assert.Equal("MB_AnlageKeinGeld", ifS.messageBox);
	}
}

public class MonthEndTests
{
	[Fact]
	public void MonthEndChargesRatesEndsLoansAndPaysEachMaturedInvestment()
	{
		GameRun.StartNewGame(GameRun.TwoDays);
		interfaceScript ifS = GameRun.Interface;
		dbScript db = GameRun.Script<dbScript>();
		// The asserts read the loan arguments as: third, the months left; fourth, the monthly
		// rate. They read the investment arguments as: third, the months left; fifth, the payout.
		db.AddKredit(1, 60000, 1, 10000, 5f);
		db.AddKredit(2, 90000, 3, 30000, 5f);
		db.AddAnlage(3, 100000, 1, 4f, 104000);
		db.AddAnlage(4, 200000, 1, 4f, 208000);
		db.AddAnlage(5, 300000, 2, 4f, 312000);
		int geld = (int)ifS.myTeam[ifS.tGeld];
		int mails = db.GetDatabase("emails", "WHERE ID > 0").length / ifS.eSize;

		ifS.CalcMonat(0);

		// The rates 10000 + 30000 = 40000 are charged. Loan 1 (one month) ends and loan 2 drops
		// from 3 to 2 months. Investments 3 and 4 (one month) pay 104000 + 208000 = 312000, which
		// is also the bank income. Investment 5 stays, and three new mails are expected.
		Assert.Equal(geld - 40000 + 104000 + 208000, (int)ifS.myTeam[ifS.tGeld]);
		Assert.Equal(40000, (int)ifS.myTeam[ifS.tAusgabenBank]);
		Assert.Equal(312000, (int)ifS.myTeam[ifS.tEinnahmenBank]);
		UnityScript.Lang.Array kredite = db.GetDatabase("kredite", "WHERE ID > 0");
		Assert.Equal(ifS.kSize, kredite.length);
		Assert.Equal(2, (int)kredite[ifS.kLaufzeit]);
		Assert.Equal(ifS.aSize, db.GetDatabase("anlagen", "WHERE ID > 0").length);
		Assert.Equal(mails + 3, db.GetDatabase("emails", "WHERE ID > 0").length / ifS.eSize);
	}
}

public class MailTests
{
	static dbScript Db { get { return GameRun.Script<dbScript>(); } }
	/// <summary>
	/// Counts the mails matching the clause: the flat array's length over eSize.
	/// </summary>
	static int Count(string clause) { return Db.GetDatabase("emails", clause).length / GameRun.Interface.eSize; }

	[Fact]
	public void InboxReadDeleteFilterAndTheBin()
	{
		GameRun.StartNewGame(GameRun.Join(GameRun.TwoDays, new[] { "click 950 30", "frames 8", "click 950 30", "frames 8", "screen",
			"click 100 319", "frames 1", "screen", "click 516 303", "frames 1", "click 50 672", "frames 1", "screen", "click 50 672",
			"click 287 189", "frames 2", "click 520 470", "frames 1", "screen", "click 100 299", "frames 1", "click 516 303", "frames 3", "screen",
			"click 147 189", "frames 1", "click 516 303", "frames 1", "click 516 303", "frames 1", "click 287 189", "frames 1",
			"click 100 299", "frames 1", "click 787 594", "frames 1", "click 352 647", "frames 1", "screen" }));
		Assert.Empty(Host.errors);
		// Split at "-- scene" puts the k-th printed screen in s[k]. In s[1] mails are listed
		// newest first. In s[3] the toggle at (42, 664) is checked and the row button at (42, 294)
		// is gone. s[4] offers Restore email and s[5] no longer does.
		string[] s = GameRun.Last.Split("-- scene");
		Assert.True(s[1].IndexOf("14.Jan 2012") < s[1].IndexOf("2.Jan 2012"));
		Assert.Contains("A new fan club of your team has been established.", s[2]);
		Assert.Contains("toggle (42,664,19,19) [x]", s[3]);
		Assert.DoesNotContain("button (42,294,457,19)", s[3]);
		Assert.Contains("Restore email", s[4]);
		Assert.DoesNotContain("Restore email", s[5]);
		Assert.DoesNotContain("button (42,294,457,19)", s[5].Substring(0, s[5].IndexOf("window 0 ")));
		// At the end one mail is left with Geloescht = 0 and none has Geloescht = 1.
		Assert.Equal(1, Count("WHERE Geloescht = 0"));
		Assert.Equal(0, Count("WHERE Geloescht = 1"));
	}

	[Fact]
	public void TheBarsMailIconOpensTheInboxOnTheNewestMail()
	{
		// (950, 30) lets days pass, and (50, 86) is the bar's mail icon, clicked from the tab that
		// Open(4, 5) leaves open.
		GameRun.StartNewGame(GameRun.Join(GameRun.TwoDays, ManagementTests.Open(4, 5), new[] { "click 950 30", "frames 8", "click 50 86", "frames 2", "screen" }));
		Assert.Empty(Host.errors);
		interfaceScript ifS = GameRun.Interface;
		Assert.Equal("Menue_EmailEingang", ifS.menue);
		UnityScript.Lang.Array newest = Db.GetDatabase("emails", "WHERE Geloescht = 0 ORDER BY ID DESC");
		// The mail shown is the undeleted one with the highest ID, and showing it set its
		// Ungelesen to 0.
		Assert.Contains("label (607,342,300,30) " + newest[ifS.eBetreff], GameRun.LastScreen(GameRun.Last));
		Assert.Equal(0, (int)newest[ifS.eUngelesen]);
	}
}

public class MerchandiseTests
{
	[Fact]
	public void PriceOrderAutoOrderSalesAndTheYearView()
	{
		GameRun.StartNewGame(GameRun.Join(GameRun.TwoDays, ManagementTests.Open(4, 1), new[] {
			"click 100 319", "frames 1", "click 800 510", "click 800 620", "click 785 669", "frames 1", "click 50 522", "frames 1", "screen",
			"click 225 112", "frames 2", "click 520 470", "click 365 112", "frames 2", "screen" }));
		Assert.Empty(Host.errors);
		interfaceScript ifS = GameRun.Interface;
		Assert.Equal(7, (int)ifS.myTeam[ifS.tPreisMuetzen]);
		Assert.Equal(2, (int)ifS.myTeam[ifS.tPreisAufkleber]);
		Assert.Equal(320, (int)ifS.myTeam[ifS.tMuetzen]);
		Assert.Contains("label (572,627,395,19) 640$", GameRun.Last);
		Assert.True((int)ifS.myTeam[ifS.tAusgabenFanartikel] >= 640);
		Assert.False(GameRun.Script<fanartikelScript>().toggleAutobestellung);
		Assert.Contains("toggle (47,514,19,19) [ ]", GameRun.LastScreen(GameRun.Last));
		Assert.Contains("label (412,294,500,20) 2$", GameRun.LastScreen(GameRun.Last));
	}

	[Fact]
	public void DaysSellTheStockAndTheYearViewShowsTheMonths()
	{
		GameRun.StartNewGame(GameRun.Join(GameRun.TwoDays, ManagementTests.Open(4, 1), new[] {
			"click 100 319", "frames 1", "click 800 620", "click 785 669", "frames 1", "click 950 30", "frames 8",
			"click 287 189", "frames 2", "click 520 470", "frames 1", "screen" }));
		Assert.Empty(Host.errors);
		interfaceScript ifS = GameRun.Interface;
		// Days passing at (950, 30) after the order must sell stock, so tMuetzen ends below 320 +
		// 100. The review's months are looked for only inside window 201's part of the print.
		Assert.True((int)ifS.myTeam[ifS.tVerkaufMuetzen] > 0);
		Assert.True((int)ifS.myTeam[ifS.tMuetzen] < 320 + 100);
		string year = GameRun.LastScreen(GameRun.Last);
		Assert.Contains("ANNUAL REVIEW", year);
		Assert.Contains("Jan", year.Substring(year.IndexOf("window 201")));
	}
}

public class PainterPrivateTests
{
	/// <summary>
	/// Save clicks through to a dialog, types Stand and confirms. Load clicks the two intro movies
	/// away as GameRun.ToMainMenu does, then picks from the menus.
	/// </summary>
	public static readonly string[] Save = { "click 845 730", "click 500 390", "frames 1", "click 100 285", "frames 1", "click 400 340", "type Stand", "click 520 440", "frames 2" };
	public static readonly string[] Load = { "click 500 500", "click 500 500", "frames 1", "click 100 175", "frames 1", "click 100 285", "frames 3" };

	[Fact]
	public void PaintedColoursReachTheTeamAndTheCarAndSurviveSaveAndLoad()
	{
		string data = GameRun.StartNewGame(GameRun.Join(GameRun.TwoDays, ManagementTests.Open(2, 4),
			new[] { "click 825 484", "click 417 655", "frames 1", "click 825 304", "click 243 655", "frames 1" }));
		Assert.Empty(Host.errors);
		interfaceScript ifS = GameRun.Interface;
		carColorScript car = GameObject.Find("car1_").GetComponent<carColorScript>();
		Assert.Equal(5, (int)ifS.myTeam[ifS.tColorAirbox]);
		Assert.Equal(10, (int)ifS.myTeam[ifS.tColorSpiegel]);
		// the car shows the colour just picked, before any other click saves the team
		Assert.Equal(car.colors[5], car.teilFarben[0]);
		Assert.Equal(car.colors[10], car.teilFarben[8]);

		// Continue runs Save on the game still loaded. Run then starts scene001 anew in the same
		// folder, so the colours checked afterwards come from the saved team row (Spieler = 1).
		PlayerRun.Continue(Save);
		PlayerRun.Run("scene001", data, Load);
		ifS = GameRun.Interface;
		UnityScript.Lang.Array team = GameRun.Script<dbScript>().GetDatabase("teams", "WHERE Spieler = 1");
		Assert.Equal(5, (int)team[ifS.tColorAirbox]);
		Assert.Equal(10, (int)team[ifS.tColorNase]);
	}

	[Fact]
	public void PrivateItemsAreBoughtWhileTheMoneyLasts()
	{
		GameRun.StartNewGame(GameRun.Join(GameRun.TwoDays, ManagementTests.Open(4, 5), new[] { "screen" },
			new[] { "click 662 344", "frames 1", "click 417 476", "frames 1", "click 662 444", "frames 1", "click 417 476", "frames 1", "screen" }));
		Assert.Empty(Host.errors);
		interfaceScript ifS = GameRun.Interface;
		string[] s = GameRun.Last.Split("-- scene");
		// The number after the label at (207, 414) is read from the first and the second print;
		// the two purchases must raise it by 13.
		int before = int.Parse(System.Text.RegularExpressions.Regex.Match(s[1], @"label \(207,414,290,30\) (\d+)").Groups[1].Value);
		int after = int.Parse(System.Text.RegularExpressions.Regex.Match(s[2], @"label \(207,414,290,30\) (\d+)").Groups[1].Value);
		Assert.Equal(1, ifS.appartment);
		Assert.Equal(1, ifS.kleinwagen);
		Assert.Equal(before + 13, after);

		// A second game spends its money on 101 investments first, so the item at (662, 544) is
		// refused: MB_NichtGenugGeld is shown and landhaus stays 0.
		GameRun.StartNewGame(GameRun.Join(GameRun.TwoDays, ManagementTests.Open(4, 4), new[] { "click 287 189", "frames 2", "click 520 470", "frames 1" },
			ManagementTests.Repeat(101, "click 829 432", "click 785 526", "frames 1"), new[] { "click 520 440", "frames 1" }, ManagementTests.Open(4, 5),
			new[] { "click 662 544", "frames 1", "click 417 476", "frames 1", "screen" }));
		Assert.Equal("MB_NichtGenugGeld", GameRun.Interface.messageBox);
		Assert.Equal(0, GameRun.Interface.landhaus);
	}
}

public class GroundsOverviewTests
{
	[Fact]
	public void ABuildingIsPaidBuiltByTheDaysAndRaisesItsStaffPerformance()
	{
		GameRun.StartNewGame(GameRun.Join(GameRun.TwoDays, ManagementTests.Open(4, 0), new[] { "click 863 459", "frames 1", "click 600 476", "frames 1",
			"click 863 459", "frames 1", "click 417 476", "frames 1", "screen" }));
		Assert.Empty(Host.errors);
		interfaceScript ifS = GameRun.Interface;
		// FindIndex gives the first slot whose progress lies strictly between 0 and 95.
		int slot = System.Array.FindIndex(ifS.gebaeudeFortschritt, f => f > 0 && f < 95);
		Assert.True(slot >= 0);
		Assert.Equal(1630000, (int)ifS.myTeam[ifS.tAusgabenTeamgelaende]);
		int trainer = (int)ifS.myTeam[ifS.tLeistungTrainer];
		dbScript db = GameRun.Script<dbScript>();
		// Each of the 96 steps raises aktTag and calls CalcDay. After that, CalcPersonalLeistung
		// is expected to put tLeistungTrainer 15 above its earlier value, with progress at 96 and
		// one mail whose subject is textD[476].
		for (int day = 0; day < 96; day++) { ifS.aktTag++; ifS.CalcDay(); }
		ifS.CalcPersonalLeistung();
		Assert.Equal(96, ifS.gebaeudeFortschritt[slot]);
		Assert.Equal(trainer + 15, (int)ifS.myTeam[ifS.tLeistungTrainer]);
		Assert.Equal(ifS.eSize, db.GetDatabase("emails", "WHERE Betreff = '" + ifS.textScript_.textD[476].Replace("'", "''") + "'").length);
	}

	[Fact]
	public void TeamOverviewListsAllTeamsMarksTheOwnAndShowsAChosenTeam()
	{
		GameRun.StartNewGame(GameRun.Join(GameRun.TwoDays, ManagementTests.Open(0, 4), new[] { "screen", "click 100 339", "frames 1", "screen" }));
		Assert.Empty(Host.errors);
		string[] s = GameRun.Last.Split("-- scene");
		UnityScript.Lang.Array teams = GameRun.Script<dbScript>().GetDatabase("teams", "WHERE ID > 0");
		for (int i = 0; i < teams.length; i += GameRun.Interface.tSize) Assert.Contains(") " + teams[i + GameRun.Interface.tName] + "\n", s[1]);
		// Split(x).Length - 1 counts the occurrences of x: the bar image at y 314 must appear
		// twice and the one at y 334 once.
		Assert.Equal(2, s[1].Split("image (47,314,900,19) [liste_balken]").Length - 1);
		Assert.Equal(1, s[1].Split("image (47,334,900,19) [liste_balken]").Length - 1);
		Assert.Contains("label (642,274,740,200) Falkner Racing", s[1]);
		Assert.Contains("label (642,274,740,200) Azur Grand Prix", s[2]);
		carColorScript car = GameObject.Find("car1_").GetComponent<carColorScript>();
		Assert.Equal(car.colors[21], car.teilFarben[0]);
	}
}
