/*
 * Draws the screen where the player sets up a chosen team, and runs the new-game setup that
 * follows. Menue_TeamEinstellungen is an immediate-mode GUI window that is drawn every frame. It
 * reads the team row from the "teams" table, edits name, location, nation, logo and colour, and
 * writes them back. Its confirm button calls InitGame, which rebuilds the per-game tables, seeds
 * drivers and staff, applies the player's choices and switches to the inbox menu. ResetGame,
 * InitRaceDates and the scrolling credits screen work on the same shared ifS_ state, and EscapeSql
 * quotes every free-text value before it goes into an UPDATE string.
 */
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

public partial class mainmenueScript : MonoBehaviour
{
	/// <summary>
	/// Called once per GUI pass with the window id, which it does not use; every widget below is
	/// re-created each pass, so field values such as inputTeamname, teamNation, teamLogo and
	/// teamFarbe carry the edits from one frame to the next.
	/// </summary>
	public virtual void Menue_TeamEinstellungen(int windowID)
	{
		this.SF_TeamEinstellungen();
		this.ifS_.SetColor(Color.white);
		this.ifS_.Draw(new Rect(0f, 0f, 1024f, 768f), this.bmpMenue);
		this.ifS_.SetWrite(4, "UL", this.ifS_.colorGrey);
		this.ifS_.SetColor(this.ifS_.colorWhite);
		GUI.Label(new Rect(30f, 190f, 1024f, 50f), this.ifS_.textScript_.textD[466]);
		// Returns the player's team row as a flat Array, so single fields are read by column
		// offsets such as ifS_.tID and ifS_.tStaerke.
		Array database = this.dbScript_.GetDatabase("teams", RuntimeServices.op_Addition("WHERE ID = ", this.meinTeam.ToString()));
		this.ifS_.SetColor(new Color(1f, 1f, 1f, 0.1f));
		GUI.Box(new Rect(41f, 257f, 440f, 225f), string.Empty);
		GUI.BeginGroup(new Rect(480f, 260f, 1024f, 768f));
		// Paints the preview car in this team's colours, then places the render-to-texture camera
		// so the texture drawn below shows that car.
		this.ifS_.car1CarColorScript.SetTeamColor(RuntimeServices.UnboxInt32(database[this.ifS_.tID]), "teams");
		this.ifS_.cameraRTT_.transform.position = new Vector3(-4.486001f, 2.161407f, -2.12236f);
		Quaternion rotation = this.ifS_.cameraRTT_.transform.rotation;
		rotation.eulerAngles = new Vector3(29.22359f, 64.88736f, 0f);
		this.ifS_.cameraRTT_.transform.rotation = rotation;
		this.ifS_.SetColor(Color.white);
		// The group starts at y 260, so y -80 lifts the 300x300 car preview above the group origin
		// to fill the panel area.
		GUI.DrawTexture(new Rect(20f, -80f, 300f, 300f), this.ifS_.renderTexture, ScaleMode.StretchToFill, true, 0f);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(170f, 290f, 1024f, 768f));
		this.ifS_.SetWrite(1, "UL", this.ifS_.colorWhite);
		GUI.Label(new Rect(0f, 0f, 1024f, 50f), this.ifS_.textScript_.textD[201]);
		this.ifS_.SetWrite(1, "UL", this.ifS_.colorWhite);
		// Both text fields cap input at 25 characters.
		this.inputTeamname = GUI.TextField(new Rect(100f, 0f, 200f, 20f), this.inputTeamname, 25);
		this.ifS_.SetWrite(1, "UL", this.ifS_.colorWhite);
		GUI.Label(new Rect(0f, 30f, 1024f, 50f), this.ifS_.textScript_.textD[53]);
		this.ifS_.SetWrite(1, "UL", this.ifS_.colorWhite);
		this.inputStandort = GUI.TextField(new Rect(100f, 30f, 200f, 20f), this.inputStandort, 25);
		this.ifS_.SetWrite(1, "UL", this.ifS_.colorWhite);
		GUI.Label(new Rect(0f, 60f, 1024f, 50f), this.ifS_.textScript_.textD[50]);
		// Shows team strength as stars; the value is read as a float here, while InitGame reads
		// the same column as an int.
		this.ifS_.Sterne(100, 60, RuntimeServices.UnboxSingle(database[this.ifS_.tStaerke]));
		this.ifS_.SetWrite(1, "UL", this.ifS_.colorWhite);
		GUI.Label(new Rect(0f, 90f, 1024f, 50f), this.ifS_.textScript_.textD[9]);
		this.ifS_.SetColor(Color.white);
		this.ifS_.RenderNation(this.teamNation, 100, 90);
		// The float slider is truncated toward zero, so nation 39 is only reached with the knob at
		// the far right end; the flag is drawn from the value of the previous frame before the
		// slider updates it.
		this.teamNation = (int)GUI.HorizontalSlider(new Rect(140f, 92f, 150f, 20f), this.teamNation, 0f, 39f);
		this.ifS_.SetWrite(0, "UL", this.ifS_.colorWhite);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(50f, 290f, 1024f, 768f));
		this.ifS_.SetColor(Color.white);
		GUI.Box(new Rect(17f, 0f, 66f, 66f), string.Empty);
		this.ifS_.RenderLogo(this.teamLogo, 17, 0, 64, 64);
		// Logo index slider, 0 to 19, truncated the same way as the nation slider.
		this.teamLogo = (int)GUI.HorizontalSlider(new Rect(0f, 70f, 100f, 20f), this.teamLogo, 0f, 19f);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(30f, 550f, 1024f, 768f));
		this.ifS_.SetColor(Color.white);
		GUI.skin = this.ifS_.guiSkinButton;
		// The button has no caption; the label drawn after it in the same rectangle supplies the
		// text. Leaving here goes back to the team menu and sets startFunction so that menu's
		// one-shot setup runs.
		if (GUI.Button(new Rect(0f, 0f, 100f, 20f), string.Empty))
		{
			this.ifS_.menue = "Menue_MeinTeam";
			this.ifS_.startFunction = true;
			this.ifS_.sS_.PlaySound(8, 1f);
		}
		this.ifS_.SetWrite(0, "MC", this.ifS_.colorGrey);
		GUI.Label(new Rect(0f, 0f, 100f, 20f), this.ifS_.textScript_.textD[453]);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(41f, 485f, 1024f, 768f));
		this.ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
		this.ifS_.Draw(new Rect(0f, 0f, 759f, 60f), this.ifS_.liste_bg);
		this.ifS_.SetWrite(1, "UL", Color.white);
		// The strip is 759 wide and the content 1720, so the row scrolls sideways; the last swatch
		// ends at 5 + 49*34 + 32 = 1703.
		this.scrollFarben = GUI.BeginScrollView(new Rect(0f, 0f, 759f, 60f), this.scrollFarben, new Rect(0f, 0f, 1720f, 40f));
		// 50 swatches at a 34-pixel stride; for example swatch 10 sits at x 345.
		for (int i = 0; i < 50; i++)
		{
			this.ifS_.SetColor(this.ifS_.car1CarColorScript.colors[i]);
			this.ifS_.Draw(new Rect(5 + i * 34, 5f, 32f, 32f), this.bmpColor);
			this.ifS_.SetColor(Color.white);
			if (this.teamFarbe == i)
			{
				// The marker is inset by 4 pixels on each side (9 against 5, 24 against 32), so it
				// shows inside the selected swatch.
				this.ifS_.Draw(new Rect(9 + i * 34, 9f, 24f, 24f), this.bmpSelect);
			}
			if (GUI.Button(new Rect(5 + i * 34, 5f, 32f, 32f), string.Empty))
			{
				this.teamFarbe = i;
				this.ifS_.sS_.PlaySound(8, 1f);
			}
		}
		GUI.EndScrollView();
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(880f, 550f, 1024f, 768f));
		this.ifS_.SetColor(Color.white);
		GUI.skin = this.ifS_.guiSkinButton;
		// Confirm: stores logo, nation, location and name for the player's team, then starts the
		// game. The name must be written before InitGame, which reads inputTeamname for driver and
		// staff rows.
		if (GUI.Button(new Rect(0f, 0f, 100f, 20f), string.Empty))
		{
			this.ifS_.sS_.PlaySound(8, 1f);
			this.dbScript_.OpenDatabase("teams");
			// The filter begins with a space because it is appended directly after the SET
			// expression, giving for example "Logo = 3 WHERE ID = 12".
			string filter = RuntimeServices.op_Addition(" WHERE ID = ", this.meinTeam.ToString());
			this.dbScript_.UpdateDB("teams", RuntimeServices.op_Addition(RuntimeServices.op_Addition("Logo = ", this.teamLogo.ToString()), filter));
			this.dbScript_.UpdateDB("teams", RuntimeServices.op_Addition(RuntimeServices.op_Addition("Nation = ", this.teamNation.ToString()), filter));
			// Text values are wrapped in single quotes and escaped, so a location such as O'Hara
			// is stored as 'O''Hara'.
			this.dbScript_.UpdateDB("teams", RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Standort = '", EscapeSql(this.inputStandort)), "'"), filter));
			this.dbScript_.UpdateDB("teams", RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Name = '", EscapeSql(this.inputTeamname)), "'"), filter));
			this.dbScript_.CloseDatabase();
			this.ifS_.menue = "Menue_EmailEingang";
			this.ifS_.startFunction = true;
			// InitGame also sets the menu to the inbox, so the assignment just above is repeated
			// there.
			this.InitGame();
		}
		this.ifS_.SetWrite(0, "MC", this.ifS_.colorGrey);
		GUI.Label(new Rect(0f, 0f, 100f, 20f), this.ifS_.textScript_.textD[454]);
		GUI.EndGroup();
		// Not tied to any button: on every left-button release while this window is shown, the
		// chosen colour index is written to all nine colour columns of the team row. This is how a
		// swatch click reaches the database.
		if (this.ifS_.MBLeftUp)
		{
			this.dbScript_.OpenDatabase("teams");
			string filter2 = RuntimeServices.op_Addition(" WHERE ID = ", this.meinTeam.ToString());
			this.dbScript_.UpdateDB("teams", RuntimeServices.op_Addition(RuntimeServices.op_Addition("ColorAirbox = ", this.teamFarbe.ToString()), filter2));
			this.dbScript_.UpdateDB("teams", RuntimeServices.op_Addition(RuntimeServices.op_Addition("ColorDeflektor = ", this.teamFarbe.ToString()), filter2));
			this.dbScript_.UpdateDB("teams", RuntimeServices.op_Addition(RuntimeServices.op_Addition("ColorDiffusor = ", this.teamFarbe.ToString()), filter2));
			this.dbScript_.UpdateDB("teams", RuntimeServices.op_Addition(RuntimeServices.op_Addition("ColorFlipup = ", this.teamFarbe.ToString()), filter2));
			this.dbScript_.UpdateDB("teams", RuntimeServices.op_Addition(RuntimeServices.op_Addition("ColorFrontfluegel = ", this.teamFarbe.ToString()), filter2));
			this.dbScript_.UpdateDB("teams", RuntimeServices.op_Addition(RuntimeServices.op_Addition("ColorHeckfluegel = ", this.teamFarbe.ToString()), filter2));
			this.dbScript_.UpdateDB("teams", RuntimeServices.op_Addition(RuntimeServices.op_Addition("ColorNase = ", this.teamFarbe.ToString()), filter2));
			this.dbScript_.UpdateDB("teams", RuntimeServices.op_Addition(RuntimeServices.op_Addition("ColorSeitenkasten = ", this.teamFarbe.ToString()), filter2));
			this.dbScript_.UpdateDB("teams", RuntimeServices.op_Addition(RuntimeServices.op_Addition("ColorSpiegel = ", this.teamFarbe.ToString()), filter2));
			this.dbScript_.CloseDatabase();
		}
	}

	/// <summary>
	/// One-shot setup: another menu sets startFunction before switching here, and the first pass
	/// resets the scroll and clears the flag so later frames skip this.
	/// </summary>
	public virtual void SF_Mitwirkende()
	{
		if (this.ifS_.startFunction)
		{
			this.scrollMitwirkende = 770f;
			this.ifS_.startFunction = false;
		}
	}

	/// <summary>
	/// Scrolls the credits upward by 9 pixels per second, independent of frame rate.
	/// </summary>
	public virtual void Menue_Mitwirkende(int windowID)
	{
		this.SF_Mitwirkende();
		this.ifS_.SetColor(new Color(0.1f, 0.1f, 0.1f, 0.6f));
		// Dims the screen behind the text with a translucent dark overlay.
		this.ifS_.Draw(new Rect(0f, 0f, 1024f, 1024f), this.ifS_.liste_balken);
		this.ifS_.SetWrite(2, "UL", Color.white);
		this.scrollMitwirkende -= Time.deltaTime * 9f;
		int offset = 0;
		// Text entries 1200 to 1281 inclusive make 82 lines of 25 pixels each, 2050 pixels in
		// total.
		for (int i = 1200; i <= 1281; i++)
		{
			this.ifS_.SetColor(Color.black);
			// Each line is drawn twice, black and then white offset by 2 pixels, which gives a
			// drop shadow.
			GUI.Label(new Rect(0f, (float)(0 + offset) + this.scrollMitwirkende, 1024f, 25f), this.ifS_.textScript_.textD[i]);
			this.ifS_.SetColor(Color.white);
			GUI.Label(new Rect(2f, (float)(2 + offset) + this.scrollMitwirkende, 1024f, 25f), this.ifS_.textScript_.textD[i]);
			offset += 25;
		}
		// Any mouse press returns to the main menu and sets startFunction so the main menu's setup
		// runs.
		if (this.ifS_.MBLeftDown || this.ifS_.MBRightDown)
		{
			this.ifS_.startFunction = true;
			this.ifS_.menue = "Menue_Mainmenue";
		}
		// Wraps once the whole 2050-pixel block has passed above the top edge. Starting from 770,
		// one cycle takes about (770 + 2050) / 9 ≈ 313 seconds.
		if (this.scrollMitwirkende < -2050f)
		{
			this.scrollMitwirkende = 770f;
		}
	}

	/// <summary>
	/// Returns every game-state field on ifS_ that is listed here to its starting value; the loop
	/// bounds must match the array sizes allocated elsewhere.
	/// </summary>
	public virtual void ResetGame()
	{
		for (int i = 0; i < 50; i++)
		{
			this.ifS_.tutorials[i] = string.Empty;
		}
		for (int i = 0; i < 12; i++)
		{
			this.ifS_.reifenZustand_1[i] = 100f;
			this.ifS_.reifenZustand_2[i] = 100f;
		}
		for (int i = 0; i < 14; i++)
		{
			// -1 marks an empty pit-crew slot; InitGame later fills all 14 slots with staff ids.
			this.ifS_.boxenaufstellung[i] = -1;
		}
		for (int i = 0; i < 19; i++)
		{
			this.ifS_.finanzenAusgabenJahr[i] = 0;
			this.ifS_.finanzenEinnahmenJahr[i] = 0;
			this.ifS_.finanzenVermoegenJahr[i] = 0;
		}
		for (int i = 0; i < 30; i++)
		{
			this.ifS_.sponsorInteresse[i] = 0;
			this.ifS_.sponsorPflege[i] = 0;
			this.ifS_.sponsorBonus[i] = 0;
		}
		for (int i = 0; i < 5; i++)
		{
			this.ifS_.sponsorGrundbetrag[i] = 0;
			this.ifS_.sponsorRennantritt[i] = 0;
			this.ifS_.sponsorSiegpraemie[i] = 0;
			this.ifS_.sponsorLaufzeit[i] = 0;
		}
		for (int i = 0; i < 12; i++)
		{
			this.ifS_.fanartikelUmsatz[i] = 0;
			this.ifS_.fanartikelVerkauf[i] = 0;
		}
		for (int i = 0; i < 19; i++)
		{
			this.ifS_.streckensieger[i] = string.Empty;
		}
		// Note the inclusive bound: the rule table has 69 entries, 0 to 68.
		for (int i = 0; i <= 68; i++)
		{
			this.ifS_.regeln[i] = 0;
		}
		for (int i = 0; i < 8; i++)
		{
			this.ifS_.gebaeudeFortschritt[i] = 0;
		}
		for (int i = 0; i < 107; i++)
		{
			this.ifS_.forschung[i] = 0;
		}
		this.ifS_.fanclubs = 0;
		this.ifS_.fanclubNeed = 0;
		this.ifS_.punkteEigentum = 0;
		this.ifS_.punkteRaceErster = 0;
		this.ifS_.punkteRaceZweiter = 0;
		this.ifS_.punkteRaceDritter = 0;
		this.ifS_.punkteRaceTop10 = 0;
		this.ifS_.punkteQualiErster = 0;
		this.ifS_.punkteQualiZweiter = 0;
		this.ifS_.punkteQualiDritter = 0;
		this.ifS_.punkteQualiTop10 = 0;
		this.ifS_.punkteForschung = 0;
		this.ifS_.punkteSaisons = 0;
		this.ifS_.punkteDriverWMErster = 0;
		this.ifS_.punkteDriverWMZweiter = 0;
		this.ifS_.punkteDriverWMDritter = 0;
		this.ifS_.punkteDriverWMTop10 = 0;
		this.ifS_.punkteTeamWMErster = 0;
		this.ifS_.punkteTeamWMZweiter = 0;
		this.ifS_.punkteTeamWMDritter = 0;
		this.ifS_.punkteTeamWMTop10 = 0;
		this.ifS_.punkteRennen = 0;
		this.ifS_.punkteGebaeude = 0;
		this.ifS_.playerFoto = 0;
		this.ifS_.playerNation = 0;
		this.ifS_.playerAlter = 0;
		this.ifS_.playerGeburtstag = 0;
		this.ifS_.emailsUngelesen = 0;
		this.ifS_.aktTag = 1;
		this.ifS_.aktJahr = 2011;
		this.ifS_.kreditZins = 9.8f;
		this.ifS_.kreditlimit = 10000000;
		this.ifS_.anlageZins = 4.2f;
		this.ifS_.nextRace = 0;
		this.ifS_.nextEvent = 0;
		// -1 means no research project is active.
		this.ifS_.aktForschung = -1;
		this.ifS_.appartment = 0;
		this.ifS_.kleinwagen = 0;
		this.ifS_.landhaus = 0;
		this.ifS_.luxuswagen = 0;
		this.ifS_.privatjet = 0;
		this.ifS_.sportwagen = 0;
		this.ifS_.villa = 0;
		this.ifS_.wohnhaus = 0;
		this.ifS_.testfahrten = 0;
		this.ifS_.daysToGo = 0;
	}

	/// <summary>
	/// Builds a fresh game for the team in meinTeam. The order matters: tables are recreated first,
	/// then filled, then the team row is updated, and only after that are the ifS_ calculations run
	/// that read those tables.
	/// </summary>
	public virtual void InitGame()
	{
		string filter = string.Empty;
		string lastName = string.Empty;
		string firstName = string.Empty;
		int id = 0;
		int level = 0;
		// Each per-game table is deleted and recreated empty, eight in all, so nothing from an
		// earlier game survives.
		this.dbScript_.DeleteDatabase("mitarbeiter");
		this.dbScript_.CreateMitarbeiterDatabase("mitarbeiter");
		this.dbScript_.DeleteDatabase("history_teams");
		this.dbScript_.CreateHistoryTeamsDatabase("history_teams");
		this.dbScript_.DeleteDatabase("history_driver");
		this.dbScript_.CreateHistoryDriverDatabase("history_driver");
		this.dbScript_.DeleteDatabase("produktion");
		this.dbScript_.CreateProduktionDatabase("produktion");
		this.dbScript_.DeleteDatabase("emails");
		this.dbScript_.CreateEmailDatabase("emails");
		this.dbScript_.DeleteDatabase("kredite");
		this.dbScript_.CreateKreditDatabase("kredite");
		this.dbScript_.DeleteDatabase("anlagen");
		this.dbScript_.CreateAnlagenDatabase("anlagen");
		this.dbScript_.DeleteDatabase("driver");
		this.dbScript_.CreateDriverDatabase("driver");
		Array drivers = this.dbScript_.GetDatabase("driver_database", "WHERE ID > 0");
		// driver_database comes back as one flat array, with fSize fields per driver, so i jumps
		// from row to row and fields are read at i plus a column offset.
		for (int i = 0; i < drivers.length; i += this.ifS_.fSize)
		{
			// The drivers of the renamed team still name the team's old name in driver_database.
			if (RuntimeServices.EqualityOperator(drivers[i + this.ifS_.fAktTeam], this.alterTeamname)) drivers[i + this.ifS_.fAktTeam] = this.inputTeamname;
			// Copies the row, with the possibly renamed team, into the new "driver" table under
			// its original ID.
			this.CopyDriver("driver", RuntimeServices.UnboxInt32(drivers[i + this.ifS_.fID]), drivers, i);
		}
		// Adds 10 extra random drivers. Each gets an id in 1 to 1,999,999,999, which is then used
		// as the WHERE key for the attribute updates below.
		for (int i = 0; i < 10; i++)
		{
			this.dbScript_.OpenDatabase("driver");
			// Integer Random.Range excludes its upper bound, so these indices run from 0 to 1006.
			lastName = this.ifS_.textScript_.textVorname[UnityEngine.Random.Range(0, 1007)];
			firstName = this.ifS_.textScript_.textVorname[UnityEngine.Random.Range(0, 1007)];
			id = UnityEngine.Random.Range(1, 2000000000);
			this.dbScript_.AddDriver(id, firstName, lastName, "driver");
			filter = RuntimeServices.op_Addition(" WHERE ID = ", id.ToString());
			this.dbScript_.UpdateDB("driver", RuntimeServices.op_Addition(RuntimeServices.op_Addition("Age = ", UnityEngine.Random.Range(18, 28).ToString()), filter));
			this.dbScript_.UpdateDB("driver", RuntimeServices.op_Addition(RuntimeServices.op_Addition("Klasse = ", UnityEngine.Random.Range(4, 11)), filter));
			this.dbScript_.UpdateDB("driver", RuntimeServices.op_Addition(RuntimeServices.op_Addition("Geburtstag = ", UnityEngine.Random.Range(1, 350).ToString()), filter));
			this.dbScript_.UpdateDB("driver", RuntimeServices.op_Addition(RuntimeServices.op_Addition("Talent = ", UnityEngine.Random.Range(1, 80).ToString()), filter));
			this.dbScript_.UpdateDB("driver", RuntimeServices.op_Addition(RuntimeServices.op_Addition("Pic = ", UnityEngine.Random.Range(0, 199).ToString()), filter));
			this.dbScript_.UpdateDB("driver", RuntimeServices.op_Addition(RuntimeServices.op_Addition("Gewicht = ", UnityEngine.Random.Range(50, 89).ToString()), filter));
			this.dbScript_.UpdateDB("driver", RuntimeServices.op_Addition(RuntimeServices.op_Addition("Nation = ", UnityEngine.Random.Range(0, 40).ToString()), filter));
			this.dbScript_.CloseDatabase();
		}
		Array team = this.dbScript_.GetDatabase("teams", RuntimeServices.op_Addition("WHERE ID = ", this.meinTeam.ToString()));
		// The staff level range follows team strength. For example, strength 75 gives maxLevel 5
		// and minLevel 3, so the free staff are levels 3 or 4 because the upper bound is excluded.
		// Strength 20 gives maxLevel 1, and minLevel is raised from -1 to 1.
		int maxLevel = RuntimeServices.UnboxInt32(team[this.ifS_.tStaerke]);
		maxLevel /= 15;
		int minLevel = maxLevel - 2;
		if (minLevel < 1)
		{
			minLevel = 1;
		}
		this.dbScript_.OpenDatabase("mitarbeiter");
		// 40 staff members who belong to no team (empty team name), forming the hiring pool.
		// Salary is level * 1850, so level 3 earns 5550.
		for (int i = 0; i < 40; i++)
		{
			lastName = this.ifS_.textScript_.textVorname[UnityEngine.Random.Range(0, 1007)];
			firstName = this.ifS_.textScript_.textVorname[UnityEngine.Random.Range(0, 1007)];
			id = UnityEngine.Random.Range(1, 2000000000);
			level = UnityEngine.Random.Range(minLevel, maxLevel);
			this.dbScript_.AddMitarbeiter(id, RuntimeServices.op_Addition(RuntimeServices.op_Addition(firstName, " "), lastName), level, string.Empty, UnityEngine.Random.Range(20, 60), UnityEngine.Random.Range(1, 365), UnityEngine.Random.Range(1, 8), level * 1850, "mitarbeiter");
		}
		// 14 staff assigned to the player's team, with levels from 1 up to maxLevel - 1. Their ids
		// fill the 14 pit-crew slots that ResetGame cleared to -1.
		for (int i = 0; i < 14; i++)
		{
			lastName = this.ifS_.textScript_.textVorname[UnityEngine.Random.Range(0, 1007)];
			firstName = this.ifS_.textScript_.textVorname[UnityEngine.Random.Range(0, 1007)];
			id = UnityEngine.Random.Range(1, 2000000000);
			level = UnityEngine.Random.Range(1, maxLevel);
			this.dbScript_.AddMitarbeiter(id, RuntimeServices.op_Addition(RuntimeServices.op_Addition(firstName, " "), lastName), level, this.inputTeamname, UnityEngine.Random.Range(20, 60), UnityEngine.Random.Range(1, 365), 7, level * 1850, "mitarbeiter");
			this.ifS_.boxenaufstellung[i] = id;
		}
		this.dbScript_.CloseDatabase();
		this.dbScript_.OpenDatabase("teams");
		filter = RuntimeServices.op_Addition(" WHERE ID = ", this.meinTeam.ToString());
		// Marks the team as player-controlled and stores the player's name, both parts escaped, as
		// one quoted string.
		this.dbScript_.UpdateDB("teams", RuntimeServices.op_Addition("Spieler = 1", filter));
		this.dbScript_.UpdateDB("teams", RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Spielername = '", EscapeSql(this.inputVorname)), " "), EscapeSql(this.inputName)), "'"), filter));
		this.dbScript_.UpdateDB("teams", RuntimeServices.op_Addition(RuntimeServices.op_Addition("Geld = ", this.geld.ToString()), filter));
		// Starting sale prices for the team's merchandise, one column per item.
		this.dbScript_.UpdateDB("teams", RuntimeServices.op_Addition("PreisAufkleber = 2", filter));
		this.dbScript_.UpdateDB("teams", RuntimeServices.op_Addition("PreisMuetzen = 4", filter));
		this.dbScript_.UpdateDB("teams", RuntimeServices.op_Addition("PreisBettwaesche = 7", filter));
		this.dbScript_.UpdateDB("teams", RuntimeServices.op_Addition("PreisFahnen = 2", filter));
		this.dbScript_.UpdateDB("teams", RuntimeServices.op_Addition("PreisGlaeser = 3", filter));
		this.dbScript_.UpdateDB("teams", RuntimeServices.op_Addition("PreisHandtuecher = 4", filter));
		this.dbScript_.UpdateDB("teams", RuntimeServices.op_Addition("PreisKalender = 3", filter));
		this.dbScript_.UpdateDB("teams", RuntimeServices.op_Addition("PreisKaffeetassen = 3", filter));
		this.dbScript_.UpdateDB("teams", RuntimeServices.op_Addition("PreisKugelschreiber = 2", filter));
		this.dbScript_.UpdateDB("teams", RuntimeServices.op_Addition("PreisMausmatten = 3", filter));
		this.dbScript_.UpdateDB("teams", RuntimeServices.op_Addition("PreisPoster = 2", filter));
		this.dbScript_.UpdateDB("teams", RuntimeServices.op_Addition("PreisRegenschirme = 4", filter));
		this.dbScript_.UpdateDB("teams", RuntimeServices.op_Addition("PreisSchals = 4", filter));
		this.dbScript_.UpdateDB("teams", RuntimeServices.op_Addition("PreisSocken = 3", filter));
		this.dbScript_.UpdateDB("teams", RuntimeServices.op_Addition("PreisSparschweine = 4", filter));
		this.dbScript_.UpdateDB("teams", RuntimeServices.op_Addition("PreisSpielzeugautos = 6", filter));
		this.dbScript_.UpdateDB("teams", RuntimeServices.op_Addition("PreisTShirts = 3", filter));
		this.dbScript_.UpdateDB("teams", RuntimeServices.op_Addition("PreisWimpel = 2", filter));
		this.dbScript_.CloseDatabase();
		// The race calendar is set before InitNewSaison and the standings calls run, since those
		// follow it.
		this.InitRaceDates();
		this.ifS_.InitNewSaison();
		this.ifS_.MyTeam();
		this.ifS_.FahrerWMStand();
		this.ifS_.TeamWMStand();
		this.ifS_.CalcPersonalLeistung();
		this.InitForschungsPunkte(1);
		// tech and gebaeude are -1 when nothing was chosen. Otherwise the chosen research entry is
		// set to 0, and the chosen building gets its build time plus one as progress.
		if (this.tech > -1)
		{
			this.ifS_.forschung[this.tech] = 0;
		}
		if (this.gebaeude > -1)
		{
			this.ifS_.gebaeudeFortschritt[this.gebaeude] = this.tgS_.GetGebaeudeBauzeit(this.gebaeude) + 1;
		}
		this.ifS_.fanclubs = this.fanclubs;
		// Sponsor interest grows with team strength and sponsor index, capped at 100. For example,
		// strength 50 and index 10 give 50 * 10 * 0.03 = 15. Index 0 always yields 0.
		for (int i = 0; i < 30; i++)
		{
			this.ifS_.sponsorInteresse[i] = RuntimeServices.UnboxSingle(RuntimeServices.InvokeBinaryOperator("op_Multiply", RuntimeServices.InvokeBinaryOperator("op_Multiply", this.ifS_.myTeam[this.ifS_.tStaerke], i), 0.03f));
			if (this.ifS_.sponsorInteresse[i] > 100)
			{
				this.ifS_.sponsorInteresse[i] = 100f;
			}
		}
		this.ifS_.playerFoto = this.foto;
		this.ifS_.playerNation = this.nation;
		this.ifS_.playerAlter = this.alter;
		this.ifS_.playerGeburtstag = this.geburtstag;
		// Switching inGame on and the menu to the inbox hands control to the running game; staff
		// performance is recomputed and the next race is found after the player fields are set.
		this.ifS_.inGame = true;
		this.ifS_.menue = "Menue_EmailEingang";
		this.ifS_.CalcPersonalLeistung();
		this.ifS_.CalcNextRace();
	}

	/// <summary>
	/// Fills the 19 race weekends. Qualifying is always the day after training and the race the day
	/// after that; for example event 0 is days 71, 72 and 73.
	/// </summary>
	public virtual void InitRaceDates()
	{
		this.ifS_.dateTraining[0] = 71;
		this.ifS_.dateQuali[0] = this.ifS_.dateTraining[0] + 1;
		this.ifS_.dateRace[0] = this.ifS_.dateQuali[0] + 1;
		this.ifS_.dateTraining[1] = 85;
		this.ifS_.dateQuali[1] = this.ifS_.dateTraining[1] + 1;
		this.ifS_.dateRace[1] = this.ifS_.dateQuali[1] + 1;
		this.ifS_.dateTraining[2] = 92;
		this.ifS_.dateQuali[2] = this.ifS_.dateTraining[2] + 1;
		this.ifS_.dateRace[2] = this.ifS_.dateQuali[2] + 1;
		this.ifS_.dateTraining[3] = 106;
		this.ifS_.dateQuali[3] = this.ifS_.dateTraining[3] + 1;
		this.ifS_.dateRace[3] = this.ifS_.dateQuali[3] + 1;
		this.ifS_.dateTraining[4] = 127;
		this.ifS_.dateQuali[4] = this.ifS_.dateTraining[4] + 1;
		this.ifS_.dateRace[4] = this.ifS_.dateQuali[4] + 1;
		this.ifS_.dateTraining[5] = 134;
		this.ifS_.dateQuali[5] = this.ifS_.dateTraining[5] + 1;
		this.ifS_.dateRace[5] = this.ifS_.dateQuali[5] + 1;
		this.ifS_.dateTraining[6] = 148;
		this.ifS_.dateQuali[6] = this.ifS_.dateTraining[6] + 1;
		this.ifS_.dateRace[6] = this.ifS_.dateQuali[6] + 1;
		this.ifS_.dateTraining[7] = 162;
		this.ifS_.dateQuali[7] = this.ifS_.dateTraining[7] + 1;
		this.ifS_.dateRace[7] = this.ifS_.dateQuali[7] + 1;
		this.ifS_.dateTraining[8] = 176;
		this.ifS_.dateQuali[8] = this.ifS_.dateTraining[8] + 1;
		this.ifS_.dateRace[8] = this.ifS_.dateQuali[8] + 1;
		this.ifS_.dateTraining[9] = 190;
		this.ifS_.dateQuali[9] = this.ifS_.dateTraining[9] + 1;
		this.ifS_.dateRace[9] = this.ifS_.dateQuali[9] + 1;
		this.ifS_.dateTraining[10] = 204;
		this.ifS_.dateQuali[10] = this.ifS_.dateTraining[10] + 1;
		this.ifS_.dateRace[10] = this.ifS_.dateQuali[10] + 1;
		this.ifS_.dateTraining[11] = 211;
		this.ifS_.dateQuali[11] = this.ifS_.dateTraining[11] + 1;
		this.ifS_.dateRace[11] = this.ifS_.dateQuali[11] + 1;
		this.ifS_.dateTraining[12] = 239;
		this.ifS_.dateQuali[12] = this.ifS_.dateTraining[12] + 1;
		this.ifS_.dateRace[12] = this.ifS_.dateQuali[12] + 1;
		this.ifS_.dateTraining[13] = 253;
		this.ifS_.dateQuali[13] = this.ifS_.dateTraining[13] + 1;
		this.ifS_.dateRace[13] = this.ifS_.dateQuali[13] + 1;
		this.ifS_.dateTraining[14] = 267;
		this.ifS_.dateQuali[14] = this.ifS_.dateTraining[14] + 1;
		this.ifS_.dateRace[14] = this.ifS_.dateQuali[14] + 1;
		this.ifS_.dateTraining[15] = 281;
		this.ifS_.dateQuali[15] = this.ifS_.dateTraining[15] + 1;
		this.ifS_.dateRace[15] = this.ifS_.dateQuali[15] + 1;
		this.ifS_.dateTraining[16] = 295;
		this.ifS_.dateQuali[16] = this.ifS_.dateTraining[16] + 1;
		this.ifS_.dateRace[16] = this.ifS_.dateQuali[16] + 1;
		this.ifS_.dateTraining[17] = 309;
		this.ifS_.dateQuali[17] = this.ifS_.dateTraining[17] + 1;
		this.ifS_.dateRace[17] = this.ifS_.dateQuali[17] + 1;
		this.ifS_.dateTraining[18] = 316;
		this.ifS_.dateQuali[18] = this.ifS_.dateTraining[18] + 1;
		this.ifS_.dateRace[18] = this.ifS_.dateQuali[18] + 1;
	}

	/// <summary>
	/// Doubles each single quote so a value stays inside a quoted SQL literal; null becomes an
	/// empty string.
	/// </summary>
	private static string EscapeSql(string value)
	{
		return value == null ? string.Empty : value.Replace("'", "''");
	}
}
