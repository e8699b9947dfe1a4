/*
 * Draws five confirmation dialogs with Unity's immediate-mode GUI, each as a 500x300 box centred
 * over a dark full-screen backdrop. Every dialog has a close button, a confirm button and a cancel
 * button, and each of the three clears ifS_.messageBox and plays sound 8. Only confirm changes
 * game state. Depending on the dialog, it either signs the selected driver by rewriting that
 * driver's row in the "driver" table, or edits entries in ifS_.myTeam, or deletes rows from the
 * driver table. Each button carries an empty caption, and its text is drawn afterwards as a label
 * in the same rectangle so it can use SetWrite's font and colour.
 */
using UnityEngine;
using System;
using Mono.Data.Sqlite;
using Boo.Lang.Runtime;

public partial class fahrermenueScript : MonoBehaviour
{
	/// <summary>
	/// Offers the driver in selDriver a contract. Confirm copies the team name and fixed terms onto
	/// that driver's row.
	/// </summary>
	public void MB_NachwuchsAngebot() {
		string					wcDriver = "";
		UnityEngine.Rect r = new UnityEngine.Rect(0, 0, 1, 1);
		// Loads the selected driver's row on every call of this method, so the name shown further
		// down always reflects the database.
		UnityScript.Lang.Array query = dbScript_.GetDatabase( "driver", "WHERE ID = " + selDriver);

		// Box
		ifS_.SetColor(new Color(0.1f, 0.1f, 0.1f, 1));
		// Drawn before BeginGroup, so it uses screen coordinates and covers the whole screen
		// behind the dialog.
		ifS_.Draw(new UnityEngine.Rect(0, 0, UnityEngine.Screen.width, UnityEngine.Screen.height), ifS_.liste_balken);

		// Centres the dialog: on a 1280x720 screen the group starts at (390, 210). All rectangles
		// until EndGroup are relative to this origin.
		UnityEngine.GUI.BeginGroup( new UnityEngine.Rect( UnityEngine.Screen.width / 2 - 250, UnityEngine.Screen.height / 2 - 150, 500, 300 ) );

		UnityEngine.GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(UnityEngine.Color.white);
		UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, 500, 300), "");
		
		UnityEngine.GUI.skin = ifS_.guiSkinCloseButton;
		ifS_.SetColor(UnityEngine.Color.white);
		// Close button in the dialog's top-right corner. GUI.Button returns true only on the event
		// in which the click happens.
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(440, 15, 48, 48),"")) {
			ifS_.messageBox = "";
			ifS_.sS_.PlaySound(8, 1f);
		}

		UnityEngine.GUI.skin = ifS_.guiSkinButton;
		r = new UnityEngine.Rect(150, 200, 100, 25);
		ifS_.SetColor(UnityEngine.Color.white);
		// Confirm button; its caption comes from the label drawn over r after this block.
		if (UnityEngine.GUI.Button(r,"")){
			ifS_.sS_.PlaySound(8, 1f);
			ifS_.messageBox = "";

			dbScript_.OpenDatabase("driver");
			// The leading space lets this clause be appended directly, giving for example "Gehalt
			// = 10000 WHERE ID = 7".
			wcDriver = " WHERE ID = " + selDriver;

			// Single quotes in the team name are doubled so it stays one SQL string literal: a'b
			// becomes 'a''b'.
			dbScript_.UpdateDB("driver", "AktTeam = '" + Convert.ToString(ifS_.myTeam[ifS_.tName]).Replace("'", "''") + "'" + wcDriver);
			// The contract runs until one year past ifS_.aktJahr.
			dbScript_.UpdateDB("driver", "Vertragsende = " + (ifS_.aktJahr + 1).ToString() + wcDriver);
			dbScript_.UpdateDB("driver", "Gehalt = 10000" + wcDriver);
			dbScript_.UpdateDB("driver", "WMPraemie = 0" + wcDriver);
			dbScript_.UpdateDB("driver", "Siegpraemie = 0" + wcDriver);
			// Setting Klasse to 1 and Nachwuchs to 0 takes the driver out of the rows matched by
			// the deletes in MB_KartAufloesen and MB_Formel3000Aufloesen.
			dbScript_.UpdateDB("driver", "Klasse = 1" + wcDriver);
			dbScript_.UpdateDB("driver", "Nachwuchs = 0" + wcDriver);

			// Closed only after all seven updates, each of which is a separate statement on the
			// same row.
			dbScript_.CloseDatabase();
		}
		ifS_.SetWrite(1, "MC", UnityEngine.Color.black);
		// r still holds the confirm rectangle here, so this caption lands on that button.
		UnityEngine.GUI.Label(r, ifS_.textScript_.textD[61]);

		UnityEngine.GUI.skin = ifS_.guiSkinButton;
		r = new UnityEngine.Rect(270, 200, 100, 25);
		ifS_.SetColor(UnityEngine.Color.white);
		// Cancel only dismisses the dialog without touching the database.
		if (UnityEngine.GUI.Button(r,"")){
			ifS_.messageBox = "";
			ifS_.sS_.PlaySound(8, 1f);
		}
		ifS_.SetWrite(1, "MC", UnityEngine.Color.black);
		UnityEngine.GUI.Label(r, ifS_.textScript_.textD[62]);

		ifS_.SetWrite(3, "UC", ifS_.colorGrey);
		UnityEngine.GUI.Label(new UnityEngine.Rect(0, 50, 500, 300), ifS_.textScript_.textD[114]);

		ifS_.SetWrite(2, "UC", ifS_.colorGrey);

		// fVorname and fName are column positions inside the row returned by GetDatabase.
		UnityEngine.GUI.Label(new UnityEngine.Rect(25, 80, 450, 300), query[ifS_.fVorname] + " " + query[ifS_.fName]);
		ifS_.SetWrite(1, "UC", ifS_.colorGrey);
		UnityEngine.GUI.Label(new UnityEngine.Rect(25, 130, 450, 300), ifS_.textScript_.textD[115]);
		
		// Must pair with the BeginGroup above, or later GUI calls would stay offset and clipped.
		UnityEngine.GUI.EndGroup();
	}

	/// <summary>
	/// Asks whether to found the kart team. Confirm charges 50000 and enables it.
	/// </summary>
	public void MB_KartGruenden() {
		UnityEngine.Rect r = new UnityEngine.Rect(0, 0, 1, 1);

		// Box
		ifS_.SetColor(new Color(0.1f, 0.1f, 0.1f, 1));
		ifS_.Draw(new UnityEngine.Rect(0, 0, UnityEngine.Screen.width, UnityEngine.Screen.height), ifS_.liste_balken);

		UnityEngine.GUI.BeginGroup( new UnityEngine.Rect( UnityEngine.Screen.width / 2 - 250, UnityEngine.Screen.height / 2 - 150, 500, 300 ) );

		UnityEngine.GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(UnityEngine.Color.white);
		UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, 500, 300), "");
		
		UnityEngine.GUI.skin = ifS_.guiSkinCloseButton;
		ifS_.SetColor(UnityEngine.Color.white);
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(440, 15, 48, 48),"")) {
			ifS_.messageBox = "";
			ifS_.sS_.PlaySound(8, 1f);
		}

		UnityEngine.GUI.skin = ifS_.guiSkinButton;
		r = new UnityEngine.Rect(150, 200, 100, 25);
		ifS_.SetColor(UnityEngine.Color.white);
		if (UnityEngine.GUI.Button(r,"")){
			ifS_.sS_.PlaySound(8, 1f);
			ifS_.messageBox = "";

			// myTeam holds untyped values, so Boo's runtime resolves the subtraction. The same
			// 50000 is added to the youth spending total on the next line, keeping money and
			// expenses in step.
			ifS_.myTeam[ifS_.tGeld] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tGeld], 50000);	
			ifS_.myTeam[ifS_.tAusgabenNachwuchs] = RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.myTeam[ifS_.tAusgabenNachwuchs], 50000);	
			// Flag 1 marks the kart team as existing. Its performance starts at 25.
			ifS_.myTeam[ifS_.tKartTeam] = 1;
			ifS_.myTeam[ifS_.tKartLeistung] = 25;			
		}
		ifS_.SetWrite(1, "MC", UnityEngine.Color.black);
		UnityEngine.GUI.Label(r, ifS_.textScript_.textD[61]);

		UnityEngine.GUI.skin = ifS_.guiSkinButton;
		r = new UnityEngine.Rect(270, 200, 100, 25);
		ifS_.SetColor(UnityEngine.Color.white);
		if (UnityEngine.GUI.Button(r,"")){
			ifS_.messageBox = "";
			ifS_.sS_.PlaySound(8, 1f);
		}
		ifS_.SetWrite(1, "MC", UnityEngine.Color.black);
		UnityEngine.GUI.Label(r, ifS_.textScript_.textD[62]);

		ifS_.SetWrite(3, "UC", ifS_.colorGrey);
		UnityEngine.GUI.Label(new UnityEngine.Rect(0, 50, 500, 300), ifS_.textScript_.textD[116]);
		ifS_.SetWrite(1, "UC", ifS_.colorGrey);
		UnityEngine.GUI.Label(new UnityEngine.Rect(25, 80, 450, 300), ifS_.textScript_.textD[117]);

		UnityEngine.GUI.EndGroup();
	}

	/// <summary>
	/// Asks whether to dissolve the kart team. Confirm clears the flag and deletes its drivers.
	/// </summary>
	public void MB_KartAufloesen() {
		UnityEngine.Rect r = new UnityEngine.Rect(0, 0, 1, 1);

		// Box
		ifS_.SetColor(new Color(0.1f, 0.1f, 0.1f, 1));
		ifS_.Draw(new UnityEngine.Rect(0, 0, UnityEngine.Screen.width, UnityEngine.Screen.height), ifS_.liste_balken);

		UnityEngine.GUI.BeginGroup( new UnityEngine.Rect( UnityEngine.Screen.width / 2 - 250, UnityEngine.Screen.height / 2 - 150, 500, 300 ) );

		UnityEngine.GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(UnityEngine.Color.white);
		UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, 500, 300), "");
		
		UnityEngine.GUI.skin = ifS_.guiSkinCloseButton;
		ifS_.SetColor(UnityEngine.Color.white);
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(440, 15, 48, 48),"")) {
			ifS_.messageBox = "";
			ifS_.sS_.PlaySound(8, 1f);
		}

		UnityEngine.GUI.skin = ifS_.guiSkinButton;
		r = new UnityEngine.Rect(150, 200, 100, 25);
		ifS_.SetColor(UnityEngine.Color.white);
		if (UnityEngine.GUI.Button(r,"")){
			ifS_.sS_.PlaySound(8, 1f);
			ifS_.messageBox = "";

			// Only the team flag is reset. tKartLeistung keeps its last value.
			ifS_.myTeam[ifS_.tKartTeam] = 0;

			dbScript_.OpenDatabase("driver");
			// Removes every driver row with Nachwuchs = 1 in class 2. Drivers already signed
			// through MB_NachwuchsAngebot have Nachwuchs = 0 and survive.
			dbScript_.DeleteDB("driver", "WHERE Nachwuchs = 1 AND Klasse = 2");
			dbScript_.CloseDatabase();
		}
		ifS_.SetWrite(1, "MC", UnityEngine.Color.black);
		UnityEngine.GUI.Label(r, ifS_.textScript_.textD[61]);

		UnityEngine.GUI.skin = ifS_.guiSkinButton;
		r = new UnityEngine.Rect(270, 200, 100, 25);
		ifS_.SetColor(UnityEngine.Color.white);
		if (UnityEngine.GUI.Button(r,"")){
			ifS_.messageBox = "";
			ifS_.sS_.PlaySound(8, 1f);
		}
		ifS_.SetWrite(1, "MC", UnityEngine.Color.black);
		UnityEngine.GUI.Label(r, ifS_.textScript_.textD[62]);

		ifS_.SetWrite(3, "UC", ifS_.colorGrey);
		UnityEngine.GUI.Label(new UnityEngine.Rect(0, 50, 500, 300), ifS_.textScript_.textD[120]);
		ifS_.SetWrite(1, "UC", ifS_.colorGrey);
		UnityEngine.GUI.Label(new UnityEngine.Rect(25, 80, 450, 300), ifS_.textScript_.textD[121]);

		UnityEngine.GUI.EndGroup();
	}

	/// <summary>
	/// Dissolves the Formel 3000 team the same way as the kart dialog, but for class 3.
	/// </summary>
	public void MB_Formel3000Aufloesen() {
		UnityEngine.Rect r = new UnityEngine.Rect(0, 0, 1, 1);

		// Box
		ifS_.SetColor(new Color(0.1f, 0.1f, 0.1f, 1));
		ifS_.Draw(new UnityEngine.Rect(0, 0, UnityEngine.Screen.width, UnityEngine.Screen.height), ifS_.liste_balken);

		UnityEngine.GUI.BeginGroup( new UnityEngine.Rect( UnityEngine.Screen.width / 2 - 250, UnityEngine.Screen.height / 2 - 150, 500, 300 ) );

		UnityEngine.GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(UnityEngine.Color.white);
		UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, 500, 300), "");
		
		UnityEngine.GUI.skin = ifS_.guiSkinCloseButton;
		ifS_.SetColor(UnityEngine.Color.white);
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(440, 15, 48, 48),"")) {
			ifS_.messageBox = "";
			ifS_.sS_.PlaySound(8, 1f);
		}

		UnityEngine.GUI.skin = ifS_.guiSkinButton;
		r = new UnityEngine.Rect(150, 200, 100, 25);
		ifS_.SetColor(UnityEngine.Color.white);
		if (UnityEngine.GUI.Button(r,"")){
			ifS_.sS_.PlaySound(8, 1f);
			ifS_.messageBox = "";

			// Clears only the team flag. tFormel3000Leistung is left unchanged.
			ifS_.myTeam[ifS_.tFormel3000Team] = 0;

			dbScript_.OpenDatabase("driver");
			// Class 3 here, where the kart dialog deletes class 2. Each dialog removes only its
			// own youth drivers.
			dbScript_.DeleteDB("driver", "WHERE Nachwuchs = 1 AND Klasse = 3");
			dbScript_.CloseDatabase();
		}
		ifS_.SetWrite(1, "MC", UnityEngine.Color.black);
		UnityEngine.GUI.Label(r, ifS_.textScript_.textD[61]);

		UnityEngine.GUI.skin = ifS_.guiSkinButton;
		r = new UnityEngine.Rect(270, 200, 100, 25);
		ifS_.SetColor(UnityEngine.Color.white);
		if (UnityEngine.GUI.Button(r,"")){
			ifS_.messageBox = "";
			ifS_.sS_.PlaySound(8, 1f);
		}
		ifS_.SetWrite(1, "MC", UnityEngine.Color.black);
		UnityEngine.GUI.Label(r, ifS_.textScript_.textD[62]);

		ifS_.SetWrite(3, "UC", ifS_.colorGrey);
		UnityEngine.GUI.Label(new UnityEngine.Rect(0, 50, 500, 300), ifS_.textScript_.textD[122]);
		ifS_.SetWrite(1, "UC", ifS_.colorGrey);
		UnityEngine.GUI.Label(new UnityEngine.Rect(25, 80, 450, 300), ifS_.textScript_.textD[123]);

		UnityEngine.GUI.EndGroup();
	}

	/// <summary>
	/// Founds the Formel 3000 team. It mirrors MB_KartGruenden with a cost of 250000 and separate
	/// myTeam entries.
	/// </summary>
	public void MB_Formel3000Gruenden() {
		UnityEngine.Rect r = new UnityEngine.Rect(0, 0, 1, 1);

		// Box
		ifS_.SetColor(new Color(0.1f, 0.1f, 0.1f, 1));
		ifS_.Draw(new UnityEngine.Rect(0, 0, UnityEngine.Screen.width, UnityEngine.Screen.height), ifS_.liste_balken);

		UnityEngine.GUI.BeginGroup( new UnityEngine.Rect( UnityEngine.Screen.width / 2 - 250, UnityEngine.Screen.height / 2 - 150, 500, 300 ) );

		UnityEngine.GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(UnityEngine.Color.white);
		UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, 500, 300), "");
		
		UnityEngine.GUI.skin = ifS_.guiSkinCloseButton;
		ifS_.SetColor(UnityEngine.Color.white);
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(440, 15, 48, 48),"")) {
			ifS_.messageBox = "";
			ifS_.sS_.PlaySound(8, 1f);
		}

		UnityEngine.GUI.skin = ifS_.guiSkinButton;
		r = new UnityEngine.Rect(150, 200, 100, 25);
		ifS_.SetColor(UnityEngine.Color.white);
		if (UnityEngine.GUI.Button(r,"")){
			ifS_.sS_.PlaySound(8, 1f);
			ifS_.messageBox = "";

			// Charges 250000 through Boo's runtime operator, and the same amount is added to
			// tAusgabenNachwuchs on the next line.
			ifS_.myTeam[ifS_.tGeld] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tGeld], 250000);	
			ifS_.myTeam[ifS_.tAusgabenNachwuchs] = RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.myTeam[ifS_.tAusgabenNachwuchs], 250000);
			// Enables the team and sets its starting performance to 25, the same value the kart
			// team starts with.
			ifS_.myTeam[ifS_.tFormel3000Team] = 1;
			ifS_.myTeam[ifS_.tFormel3000Leistung] = 25;			
		}
		ifS_.SetWrite(1, "MC", UnityEngine.Color.black);
		UnityEngine.GUI.Label(r, ifS_.textScript_.textD[61]);

		UnityEngine.GUI.skin = ifS_.guiSkinButton;
		r = new UnityEngine.Rect(270, 200, 100, 25);
		ifS_.SetColor(UnityEngine.Color.white);
		if (UnityEngine.GUI.Button(r,"")){
			ifS_.messageBox = "";
			ifS_.sS_.PlaySound(8, 1f);
		}
		ifS_.SetWrite(1, "MC", UnityEngine.Color.black);
		UnityEngine.GUI.Label(r, ifS_.textScript_.textD[62]);

		ifS_.SetWrite(3, "UC", ifS_.colorGrey);
		// Heading text in the larger style, with the explanation below it in the smaller style.
		UnityEngine.GUI.Label(new UnityEngine.Rect(0, 50, 500, 300), ifS_.textScript_.textD[118]);
		ifS_.SetWrite(1, "UC", ifS_.colorGrey);
		UnityEngine.GUI.Label(new UnityEngine.Rect(25, 80, 450, 300), ifS_.textScript_.textD[119]);

		UnityEngine.GUI.EndGroup();

	}


}
