/*
 * Reads and writes game tables, each kept in its own SQLite file and reached through Run. One
 * connection can be held open with OpenDatabase and CloseDatabase. Run reuses it when the call
 * names the same table; otherwise Run opens a connection of its own and closes it again. The
 * Create methods build a schema from a fixed column list, and that list's order is the field order
 * of SELECT * rows. The Add methods insert rows with parameters and leave every column they do not
 * name at its default. SQLite integers and reals come back as int and float.
 */
using System;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;
using UnityEngine;
using UnityScript.Lang;

//Datenbankzugriff: jede Tabelle liegt in einer eigenen SQLite-Datei <dataPath>/Database/<table>.sqdb
//(Speichern und Laden kopieren diese Dateien nach und aus Save/). Zeilen kommen als ein flaches Array zurueck,
//Felder in Spaltenreihenfolge, so dass array[zeile * size + offset] gelesen wird (Offsets in interfaceScript.Start.cs).
[Serializable]
public class dbScript : MonoBehaviour
{
	/// <summary>
	/// The held connection is used only for the table in dbTable, so a caller doing many updates
	/// can open once and close at the end.
	/// </summary>
	private SqliteConnection dbcon;
	private string dbTable;

	//Spalten in der Reihenfolge der t*-Offsets
	private static readonly string[] teamSpalten = {
		"ID", "Name", "Logo", "Nation", "Geld", "Spielername", "Spieler", "Staerke", "AktPunkte", "Starts", "Siege", "Poles",
		"SchnellsteRunden", "WMs", "Gesamtpunkte", "Standort", "KartTeam", "Formel3000Team", "KartFoerderung",
		"Formel3000Foerderung", "KartLeistung", "Formel3000Leistung", "Aufkleber", "Muetzen", "Bettwaesche", "Fahnen",
		"Glaeser", "Handtuecher", "Kalender", "Kaffeetassen", "Kugelschreiber", "Mausmatten", "Poster", "Regenschirme",
		"Schals", "Socken", "Sparschweine", "Spielzeugautos", "TShirts", "Wimpel", "PreisAufkleber", "PreisMuetzen",
		"PreisBettwaesche", "PreisFahnen", "PreisGlaeser", "PreisHandtuecher", "PreisKalender", "PreisKaffeetassen",
		"PreisKugelschreiber", "PreisMausmatten", "PreisPoster", "PreisRegenschirme", "PreisSchals", "PreisSocken",
		"PreisSparschweine", "PreisSpielzeugautos", "PreisTShirts", "PreisWimpel", "VerkaufAufkleber", "VerkaufMuetzen",
		"VerkaufBettwaesche", "VerkaufFahnen", "VerkaufGlaeser", "VerkaufHandtuecher", "VerkaufKalender",
		"VerkaufKaffeetassen", "VerkaufKugelschreiber", "VerkaufMausmatten", "VerkaufPoster", "VerkaufRegenschirme",
		"VerkaufSchals", "VerkaufSocken", "VerkaufSparschweine", "VerkaufSpielzeugautos", "VerkaufTShirts", "VerkaufWimpel",
		"UmsatzAufkleber", "UmsatzMuetzen", "UmsatzBettwaesche", "UmsatzFahnen", "UmsatzGlaeser", "UmsatzHandtuecher",
		"UmsatzKalender", "UmsatzKaffeetassen", "UmsatzKugelschreiber", "UmsatzMausmatten", "UmsatzPoster",
		"UmsatzRegenschirme", "UmsatzSchals", "UmsatzSocken", "UmsatzSparschweine", "UmsatzSpielzeugautos", "UmsatzTShirts",
		"UmsatzWimpel", "AktSiege", "AusgabenFahrer", "AusgabenMechaniker", "AusgabenDesigner", "AusgabenBueropersonal",
		"AusgabenBoxencrew", "AusgabenLieferanten", "AusgabenFuE", "AusgabenTeamgelaende", "AusgabenFanartikel",
		"AusgabenBank", "AusgabenSonstiges", "EinnahmenSponsoren", "EinnahmenFanartikel", "EinnahmenBank",
		"EinnahmenRennpraemien", "EinnahmenSonstiges", "VAusgabenFahrer", "VAusgabenMechaniker", "VAusgabenDesigner",
		"VAusgabenBueropersonal", "VAusgabenBoxencrew", "VAusgabenLieferanten", "VAusgabenFuE", "VAusgabenTeamgelaende",
		"VAusgabenFanartikel", "VAusgabenBank", "VAusgabenSonstiges", "VEinnahmenSponsoren", "VEinnahmenFanartikel",
		"VEinnahmenBank", "VEinnahmenRennpraemien", "VEinnahmenSonstiges", "AusgabenNachwuchs", "VAusgabenNachwuchs",
		"BAusgabenFahrer", "BAusgabenMechaniker", "BAusgabenDesigner", "BAusgabenBueropersonal", "BAusgabenBoxencrew",
		"BAusgabenLieferanten", "BAusgabenFuE", "BAusgabenTeamgelaende", "BAusgabenFanartikel", "BAusgabenBank",
		"BAusgabenSonstiges", "BEinnahmenSponsoren", "BEinnahmenFanartikel", "BEinnahmenBank", "BEinnahmenRennpraemien",
		"BEinnahmenSonstiges", "BAusgabenNachwuchs", "LeistungDesigner", "LeistungMechaniker", "LeistungMarketing",
		"LeistungTrainer", "LeistungRenningenieur", "LeistungFanbetreuer", "LeistungBoxencrew", "AusgabenTrainer",
		"AusgabenRenningenieur", "AusgabenFanbetreuer", "VAusgabenTrainer", "VAusgabenRenningenieur", "VAusgabenFanbetreuer",
		"BAusgabenTrainer", "BAusgabenRenningenieur", "BAusgabenFanbetreuer", "ColorAirbox", "ColorDeflektor",
		"ColorDiffusor", "ColorFlipup", "ColorFrontfluegel", "ColorHeckfluegel", "ColorNase", "ColorSeitenkasten",
		"ColorSpiegel", "Sponsor1", "Sponsor2", "Sponsor3", "Sponsor4", "Sponsor5", "Motorlieferant", "StartGeld",
		"StartTech", "StartGebaeude", "StartFanclubs" };
	//Spalten in der Reihenfolge der f*-Offsets
	private static readonly string[] driverSpalten = {
		"ID", "Name", "Vorname", "Nation", "Talent", "AktTeam", "Klasse", "Age", "Geburtstag", "Vertragsende",
		"Fahrerposition", "Pic", "AktPunkte", "Starts", "Siege", "Poles", "SchnellsteRunden", "WMs", "Gesamtpunkte",
		"Gehalt", "WMPraemie", "Siegpraemie", "Gewicht", "Vertragsende_next", "Gehalt_next", "WMPraemie_next",
		"Siegpraemie_next", "AktTeam_next", "Vertragsangebot", "Nachwuchs", "AktSiege", "Renningenieur", "Kurvenfahrt",
		"Starter", "Vorsichtig", "Ueberholexperte", "Blocker", "Regenfahrer", "Teamgeist", "Reifenschonend", "Spritsparend",
		"Qualifikationsexperte", "Sponsormagnet", "Fanliebling", "Siegeswillen", "Egoist", "Reifenliebhaber", "Teamduellant",
		"TalentFortschritt", "TrainingKurvenfahrt", "TrainingStarter", "TrainingVorsichtig", "TrainingUeberholexperte",
		"TrainingBlocker", "TrainingRegenfahrer", "TrainingTeamgeist", "TrainingReifenschonend", "TrainingSpritsparend",
		"TrainingQualifikationsexperte", "TrainingSponsormagnet", "TrainingFanliebling", "TrainingSiegeswillen",
		"TrainingEgoist", "TrainingReifenliebhaber", "TrainingTeamduellant", "TrainingTalent", "POS"
 };
	/// <summary>
	/// As with the team and driver lists, each list's order is the column order SELECT * returns,
	/// so it fixes the offset of each field inside a row of the flat array.
	/// </summary>
	private static readonly string[] mitarbeiterSpalten = { "ID", "Name", "Talent", "AktTeam", "Age", "Geburtstag", "Job", "Gehalt" };
	private static readonly string[] produktionSpalten = { "ID", "Item", "Need", "Haltbarkeit", "Leistung", "Gewicht", "Eingebaut" };
	private static readonly string[] emailSpalten = { "ID", "Betreff", "Absender", "Eingangsdatum", "Ungelesen", "Geloescht", "Inhalt" };
	private static readonly string[] kreditSpalten = { "ID", "Hoehe", "Laufzeit", "Rate", "Zins" };
	private static readonly string[] anlagenSpalten = { "ID", "Hoehe", "Laufzeit", "Zins", "Auszahlung" };
	/// <summary>
	/// Both history tables, for teams and for drivers, use these same columns.
	/// </summary>
	private static readonly string[] historySpalten = { "ID", "Saison", "Gold", "Silber", "Bronze" };
	//Textspalten, alle anderen sind Zahlen
	private static readonly string[] textSpalten = { "Name", "Vorname", "Spielername", "Standort", "AktTeam", "AktTeam_next", "Renningenieur",
		"Eingebaut", "Betreff", "Absender", "Eingangsdatum", "Inhalt", "Gold", "Silber", "Bronze" };

	/// <summary>
	/// Any earlier connection is closed first, so at most one is held. Calls for other tables then
	/// go through their own short-lived connections.
	/// </summary>
	public void OpenDatabase(string table)
	{
		CloseDatabase();
		dbcon = Connect(table);
		dbTable = table;
	}

	public void CloseDatabase()
	{
		if (dbcon == null) return;
		dbcon.Close();
		dbcon.Dispose();
		dbcon = null;
		dbTable = null;
	}

	private SqliteConnection Connect(string table)
	{
		// The folder is created first; the call does nothing if it already exists.
		Directory.CreateDirectory(Application.dataPath + "/Database");
		SqliteConnection con = new SqliteConnection("URI=file:" + Application.dataPath + "/Database/" + table + ".sqdb");
		con.Open();
		return con;
	}

	//Fuehrt sql auf der Tabelle aus: ueber die offene Verbindung, wenn sie zu dieser Tabelle gehoert, sonst ueber eine eigene.
	//Werte kommen als Parameter @p0, @p1, ...; gelesene Zeilen werden flach angehaengt.
	private UnityScript.Lang.Array Run(string table, string sql, bool lesen, params object[] werte)
	{
		UnityScript.Lang.Array result = new UnityScript.Lang.Array();
		// If the held connection belongs to another table, a fresh connection to this table's file
		// is opened for this call only.
		SqliteConnection con = (dbcon != null && dbTable == table) ? dbcon : Connect(table);
		try
		{
			using (SqliteCommand cmd = con.CreateCommand())
			{
				cmd.CommandText = sql;
				// Values are bound by position as @p0, @p1 and so on; Insert writes the same names
				// into its SQL.
				for (int i = 0; i < werte.Length; i++) cmd.Parameters.Add(new SqliteParameter("@p" + i, werte[i]));
				if (!lesen)
				{
					cmd.ExecuteNonQuery();
					// Writes return an empty array.
					return result;
				}
				using (IDataReader reader = cmd.ExecuteReader())
				{
					// Every field of every row is appended in order. For example, two rows of 8
					// columns give 16 entries, and field 2 of row 1 sits at 1 * 8 + 2 = 10.
					while (reader.Read())
						for (int i = 0; i < reader.FieldCount; i++) result.Add(Wert(reader.GetValue(i)));
				}
			}
		}
		finally
		{
			// Only a connection Run opened itself is closed here. The held one stays open until
			// CloseDatabase, even when the command throws.
			if (con != dbcon) con.Close();
		}
		return result;
	}

	//Ganze Zahlen als Int32, Kommazahlen als Single, Text als string
	private static object Wert(object v)
	{
		// SQL NULL becomes a plain null entry instead of DBNull.
		if (v is DBNull) return null;
		// SQLite hands integers over as Int64 and reals as Double; they are narrowed to int and
		// float.
		if (v is long) return (int)(long)v;
		if (v is double) return (float)(double)v;
		return v;
	}

	public UnityScript.Lang.Array GetDatabase(string table, string clause)
	{
		// The clause is pasted into the SQL as it stands, for example "WHERE ID = 3". Callers must
		// quote any text themselves, and an empty clause returns all rows.
		return Run(table, "SELECT * FROM " + table + " " + clause, true);
	}

	public void UpdateDB(string table, string text)
	{
		// The text is the whole SET part, including any WHERE. Without a WHERE, every row of the
		// table is changed.
		Run(table, "UPDATE " + table + " SET " + text, false);
	}

	public void DeleteDB(string table, string clause)
	{
		// An empty clause deletes every row.
		Run(table, "DELETE FROM " + table + " " + clause, false);
	}

	public void DeleteDatabase(string table)
	{
		// Only the table is dropped; its .sqdb file stays in place.
		Run(table, "DROP TABLE IF EXISTS " + table, false);
	}

	private void Create(string table, string[] spalten)
	{
		string sql = "";
		foreach (string s in spalten)
		{
			// Columns listed in textSpalten become TEXT with default ''. Staerke and Zins become
			// REAL, and so does Talent, but only in the driver list; the Talent of
			// mitarbeiterSpalten stays INT. Every other column is INT with default 0.
			string typ = System.Array.IndexOf(textSpalten, s) >= 0 ? "TEXT DEFAULT ''" : (s == "Staerke" || s == "Zins" || (s == "Talent" && spalten == driverSpalten)) ? "REAL DEFAULT 0" : "INT DEFAULT 0";
			// For example, { "ID", "Name" } gives "ID INT DEFAULT 0, Name TEXT DEFAULT ''".
			sql += (sql.Length > 0 ? ", " : "") + s + " " + typ;
		}
		// Because of IF NOT EXISTS, a second call keeps an existing table and its rows and does
		// not change its columns.
		Run(table, "CREATE TABLE IF NOT EXISTS " + table + " (" + sql + ")", false);
	}

	public void CreateTeamDatabase(string table) { Create(table, teamSpalten); }
	public void CreateDriverDatabase(string table) { Create(table, driverSpalten); }
	public void CreateMitarbeiterDatabase(string table) { Create(table, mitarbeiterSpalten); }
	public void CreateHistoryTeamsDatabase(string table) { Create(table, historySpalten); }
	public void CreateHistoryDriverDatabase(string table) { Create(table, historySpalten); }
	public void CreateProduktionDatabase(string table) { Create(table, produktionSpalten); }
	public void CreateEmailDatabase(string table) { Create(table, emailSpalten); }
	public void CreateKreditDatabase(string table) { Create(table, kreditSpalten); }
	public void CreateAnlagenDatabase(string table) { Create(table, anlagenSpalten); }

	//Neue Zeilen: die genannten Spalten als Parameter, alle anderen bleiben 0 oder ''
	private void Insert(string table, string spalten, params object[] werte)
	{
		string namen = "";
		// There is one placeholder per value, so spalten must name exactly as many columns, in the
		// same order. For example, AddTeam produces "(ID, Name) VALUES (@p0, @p1)".
		for (int i = 0; i < werte.Length; i++) namen += (i > 0 ? ", " : "") + "@p" + i;
		Run(table, "INSERT INTO " + table + " (" + spalten + ") VALUES (" + namen + ")", false, werte);
	}

	public void AddTeam(int id, string name, string table)
	{
		// Every other team column starts at 0 or ''.
		Insert(table, "ID, Name", id, name);
	}

	public void AddDriver(int id, string vorname, string name, string table)
	{
		Insert(table, "ID, Vorname, Name", id, vorname, name);
	}

	public void AddMitarbeiter(int id, string name, int talent, string aktTeam, int age, int geburtstag, int job, int gehalt, string table)
	{
		Insert(table, "ID, Name, Talent, AktTeam, Age, Geburtstag, Job, Gehalt", id, name, talent, aktTeam, age, geburtstag, job, gehalt);
	}

	//Neue Mails sind ungelesen und nicht geloescht
	public void AddEmail(int id, string betreff, string absender, string datum, string text)
	{
		// The table name is fixed here, unlike AddTeam, AddDriver and AddMitarbeiter, which take
		// it as an argument.
		Insert("emails", "ID, Betreff, Absender, Eingangsdatum, Ungelesen, Geloescht, Inhalt", id, betreff, absender, datum, 1, 0, text);
	}

	public void AddKredit(int id, int hoehe, int laufzeit, int rate, float zins)
	{
		// zins goes into Zins, which the Create method makes a REAL column.
		Insert("kredite", "ID, Hoehe, Laufzeit, Rate, Zins", id, hoehe, laufzeit, rate, zins);
	}

	public void AddAnlage(int id, int hoehe, int laufzeit, float zins, int auszahlung)
	{
		Insert("anlagen", "ID, Hoehe, Laufzeit, Zins, Auszahlung", id, hoehe, laufzeit, zins, auszahlung);
	}

	public void AddHistoryDriver(int id, int saison, string gold, string silber, string bronze)
	{
		// The history tables are also fixed by name, history_driver here and history_teams below.
		Insert("history_driver", "ID, Saison, Gold, Silber, Bronze", id, saison, gold, silber, bronze);
	}

	public void AddHistoryTeams(int id, int saison, string gold, string silber, string bronze)
	{
		Insert("history_teams", "ID, Saison, Gold, Silber, Bronze", id, saison, gold, silber, bronze);
	}
}
