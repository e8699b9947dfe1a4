/*
 * Checks dbScript against a fresh run folder. Host.Reset points Application.dataPath at that
 * folder before the component is added. GetDatabase answers with one flat Array holding each row's
 * columns in turn, so a row count is the length divided by the table's column count: 181 for
 * teams, 7 for mails, 67 for drivers.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class DbScriptTests
{
	static dbScript NewDb(string data)
	{
		Host.Reset(data);
		return new GameObject("interface").AddComponent<dbScript>();
	}

	[Fact]
	public void WritesAreReadBackAsOneFlatArrayInColumnOrder()
	{
		string data = PlayerRun.NewFolder();
		dbScript db = NewDb(data);
		db.DeleteDatabase("teams");
		db.CreateTeamDatabase("teams");
		db.OpenDatabase("teams");
		db.AddTeam(7, "Alpha", "teams");
		db.AddTeam(3, "Beta", "teams");
		db.CloseDatabase();
		db.UpdateDB("teams", "Geld = 5000000 WHERE ID = 7");
		db.UpdateDB("teams", "Staerke = 81.5 WHERE ID = 3");

		UnityScript.Lang.Array rows = db.GetDatabase("teams", "ORDER BY ID ASC");
		// There are two rows of 181 columns. ORDER BY ID ASC puts Beta (ID 3) first, so index 181
		// starts Alpha (ID 7), and offset 4 in Alpha's row holds the Geld that UpdateDB set.
		Assert.Equal(2 * 181, rows.length);
		Assert.Equal(3, (int)rows[0]);
		Assert.Equal("Beta", rows[1]);
		Assert.Equal(81.5f, (float)rows[7]);
		Assert.Equal("", rows[5]);
		Assert.Equal(7, (int)rows[181]);
		Assert.Equal(5000000, (int)rows[181 + 4]);
		Assert.Equal(0, (int)rows[181 + 180]);

		db.DeleteDB("teams", "WHERE ID = 3");
		Assert.Equal(181, db.GetDatabase("teams", "WHERE ID > 0").length);
		Assert.True(File.Exists(Path.Combine(data, "Database", "teams.sqdb")));
	}

	[Fact]
	public void NewMailIsUnreadAndNotDeleted()
	{
		dbScript db = NewDb(PlayerRun.NewFolder());
		db.CreateEmailDatabase("emails");
		db.OpenDatabase("emails");
		db.AddEmail(1, "Betreff", "Absender", "1. Januar 2012", "Text mit 'Hochkomma'");
		db.CloseDatabase();
		UnityScript.Lang.Array rows = db.GetDatabase("emails", "WHERE Geloescht = 0 AND Ungelesen = 1 ORDER BY ID DESC");
		Assert.Equal(7, rows.length);
		Assert.Equal("Text mit 'Hochkomma'", rows[6]);
	}

	[Fact]
	public void MasterDataHoldTenTeamsOrMoreWithTheirTwoDrivers()
	{
		string data = PlayerRun.NewFolder();
		// One frame of sceneSprachwahl runs in the folder first; a fresh dbScript then reads the
		// master tables from the same folder.
		PlayerRun.Run("sceneSprachwahl", data, "frames 1");
		dbScript db = NewDb(data);
		UnityScript.Lang.Array teams = db.GetDatabase("teams_database", "WHERE ID > 0");
		Assert.True(teams.length / 181 >= 10);
		for (int i = 0; i < teams.length; i += 181)
		{
			string name = (string)teams[i + 1];
			UnityScript.Lang.Array drivers = db.GetDatabase("driver_database", "WHERE AktTeam = '" + name.Replace("'", "''") + "' ORDER BY Fahrerposition ASC");
			Assert.Equal(2 * 67, drivers.length);
			Assert.Equal(1, (int)drivers[10]);
			Assert.Equal(2, (int)drivers[67 + 10]);
		}
	}
}
