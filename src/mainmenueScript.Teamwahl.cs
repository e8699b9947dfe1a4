/*
 * Drives the team setup menus, which share the meinTeam field and the
 * ifS_.menue/ifS_.startFunction pair. Menue_TeamAktivierung lists every team of the teams_database
 * table and lets each be copied into or deleted from the teams table; its Next button needs at
 * least ten rows in teams. Menue_MeinTeam lists the teams table, lets a row set meinTeam, shows
 * that team's start values and copies them into geld, fanclubs, gebaeude and tech. The SF_ methods
 * do their work only while ifS_.startFunction is set and then clear it, so the Next buttons set
 * that flag before switching menus.
 */
using Mono.Data.Sqlite;
using System;

public partial class mainmenueScript : UnityEngine.MonoBehaviour {

	public virtual void Menue_TeamAktivierung (int windowID){
		bool t = true;
		SF_TeamAktivierung ();
		ifS_.SetColor (UnityEngine.Color.white);
		ifS_.Draw (new UnityEngine.Rect (0, 0, 1024, 768), bmpMenue);

		ifS_.SetWrite (4, "UL", ifS_.colorGrey);                //Titel
		ifS_.SetColor (ifS_.colorWhite);
		UnityEngine.GUI.Label (new UnityEngine.Rect (30, 190, 1024, 50), ifS_.textScript_.textD[457]);

		ifS_.SetColor (UnityEngine.Color.white);
		ifS_.Draw (new UnityEngine.Rect (500, 160, 400, 400), ifS_.pokal);

		UnityEngine.GUI.BeginGroup (new UnityEngine.Rect (95, 260, 1024, 768));
		ifS_.SetColor (UnityEngine.Color.white);
		ifS_.Draw (new UnityEngine.Rect (0, 0, 500, 20), ifS_.listenueberschrift);
		ifS_.SetWrite (1, "UL", UnityEngine.Color.white);                       //Liste Überschrift
		UnityEngine.GUI.Label (new UnityEngine.Rect (5, 0, 300, 20), ifS_.textScript_.textD[201]);
		UnityEngine.GUI.Label (new UnityEngine.Rect (200, 0, 300, 20), ifS_.textScript_.textD[50]);
		UnityEngine.GUI.Label (new UnityEngine.Rect (330, 0, 300, 20), ifS_.textScript_.textD[9]);
		UnityEngine.GUI.Label (new UnityEngine.Rect (430, 0, 300, 20), ifS_.textScript_.textD[458]);
		UnityEngine.GUI.EndGroup ();

		UnityEngine.GUI.BeginGroup (new UnityEngine.Rect (95, 280, 1024, 768));
		ifS_.SetColor (new UnityEngine.Color(0.5f,0.5f,0.5f,0.5f));
		ifS_.Draw (new UnityEngine.Rect (0, 0, 500, 210), ifS_.liste_bg);
		// Rows arrive flattened into one array: each team takes ifS_.tSize consecutive entries,
		// and a field is read at the row start plus an offset such as ifS_.tName. Both tables are
		// read afresh each time this method runs, so a copy or delete made by a button shows on
		// the next run.
		UnityScript.Lang.Array tempTeamsDB = dbScript_.GetDatabase ("teams_database", "WHERE ID > 0");
		UnityScript.Lang.Array testSub = dbScript_.GetDatabase ("teams", "WHERE ID > 0");

		ifS_.SetWrite (1, "UL", UnityEngine.Color.white);                               //Liste Teams
		// Content height is 220 plus 20 per row, since length / tSize is the row count; 12 rows
		// give 220 + 240 = 460, taller than the 210-high view, so the list scrolls.
		scrollTeams = UnityEngine.GUI.BeginScrollView (new UnityEngine.Rect (0, 0, 500, 210), scrollTeams, 
			new UnityEngine.Rect (0, 0, 480, 220 + tempTeamsDB.length / ifS_.tSize * 20));

		int yPos = 0;
		// a steps to the start of each row while yPos moves 20 pixels per row, matching the
		// 19-high bars.
		for (int a = 0; a < tempTeamsDB.length; a += ifS_.tSize) {
			ifS_.SetColor (ifS_.colorGrey);
			ifS_.Draw (new UnityEngine.Rect (0, yPos, 900, 19), ifS_.liste_balken);
			ifS_.SetColor (ifS_.colorWhite);
			UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(UnityEngine.GUI), "Label", new object[]{new UnityEngine.Rect (5, yPos, 740, 200), tempTeamsDB [a + ifS_.tName]}, typeof(UnityEngine.MonoBehaviour));
			ifS_.SetColor (UnityEngine.Color.white);

			ifS_.RenderNation (Boo.Lang.Runtime.RuntimeServices.UnboxInt32(tempTeamsDB [a + ifS_.tNation]), 330, yPos + 2);
			ifS_.Sterne (200, yPos, Boo.Lang.Runtime.RuntimeServices.UnboxSingle(tempTeamsDB[a + ifS_.tStaerke]));
			ifS_.Draw (new UnityEngine.Rect (430, yPos, 16, 16), ifS_.checkbox);
			// A team counts as active when some row of teams has the same name; the match is by
			// name, not by ID, and the scan stops at the first hit.
			bool aktiv = false;
			for (int q = 0; q < testSub.length; q += ifS_.tSize) {
				if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(testSub [q + ifS_.tName], tempTeamsDB [a + ifS_.tName])) {
					aktiv = true;
					break;
				}
			}
			// The active checkbox image is drawn over the plain one; because aktiv is fixed for
			// this pass, exactly one of the two buttons below is drawn at that spot.
			if (aktiv == t) ifS_.Draw (new UnityEngine.Rect (430, yPos, 16, 16), ifS_.checkbox_active);
			// An inactive row gets an empty-labelled button laid over its checkbox image.
			if (aktiv == false && UnityEngine.GUI.Button (new UnityEngine.Rect (430, yPos, 16, 16),
				    string.Empty)) {
				ifS_.sS_.PlaySound (8, 1.0f);
				// Activating a team copies the master row at offset a into "teams"; CopyTeam inserts
				// the row itself.
				CopyTeam ("teams", Boo.Lang.Runtime.RuntimeServices.UnboxInt32(tempTeamsDB [a + ifS_.tID]), tempTeamsDB, a);
			}
			if (aktiv == t) {
				if (UnityEngine.GUI.Button (new UnityEngine.Rect (430, yPos, 16, 16),
					    string.Empty)) {
					ifS_.sS_.PlaySound (8, 1.0f);
					dbScript_.OpenDatabase ("teams");
					// Deletes by name, matching how activity is detected, so every teams row with
					// that name is removed; single quotes in the name are doubled so they stay
					// inside the SQL string literal.
					dbScript_.DeleteDB ("teams", "WHERE Name = '" + System.Convert.ToString(tempTeamsDB [a + ifS_.tName]).Replace("'", "''") + "'");
					dbScript_.CloseDatabase ();
					// A chosen team that is switched off is no longer chosen, so the team selection
					// preselects an active one again.
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(tempTeamsDB [a + ifS_.tID], meinTeam))
						meinTeam = -1;
				}
			}
			yPos += 20;
		}

		UnityEngine.GUI.EndScrollView ();
		UnityEngine.GUI.EndGroup ();

		// Back returns to the manager settings menu and leaves both tables as they are.
		UnityEngine.GUI.BeginGroup (new UnityEngine.Rect (30, 550, 1024, 768));//Zurück Button im Managermenü
		ifS_.SetColor (UnityEngine.Color.white);
		UnityEngine.GUI.skin = ifS_.guiSkinButton;
		if (UnityEngine.GUI.Button (new UnityEngine.Rect (0, 0, 100, 20), string.Empty)) {
			ifS_.menue = "Menue_ManagerEinstellungen";
			ifS_.sS_.PlaySound (8, 1.0f);
		}
		ifS_.SetWrite (0, "MC", ifS_.colorGrey);
		UnityEngine.GUI.Label (new UnityEngine.Rect (0, 0, 100, 20), ifS_.textScript_.textD[453]);
		UnityEngine.GUI.EndGroup ();

		UnityEngine.GUI.BeginGroup (new UnityEngine.Rect (880, 550, 1024, 768));//Weiter Button im Managermenü
		ifS_.SetColor (UnityEngine.Color.white);
		UnityEngine.GUI.skin = ifS_.guiSkinButton;
		if (UnityEngine.GUI.Button (new UnityEngine.Rect (0, 0, 100, 20), string.Empty)) {
			ifS_.sS_.PlaySound (8, 1.0f);
			// Counts the rows of teams as read at the start of this pass, so a copy or delete made
			// in the same pass is not yet counted. With fewer than ten, e.g. 9, a message box is
			// raised and the menu stays; with ten or more the next menu opens with startFunction
			// set so SF_MeinTeam runs its body.
			if (testSub.length / ifS_.tSize < 10)
				ifS_.messageBox = "MB_TeamsAktivieren";
			else {
				ifS_.menue = "Menue_MeinTeam";
				ifS_.startFunction = true;
			}
		}
		ifS_.SetWrite (0, "MC", ifS_.colorGrey);
		UnityEngine.GUI.Label (new UnityEngine.Rect (0, 0, 100, 20), ifS_.textScript_.textD[454]);
		UnityEngine.GUI.EndGroup ();
	}

	/// <summary>
	/// Acts only while ifS_.startFunction is set and clears it at the end. scrollTeams is shared
	/// with the activation list, so it is reset here to keep that list's offset from carrying over.
	/// </summary>
	public virtual void SF_MeinTeam(){
		if (ifS_.startFunction == false)
			return;
		scrollTeams = new UnityEngine.Vector2 (0, 0);
		// With no team chosen, the first row of teams is preselected: for row start 0 the ID sits
		// at offset tID itself. An empty table leaves meinTeam at -1, which the Next button turns
		// away.
		if (meinTeam == -1) {
			UnityScript.Lang.Array tS = dbScript_.GetDatabase ("teams", "WHERE ID > 0");
			if (tS.length > 0)
				meinTeam = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(tS [ifS_.tID]);
		}
		ifS_.startFunction = false;
	}

	/// <summary>
	/// Draws the teams table as clickable rows plus a detail panel for the team whose ID equals
	/// meinTeam.
	/// </summary>
	public virtual void Menue_MeinTeam(int windowID){
		SF_MeinTeam ();
		ifS_.SetColor (UnityEngine.Color.white);
		ifS_.Draw (new UnityEngine.Rect (0, 0, 1024, 768), bmpMenue);

		ifS_.SetWrite (4, "UL", ifS_.colorGrey);               //Titel
		ifS_.SetColor (ifS_.colorWhite);
		UnityEngine.GUI.Label (new UnityEngine.Rect (30, 190, 1024, 50), ifS_.textScript_.textD[460]);

		UnityEngine.GUI.BeginGroup (new UnityEngine.Rect (25, 260, 1024, 768));
		ifS_.SetColor (UnityEngine.Color.white);
		ifS_.Draw (new UnityEngine.Rect (0, 0, 500, 20), ifS_.listenueberschrift);
		ifS_.SetWrite (1, "UL", UnityEngine.Color.white);                       //Liste Überschrift
		UnityEngine.GUI.Label (new UnityEngine.Rect (5, 0, 300, 20), ifS_.textScript_.textD[201]);
		UnityEngine.GUI.Label (new UnityEngine.Rect (200, 0, 300, 20), ifS_.textScript_.textD[50]);
		UnityEngine.GUI.Label (new UnityEngine.Rect (330, 0, 300, 20), ifS_.textScript_.textD[9]);
		UnityEngine.GUI.Label (new UnityEngine.Rect (430, 0, 300, 20), ifS_.textScript_.textD[53]);
		UnityEngine.GUI.EndGroup ();

		UnityEngine.GUI.BeginGroup (new UnityEngine.Rect (25, 280, 1024, 768));
		ifS_.SetColor (new UnityEngine.Color(0.5f,0.5f,0.5f,0.5f));
		ifS_.Draw (new UnityEngine.Rect (0, 0, 500, 220), ifS_.liste_bg);
		UnityScript.Lang.Array tempTeamsDB = dbScript_.GetDatabase ("teams", "WHERE ID > 0");
        
        ifS_.SetWrite (1, "UL", UnityEngine.Color.white);                               //Liste Teams
		// Content height is 230 plus 20 per row; 10 rows give 430 against a 220-high view.
		scrollTeams = UnityEngine.GUI.BeginScrollView (new UnityEngine.Rect (0, 0, 500, 220), scrollTeams, 
			new UnityEngine.Rect (0, 0, 480, 230 + tempTeamsDB.length / ifS_.tSize * 20));


		int yPos = 0;
		for (int a = 0; a < tempTeamsDB.length; a += ifS_.tSize) {
			ifS_.SetColor (ifS_.colorGrey);
			ifS_.Draw (new UnityEngine.Rect (0, yPos, 900, 19), ifS_.liste_balken);
			// Each bar is drawn twice; the second pass tints it Color.grey for other teams and
			// ifS_.colorGrey for the chosen one, which sets the chosen row apart.
			if (meinTeam != Boo.Lang.Runtime.RuntimeServices.UnboxInt32(tempTeamsDB [a + ifS_.tID])) ifS_.SetColor (UnityEngine.Color.grey);
			else ifS_.SetColor (ifS_.colorGrey);
			ifS_.Draw (new UnityEngine.Rect (0, yPos, 900, 19), ifS_.liste_balken);
			// The whole 900-wide row is an empty-labelled button; clicking it sets meinTeam, and
			// the detail panel, drawn later in the same pass, already follows the new choice.
			if (UnityEngine.GUI.Button (new UnityEngine.Rect (0, yPos, 900, 19), string.Empty)) {
				meinTeam = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(tempTeamsDB [a + ifS_.tID]);
				ifS_.sS_.PlaySound (8, 1.0f);
			}
			ifS_.SetColor (ifS_.colorWhite);
			UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(UnityEngine.GUI), "Label", new object[]{new UnityEngine.Rect (5, yPos, 740, 200), tempTeamsDB [a + ifS_.tName]}, typeof(UnityEngine.MonoBehaviour));
			UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(UnityEngine.GUI), "Label", new object[]{new UnityEngine.Rect (430, yPos, 740, 200), tempTeamsDB [a + ifS_.tStandort]}, typeof(UnityEngine.MonoBehaviour));
			ifS_.SetColor (UnityEngine.Color.white);
				

			ifS_.RenderNation (Boo.Lang.Runtime.RuntimeServices.UnboxInt32(tempTeamsDB [a + ifS_.tNation]), 330, yPos + 2);
			ifS_.Sterne (200, yPos, Boo.Lang.Runtime.RuntimeServices.UnboxSingle(tempTeamsDB[a + ifS_.tStaerke]));
			yPos += 20;
		}

		UnityEngine.GUI.EndScrollView ();
		UnityEngine.GUI.EndGroup ();

		UnityEngine.GUI.BeginGroup (new UnityEngine.Rect (540, 250, 1024, 768));
		// Searches the rows again for the chosen ID and draws only the first match; if meinTeam
		// matches no row, no panel is drawn and geld, fanclubs, gebaeude and tech keep their
		// earlier values.
		for (int a = 0; a < tempTeamsDB.length; a += ifS_.tSize) {
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(tempTeamsDB [a + ifS_.tID], meinTeam)) {
				
				ifS_.SetColor (new UnityEngine.Color (1.0f, 1.0f, 1.0f, 0.1f));
				UnityEngine.GUI.Box (new UnityEngine.Rect (0, 0, 355, 280), string.Empty);

				ifS_.SetWrite (2, "UL", UnityEngine.Color.white);                 //Teamname
				UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(UnityEngine.GUI), "Label", new object[]{new UnityEngine.Rect (70, 0, 740, 200), tempTeamsDB [a + ifS_.tName]}, typeof(UnityEngine.MonoBehaviour));

				UnityEngine.GUI.BeginGroup (new UnityEngine.Rect (5, 5, 1024, 768));//Team Logo
				ifS_.SetColor (new UnityEngine.Color (1.0f, 1.0f, 1.0f, 1.0f));
				UnityEngine.GUI.Box (new UnityEngine.Rect (0, 0, 66, 66), string.Empty);
				ifS_.RenderLogo (Boo.Lang.Runtime.RuntimeServices.UnboxInt32(tempTeamsDB [a + ifS_.tLogo]), 0, 0, 64, 64);
				UnityEngine.GUI.EndGroup ();

				ifS_.SetWrite (5, "UC", UnityEngine.Color.white);                 //Start Technik + Gebäude
				UnityEngine.GUI.Label (new UnityEngine.Rect (0, 80, 360, 20), ifS_.textScript_.textD[480]);
				fS_.ForschungsHint (Boo.Lang.Runtime.RuntimeServices.UnboxInt32(tempTeamsDB [a + ifS_.tStartTech]), 100, 100, UnityEngine.Color.white);
				ifS_.SetColor (UnityEngine.Color.white);
				// Maps the start building value to a picture: 0 to bmpGebaeude[3], 1 to 7, 2 to 5,
				// 3 to 6, 4 to 4, 5 to 1, 6 to 0 and 7 to 2; a value outside 0 to 7 draws no
				// picture.
				if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(tempTeamsDB [a + ifS_.tStartGebaeude], 0))
					UnityEngine.GUI.DrawTexture (new UnityEngine.Rect (130, 180, 100, 100), ifS_.bmpGebaeude [3], UnityEngine.ScaleMode.StretchToFill, true,
						0);
				else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(tempTeamsDB [a + ifS_.tStartGebaeude], 1))
					UnityEngine.GUI.DrawTexture (new UnityEngine.Rect (130, 180, 100, 100), ifS_.bmpGebaeude [7], UnityEngine.ScaleMode.StretchToFill, true,
						0);
				else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(tempTeamsDB [a + ifS_.tStartGebaeude], 2))
					UnityEngine.GUI.DrawTexture (new UnityEngine.Rect (130, 180, 100, 100), ifS_.bmpGebaeude [5], UnityEngine.ScaleMode.StretchToFill, true,
						0);
				else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(tempTeamsDB [a + ifS_.tStartGebaeude], 3))
					UnityEngine.GUI.DrawTexture (new UnityEngine.Rect (130, 180, 100, 100), ifS_.bmpGebaeude [6], UnityEngine.ScaleMode.StretchToFill, true,
						0);
				else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(tempTeamsDB [a + ifS_.tStartGebaeude], 4))
					UnityEngine.GUI.DrawTexture (new UnityEngine.Rect (130, 180, 100, 100), ifS_.bmpGebaeude [4], UnityEngine.ScaleMode.StretchToFill, true,
						0);
				else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(tempTeamsDB [a + ifS_.tStartGebaeude], 5))
					UnityEngine.GUI.DrawTexture (new UnityEngine.Rect (130, 180, 100, 100), ifS_.bmpGebaeude [1], UnityEngine.ScaleMode.StretchToFill, true,
						0);
				else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(tempTeamsDB [a + ifS_.tStartGebaeude], 6))
					UnityEngine.GUI.DrawTexture (new UnityEngine.Rect (130, 180, 100, 100), ifS_.bmpGebaeude [0], UnityEngine.ScaleMode.StretchToFill, true,
						0);
				else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(tempTeamsDB [a + ifS_.tStartGebaeude], 7))
					UnityEngine.GUI.DrawTexture (new UnityEngine.Rect (130, 180, 100, 100), ifS_.bmpGebaeude [2], UnityEngine.ScaleMode.StretchToFill, true,
						0);

				ifS_.SetWrite (5, "UC", UnityEngine.Color.white);                 //Start Gebäude + Geld + Fanclubs
				// The building's name text is textD[421 + value], so value 2 reads textD[423].
				UnityEngine.GUI.Label (new UnityEngine.Rect (0, 160, 360, 19), ifS_.textScript_.textD[481] + ": " + ifS_.textScript_.textD[421 + Boo.Lang.Runtime.RuntimeServices.UnboxInt32(tempTeamsDB [a + ifS_.tStartGebaeude])]);

				// The group is shifted up by 70, so bars drawn at y 100 and 120 land at y 30 and
				// 50 in the panel, beside the logo.
				UnityEngine.GUI.BeginGroup (new UnityEngine.Rect (70, -70, 1024, 768));
				ifS_.SetColor (UnityEngine.Color.grey);
				ifS_.Draw (new UnityEngine.Rect (5, 100, 270, 19), ifS_.liste_balken);
				ifS_.Draw (new UnityEngine.Rect (5, 120, 270, 19), ifS_.liste_balken);
				ifS_.SetWrite (0, "UL", UnityEngine.Color.white);
				UnityEngine.GUI.Label (new UnityEngine.Rect (10, 100, 270, 200), ifS_.textScript_.textD[67]);
				UnityEngine.GUI.Label (new UnityEngine.Rect (10, 120, 270, 200), ifS_.textScript_.textD[415]);
				ifS_.SetWrite (1, "UR", UnityEngine.Color.white);
				// The stored start money is in millions: a stored 25 becomes 25,000,000 before
				// GetMoney formats it.
				UnityEngine.GUI.Label (new UnityEngine.Rect (5, 100, 260, 200), ifS_.GetMoney (Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Multiply", tempTeamsDB [a + ifS_.tStartGeld], 1000000))));
				UnityEngine.GUI.Label (new UnityEngine.Rect (5, 120, 260, 200), tempTeamsDB[a + ifS_.tStartFanclubs].ToString());
				UnityEngine.GUI.EndGroup ();
				// The chosen team's start values are copied into these fields on every pass that
				// draws the panel, so while it is drawn they follow the current selection.
				geld = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Multiply", tempTeamsDB [a + ifS_.tStartGeld], 1000000));
				fanclubs = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(tempTeamsDB [a + ifS_.tStartFanclubs]);
				gebaeude = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(tempTeamsDB [a + ifS_.tStartGebaeude]);
				tech = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(tempTeamsDB [a + ifS_.tStartTech]);

				break;
			}
		}

		UnityEngine.GUI.EndGroup ();


		UnityEngine.GUI.BeginGroup (new UnityEngine.Rect (30, 550, 1024, 768));//Zurück Button im Managermenü
		ifS_.SetColor (UnityEngine.Color.white);
		UnityEngine.GUI.skin = ifS_.guiSkinButton;
		if (UnityEngine.GUI.Button (new UnityEngine.Rect (0, 0, 100, 20), string.Empty)) {
			// Going back keeps meinTeam and leaves startFunction unset.
			ifS_.menue = "Menue_TeamAktivierung";
			ifS_.sS_.PlaySound (8, 1.0f);
		}
		ifS_.SetWrite (0, "MC", ifS_.colorGrey);
		UnityEngine.GUI.Label (new UnityEngine.Rect (0, 0, 100, 20), ifS_.textScript_.textD[453]);
		UnityEngine.GUI.EndGroup ();

		UnityEngine.GUI.BeginGroup (new UnityEngine.Rect (880, 550, 1024, 768));//Weiter Button im Managermenü
		ifS_.SetColor (UnityEngine.Color.white);
		UnityEngine.GUI.skin = ifS_.guiSkinButton;
		if (UnityEngine.GUI.Button (new UnityEngine.Rect (0, 0, 100, 20), string.Empty)) {
			ifS_.sS_.PlaySound (8, 1.0f);
			// In this code -1 marks no choice; only a positive ID opens the settings menu, with
			// startFunction set so SF_TeamEinstellungen loads that team.
			if (meinTeam <= 0)
				ifS_.messageBox = "MB_TeamWaehlen";
			else {
				ifS_.menue = "Menue_TeamEinstellungen";
				ifS_.startFunction = true;
			}
		}
		ifS_.SetWrite (0, "MC", ifS_.colorGrey);
		UnityEngine.GUI.Label (new UnityEngine.Rect (0, 0, 100, 20), ifS_.textScript_.textD[454]);
		UnityEngine.GUI.EndGroup ();
	}

	/// <summary>
	/// Loads the chosen team, guarded by ifS_.startFunction like SF_MeinTeam. It needs meinTeam to
	/// be the ID of a row in teams, since it reads the first returned row's fields at offsets
	/// counted from zero.
	/// </summary>
	public virtual void SF_TeamEinstellungen(){
		if (ifS_.startFunction == false)
			return;
		UnityScript.Lang.Array tS = dbScript_.GetDatabase ("teams", "WHERE ID = " + meinTeam.ToString());
		inputTeamname = (string)Boo.Lang.Runtime.RuntimeServices.Coerce(tS[ifS_.tName], typeof(string));
		// alterTeamname keeps the name as loaded, alongside inputTeamname.
		alterTeamname = inputTeamname;
		inputStandort = (string)Boo.Lang.Runtime.RuntimeServices.Coerce(tS[ifS_.tStandort], typeof(string));
		teamNation = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(tS[ifS_.tNation]);
		teamLogo = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(tS[ifS_.tLogo]);
		// Sets up the car model: chassis and motor hidden, every other listed part shown, and each
		// of the five sponsor slots set to -1.
		ifS_.car1CarTeileScript.ShowChassis (false);
		ifS_.car1CarTeileScript.ShowMotor (false);
		ifS_.car1CarTeileScript.ShowFelgen (true);
		ifS_.car1CarTeileScript.ShowReifen (true);
		ifS_.car1CarTeileScript.ShowFahrer (true);
		ifS_.car1CarTeileScript.ShowBremssystem (true);
		ifS_.car1CarTeileScript.ShowAufhaengung (true);
		ifS_.car1CarTeileScript.ShowLenksystem (true);
		ifS_.car1CarTeileScript.ShowElektronik (true);
		ifS_.car1CarTeileScript.ShowTank (true);
		ifS_.car1CarTeileScript.ShowAbgassystem (true);
		ifS_.car1CarTeileScript.ShowKers (true);
		ifS_.car1CarTeileScript.ShowNase (true);
		ifS_.car1CarTeileScript.ShowAirbox (true);
		ifS_.car1CarTeileScript.ShowDeflektor (true);
		ifS_.car1CarTeileScript.ShowUnterboden (true);
		ifS_.car1CarTeileScript.ShowFlipup (true);
		ifS_.car1CarTeileScript.ShowSeitenkasten (true);
		ifS_.car1CarTeileScript.ShowFrontfluegel (true);
		ifS_.car1CarTeileScript.ShowHeckfluegel (true);
		ifS_.car1CarTeileScript.SetSponsorHeckfluegel (-1);
		ifS_.car1CarTeileScript.SetSponsorAirbox (-1);
		ifS_.car1CarTeileScript.SetSponsorSeitenkasten (-1);
		ifS_.car1CarTeileScript.SetSponsorNase (-1);
		ifS_.car1CarTeileScript.SetSponsorFrontfluegel (-1);
		// Clearing the flag last keeps these reads and car changes from repeating on later runs.
		ifS_.startFunction = false;
	}
}
