/*
 * Tests the car workshop by replaying click scripts through GameRun and PlayerRun, then reading
 * the interface fields, the last screen dump and the production database. One test changes setup
 * values on both cars, saves, reloads scene001 from the same data folder and expects the values to
 * persist. The other writes production rows straight into SQLite, fits parts through the UI and
 * reads the fitted column back through dbScript.
 */
using Mono.Data.Sqlite;
using UnityEngine;
using Xunit;

/// <summary>The car workshop (room WORKSHOP, tab 0): aerodynamics, mechanics and setup of both cars.</summary>
public class WorkshopTests
{
	static interfaceScript IfS { get { return GameRun.Interface; } }
	/// <summary>
	/// Static readonly, so the command list that opens room 2, tab 0 is built once and reused by
	/// every test.
	/// </summary>
	static readonly string[] Workshop = ManagementTests.Open(2, 0);

	[Fact]
	public void SetupValuesOfBothCarsStayOnReopeningAndAfterSaveAndLoad()
	{
		string data = GameRun.StartNewGame(GameRun.Join(GameRun.TwoDays, Workshop, new[] { "click 505 221", "frames 2", "click 520 470", "frames 1",
			"click 512 337", "click 352 296", "frames 1", "click 392 337", "frames 1", "click 287 189", "frames 1", "click 505 221", "frames 1", "click 200 296", "frames 1", "click 472 337", "frames 1",
			"click 147 189", "frames 1", "click 505 221", "frames 1", "click 200 296", "frames 1", "screen" }, PainterPrivateTests.Save));
		Assert.Empty(Host.errors);
		// Car one ends with front wing 3 and car two with 1, and car one's front tyre pressure
		// ends at -3, as the slider dump confirms.
		Assert.Equal(new[] { 3, 1 }, IfS.setupFrontfluegel);
		Assert.Equal(-3, IfS.setupReifendruckVorne[0]);
		Assert.Contains("slider (352,327,200,20) 3 of -5..5", GameRun.LastScreen(GameRun.Last));
		// Reloading from the same folder proves the values came from the save, not from memory.
		PlayerRun.Run("scene001", data, PainterPrivateTests.Load);
		Assert.Equal(new[] { 3, 1 }, IfS.setupFrontfluegel);
		Assert.Equal(new[] { -3, 0 }, IfS.setupReifendruckVorne);
	}

	/// <summary>Produced parts in the run folder's produktion table (a new game has none): ID, item.</summary>
	static void Parts(params int[] idItem)
	{
		using (SqliteConnection con = new SqliteConnection("URI=file:" + Application.dataPath + "/Database/produktion.sqdb"))
		{
			con.Open();
			// Arguments are read as ID and item pairs, so Parts(1, 2, 2, 10) inserts ID 1 as item
			// 2 and ID 2 as item 10. An odd count makes idItem[i + 1] throw.
			for (int i = 0; i < idItem.Length; i += 2)
				using (SqliteCommand cmd = new SqliteCommand("INSERT INTO produktion (ID, Item, Need, Haltbarkeit, Eingebaut) VALUES (@id, @item, 0, 500, '')", con))
				{
					cmd.Parameters.Add(new SqliteParameter("@id", idItem[i]));
					cmd.Parameters.Add(new SqliteParameter("@item", idItem[i + 1]));
					cmd.ExecuteNonQuery();
				}
		}
	}

	/// <summary>
	/// Gets the production row for the ID and returns its column at index IfS.prEingebaut as a
	/// string. An empty string means the part is not fitted.
	/// </summary>
	static string Fitted(int id) { return (string)GameRun.Script<dbScript>().GetDatabase("produktion", "WHERE ID = " + id)[IfS.prEingebaut]; }

	[Fact]
	public void PartsArePickedFromStockAndFittedToTheirSlotUnlessForbidden()
	{
		GameRun.StartNewGame(GameRun.TwoDays);
		// Creates four parts: ID 1 is item 2, ID 2 is item 10, ID 3 is item 37 and ID 4 is item
		// 18.
		Parts(1, 2, 2, 10, 3, 37, 4, 18);
		// Only item 10 gets a 1, and that part (ID 2) is the one refused with
		// MB_VerboteneKomponente.
		IfS.regeln[2] = 0; IfS.regeln[10] = 1; IfS.regeln[18] = 0; IfS.regeln[37] = 0;
		string output = PlayerRun.Continue(GameRun.Join(Workshop, new[] { "screen",
			"click 86 648", "frames 1", "screen", "click 100 300", "frames 1", "click 850 370", "frames 1", "screen",
			"click 86 648", "frames 1", "click 850 370", "frames 2", "screen" }));
		Assert.Empty(Host.errors);
		// Each screen dump starts a new piece, so s[1] to s[3] are the first three dumps.
		string[] s = output.Split("-- scene");
		Assert.Contains("button (62,624,48,48) Front Spoiler 1", s[1]);
		Assert.Contains("button (142,624,48,48) Front Spoiler 2", s[1]);
		// the held part is drawn beside the pointer
		Assert.Contains("window 9 (89,651,256,256)", s[2]);
		Assert.Equal("Frontfluegel 1", Fitted(1));
		Assert.Contains("label (854,370,140,20) Front Spoiler 1", s[3]);
		Assert.Equal("", Fitted(2));
		Assert.Equal("MB_VerboteneKomponente", IfS.messageBox);
		// The refused fit leaves the earlier part in its slot.
		Assert.Equal("Frontfluegel 1", Fitted(1));

		// the second car's aerodynamics, and the mechanics
		IfS.messageBox = "";
		// Switches to the second car and fits part 4, then opens the mechanics view and fits part
		// 3.
		PlayerRun.Continue("click 287 189", "frames 1", "click 166 648", "frames 1", "click 850 370", "frames 1",
			"click 317 221", "frames 2", "click 520 470", "frames 1", "click 86 648", "frames 1", "click 100 370", "frames 1");
		Assert.Empty(Host.errors);
		Assert.Equal("Frontfluegel 2", Fitted(4));
		Assert.Equal("Getriebe 2", Fitted(3));
	}
}
