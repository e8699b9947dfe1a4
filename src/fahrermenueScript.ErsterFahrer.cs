/*
 * Draws the detail page for one driver of the player's team, plus a scrollable list of all the
 * team's drivers, inside a Unity immediate-mode GUI window. Each pass loads the row for selDriver
 * and, if it exists, draws contract and dismissal buttons that only set ifS_.messageBox to a
 * dialog key. It also draws a photo, personal data, contract, season and career stats, and a row
 * of trait icons with hover hints. It then loads every driver whose AktTeam is the player's team
 * name and lists them, and clicking a row changes selDriver, which the detail block reads on the
 * next pass. The hints registered through SetHint during drawing are followed by a single
 * ifS_.Hint() call at the very end.
 */
using UnityEngine;
using UnityScript.Lang;

public partial class fahrermenueScript : MonoBehaviour{
	
	/// <summary>
	/// Runs on every GUI pass for this window, so every button check and database query here
	/// repeats each frame rather than being cached.
	/// </summary>
	public virtual void Menue_ErsterFahrer(int windowID){
		
		SF_ErsterFahrer();
        ifS_.Tutorial(ifS_.textScript_.textD[1409]);

        // Fixed at 0, so windows[0] is the rect both tab bars receive and the offset the trait
        // hints use to turn group-relative coordinates into the same space as ifS_.Mouse.
        int windowIndex = 0;
				
		// Reused for every button so that the button and the label drawn over it afterwards share
		// exactly the same rectangle.
		Rect rtemp = new Rect(0, 0, 1, 1);

        ifS_.SetWrite(4, "UL", ifS_.colorGrey);
        ifS_.SetColor(ifS_.colorGrey);
        GUI.Label (new Rect(30, 45, 1024, 50), ifS_.textScript_.textD[0]);
        // Labels and targets pair by position: label 1505 goes with "null", 1506 with
        // Menue_Fahrersuche, 1507 with Menue_AndereTeams. Both arrays must keep the same length
        // and order.
        ifS_.Tab1(new Array(ifS_.textScript_.textD[1505], ifS_.textScript_.textD[1506], ifS_.textScript_.textD[1507]), new Array("null", "Menue_Fahrersuche", "Menue_AndereTeams"), windows[windowIndex]);
        ifS_.Tab2(new Array(ifS_.textScript_.textD[1508], ifS_.textScript_.textD[1509], ifS_.textScript_.textD[1510]), new Array("null", "Menue_Fahrerpositionen", "Menue_NaechsteSaison"), windows[windowIndex]);
        		

		// Section headings are drawn before the lookup, so they appear even when no driver is
		// selected.
		ifS_.Absatz(ifS_.textScript_.textD[43], 46, 155);
        ifS_.Absatz(ifS_.textScript_.textD[18], 46, 325); //Fotoalbum des Fahrers Titel
		ifS_.Absatz(ifS_.textScript_.textD[23], 46, 508); //Werte des Fahrers Titel
        ifS_.Absatz(ifS_.textScript_.textD[24], 550, 310); //Eigenschaften des Fahrer Titel 
		ifS_.Absatz(ifS_.textScript_.textD[25], 550, 155); //Konto und Vertrag Titel
				
		// selDriver is an int, so the query text is just a number. With WHERE ID the result is at
		// most one row, and its fields are read directly at the ifS_.f* offsets with no row offset
		// added. An empty result skips the entire detail block below.
		Array helperD = dbScript_.GetDatabase("driver", "WHERE ID = " + selDriver);
		if(helperD.length > 0){
			
			// Buttons get an empty caption and a black centred label is drawn on top, which lets
			// the label use ifS_ text settings instead of the button skin's.
			GUI.skin = ifS_.guiSkinButton;
            rtemp = new Rect(240, 470, 150, 25);
            ifS_.SetColor(Color.white);
            if (GUI.Button(rtemp, ""))
            {
                ifS_.messageBox = "MB_Renningenieur";
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.SetWrite(1, "MC", Color.black);
            GUI.Label(rtemp, ifS_.textScript_.textD[40]);

            GUI.skin = ifS_.guiSkinButton;
            rtemp = new Rect(590, 265, 150, 25);
            ifS_.SetColor(Color.white);
            // The checks below run in sequence and each one overwrites messageBox, so the last
            // true one wins. With an open offer, a contract 5 or more years ahead and a signed
            // next team all at once, the result is MB_BereitsVertragsangebot. Only if none hold
            // does MB_VertragVerlaengern remain.
            if (GUI.Button(rtemp, ""))
            {
                ifS_.sS_.PlaySound(8, 1f);
                ifS_.messageBox = "MB_VertragVerlaengern";
                if (System.Convert.ToInt32(helperD[ifS_.fVertragsendeNext]) > 0)
                    ifS_.messageBox = "MB_BereitsNextTeam";
                // Counts remaining years as contract end minus the current year. With aktJahr 10,
                // an end of 15 gives 5 and blocks the extension, while an end of 14 gives 4 and
                // lets the extension dialog through.
                if ((System.Convert.ToInt32(helperD[ifS_.fVertragsende]) - ifS_.aktJahr) >= 5) //Vertrag kann max 5 Jahre verlängert werden
                    ifS_.messageBox = "MB_Bereits5Jahre";
                if (System.Convert.ToInt32(helperD[ifS_.fVertragsangebot]) > 0) //gibt es bereits ein aktuelles Angebot des Teams?
                    ifS_.messageBox = "MB_BereitsVertragsangebot";
            }
            ifS_.SetWrite(1, "MC", Color.black);
            GUI.Label(rtemp, ifS_.textScript_.textD[41]);
            ifS_.SetColor(Color.white);
            // The contract icon sits at x 561, just left of the button at x 590. The dismissal
            // icon at 767 sits just left of its button at 796.
            ifS_.Draw(new Rect(545 + 16, 248 + 17, 27, 27), buttonVertrag);

            GUI.skin = ifS_.guiSkinButton;
            rtemp = new Rect(796, 265, 150, 25);
            ifS_.SetColor(Color.white);
            if (GUI.Button(rtemp, ""))
            {
                // Only opens a confirmation dialog by setting messageBox; this method does not
                // remove the driver.
                ifS_.messageBox = "MB_WirklichEntlassen";
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.SetWrite(1, "MC", Color.black);
            GUI.Label(rtemp, ifS_.textScript_.textD[42]);
            ifS_.SetColor(Color.white);
            ifS_.Draw(new Rect(767, 248 + 17, 27, 27), buttonEntlassen);

              
			// BeginGroup shifts the origin, so every rect up to EndGroup is relative to (30, 350).
			// Each BeginGroup needs its EndGroup in the same pass or Unity's GUI stack becomes
			// unbalanced.
			GUI.BeginGroup(new Rect(30, 350, 1024, 768));
            ifS_.SetColor(Color.white);
            ifS_.Draw(new Rect(0, 0, 128, 256), ifS_.foto);
            ifS_.SetColor(Color.white);
            // The stored picture number is used directly as an index into driverPics, so it must
            // stay within that array's length.
            ifS_.Draw(new Rect(15, 19, 128, 128), ifS_.driverPics[System.Convert.ToInt32(helperD[ifS_.fPic])]);
            ifS_.Sterne(23, 120, System.Convert.ToSingle(helperD[ifS_.fTalent]));
            GUI.EndGroup();

            GUI.BeginGroup(new Rect(165, 350, 1024, 768));
            ifS_.SetColor(Color.white);
            ifS_.RenderNation(System.Convert.ToInt32(helperD[ifS_.fNation]), 0, 35);
            ifS_.SetWrite(4, "UL", ifS_.colorGrey);
            // First and last name are joined with a space from two separate fields of the same
            // row.
            GUI.Label(new Rect(0, 0, 740, 200), helperD[ifS_.fVorname] + " " + helperD[ifS_.fName]);
            ifS_.SetWrite(1, "UL", ifS_.colorGrey);
            GUI.Label(new Rect(26, 32, 740, 200), helperD[ifS_.fAge] + " " + ifS_.textScript_.textD[19]);
            ifS_.SetWrite(0, "UL", ifS_.colorGrey);
            ifS_.Draw(new Rect(0, 55, 305, 19), ifS_.liste_balken);
            GUI.Label(new Rect(2, 55, 300, 19), ifS_.textScript_.textD[20]);
            ifS_.Draw(new Rect(0, 75, 305, 19), ifS_.liste_balken);
            GUI.Label(new Rect(2, 75, 300, 19), ifS_.textScript_.textD[21]);
            ifS_.Draw(new Rect(0, 95, 305, 19), ifS_.liste_balken);
            GUI.Label(new Rect(2, 95, 300, 19), ifS_.textScript_.textD[38]);
            // Switching to upper-right alignment lets the values share the label rects' y
            // positions while sitting flush right on the same bars.
            ifS_.SetWrite(1, "UR", ifS_.colorGrey);
            GUI.Label(new Rect(0, 55, 300, 19), helperD[ifS_.fGewicht] + " " + ifS_.textScript_.textD[22]);
            // The birthday is stored as an integer and turned into display text by GetDatum with
            // false as its second argument.
            GUI.Label(new Rect(0, 75, 300, 19), ifS_.GetDatum(System.Convert.ToInt32(helperD[ifS_.fGeburtstag]), false));
            GUI.Label(new Rect(0, 95, 300, 19), helperD[ifS_.fRenningenieur].ToString());
            GUI.EndGroup();

            GUI.BeginGroup(new Rect(538, 180, 1024, 768));
            ifS_.SetWrite(0, "UL", ifS_.colorGrey);
            ifS_.Draw(new Rect(0, 0, 425, 19), ifS_.liste_balken);
            GUI.Label(new Rect(2, 0, 420, 19), ifS_.textScript_.textD[26]);
            ifS_.Draw(new Rect(0, 20, 425, 19), ifS_.liste_balken);
            GUI.Label(new Rect(2, 20, 420, 19), ifS_.textScript_.textD[27]);
            ifS_.Draw(new Rect(0, 40, 425, 19), ifS_.liste_balken);
            GUI.Label(new Rect(2, 40, 420, 19), ifS_.textScript_.textD[28]);
            ifS_.Draw(new Rect(0, 60, 425, 19), ifS_.liste_balken);
            GUI.Label(new Rect(2, 60, 420, 19), ifS_.textScript_.textD[29]);
            ifS_.SetWrite(1, "UR", ifS_.colorGrey);
            GUI.Label(new Rect(2, 0, 420, 19), ifS_.GetDatum(365, true) + " " + helperD[ifS_.fVertragsende]);
            GUI.Label(new Rect(2, 20, 420, 19), ifS_.GetMoney(System.Convert.ToInt32(helperD[ifS_.fGehalt])));
            GUI.Label(new Rect(2, 40, 420, 19), ifS_.GetMoney(System.Convert.ToInt32(helperD[ifS_.fWMPraemie])));
            GUI.Label(new Rect(2, 60, 420, 19), ifS_.GetMoney(System.Convert.ToInt32(helperD[ifS_.fSiegpraemie])));
            GUI.EndGroup();

            GUI.BeginGroup(new Rect(538, 335, 1024, 768));
            ifS_.SetWrite(0, "UL", ifS_.colorGrey);
            ifS_.Draw(new Rect(0, 0, 425, 19), ifS_.liste_balken);
            GUI.Label(new Rect(2, 0, 420, 19), ifS_.textScript_.textD[30]);
            ifS_.Draw(new Rect(0, 20, 425, 19), ifS_.liste_balken);
            GUI.Label(new Rect(2, 20, 420, 19), ifS_.textScript_.textD[31]);
            ifS_.Draw(new Rect(0, 40, 425, 19), ifS_.liste_balken);
            GUI.Label(new Rect(2, 40, 420, 19), ifS_.textScript_.textD[205]);
            ifS_.Draw(new Rect(0, 60, 425, 19), ifS_.liste_balken);
            GUI.Label(new Rect(2, 60, 420, 19), ifS_.textScript_.textD[32]);
            ifS_.Draw(new Rect(0, 80, 425, 19), ifS_.liste_balken);
            GUI.Label(new Rect(2, 80, 420, 19), ifS_.textScript_.textD[33]);
            ifS_.Draw(new Rect(0, 100, 425, 19), ifS_.liste_balken);
            GUI.Label(new Rect(2, 100, 420, 19), ifS_.textScript_.textD[34]);
            ifS_.Draw(new Rect(0, 120, 425, 19), ifS_.liste_balken);
            GUI.Label(new Rect(2, 120, 420, 19), ifS_.textScript_.textD[35]);
            ifS_.Draw(new Rect(0, 140, 425, 19), ifS_.liste_balken);
            GUI.Label(new Rect(2, 140, 420, 19), ifS_.textScript_.textD[36]);
            ifS_.Draw(new Rect(0, 160, 425, 19), ifS_.liste_balken);
            GUI.Label(new Rect(2, 160, 420, 19), ifS_.textScript_.textD[37]);
            ifS_.SetWrite(1, "UR", ifS_.colorGrey);
            // The championship position is computed from the driver ID through GetFahrerWMPos
            // rather than read from a stored field.
            GUI.Label(new Rect(2, 0, 420, 19), ifS_.GetFahrerWMPos(System.Convert.ToInt32(helperD[ifS_.fID])).ToString());
            GUI.Label(new Rect(2, 20, 420, 19), helperD[ifS_.fAktPunkte].ToString());
            GUI.Label(new Rect(2, 40, 420, 19), helperD[ifS_.fAktSiege].ToString());
            GUI.Label(new Rect(2, 60, 420, 19), helperD[ifS_.fStarts].ToString());
            GUI.Label(new Rect(2, 80, 420, 19), helperD[ifS_.fSiege].ToString());
            GUI.Label(new Rect(2, 100, 420, 19), helperD[ifS_.fPoles].ToString());
            GUI.Label(new Rect(2, 120, 420, 19), helperD[ifS_.fSchnellsteRunden].ToString());
            GUI.Label(new Rect(2, 140, 420, 19), helperD[ifS_.fWMs].ToString());
            GUI.Label(new Rect(2, 160, 420, 19), helperD[ifS_.fGesamtpunkte].ToString());
            GUI.EndGroup();

            GUI.BeginGroup(new Rect(30, 535, 1024, 768));
            // All 16 trait icons are first drawn at 30% alpha. The next block redraws at full
            // opacity each icon whose trait field equals 0, so an opaque icon marks a field of 0.
            // The icon index order here must match the field order in the following block.
            ifS_.SetColor(new Color(1, 1, 1, 0.3f));
            ifS_.Draw(new Rect(0, 0, 48, 48), ifS_.bmpIconDriver[4]);
            ifS_.Draw(new Rect(50, 0, 48, 48), ifS_.bmpIconDriver[13]);
            ifS_.Draw(new Rect(100, 0, 48, 48), ifS_.bmpIconDriver[16]);
            ifS_.Draw(new Rect(150, 0, 48, 48), ifS_.bmpIconDriver[15]);
            ifS_.Draw(new Rect(200, 0, 48, 48), ifS_.bmpIconDriver[1]);
            ifS_.Draw(new Rect(250, 0, 48, 48), ifS_.bmpIconDriver[7]);
            ifS_.Draw(new Rect(300, 0, 48, 48), ifS_.bmpIconDriver[14]);
            ifS_.Draw(new Rect(350, 0, 48, 48), ifS_.bmpIconDriver[9]);
            ifS_.Draw(new Rect(400, 0, 48, 48), ifS_.bmpIconDriver[12]);
            ifS_.Draw(new Rect(450, 0, 48, 48), ifS_.bmpIconDriver[6]);
            ifS_.Draw(new Rect(500, 0, 48, 48), ifS_.bmpIconDriver[11]);
            ifS_.Draw(new Rect(550, 0, 48, 48), ifS_.bmpIconDriver[3]);
            ifS_.Draw(new Rect(600, 0, 48, 48), ifS_.bmpIconDriver[10]);
            ifS_.Draw(new Rect(650, 0, 48, 48), ifS_.bmpIconDriver[2]);
            ifS_.Draw(new Rect(700, 0, 48, 48), ifS_.bmpIconDriver[8]);
            ifS_.Draw(new Rect(750, 0, 48, 48), ifS_.bmpIconDriver[1]);
            ifS_.SetColor(Color.white);
            // Each redraw uses the same rect and icon index as its faded counterpart, 50 px apart,
            // so the two copies overlap exactly.
            if (System.Convert.ToInt32(helperD[ifS_.fKurvenfahrt]) == 0) ifS_.Draw(new Rect(0, 0, 48, 48), ifS_.bmpIconDriver[4]);
            if (System.Convert.ToInt32(helperD[ifS_.fStarter]) == 0) ifS_.Draw(new Rect(50, 0, 48, 48), ifS_.bmpIconDriver[13]);
            if (System.Convert.ToInt32(helperD[ifS_.fVorsichtig]) == 0) ifS_.Draw(new Rect(100, 0, 48, 48), ifS_.bmpIconDriver[16]);
            if (System.Convert.ToInt32(helperD[ifS_.fUeberholexperte]) == 0) ifS_.Draw(new Rect(150, 0, 48, 48), ifS_.bmpIconDriver[15]);
            if (System.Convert.ToInt32(helperD[ifS_.fBlocker]) == 0) ifS_.Draw(new Rect(200, 0, 48, 48), ifS_.bmpIconDriver[1]);
            if (System.Convert.ToInt32(helperD[ifS_.fRegenfahrer]) == 0) ifS_.Draw(new Rect(250, 0, 48, 48), ifS_.bmpIconDriver[7]);
            if (System.Convert.ToInt32(helperD[ifS_.fTeamgeist]) == 0) ifS_.Draw(new Rect(300, 0, 48, 48), ifS_.bmpIconDriver[14]);
            if (System.Convert.ToInt32(helperD[ifS_.fReifenschonend]) == 0) ifS_.Draw(new Rect(350, 0, 48, 48), ifS_.bmpIconDriver[9]);
            if (System.Convert.ToInt32(helperD[ifS_.fSpritsparend]) == 0) ifS_.Draw(new Rect(400, 0, 48, 48), ifS_.bmpIconDriver[12]);
            if (System.Convert.ToInt32(helperD[ifS_.fQualifikationsexperte]) == 0) ifS_.Draw(new Rect(450, 0, 48, 48), ifS_.bmpIconDriver[6]);
            if (System.Convert.ToInt32(helperD[ifS_.fSponsormagnet]) == 0) ifS_.Draw(new Rect(500, 0, 48, 48), ifS_.bmpIconDriver[11]);
            if (System.Convert.ToInt32(helperD[ifS_.fFanliebling]) == 0) ifS_.Draw(new Rect(550, 0, 48, 48), ifS_.bmpIconDriver[3]);
            if (System.Convert.ToInt32(helperD[ifS_.fSiegeswillen]) == 0) ifS_.Draw(new Rect(600, 0, 48, 48), ifS_.bmpIconDriver[10]);
            if (System.Convert.ToInt32(helperD[ifS_.fEgoist]) == 0) ifS_.Draw(new Rect(650, 0, 48, 48), ifS_.bmpIconDriver[2]);
            if (System.Convert.ToInt32(helperD[ifS_.fReifenliebhaber]) == 0) ifS_.Draw(new Rect(700, 0, 48, 48), ifS_.bmpIconDriver[8]);
            if (System.Convert.ToInt32(helperD[ifS_.fTeamduellant]) == 0) ifS_.Draw(new Rect(750, 0, 48, 48), ifS_.bmpIconDriver[1]);

            // The hint rect adds the group origin (30, 535), the window position and the icon
            // column. With the window at (100, 50), the fourth icon (offset 150) gives a 48×48
            // rect at (280, 585). The hint is placed 30 px right of and 40 px above the cursor,
            // relative to the window.
            if (ifS_.CheckHint((int)(30 + windows[windowIndex].x + 0), (int)(535 + windows[windowIndex].y), 48, 48)) ifS_.SetHint(ifS_.textScript_.textD[1100], (int)(ifS_.Mouse.x - windows[windowIndex].x + 30), (int)(ifS_.Mouse.y - windows[windowIndex].y - 40));
            if (ifS_.CheckHint((int)(30 + windows[windowIndex].x + 50), (int)(535 + windows[windowIndex].y), 48, 48)) ifS_.SetHint(ifS_.textScript_.textD[1101], (int)(ifS_.Mouse.x - windows[windowIndex].x + 30), (int)(ifS_.Mouse.y - windows[windowIndex].y - 40));
            if (ifS_.CheckHint((int)(30 + windows[windowIndex].x + 100), (int)(535 + windows[windowIndex].y), 48, 48)) ifS_.SetHint(ifS_.textScript_.textD[1102], (int)(ifS_.Mouse.x - windows[windowIndex].x + 30), (int)(ifS_.Mouse.y - windows[windowIndex].y - 40));
            if (ifS_.CheckHint((int)(30 + windows[windowIndex].x + 150), (int)(535 + windows[windowIndex].y), 48, 48)) ifS_.SetHint(ifS_.textScript_.textD[1103], (int)(ifS_.Mouse.x - windows[windowIndex].x + 30), (int)(ifS_.Mouse.y - windows[windowIndex].y - 40));
            if (ifS_.CheckHint((int)(30 + windows[windowIndex].x + 200), (int)(535 + windows[windowIndex].y), 48, 48)) ifS_.SetHint(ifS_.textScript_.textD[1104], (int)(ifS_.Mouse.x - windows[windowIndex].x + 30), (int)(ifS_.Mouse.y - windows[windowIndex].y - 40));
            if (ifS_.CheckHint((int)(30 + windows[windowIndex].x + 250), (int)(535 + windows[windowIndex].y), 48, 48)) ifS_.SetHint(ifS_.textScript_.textD[1105], (int)(ifS_.Mouse.x - windows[windowIndex].x + 30), (int)(ifS_.Mouse.y - windows[windowIndex].y - 40));
            if (ifS_.CheckHint((int)(30 + windows[windowIndex].x + 300), (int)(535 + windows[windowIndex].y), 48, 48)) ifS_.SetHint(ifS_.textScript_.textD[1106], (int)(ifS_.Mouse.x - windows[windowIndex].x + 30), (int)(ifS_.Mouse.y - windows[windowIndex].y - 40));
            if (ifS_.CheckHint((int)(30 + windows[windowIndex].x + 350), (int)(535 + windows[windowIndex].y), 48, 48)) ifS_.SetHint(ifS_.textScript_.textD[1107], (int)(ifS_.Mouse.x - windows[windowIndex].x + 30), (int)(ifS_.Mouse.y - windows[windowIndex].y - 40));
            if (ifS_.CheckHint((int)(30 + windows[windowIndex].x + 400), (int)(535 + windows[windowIndex].y), 48, 48)) ifS_.SetHint(ifS_.textScript_.textD[1108], (int)(ifS_.Mouse.x - windows[windowIndex].x + 30), (int)(ifS_.Mouse.y - windows[windowIndex].y - 40));
            if (ifS_.CheckHint((int)(30 + windows[windowIndex].x + 450), (int)(535 + windows[windowIndex].y), 48, 48)) ifS_.SetHint(ifS_.textScript_.textD[1109], (int)(ifS_.Mouse.x - windows[windowIndex].x + 30), (int)(ifS_.Mouse.y - windows[windowIndex].y - 40));
            if (ifS_.CheckHint((int)(30 + windows[windowIndex].x + 500), (int)(535 + windows[windowIndex].y), 48, 48)) ifS_.SetHint(ifS_.textScript_.textD[1110], (int)(ifS_.Mouse.x - windows[windowIndex].x + 30), (int)(ifS_.Mouse.y - windows[windowIndex].y - 40));
            // From this icon on, the hint is shifted left of the cursor, by 200 here and by 300
            // for the last four, instead of 30 px to the right.
            if (ifS_.CheckHint((int)(30 + windows[windowIndex].x + 550), (int)(535 + windows[windowIndex].y), 48, 48)) ifS_.SetHint(ifS_.textScript_.textD[1111], (int)(ifS_.Mouse.x - windows[windowIndex].x + -200), (int)(ifS_.Mouse.y - windows[windowIndex].y - 40));
            if (ifS_.CheckHint((int)(30 + windows[windowIndex].x + 600), (int)(535 + windows[windowIndex].y), 48, 48)) ifS_.SetHint(ifS_.textScript_.textD[1112], (int)(ifS_.Mouse.x - windows[windowIndex].x - 300), (int)(ifS_.Mouse.y - windows[windowIndex].y - 40));
            if (ifS_.CheckHint((int)(30 + windows[windowIndex].x + 650), (int)(535 + windows[windowIndex].y), 48, 48)) ifS_.SetHint(ifS_.textScript_.textD[1113], (int)(ifS_.Mouse.x - windows[windowIndex].x - 300), (int)(ifS_.Mouse.y - windows[windowIndex].y - 40));
            if (ifS_.CheckHint((int)(30 + windows[windowIndex].x + 700), (int)(535 + windows[windowIndex].y), 48, 48)) ifS_.SetHint(ifS_.textScript_.textD[1114], (int)(ifS_.Mouse.x - windows[windowIndex].x - 300), (int)(ifS_.Mouse.y - windows[windowIndex].y - 40));
            if (ifS_.CheckHint((int)(30 + windows[windowIndex].x + 750), (int)(535 + windows[windowIndex].y), 48, 48)) ifS_.SetHint(ifS_.textScript_.textD[1115], (int)(ifS_.Mouse.x - windows[windowIndex].x - 300), (int)(ifS_.Mouse.y - windows[windowIndex].y - 40));

            GUI.EndGroup();
            
        }

        // The list header and list are drawn whether or not the detail lookup found a driver.
        GUI.BeginGroup(new Rect(30, 180, 1024, 768));
        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(0, 0, 440, 20), ifS_.listenueberschrift);
        ifS_.SetWrite(1, "UL", Color.white);
        GUI.Label(new Rect(5, 0, 300, 20), ifS_.textScript_.textD[8]);
        GUI.Label(new Rect(200, 0, 300, 20), ifS_.textScript_.textD[44]);
        GUI.Label(new Rect(330, 0, 300, 20), ifS_.textScript_.textD[11]);
        GUI.EndGroup();

        GUI.BeginGroup(new Rect(30, 200, 1024, 768));
        ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
        ifS_.Draw(new Rect(0, 0, 440, 110), ifS_.liste_bg);
				
		// helperD is reused, so the detail row is no longer available after this line. Single
		// quotes in the team name are doubled so the name stays one SQL string literal. Drivers
		// with Nachwuchs other than 0 are left out.
		helperD = dbScript_.GetDatabase("driver", "WHERE Nachwuchs = 0 AND AktTeam = '" + ("" + ifS_.myTeam[ifS_.tName]).Replace("'", "''") + "'"); //alle Fahrer raussuchen, die aktuell in meinem Auftrag unterwegs sind
        ifS_.SetWrite(1, "UL", Color.white);
        // helperD.length / fSize is an integer division giving the row count. Four rows make a
        // content height of 100 + 80 = 180 against a 110 px viewport, so the list scrolls.
        // scrollDriver keeps the scroll offset between passes.
        scrollDriver = GUI.BeginScrollView(new Rect(0, 0, 440, 110), scrollDriver, new Rect(0, 0, 420, 100 + helperD.length / ifS_.fSize * 20));
        int y = 0;
        // helperD is one flat array holding fSize fields per driver, so i is the start of a row
        // and each field is read as i plus its offset.
        for (int i = 0; i < helperD.length; i += ifS_.fSize)
        {
            // The selected driver's bar gets ifS_.colorGrey and all other bars Color.grey, which
            // is how the current selection is shown.
            if (selDriver != System.Convert.ToInt32(helperD[i + ifS_.fID])) ifS_.SetColor(Color.grey);
            else ifS_.SetColor(ifS_.colorGrey);

            ifS_.Draw(new Rect(0, y, 900, 19), ifS_.liste_balken);

            // An invisible button covers the whole row. Since the detail query already ran this
            // pass, a new selection is shown from the next pass on.
            if (GUI.Button(new Rect(0, y, 900, 19), ""))
            {
                selDriver = System.Convert.ToInt32(helperD[i + ifS_.fID]);
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.SetColor(ifS_.colorGrey);
            GUI.Label(new Rect(5, y, 740, 200), helperD[i + ifS_.fVorname] + " " + helperD[i + ifS_.fName]);
            // The position code is converted to an int and stored as a float. The codes 0, 1 and 2
            // show texts 3, 1 and 2, and any other value leaves the column empty.
            float choice = System.Convert.ToInt32(helperD[i + ifS_.fFahrerposition]);
            if (choice == 0) GUI.Label(new Rect(200, y, 740, 200), ifS_.textScript_.textD[3]);
            else if (choice == 1) GUI.Label(new Rect(200, y, 740, 200), ifS_.textScript_.textD[1]);
            else if (choice == 2) GUI.Label(new Rect(200, y, 740, 200), ifS_.textScript_.textD[2]);
            ifS_.SetColor(Color.white);
            // Talent is drawn as stars in the same column as the header text 11 above.
            ifS_.Sterne(330, y, System.Convert.ToSingle(helperD[i + ifS_.fTalent]));
            // Rows are 20 px apart while bars are 19 px high, which leaves a 1 px gap between
            // rows.
            y += 20;
        }
        GUI.EndScrollView();
        GUI.EndGroup();

        // Called last, after every SetHint call on the trait icons.
        ifS_.Hint();
	}
	
	
}
