/*
 * Draws the dialog for renewing the selected driver's contract and, when the offer is accepted,
 * decides by a random roll whether the new terms are saved. It reads the driver's row from the
 * "driver" table, then draws the driver's details, the offered salary and bonuses, and sliders
 * that change the offer. Because it uses Unity's immediate-mode GUI, it is redrawn on every GUI
 * pass. The sliders and the stored success chance live in fields, so they survive between passes.
 * Setting ifS_.messageBox either closes the box or switches to "MB_AngebotErgebnis", which can
 * read buf_erfolgsaussicht and buf_erfolgsaussicht2.
 */
using UnityEngine;
using System;

public partial class fahrermenueScript : MonoBehaviour {

	/*
	 * Fahrermen체 - Meinung - Vertrag verl채ngern - Message Box
	 * 
	 * */

	public virtual void MB_VertragVerlaengern () {
		string strSql = String.Empty;
		Rect r = new Rect(0, 0, 1, 1);
		// The row's columns are read by index through the ifS_.f* constants, so these indexes must
		// match the column order that GetDatabase returns.
		UnityScript.Lang.Array dbAktFahrer = dbScript_.GetDatabase ("driver", "WHERE ID = " + selDriver);
		// If no row is found for selDriver, the box is cleared so that it is not drawn again on
		// the next pass.
		if (dbAktFahrer.length <= 0) {
			ifS_.messageBox = String.Empty;
		}
		else {
			
			// Slider steps are turned into money before the chance is rated. A salary slider of 25
			// gives 250000, and a world championship bonus slider of 3 gives 150000.
			int buf = GetFahrerErfolgsaussicht(Convert.ToInt32(dbAktFahrer[ifS_.fGehalt]), sliderGehalt*10000, sliderWMPraemie*50000, sliderSiegpraemie*10000);
			ifS_.SetColor(new Color(0.1f, 0.1f, 0.1f));
			// Darkens the whole screen behind the dialog.
			ifS_.Draw(new Rect(0, 0, Screen.width, Screen.height), ifS_.liste_balken);
			
			// Centres a 700x600 group. All coordinates inside it are relative to that group.
			GUI.BeginGroup (new Rect (Screen.width / 2 - 350, Screen.height / 2 - 300, 700, 600));
			GUI.skin = ifS_.guiSkinMessageBox;
			
			ifS_.SetColor(Color.white);
			GUI.Box(new Rect(0, 0, 700, 600), String.Empty);
			ifS_.SetWrite(3, "UL", ifS_.colorGrey);
			GUI.Label(new Rect(30, 30, 500, 300), ifS_.textScript_.textD[41]);
			
			GUI.skin = ifS_.guiSkinCloseButton;
			ifS_.SetColor(Color.white);
			// Clearing messageBox closes the dialog from the next pass on.
			if(GUI.Button(new Rect(645, 15, 48, 48), String.Empty)){
				ifS_.messageBox = String.Empty;
				ifS_.sS_.PlaySound(8, 1.0f);
			}

			/// Neues Angebot ok?
			GUI.skin = ifS_.guiSkinButton;
			r = new Rect(190, 500, 140, 30);
			ifS_.SetColor(Color.white);
			// The button has no caption of its own. The label drawn over the same rect afterwards
			// supplies its text.
			if(GUI.Button(r, String.Empty)){
				ifS_.sS_.PlaySound(8, 1.0f);
				buf_erfolgsaussicht = buf;
				// The integer overload of Random.Range excludes the upper bound, so the roll is
				// between 0 and 99.
				buf_erfolgsaussicht2 = UnityEngine.Random.Range(0, 100);
				ifS_.messageBox = "MB_AngebotErgebnis";
				
				dbScript_.OpenDatabase ("driver");
				strSql = " WHERE ID = " + selDriver;
				// Vertragsangebot gets a random value from 1 to 19 on every accepted offer,
				// whether or not the driver agrees.
				dbScript_.UpdateDB ("driver", "Vertragsangebot = " + UnityEngine.Random.Range(1, 20) + strSql);
				dbScript_.CloseDatabase();
				// The comparison is strict. A chance of 100 always beats a roll of at most 99, a
				// chance of 0 never succeeds, and a chance of 50 succeeds on rolls 0 to 49.
				if(buf_erfolgsaussicht > buf_erfolgsaussicht2){
					dbScript_.OpenDatabase ("driver");
					strSql = " WHERE ID = " + selDriver;
					// The new end is the stored end plus the slider plus 1. A stored end of 10
					// with the slider at 2 becomes 13. The values come from the row read at the
					// start of this pass.
					dbScript_.UpdateDB ("driver", "Vertragsende = " + (Convert.ToInt32(dbAktFahrer[ifS_.fVertragsende]) + sliderVertragsende + 1) + strSql);
					dbScript_.UpdateDB ("driver", "Gehalt = " + (sliderGehalt * 10000) + strSql);
					dbScript_.UpdateDB ("driver", "WMPraemie = " + (sliderWMPraemie * 50000) + strSql);
					dbScript_.UpdateDB ("driver", "Siegpraemie = " + (sliderSiegpraemie * 10000) + strSql);
					dbScript_.CloseDatabase();
				}
			}
			ifS_.SetWrite(1, "MC", Color.black);
			GUI.Label(r, ifS_.textScript_.textD[6]);
			
			/// Neues Angebot nicht ok?
			GUI.skin = ifS_.guiSkinButton;
			r = new Rect(370, 500, 140, 30);
			ifS_.SetColor(Color.white);
			if(GUI.Button(r, String.Empty)){
				ifS_.messageBox = String.Empty;
				ifS_.sS_.PlaySound(8, 1.0f);
			}
			ifS_.SetWrite(1, "MC", Color.black);
			GUI.Label(r, ifS_.textScript_.textD[46]);
			
			ifS_.Absatz(ifS_.textScript_.textD[18], 50, 65); // Einigung notwendig
			ifS_.Absatz(ifS_.textScript_.textD[58], 50, 265); // Angebot
			ifS_.Absatz(ifS_.textScript_.textD[82], 50, 420); // Erfolgsaussicht
			
			ifS_.SetWrite(4, "UC", ifS_.colorGrey);
			// Only these seven values get a text. Any other value of buf leaves this line empty.
			switch(buf){
			case 0:
				GUI.Label(new Rect(0, 435, 700, 50), ifS_.textScript_.textD[83]);
				break;
			case 15:
				GUI.Label(new Rect(0, 435, 700, 50), ifS_.textScript_.textD[84]);
				break;
			case 30:
				GUI.Label(new Rect(0, 435, 700, 50), ifS_.textScript_.textD[85]);
				break;
			case 50:
				GUI.Label(new Rect(0, 435, 700, 50), ifS_.textScript_.textD[86]);
				break;
			case 70:
				GUI.Label(new Rect(0, 435, 700, 50), ifS_.textScript_.textD[87]);
				break;
			case 85:
				GUI.Label(new Rect(0, 435, 700, 50), ifS_.textScript_.textD[88]);
				break;
			case 100:
				GUI.Label(new Rect(0, 435, 700, 50), ifS_.textScript_.textD[89]);
				break;
			}
			
			// Nested groups shift the origin again, so the photo, portrait and stars are placed
			// relative to (133, 90) inside the dialog.
			GUI.BeginGroup (new Rect(133, 90, 1024, 768));
			ifS_.SetColor(Color.white);
			ifS_.Draw(new Rect(0, 0, 128, 256), ifS_.foto);
			ifS_.SetColor(Color.white);
			// fPic is used directly as an index into driverPics.
			ifS_.Draw(new Rect(15, 17, 128, 128), ifS_.driverPics[Convert.ToInt32(dbAktFahrer[ifS_.fPic])]);
			ifS_.Sterne(23, 120, Convert.ToSingle(dbAktFahrer[ifS_.fTalent]));
			GUI.EndGroup();
			
			// Fahrerdetails Start
			GUI.BeginGroup (new Rect(268, 73, 1024, 768));
			
			ifS_.SetColor(Color.white);
			ifS_.RenderNation(Convert.ToInt32(dbAktFahrer[ifS_.fNation]), 0, 35); // Nation
			
			ifS_.SetWrite(4, "UL", ifS_.colorGrey);
			GUI.Label (new Rect (0, 0, 740, 200), dbAktFahrer[ifS_.fVorname] + " " + dbAktFahrer[ifS_.fName]); // Fahrername
			
			ifS_.SetWrite(1, "UL", ifS_.colorGrey);
			GUI.Label (new Rect (26, 32, 740, 200), dbAktFahrer[ifS_.fAge] + " " + ifS_.textScript_.textD[19]); // Alter
			
			ifS_.SetWrite(0, "UL", ifS_.colorGrey);

			ifS_.Draw(new Rect(0, 55, 305, 19), ifS_.liste_balken);
			GUI.Label(new Rect(2, 55, 300, 19), ifS_.textScript_.textD[20]); // Gewicht
			ifS_.Draw(new Rect(0, 75, 305, 19), ifS_.liste_balken);
			GUI.Label(new Rect(2, 75, 300, 19), ifS_.textScript_.textD[21]); // Geburtstag
			ifS_.Draw(new Rect(0, 95, 305, 19), ifS_.liste_balken);
			GUI.Label(new Rect(2, 95, 300, 19), ifS_.textScript_.textD[10]); // Verein
			ifS_.Draw(new Rect(0, 115, 305, 19), ifS_.liste_balken);
			GUI.Label(new Rect(2, 115, 300, 19), ifS_.textScript_.textD[12]); // Fahrerklasse
			ifS_.Draw(new Rect(0, 135, 305, 19), ifS_.liste_balken);
			GUI.Label(new Rect(2, 135, 300, 19), ifS_.textScript_.textD[14]); // Vertrag bis
			
			ifS_.SetWrite(1, "UR", ifS_.colorGrey);
			
			GUI.Label(new Rect(0, 55, 300, 19), dbAktFahrer[ifS_.fGewicht] + " " + ifS_.textScript_.textD[22]); // Gewicht
			GUI.Label(new Rect(0, 75, 300, 19), ifS_.GetDatum(Convert.ToInt32(dbAktFahrer[ifS_.fGeburtstag]), false)); // Geburtstag
			
			// Team
			if(Convert.ToString(dbAktFahrer[ifS_.fAktTeam]).Length > 0){ GUI.Label(new Rect(2, 95, 300, 19), Convert.ToString(dbAktFahrer[ifS_.fAktTeam]));}
			else{ GUI.Label(new Rect(2, 95, 300, 19), ifS_.textScript_.textD[17]);}
			
			// Klasse
			GUI.Label(new Rect(0, 115, 300, 19), ifS_.GetKlasse(Convert.ToInt32(dbAktFahrer[ifS_.fKlasse])));

			// The contract end is shown only when the stored value is positive.
			if(Convert.ToInt32(dbAktFahrer[ifS_.fVertragsende]) > 0){GUI.Label(new Rect(0, 135, 300, 19), ifS_.GetDatum(365, true) + " " + dbAktFahrer[ifS_.fVertragsende]);}
			
			GUI.EndGroup();
			// Fahrerdetails Ende
			
			GUI.BeginGroup (new Rect(50, 290, 1024, 768));
			
			ifS_.SetWrite(0, "UL", ifS_.colorGrey);
			ifS_.Draw(new Rect(0, 0, 425, 19), ifS_.liste_balken);
			GUI.Label(new Rect(2, 0, 420, 19), ifS_.textScript_.textD[60]); // Aktuelles Gehalt
			ifS_.Draw(new Rect(0, 20, 425, 19), ifS_.liste_balken);
			GUI.Label(new Rect(2, 20, 420, 19), ifS_.textScript_.textD[27]); // Gehaltsvorstellung
			ifS_.Draw(new Rect(0, 40, 425, 19), ifS_.liste_balken);
			GUI.Label(new Rect(2, 40, 420, 19), ifS_.textScript_.textD[28]); // WMPraemie
			ifS_.Draw(new Rect(0, 60, 425, 19), ifS_.liste_balken);
			GUI.Label(new Rect(2, 60, 420, 19), ifS_.textScript_.textD[29]); // Siegpraemie
			ifS_.Draw(new Rect(0, 80, 425, 19), ifS_.liste_balken);
			GUI.Label(new Rect(2, 80, 420, 19), ifS_.textScript_.textD[26]);
			
			ifS_.SetWrite(1, "UR", ifS_.colorGrey);
			
			// This row shows the minimum salary derived from the current salary, not the salary
			// itself.
			GUI.Label(new Rect(2, 0, 420, 19), ifS_.GetMoney(GetFahrerMindestgehalt(Convert.ToInt32(dbAktFahrer[ifS_.fGehalt]))));
			GUI.Label(new Rect(2, 20, 420, 19), ifS_.GetMoney(sliderGehalt*10000));
			GUI.Label(new Rect(2, 40, 420, 19), ifS_.GetMoney(sliderWMPraemie*50000));
			GUI.Label(new Rect(2, 60, 420, 19), ifS_.GetMoney(sliderSiegpraemie*10000));
			// This preview uses the same formula that is written on success, so it shows what will
			// be stored.
			GUI.Label(new Rect(2, 80, 420, 19), ifS_.GetDatum(365, true) + " " + (Convert.ToInt32(dbAktFahrer[ifS_.fVertragsende]) + sliderVertragsende+1));
			
			// Slider beginnen bestehendes Angebot
			ifS_.SetColor(Color.white);
			
			// Gehalt
			sliderGehalt = (int) GUI.HorizontalSlider (new Rect (430, 23, 180, 20), sliderGehalt, 0, 100);
			
			// WMPraemie
			sliderWMPraemie = (int) GUI.HorizontalSlider (new Rect (430, 43, 180, 20), sliderWMPraemie, 0, 100);
			
			// Siegpraemie
			sliderSiegpraemie = (int) GUI.HorizontalSlider (new Rect (430, 63, 180, 20), sliderSiegpraemie, 0, 100);
			
			// Vertragsende
			sliderVertragsende = (int) GUI.HorizontalSlider (new Rect (430, 83, 180, 20), sliderVertragsende, 0, 5);
			// Slider ende
			
			GUI.EndGroup();
			// This closes the outer dialog group. The EndGroup before it closes the offer group
			// opened at (50, 290).
			GUI.EndGroup();
		}
	}
}
