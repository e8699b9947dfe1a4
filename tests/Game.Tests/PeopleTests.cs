/*
 * Drives the people screens with scripted clicks and checks three things: the text of the screen
 * dumps, the driver, staff and email rows in the database, and the fields of interfaceScript. Each
 * test starts a new game and then feeds more commands to the same run, often editing rows in
 * between to force a case. The "screen" commands write dumps that are split on "-- scene", so s[1]
 * is the first dump. Db and IfS are looked up again on every access, so they always point at the
 * run that is current.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The people screens: room PERSONNEL of the main bar, and the tabs inside fahrermenueScript.</summary>
public class PeopleTests
{
	/// <summary>
	/// A property rather than a field, because each StartNewGame replaces the running scripts.
	/// </summary>
	static dbScript Db { get { return GameRun.Script<dbScript>(); } }
	static interfaceScript IfS { get { return GameRun.Interface; } }
	const string Team = "Nordlicht Motorsport Neu";
	/// <summary>
	/// Built once when the class loads, then reused as the opening command sequence by several
	/// tests.
	/// </summary>
	static readonly string[] MyDrivers = ManagementTests.Open(1, 0);

	/// <summary>
	/// The result is one flat array with the rows back to back, fSize entries each, so a length of
	/// 3 * fSize means three rows.
	/// </summary>
	static UnityScript.Lang.Array Driver(string clause) { return Db.GetDatabase("driver", clause); }

	/// <summary>The salary, title and win bonus sliders of an offer at their top, then Submit Offer.</summary>
	static readonly string[] TopOffer = { "click 821 407", "click 821 427", "click 821 447", "click 422 599", "frames 1" };

	[Fact]
	public void MyDriversEngineerFiringAndTheSearchAfterIt()
	{
		GameRun.StartNewGame(GameRun.TwoDays);
		// Moves every staff row with Job 5 onto the player's team before the screens are opened.
		Db.UpdateDB("mitarbeiter", "AktTeam = '" + Team + "' WHERE Job = 5");
		string output = PlayerRun.Continue(GameRun.Join(MyDrivers, new[] { "screen", "click 327 576", "frames 1", "click 350 319", "click 417 476", "frames 1",
			"click 883 371", "frames 1", "screen", "click 417 446", "frames 1", "click 287 189", "frames 2", "screen" }));
		Assert.Empty(Host.errors);
		string[] s = output.Split("-- scene");
		Assert.Contains("label (47,294,740,200) Felix Lindqvist", s[1]);
		Assert.Contains("label (47,314,740,200) Kai Rinaldi", s[1]);
		// After the firing, driver 3 keeps a Renningenieur value but has no current team and a
		// Klasse of 0.
		UnityScript.Lang.Array felix = Driver("WHERE ID = 3");
		Assert.NotEqual("", felix[IfS.fRenningenieur]);
		Assert.Equal("", felix[IfS.fAktTeam]);
		Assert.Equal(0, (int)felix[IfS.fKlasse]);
		// Dots are thousands separators in the dialog, so "1.250.000$" becomes 1250000, and that
		// must equal the team's driver expenses.
		string severance = System.Text.RegularExpressions.Regex.Match(s[2], @"Severance pay: ([\d.]+)\$").Groups[1].Value.Replace(".", "");
		Assert.Equal(int.Parse(severance), (int)IfS.myTeam[IfS.tAusgabenFahrer]);
		Assert.Contains("DRIVER LIST", s[3]);
	}

	[Fact]
	public void ContractExtensionAndItsRefusals()
	{
		GameRun.StartNewGame(GameRun.Join(GameRun.TwoDays, MyDrivers, new[] { "click 677 371", "frames 1" }, TopOffer, new[] { "screen", "click 522 446", "frames 1",
			"click 677 371", "frames 1" }));
		Assert.Empty(Host.errors);
		Assert.Contains("window 208 ", GameRun.LastScreen(GameRun.Last));
		Assert.Equal("MB_BereitsVertragsangebot", IfS.messageBox);
		// Cleared so that the next assertion sees only the message raised by the next offer
		// attempt.
		IfS.messageBox = "";
		// A contract end five years ahead gives a different refusal than an offer that is already
		// open.
		Db.UpdateDB("driver", "Vertragsende = " + (IfS.aktJahr + 5) + " WHERE ID = 4");
		PlayerRun.Continue("click 100 319", "frames 1", "click 677 371", "frames 1");
		Assert.Equal("MB_Bereits5Jahre", IfS.messageBox);
		IfS.messageBox = "";
		// The contract ends this year but a next contract already runs two years on, so the
		// refusal names the next team.
		Db.UpdateDB("driver", "Vertragsende = " + IfS.aktJahr + ", Vertragsende_next = " + (IfS.aktJahr + 2) + " WHERE ID = 4");
		PlayerRun.Continue("click 677 371", "frames 1");
		Assert.Equal("MB_BereitsNextTeam", IfS.messageBox);
	}

	[Fact]
	public void DriverSearchFilterDetailsAndAnOfferThatHiresNow()
	{
		GameRun.StartNewGame(GameRun.Join(GameRun.TwoDays, MyDrivers, new[] { "click 287 189", "frames 2", "click 520 470", "frames 1", "screen",
			"click 50 622", "frames 1", "screen", "click 100 299", "click 337 656", "frames 1", "screen", "click 830 120", "frames 1",
			"click 100 339", "click 147 656", "frames 1", "click 732 407", "click 821 427", "frames 1", "screen", "click 422 599", "frames 1", "screen", "click 520 445", "frames 1",
			"click 100 299", "click 147 656", "frames 1", "click 651 482" }, TopOffer, new[] { "screen" }));
		Assert.Empty(Host.errors);
		string[] s = GameRun.Last.Split("-- scene");
		// Sorted by talent, so the first row's name fields belong to the most talented non-youth
		// driver, who must head the list.
		UnityScript.Lang.Array all = Driver("WHERE Nachwuchs = 0 ORDER BY Talent DESC");
		Assert.Contains("label (69,294,740,200) " + all[IfS.fVorname] + " " + all[IfS.fName], s[1]);
		Assert.Contains("toggle (47,614,19,19) [x]", s[2]);
		Assert.Contains("window 203 ", s[3]);
		// 500.000$ with the top title bonus, below the shown minimum of 616.000$: impossible, refused
		Assert.Contains("label (214,374,420,19) 616.000$", s[4]);
		Assert.Contains("label (214,394,420,19) 500.000$", s[4]);
		Assert.Contains("label (162,519,700,50) Impossible", s[4]);
		Assert.Contains("Negotiations failed", s[5]);
		// The failed negotiation leaves driver 8 with no next team.
		Assert.Equal("", Driver("WHERE ID = 8")[IfS.fAktTeamNext]);
		Assert.Contains("window 208 ", s[6]);
		// Two drivers at the start, plus the hire that takes effect at once, gives three non-youth
		// drivers on the team.
		Assert.Equal(3 * IfS.fSize, Driver("WHERE Nachwuchs = 0 AND AktTeam = '" + Team + "'").length);
	}

	[Fact]
	public void PositionsNextSeasonAndOtherTeams()
	{
		GameRun.StartNewGame(GameRun.Join(GameRun.TwoDays, MyDrivers, new[] { "click 317 221", "frames 2", "click 520 470", "frames 1",
			"click 604 303", "click 504 323", "frames 1", "screen", "click 457 221", "frames 2", "click 520 470", "frames 1", "screen",
			"click 427 189", "frames 2", "click 520 470", "frames 1", "click 100 319", "click 267 626", "frames 1", "screen" }));
		Assert.Empty(Host.errors);
		string[] s = GameRun.Last.Split("-- scene");
		// The two own drivers have swapped positions: driver 3 is now 2 and driver 4 is 1.
		Assert.Equal(2, (int)Driver("WHERE ID = 3")[IfS.fFahrerposition]);
		Assert.Equal(1, (int)Driver("WHERE ID = 4")[IfS.fFahrerposition]);
		Assert.Contains("window 209 ", s[2]);
		Assert.Contains("window 205 ", s[3]);
		// The search starts at the window's own dump, so the team name must appear inside window
		// 205.
		Assert.Contains("Azur Grand Prix", s[3].Substring(s[3].IndexOf("window 205 ")));
	}

	[Fact]
	public void YouthTeamsFundingAndTheTooYoungOffer()
	{
		GameRun.StartNewGame(GameRun.Join(GameRun.TwoDays, MyDrivers, new[] { "click 287 189", "frames 2", "click 520 470", "frames 1", "click 317 221", "frames 2",
			"click 520 470", "frames 1", "click 765 351", "frames 1", "click 582 446", "frames 1", "click 765 351", "frames 1", "click 462 446", "frames 1",
			"click 765 551", "frames 1", "click 462 446", "frames 1", "screen" }));
		Assert.Empty(Host.errors);
		Assert.Equal(1, (int)IfS.myTeam[IfS.tKartTeam]);
		Assert.Equal(1, (int)IfS.myTeam[IfS.tFormel3000Team]);
		// Set by hand so that the check after the next frames shows the value is kept.
		IfS.myTeam[IfS.tKartFoerderung] = 7000;
		Db.AddDriver(77, "Jung", "Talent", "driver");
		// Driver 77 is made a 15-year-old youth driver of the player's team, the case the offer
		// must refuse.
		Db.UpdateDB("driver", "AktTeam = '" + Team + "', Nachwuchs = 1, Klasse = 2, Age = 15 WHERE ID = 77");
		IfS.startFunction = true;
		string output = PlayerRun.Continue("frames 2", "screen", "click 100 299", "click 397 626", "frames 1");
		Assert.Empty(Host.errors);
		Assert.Equal(7000, (int)IfS.myTeam[IfS.tKartFoerderung]);
		// The name may be shown in either order; the Replace makes both orders match.
		Assert.Contains("Talent Jung", output.Replace("Jung Talent", "Talent Jung"));
		Assert.Equal("MB_FahrerZuJung", IfS.messageBox);
	}

	[Fact]
	public void TrainingPointsStayWithinTheTrainersAndTheDaysTeachTheTrait()
	{
		GameRun.StartNewGame(GameRun.TwoDays);
		Db.UpdateDB("mitarbeiter", "AktTeam = '" + Team + "' WHERE Job = 4");
		// Run after the staff change, so the capacity read next includes the newly assigned staff.
		IfS.CalcPersonalLeistung();
		int capacity = (int)IfS.myTeam[IfS.tLeistungTrainer];
		// The skill is set to twice the capacity, so the training points are held back by the
		// capacity and not by the skill: with capacity 40, the skill is 80 and training stays at
		// 40.
		Db.UpdateDB("driver", "Kurvenfahrt = " + (2 * capacity) + " WHERE ID = 3");
		string output = PlayerRun.Continue(GameRun.Join(ManagementTests.Open(1, 2), new[] { "click 921 580", "frames 2", "screen" }));
		Assert.Empty(Host.errors);
		UnityScript.Lang.Array felix = Driver("WHERE ID = 3");
		Assert.Contains("Resources of your trainers [0/" + capacity + "]", output);
		Assert.Equal(capacity, (int)felix[IfS.fTrainingKurvenfahrt]);
		// Adds the 17 consecutive training fields that start at fTrainingKurvenfahrt; together
		// they must not pass the capacity.
		int sum = Enumerable.Range(IfS.fTrainingKurvenfahrt, 17).Sum(i => (int)felix[i]);
		Assert.True(sum <= (int)IfS.myTeam[IfS.tLeistungTrainer]);
		// The email count before the days pass, used as the baseline for the new mails.
		int mails = Db.GetDatabase("emails", "WHERE ID > 0").length;
		Db.UpdateDB("driver", "Talent = 42.1, TalentFortschritt = 2, TrainingTalent = 1 WHERE ID = 4");
		// days pass on a system whose culture writes a decimal comma
		System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CurrentCulture;
		// de-DE writes 42,1 rather than 42.1; the finally block puts the culture back even if
		// CalcDay throws.
		System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
		// The day number is raised before each CalcDay, so two separate days are computed.
		try { IfS.aktTag++; IfS.CalcDay(); IfS.aktTag++; IfS.CalcDay(); }
		finally { System.Globalization.CultureInfo.CurrentCulture = culture; }
		Assert.Equal(0, (int)Driver("WHERE ID = 3")[IfS.fKurvenfahrt]);
		// the talent training finished on the second day: a fractional talent rises by 0.1 and the progress starts again
		Assert.Equal(42.2f, System.Convert.ToSingle(Driver("WHERE ID = 4")[IfS.fTalent]), 3);
		// The progress starts again at 100 once the 0.1 step is made.
		Assert.Equal(100, (int)Driver("WHERE ID = 4")[IfS.fTalentFortschritt]);
		Assert.True(Db.GetDatabase("emails", "WHERE ID > 0").length > mails);
	}

	[Fact]
	public void PitCrewSlotsAreSetClearedTestedAndSaved()
	{
		// StartNewGame returns the run's data folder; the save commands are appended, so the save
		// file lands in that folder.
		string data = GameRun.StartNewGame(GameRun.Join(GameRun.TwoDays, ManagementTests.Open(1, 3), new[] { "click 307 312", "frames 1", "click 512 486", "frames 1",
			"click 307 312", "frames 1", "click 672 486", "frames 1", "click 307 334", "frames 1", "click 350 319", "click 352 486", "frames 1",
			"click 892 334", "frames 30", "screen" }, PainterPrivateTests.Save));
		Assert.Empty(Host.errors);
		// A copy, so the values compared after the load cannot be the same array the load changes.
		int[] slots = (int[])IfS.boxenaufstellung.Clone();
		Assert.Equal(-1, slots[0]);
		Assert.DoesNotContain("label (817,355,152,20) 0 Secs.", GameRun.LastScreen(GameRun.Last));
		// A new run on the same folder loads the save, and the slots are then compared element by
		// element.
		PlayerRun.Run("scene001", data, PainterPrivateTests.Load);
		Assert.Equal(slots, IfS.boxenaufstellung);
	}
}
