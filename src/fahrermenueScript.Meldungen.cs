/*
 * Draws modal message boxes for the driver menu with Unity's immediate-mode GUI: one team details
 * panel and several driver contract notices. Each method reads one row from the database through
 * dbScript_, selected by the class's selTeam or selDriver, and indexes that row with column
 * positions held on ifS_. Every method first paints a dark bar across the whole screen, then opens
 * a centred group; all later rectangles are relative to that group. Closing empties
 * ifS_.messageBox and plays sound 8. The five driver notices share one 500x300 layout and differ
 * only in their texts.
 */
using UnityEngine;
using Boo.Lang.Runtime;

public partial class fahrermenueScript : MonoBehaviour {
	
	// zeige team details
	public virtual void MB_TeamDetails() {
		// Fetches the team row for selTeam. Values are read by column numbers such as ifS_.tName
		// and are unboxed or turned to text where they are used.
		UnityScript.Lang.Array b = dbScript_.GetDatabase("teams", "WHERE ID = "+selTeam.ToString());
				
		// hintergrund
		ifS_.SetColor(new Color(0.1f, 0.1f, 0.1f, 1f));
		// Stretches liste_balken over the whole screen in the near-black colour set just above,
		// covering the menu behind the box.
		ifS_.Draw (new Rect(0, 0, Screen.width, Screen.height), ifS_.liste_balken);
		
		// GUI
		GUI.BeginGroup(new Rect(Screen.width/2-350, Screen.height/2-300, 700, 600));
		// GUI.skin is global state, so this skin applies to the box and all labels until the close
		// button switches it.
		GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(Color.white);
		GUI.Box(new Rect(0, 0, 700, 600), "");
		
		// header
		ifS_.SetWrite(3, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(30, 30, 500, 300), ifS_.textScript_.textD[51]);
		
		// The second heading sits at y 240, just above the statistics group that opens at y 265.
		ifS_.Absatz(ifS_.textScript_.textD[52], 50, 65);
		ifS_.Absatz(ifS_.textScript_.textD[24], 50, 240);
		
		// logo
		GUI.BeginGroup(new Rect(130, 90, 1024, 768));
		ifS_.SetColor(Color.grey);
		ifS_.Draw (new Rect(0, 0, 64, 64), ifS_.liste_balken);
		ifS_.SetColor(Color.white);
		// Database values come back boxed, so the logo id is unboxed to an int before RenderLogo
		// draws it over the grey 64x64 square painted just before.
		ifS_.RenderLogo(RuntimeServices.UnboxInt32(b[ifS_.tLogo]), 0, 0, 64, 64);
		GUI.EndGroup();
		
		// nation
		GUI.BeginGroup(new Rect(200, 73, 1024, 768));
		ifS_.SetColor(Color.white);
		ifS_.RenderNation(RuntimeServices.UnboxInt32(b[ifS_.tNation]), 0, 35);
		// Strength is unboxed as a float for Sterne, which draws at (30,33) inside the nation
		// group.
		ifS_.Sterne(30, 33, RuntimeServices.UnboxSingle(b[ifS_.tStaerke]));
		
		// namen
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		GUI.Label(new Rect (0, 0, 740, 200), b[ifS_.tName].ToString());
		
		ifS_.SetWrite(0, "UL", ifS_.colorGrey);
		// Each row draws a bar and then a left-aligned caption on it. The values further down
		// reuse the same y positions with right alignment, so caption and value share one bar.
		ifS_.Draw(new Rect(0, 55, 305, 19), ifS_.liste_balken);
		GUI.Label(new Rect (2, 55, 300, 19), ifS_.textScript_.textD[54]);
		ifS_.Draw(new Rect(0, 75, 305, 19), ifS_.liste_balken);
		GUI.Label(new Rect (2, 75, 300, 19), ifS_.textScript_.textD[55]);
		ifS_.Draw(new Rect(0, 95, 305, 19), ifS_.liste_balken);
		GUI.Label(new Rect (2, 95, 300, 19), ifS_.textScript_.textD[53]);
		
		// daten
		ifS_.SetWrite(1, "UR", ifS_.colorGrey);
		GUI.Label(new Rect (2, 55, 300, 19), b[ifS_.tSpielername].ToString());
		// The supplier text is found by offset: a stored value of 3 reads textD[940]. A value of
		// zero or less draws nothing, so that row's value side stays empty.
		if(RuntimeServices.UnboxInt32(b[ifS_.tMotorlieferant]) > 0) GUI.Label(new Rect (2, 75, 300, 19), ifS_.textScript_.textD[RuntimeServices.UnboxInt32(b[ifS_.tMotorlieferant])+937]);
		GUI.Label(new Rect (2, 95, 300, 19), b[ifS_.tStandort].ToString());
		
		GUI.EndGroup();
	
		// details
		GUI.BeginGroup(new Rect(140, 265, 1024, 768));
		
		// linke spalte
		ifS_.SetWrite(0, "UL", ifS_.colorGrey);
		// WM Plz
		ifS_.Draw(new Rect(0, 0, 425, 19), ifS_.liste_balken);
		GUI.Label(new Rect (2, 0, 420, 19), ifS_.textScript_.textD[30]);
		// akt. WM Pkte.
		ifS_.Draw(new Rect(0, 20, 425, 19), ifS_.liste_balken);
		GUI.Label(new Rect (2, 20, 420, 19), ifS_.textScript_.textD[31]);
		// akt. WM Siege
		ifS_.Draw(new Rect(0, 40, 425, 19), ifS_.liste_balken);
		GUI.Label(new Rect (2, 40, 420, 19), ifS_.textScript_.textD[205]);
		// starts
		ifS_.Draw(new Rect(0, 60, 425, 19), ifS_.liste_balken);
		GUI.Label(new Rect (2, 60, 420, 19), ifS_.textScript_.textD[32]);
		// siege
		ifS_.Draw(new Rect(0, 80, 425, 19), ifS_.liste_balken);
		GUI.Label(new Rect (2, 80, 420, 19), ifS_.textScript_.textD[33]);
		// pole positions
		ifS_.Draw(new Rect(0, 100, 425, 19), ifS_.liste_balken);
		GUI.Label(new Rect (2, 100, 420, 19), ifS_.textScript_.textD[34]);
		// schnellste Runden
		ifS_.Draw(new Rect(0, 120, 425, 19), ifS_.liste_balken);
		GUI.Label(new Rect (2, 120, 420, 19), ifS_.textScript_.textD[35]);
		// WM`s
		ifS_.Draw(new Rect(0, 140, 425, 19), ifS_.liste_balken);
		GUI.Label(new Rect (2, 140, 420, 19), ifS_.textScript_.textD[36]);
		// Wm Punkte Gesamt
		ifS_.Draw(new Rect(0, 160, 425, 19), ifS_.liste_balken);
		GUI.Label(new Rect (2, 160, 420, 19), ifS_.textScript_.textD[37]);
				
		ifS_.SetWrite(1, "UR", ifS_.colorGrey);
		// The position comes from GetTeamWMPos, called with the team's ID, rather than from a
		// column of the row.
		GUI.Label(new Rect (2, 0, 420, 19), ifS_.GetTeamWMPos(RuntimeServices.UnboxInt32(b[ifS_.tID])).ToString());
		GUI.Label(new Rect (2, 20, 420, 19), b[ifS_.tAktPunkte].ToString());
		GUI.Label(new Rect (2, 40, 420, 19), b[ifS_.tAktSiege].ToString());
		GUI.Label(new Rect (2, 60, 420, 19), b[ifS_.tStarts].ToString());
		GUI.Label(new Rect (2, 80, 420, 19), b[ifS_.tSiege].ToString());
		GUI.Label(new Rect (2, 100, 420, 19), b[ifS_.tPoles].ToString());
		GUI.Label(new Rect (2, 120, 420, 19), b[ifS_.tSchnellsteRunden].ToString());
		GUI.Label(new Rect (2, 140, 420, 19), b[ifS_.tWMs].ToString());
		GUI.Label(new Rect (2, 160, 420, 19), b[ifS_.tGesamtpunkte].ToString());

		// Closes the statistics group. The close button below is then placed relative to the outer
		// box again.
		GUI.EndGroup();
		
		
		// / details team stats
	
		// x
		GUI.skin = ifS_.guiSkinCloseButton;
		ifS_.SetColor(Color.white);
		// Because both inner groups are closed, (645,15) is measured inside the 700x600 box, which
		// puts the button at its top right. GUI.Button is true only in the pass that registers the
		// click.
		if (GUI.Button(new Rect (645, 15, 48, 48), "")){
			ifS_.messageBox = "";
			ifS_.sS_.PlaySound(8, 1f);
		}
		
		// Closes the outer 700x600 group. Every BeginGroup needs a matching EndGroup in the same
		// GUI pass.
		GUI.EndGroup();
	}
	// / zeige team details
	
	// zeige angebots ergebnis
	public virtual void MB_AngebotErgebnis() {
		// This starting value is overwritten with the OK button's position before rx is first
		// used.
		Rect rx = new Rect(0, 0, 1f, 1f);
		
		UnityScript.Lang.Array b = dbScript_.GetDatabase("driver", "WHERE ID = "+selDriver.ToString());
				
		// hintergrund
		ifS_.SetColor(new Color(0.1f, 0.1f, 0.1f, 1f));
		ifS_.Draw (new Rect(0, 0, Screen.width, Screen.height), ifS_.liste_balken);
		
		// Centres a 500x300 box: on a 1280x720 screen its corner lands at (390,210).
		GUI.BeginGroup(new Rect(Screen.width/2-250, Screen.height/2-150, 500, 300));
		GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(Color.white);
		GUI.Box(new Rect(0, 0, 500, 300), "");
		// x
		GUI.skin = ifS_.guiSkinCloseButton;
		ifS_.SetColor(Color.white);
		// The close button and the OK button do the same thing: both empty ifS_.messageBox and
		// play sound 8.
		if (GUI.Button(new Rect (440, 15, 48, 48), "")){
			ifS_.messageBox = "";
			ifS_.sS_.PlaySound(8, 1f);
		}
		// ok
		GUI.skin = ifS_.guiSkinButton;
		rx = new Rect(210, 200, 100, 25);
		ifS_.SetColor(Color.white);
		if (GUI.Button(rx, "")){
			ifS_.messageBox = "";
			ifS_.sS_.PlaySound(8, 1f);
		}		
		ifS_.SetWrite(1, "MC", Color.black);
		// The caption is drawn after the empty button in the same rx, so textD[96] appears in
		// black centred on top of it.
		GUI.Label(rx, ifS_.textScript_.textD[96]);

		// Rejected when buf_erfolgsaussicht2 is at least buf_erfolgsaussicht, so a tie counts as a
		// rejection. For example, 60 against 60 shows textD[97], while 40 against 60 shows
		// textD[93].
		if(buf_erfolgsaussicht2 >= buf_erfolgsaussicht) {
			// abgelehnt
			ifS_.SetWrite(3, "UC", ifS_.colorGrey);
			GUI.Label(new Rect (0, 50, 500, 300), ifS_.textScript_.textD[97]);
			ifS_.SetWrite(2, "UC", ifS_.colorGrey);
			GUI.Label(new Rect(25, 80, 450, 300), ifS_.textScript_.textD[98]);
			ifS_.SetWrite(1, "UC", ifS_.colorGrey);
			// Appends the driver's first and last name, separated by spaces. Concatenating with a
			// string turns the boxed database values into text.
			GUI.Label(new Rect (0, 130, 500, 300), ifS_.textScript_.textD[99]+" "+b[ifS_.fVorname]+" "+b[ifS_.fName]);
		} else {
			// akzeptiert
			ifS_.SetWrite(3, "UC", ifS_.colorGrey);
			GUI.Label(new Rect (0, 50, 500, 300), ifS_.textScript_.textD[93]);
			ifS_.SetWrite(2, "UC", ifS_.colorGrey);
			GUI.Label(new Rect(25, 80, 450, 300), ifS_.textScript_.textD[94]);
			ifS_.SetWrite(1, "UC", ifS_.colorGrey);
			GUI.Label(new Rect (0, 130, 500, 300), ifS_.textScript_.textD[95] + " " + b[ifS_.fVorname]+" "+b[ifS_.fName]);
		}
		GUI.EndGroup();
	}
	// / zeige angebots ergebnis
	
	// spieler steht bereits beim nächsten team unter vertrag
	public virtual void MB_BereitsNextTeam(){
		Rect rx = new Rect(0, 0, 1f, 1f);
		
		UnityScript.Lang.Array b = dbScript_.GetDatabase("driver", "WHERE ID = "+selDriver.ToString());
				
		// hintergrund
		ifS_.SetColor(new Color(0.1f, 0.1f, 0.1f, 1f));
		ifS_.Draw (new Rect(0, 0, Screen.width, Screen.height), ifS_.liste_balken);
		
		// Uses the same centred 500x300 layout as the offer result, so the buttons and labels sit
		// in identical places.
		GUI.BeginGroup(new Rect(Screen.width/2-250, Screen.height/2-150, 500, 300));
		GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(Color.white);
		GUI.Box(new Rect(0, 0, 500, 300), "");
		// x
		GUI.skin = ifS_.guiSkinCloseButton;
		ifS_.SetColor(Color.white);
		if (GUI.Button(new Rect (440, 15, 48, 48), "")){
			ifS_.messageBox = "";
			ifS_.sS_.PlaySound(8, 1f);
		}
		// ok
		GUI.skin = ifS_.guiSkinButton;
		rx = new Rect(210, 200, 100, 25);
		ifS_.SetColor(Color.white);
		if (GUI.Button(rx, "")){
			ifS_.messageBox = "";
			ifS_.sS_.PlaySound(8, 1f);
		}		
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(rx, ifS_.textScript_.textD[96]);
		
		ifS_.SetWrite(3, "UC", ifS_.colorGrey);
		// The four notices from here on share headline textD[101] and the driver's name line. Only
		// the closing text differs, here textD[100].
		GUI.Label(new Rect (0, 50, 500, 300), ifS_.textScript_.textD[101]);
		ifS_.SetWrite(2, "UC", ifS_.colorGrey);
		GUI.Label(new Rect(25, 80, 450, 300), b[ifS_.fVorname]+" "+b[ifS_.fName]);
		ifS_.SetWrite(1, "UC", ifS_.colorGrey);
		GUI.Label(new Rect (0, 130, 500, 300), ifS_.textScript_.textD[100]);
		
		GUI.EndGroup();
	}
	// / spieler steht bereits beim nächsten team unter vertrag
	
	// spieler verlängert bereits
	public virtual void MB_Bereits5Jahre() {
		Rect rx = new Rect(0, 0, 1f, 1f);
		
		UnityScript.Lang.Array b = dbScript_.GetDatabase("driver", "WHERE ID = "+selDriver.ToString());
				
		// hintergrund
		ifS_.SetColor(new Color(0.1f, 0.1f, 0.1f, 1f));
		ifS_.Draw (new Rect(0, 0, Screen.width, Screen.height), ifS_.liste_balken);
		
		GUI.BeginGroup(new Rect(Screen.width/2-250, Screen.height/2-150, 500, 300));
		GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(Color.white);
		GUI.Box(new Rect(0, 0, 500, 300), "");
		// x
		GUI.skin = ifS_.guiSkinCloseButton;
		ifS_.SetColor(Color.white);
		if (GUI.Button(new Rect (440, 15, 48, 48), "")){
			ifS_.messageBox = "";
			ifS_.sS_.PlaySound(8, 1f);
		}
		// ok
		GUI.skin = ifS_.guiSkinButton;
		rx = new Rect(210, 200, 100, 25);
		ifS_.SetColor(Color.white);
		if (GUI.Button(rx, "")){
			ifS_.messageBox = "";
			ifS_.sS_.PlaySound(8, 1f);
		}		
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(rx, ifS_.textScript_.textD[96]);
		
		ifS_.SetWrite(3, "UC", ifS_.colorGrey);
		GUI.Label(new Rect (0, 50, 500, 300), ifS_.textScript_.textD[101]);
		ifS_.SetWrite(2, "UC", ifS_.colorGrey);
		GUI.Label(new Rect(25, 80, 450, 300), b[ifS_.fVorname]+" "+b[ifS_.fName]);
		ifS_.SetWrite(1, "UC", ifS_.colorGrey);
		// The only text specific to this notice is its closing line, textD[102].
		GUI.Label(new Rect (0, 130, 500, 300), ifS_.textScript_.textD[102]);
		
		GUI.EndGroup();
	}
	// / spieler verlängert bereits
	
	// fahrer zu jung für ein angebot
	public virtual void MB_FahrerZuJung() {
		Rect rx = new Rect(0, 0, 1f, 1f);
		
		UnityScript.Lang.Array b = dbScript_.GetDatabase("driver", "WHERE ID = "+selDriver.ToString());
				
		// hintergrund
		ifS_.SetColor(new Color(0.1f, 0.1f, 0.1f, 1f));
		ifS_.Draw (new Rect(0, 0, Screen.width, Screen.height), ifS_.liste_balken);
		
		GUI.BeginGroup(new Rect(Screen.width/2-250, Screen.height/2-150, 500, 300));
		GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(Color.white);
		GUI.Box(new Rect(0, 0, 500, 300), "");
		// x
		GUI.skin = ifS_.guiSkinCloseButton;
		ifS_.SetColor(Color.white);
		if (GUI.Button(new Rect (440, 15, 48, 48), "")){
			ifS_.messageBox = "";
			ifS_.sS_.PlaySound(8, 1f);
		}
		// ok
		GUI.skin = ifS_.guiSkinButton;
		rx = new Rect(210, 200, 100, 25);
		ifS_.SetColor(Color.white);
		if (GUI.Button(rx, "")){
			ifS_.messageBox = "";
			ifS_.sS_.PlaySound(8, 1f);
		}		
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(rx, ifS_.textScript_.textD[96]);
		
		ifS_.SetWrite(3, "UC", ifS_.colorGrey);
		GUI.Label(new Rect (0, 50, 500, 300), ifS_.textScript_.textD[101]);
		ifS_.SetWrite(2, "UC", ifS_.colorGrey);
		GUI.Label(new Rect(25, 80, 450, 300), b[ifS_.fVorname]+" "+b[ifS_.fName]);
		ifS_.SetWrite(1, "UC", ifS_.colorGrey);
		// The closing line textD[113] is the only part that sets this notice apart from the
		// others.
		GUI.Label(new Rect (0, 130, 500, 300), ifS_.textScript_.textD[113]);
		
		GUI.EndGroup();
	}
	// / fahrer zu jung für ein angebot
	
	// fahrer steht bereits unter vertrag ;)
	public virtual void MB_BereitsVertragsangebot(){
		Rect rx = new Rect(0, 0, 1f, 1f);
		
		UnityScript.Lang.Array b = dbScript_.GetDatabase("driver", "WHERE ID = "+selDriver.ToString());
				
		// hintergrund
		ifS_.SetColor(new Color(0.1f, 0.1f, 0.1f, 1f));
		ifS_.Draw (new Rect(0, 0, Screen.width, Screen.height), ifS_.liste_balken);
		
		GUI.BeginGroup(new Rect(Screen.width/2-250, Screen.height/2-150, 500, 300));
		GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(Color.white);
		GUI.Box(new Rect(0, 0, 500, 300), "");
		// x
		GUI.skin = ifS_.guiSkinCloseButton;
		ifS_.SetColor(Color.white);
		if (GUI.Button(new Rect (440, 15, 48, 48), "")){
			ifS_.messageBox = "";
			ifS_.sS_.PlaySound(8, 1f);
		}
		// ok
		GUI.skin = ifS_.guiSkinButton;
		rx = new Rect(210, 200, 100, 25);
		ifS_.SetColor(Color.white);
		if (GUI.Button(rx, "")){
			ifS_.messageBox = "";
			ifS_.sS_.PlaySound(8, 1f);
		}		
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(rx, ifS_.textScript_.textD[96]);
		
		ifS_.SetWrite(3, "UC", ifS_.colorGrey);
		GUI.Label(new Rect (0, 50, 500, 300), ifS_.textScript_.textD[101]);
		ifS_.SetWrite(2, "UC", ifS_.colorGrey);
		GUI.Label(new Rect(25, 80, 450, 300), b[ifS_.fVorname]+" "+b[ifS_.fName]);
		ifS_.SetWrite(1, "UC", ifS_.colorGrey);
		// Closing line textD[103]. Everything else matches the preceding notices line for line, so
		// a layout change must be made in all four.
		GUI.Label(new Rect (0, 130, 500, 300), ifS_.textScript_.textD[103]);
		
		GUI.EndGroup();
	}
	// / fahrer steht bereits unter vertrag ;)
}
