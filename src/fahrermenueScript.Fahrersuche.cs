/*
 * Draws the driver-search screen of the driver menu and a details dialog for the selected driver.
 * The screen lists adult, non-junior drivers from the "driver" table, with a toggle that limits
 * the list to free drivers and buttons that open an offer or a details dialog. Each database query
 * returns a flat Array in which every row takes ifS_.fSize consecutive slots, and a column is read
 * at the row start plus an ifS_.f offset. The list, the buttons and the dialog share selDriver,
 * and the contract button reads selDriverVertrag, which the list loop writes. Dialogs open when
 * ifS_.messageBox is set to a dialog name and close when it is set to an empty string, while two
 * helpers turn a salary into a minimum salary and an offer into an acceptance chance.
 */
using UnityEngine;
using System;
using Array = UnityScript.Lang.Array;

public partial class fahrermenueScript : MonoBehaviour
{
	/// <summary>
	/// Draws a modal card for the driver whose ID is in selDriver; field indices get no row offset,
	/// so only the first row of the result is read.
	/// </summary>
	public virtual void MB_NachwuchsDetails() {
		var driverScout = dbScript_.GetDatabase("driver", "WHERE ID = " + selDriver.ToString());		
		// If no driver has the ID in selDriver, the dialog closes itself by clearing messageBox
		// instead of drawing.
		if(driverScout.length <= 0) {
			ifS_.messageBox = string.Empty;		
		} else {
			//hintergrundgrau
			ifS_.SetColor(new Color(0.1f,0.1f,0.1f,1));
			// A dark full-screen bar behind the card dims the menu underneath.
			ifS_.Draw(new Rect(0,0,Screen.width,Screen.height),ifS_.liste_balken);
			
			// The card is centred on screen, and every coordinate below is relative to this group.
			GUI.BeginGroup(new Rect(Screen.width/2-350, Screen.height/2-200, 700, 600));
				GUI.skin = ifS_.guiSkinMessageBox;
				ifS_.SetColor(Color.white);
				GUI.Box(new Rect(0,0,700,400), string.Empty);
			
				ifS_.SetWrite(3, "UL", ifS_.colorGrey);
				GUI.Label(new Rect(30, 30, 500, 300), ifS_.textScript_.textD[7]);
				ifS_.Absatz(ifS_.textScript_.textD[18],50,65);
				ifS_.Absatz(ifS_.textScript_.textD[23],50,255);
				
				GUI.BeginGroup(new Rect(133, 90, 1024, 768));
					ifS_.SetColor(Color.white);
					ifS_.Draw(new Rect(0,0,128,256),ifS_.foto);
					ifS_.SetColor(Color.white);
					// The picture number stored in the driver row selects the image from
					// ifS_.driverPics.
					ifS_.Draw(new Rect(15,18,128,128),ifS_.driverPics[Convert.ToInt32(driverScout[ifS_.fPic])]);
					ifS_.Sterne(23,120,Convert.ToSingle(driverScout[ifS_.fTalent]));
				GUI.EndGroup();
			
				GUI.BeginGroup(new Rect(270, 90, 1024, 768));
					ifS_.SetColor(Color.white);
					ifS_.RenderNation(Convert.ToInt32(driverScout[ifS_.fNation]),0,35);
					ifS_.SetWrite(4, "UL", ifS_.colorGrey);
					GUI.Label(new Rect(0, 0, 740, 200), driverScout[ifS_.fVorname] + " " + driverScout[ifS_.fName]);
							
					ifS_.SetWrite(1, "UL", ifS_.colorGrey);
					GUI.Label(new Rect(26, 32, 740, 200), driverScout[ifS_.fAge] + " "  + ifS_.textScript_.textD[19]);
							
					ifS_.SetWrite(0, "UL", ifS_.colorGrey);
					ifS_.Draw( new Rect(0,55,305,19), ifS_.liste_balken);
					GUI.Label(new Rect(2, 55, 300, 19), ifS_.textScript_.textD[20]);
			
					ifS_.Draw( new Rect(0,75,305,19), ifS_.liste_balken);
					GUI.Label(new Rect(2, 75, 300, 19), ifS_.textScript_.textD[21]);
			
					ifS_.Draw( new Rect(0,95,305,19), ifS_.liste_balken);
					GUI.Label(new Rect(2, 95, 300, 19), ifS_.textScript_.textD[10]);		
			
					ifS_.Draw( new Rect(0,115,305,19), ifS_.liste_balken);
					GUI.Label(new Rect(2, 115, 300, 19), ifS_.textScript_.textD[12]);
					
					ifS_.SetWrite(1, "UR", ifS_.colorGrey);
			
					GUI.Label(new Rect(0, 55, 300, 19), driverScout[ifS_.fGewicht] + " " + ifS_.textScript_.textD[22]);
					GUI.Label(new Rect(0, 75, 300, 19), ifS_.GetDatum(Convert.ToInt32(driverScout[ifS_.fGeburtstag]),false));			
					// This row shows the player's team name from ifS_.myTeam, not a value from the
					// driver row.
					GUI.Label(new Rect(2, 95, 300, 19), Convert.ToString(ifS_.myTeam[ifS_.tName]));
					GUI.Label(new Rect(0, 115, 300, 19), ifS_.GetKlasse(Convert.ToInt32(driverScout[ifS_.fKlasse])));
				GUI.EndGroup();
		
				GUI.BeginGroup(new Rect(180, 285, 1024, 768));
					ifS_.SetColor(new Color(1,1,1,0.3f));
					// All sixteen trait icons are first drawn at 30% alpha in a fixed 8 by 2 grid
					// with a 44 px step.
					ifS_.Draw(new Rect(0,0,42,42),ifS_.bmpIconDriver[4]);
					ifS_.Draw(new Rect(44,0,42,42),ifS_.bmpIconDriver[13]);
					ifS_.Draw(new Rect(88,0,42,42),ifS_.bmpIconDriver[16]);
					ifS_.Draw(new Rect(132,0,42,42),ifS_.bmpIconDriver[15]);
					ifS_.Draw(new Rect(176,0,42,42),ifS_.bmpIconDriver[1]);
					ifS_.Draw(new Rect(220,0,42,42),ifS_.bmpIconDriver[7]);
					ifS_.Draw(new Rect(264,0,42,42),ifS_.bmpIconDriver[14]);
					ifS_.Draw(new Rect(308,0,42,42),ifS_.bmpIconDriver[9]);
				
					ifS_.Draw(new Rect(0,44,42,42),ifS_.bmpIconDriver[12]);
					ifS_.Draw(new Rect(44,44,42,42),ifS_.bmpIconDriver[6]);
					ifS_.Draw(new Rect(88,44,42,42),ifS_.bmpIconDriver[11]);
					ifS_.Draw(new Rect(132,44,42,42),ifS_.bmpIconDriver[3]);
					ifS_.Draw(new Rect(176,44,42,42),ifS_.bmpIconDriver[10]);
					ifS_.Draw(new Rect(220,44,42,42),ifS_.bmpIconDriver[2]);
					ifS_.Draw(new Rect(264,44,42,42),ifS_.bmpIconDriver[8]);
					ifS_.Draw(new Rect(308,44,42,42),ifS_.bmpIconDriver[1]);
				
					// Each icon is then redrawn fully opaque over its faded copy when its trait
					// field equals 0, so the positions here must match the grid above.
					ifS_.SetColor(Color.white);
					if(Convert.ToInt32(driverScout[ifS_.fKurvenfahrt]) == 0)
						ifS_.Draw(new Rect(0,0,42,42),ifS_.bmpIconDriver[4]);
					if(Convert.ToInt32(driverScout[ifS_.fStarter]) == 0)
						ifS_.Draw(new Rect(44,0,42,42),ifS_.bmpIconDriver[13]);
					if(Convert.ToInt32(driverScout[ifS_.fVorsichtig]) == 0)
						ifS_.Draw(new Rect(88,0,42,42),ifS_.bmpIconDriver[16]);
					if(Convert.ToInt32(driverScout[ifS_.fUeberholexperte]) == 0)
						ifS_.Draw(new Rect(132,0,42,42),ifS_.bmpIconDriver[15]);
					if(Convert.ToInt32(driverScout[ifS_.fBlocker]) == 0)
						ifS_.Draw(new Rect(176,0,42,42),ifS_.bmpIconDriver[1]);
					if(Convert.ToInt32(driverScout[ifS_.fRegenfahrer]) == 0)
						ifS_.Draw(new Rect(220,0,42,42),ifS_.bmpIconDriver[7]);
					if(Convert.ToInt32(driverScout[ifS_.fTeamgeist]) == 0)
						ifS_.Draw(new Rect(264,0,42,42),ifS_.bmpIconDriver[14]);
					if(Convert.ToInt32(driverScout[ifS_.fReifenschonend]) == 0)
						ifS_.Draw(new Rect(308,0,42,42),ifS_.bmpIconDriver[9]);
				
					if(Convert.ToInt32(driverScout[ifS_.fSpritsparend]) == 0)
						ifS_.Draw(new Rect(0,44,42,42),ifS_.bmpIconDriver[12]);
					if(Convert.ToInt32(driverScout[ifS_.fQualifikationsexperte]) == 0)
						ifS_.Draw(new Rect(44,44,42,42),ifS_.bmpIconDriver[6]);
					if(Convert.ToInt32(driverScout[ifS_.fSponsormagnet]) == 0)
						ifS_.Draw(new Rect(88,44,42,42),ifS_.bmpIconDriver[11]);
					if(Convert.ToInt32(driverScout[ifS_.fFanliebling]) == 0)
						ifS_.Draw(new Rect(132,44,42,42),ifS_.bmpIconDriver[3]);
					if(Convert.ToInt32(driverScout[ifS_.fSiegeswillen]) == 0)
						ifS_.Draw(new Rect(176,44,42,42),ifS_.bmpIconDriver[10]);
					if(Convert.ToInt32(driverScout[ifS_.fEgoist]) == 0)
						ifS_.Draw(new Rect(220,44,42,42),ifS_.bmpIconDriver[2]);
					if(Convert.ToInt32(driverScout[ifS_.fReifenliebhaber]) == 0)
						ifS_.Draw(new Rect(264,44,42,42),ifS_.bmpIconDriver[8]);
					if(Convert.ToInt32(driverScout[ifS_.fTeamduellant]) == 0)
						ifS_.Draw(new Rect(308,44,42,42),ifS_.bmpIconDriver[1]);
				GUI.EndGroup();
		
				GUI.skin = ifS_.guiSkinCloseButton;
				ifS_.SetColor(Color.white);
				// The close button in the top right corner clears messageBox and plays sound 8.
				if(GUI.Button(new Rect(645,15,48,48),string.Empty)) {
					ifS_.messageBox = string.Empty;	
					ifS_.sS_.PlaySound(8,1);
				}
			GUI.EndGroup();
		}
	}
	/// <summary>
	/// Resets the list state once each time the menu opens: it returns at once unless
	/// ifS_.startFunction is set, and it clears that flag at the end so later frames skip the
	/// reset.
	/// </summary>
	public virtual void SF_Fahrersuche() {
		if(!ifS_.startFunction)
			return;
		
		toggleNvF = false;
		scrollDriver = new Vector2(0,0);
		
		// Preselects the first row of the unfiltered query; if there are no rows, selDriver keeps
		// its old value.
		var driverScout = dbScript_.GetDatabase("driver", "WHERE Age > 17 AND Nachwuchs = 0");
		if(driverScout.length > 0)
			selDriver = Convert.ToInt32(driverScout[ifS_.fID]);
			
		ifS_.startFunction = false;
	}
	public virtual void Menue_Fahrersuche(int windowID) {
 		// The contract button checks compare selDriverVertrag with this constant, which is true.
 		const bool BESTAUSGABE = true;
		// This must run before anything else is drawn, so the toggle, scroll position and
		// selection are reset before this frame uses them.
		SF_Fahrersuche();
		
		ifS_.Tutorial(ifS_.textScript_.textD[1410]);
		
		int wID = 1;
		Rect r = new Rect(0,0,1,1);
		
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(30, 45, 1024, 50), ifS_.textScript_.textD[0]);
		
		ifS_.Tab1( new Array((string) (ifS_.textScript_.textD[1505]), (string) (ifS_.textScript_.textD[1506]), (string) (ifS_.textScript_.textD[1507])), 
		new Array("Menue_ErsterFahrer", "null", "Menue_AndereTeams"), windows[wID] );
		
		ifS_.Tab2( new Array((string) (ifS_.textScript_.textD[1512]), (string) (ifS_.textScript_.textD[1513])), 
		new Array("null", "Menue_Amateurteams"), windows[wID] );
		
			// selDriverVertrag is written in the list loop further down, so the contract button
			// shows the state from the previous frame and is dimmed when the selected driver is
			// under contract or has an offer.
			if(selDriverVertrag == BESTAUSGABE)
				ifS_.SetColor(Color.white);
		else	ifS_.SetColor(new Color(1,1,1,.5f));
		
			GUI.skin = ifS_.guiSkinButton;
			r = new Rect(65, 550, 140, 30);
			if(GUI.Button(r,string.Empty)) {
				ifS_.sS_.PlaySound(8,1);
				// A click always plays the sound, but it opens the offer dialog only when the
				// selected driver counts as free.
				if(selDriverVertrag == BESTAUSGABE)
					ifS_.messageBox = "MB_Angebot";	
			}
	
			ifS_.SetWrite(1, "MC", Color.black);
		if(selDriverVertrag == BESTAUSGABE)
				ifS_.SetColor(Color.black);
		else	ifS_.SetColor(new Color(0,0,0,.5f));
		GUI.Label(r, ifS_.textScript_.textD[6]);
		
			ifS_.SetColor(Color.white);
			ifS_.Draw(new Rect(30, 549, 32, 32),buttonVertrag);
		
			GUI.skin = ifS_.guiSkinButton;
			ifS_.SetColor(Color.white);
			r = new Rect(255, 550, 140, 30);	
			if(GUI.Button(r,string.Empty)) {
				ifS_.sS_.PlaySound(8,1);
				// The details button opens its dialog with no check on the selected driver.
				ifS_.messageBox = "MB_FahrerDetails";
			}
			ifS_.SetWrite(1, "MC", Color.black);
			GUI.Label(r, ifS_.textScript_.textD[7]);
			ifS_.SetColor(Color.white);
			ifS_.Draw(new Rect(220, 549, 32, 32),buttonInfo);
		
			ifS_.SetColor(Color.white);
			// toggleNvF switches the list query below between all adult drivers and only the free
			// ones.
			toggleNvF = GUI.Toggle(new Rect(35, 520, 19, 19), toggleNvF , string.Empty);
			ifS_.SetWrite(1, "UL", Color.black);
			GUI.Label(new Rect(55, 520, 500, 30), ifS_.textScript_.textD[16]);	
		
		ifS_.Absatz(ifS_.textScript_.textD[15],46,155);
		
			ifS_.SetColor(Color.white);
			ifS_.Draw(new Rect(30,180,940,20),ifS_.listenueberschrift);
			ifS_.SetWrite(1, "UL", Color.white);
			
			// The x positions of these headers match the column labels drawn in each row of the
			// loop.
			GUI.Label(new Rect(35, 180, 300, 20), ifS_.textScript_.textD[8]);
			GUI.Label(new Rect(355, 180, 300, 20), ifS_.textScript_.textD[91]);
			GUI.Label(new Rect(230, 180, 300, 20), ifS_.textScript_.textD[10]);
			GUI.Label(new Rect(480, 180, 300, 20), ifS_.textScript_.textD[11]);
			GUI.Label(new Rect(610, 180, 300, 20), ifS_.textScript_.textD[12]);
			GUI.Label(new Rect(730, 180, 300, 20), ifS_.textScript_.textD[13]);
			GUI.Label(new Rect(770, 180, 300, 20), ifS_.textScript_.textD[60]);
			GUI.Label(new Rect(870, 180, 300, 20), ifS_.textScript_.textD[92]);
		
		Array driverScout;
		if(!toggleNvF) {
			driverScout = dbScript_.GetDatabase("driver","WHERE Age > 17 AND Nachwuchs = 0 ORDER BY Talent DESC");
		} else {
			// A driver counts as free when there is no pending offer, no next contract end, and
			// the contract end is 0 or the current year ifS_.aktJahr, which are exactly the rows
			// the loop leaves uncoloured.
			driverScout = dbScript_.GetDatabase("driver","WHERE Age > 17 AND Nachwuchs = 0 AND Vertragsangebot = 0 AND Vertragsende_next = 0 AND ( Vertragsende = 0 OR Vertragsende = " + ifS_.aktJahr + " ) ORDER BY Talent DESC");	
		}
			GUI.BeginGroup(new Rect(30, 200, 1024, 768));
		
			ifS_.SetColor(new Color(.5f,.5f,.5f,.5f));
			ifS_.Draw(new Rect(0,0,940,300),ifS_.liste_bg);	
			ifS_.SetWrite(5, "UL", Color.white);
			// The content height is 300 px plus 20 px per row, since length divided by fSize is
			// the row count; for example, 30 rows give 900 px, which scrolls inside the 300 px
			// frame.
			scrollDriver = GUI.BeginScrollView(new Rect(0,0,940,300), scrollDriver, new Rect (0, 0, 920,300 + (driverScout.length/ifS_.fSize) * 20));
		
		// i is the pixel y of the current row, and h is the index of its first field in the flat
		// Array.
		int i = 0;
		int h = 0;
	
				while(h < driverScout.length) {
					
					// The selected row is tinted colorGrey and the others grey, and the invisible
					// full-width button over each row sets selDriver on a click.
					if(selDriver != Convert.ToInt32(driverScout[h + (int) ifS_.fID]))
						ifS_.SetColor(Color.grey);
					else
						ifS_.SetColor(ifS_.colorGrey);
					ifS_.Draw( new Rect(0,i,940,19), ifS_.liste_balken);

					if(GUI.Button(new Rect(0, i, 940, 19),string.Empty)) {
						ifS_.sS_.PlaySound(8,1);
						selDriver = Convert.ToInt32(driverScout[h + (int) ifS_.fID]);
					}
					
					
					// A row is drawn red if its contract runs past the current year, a next
					// contract end is set, or an offer is pending. For the selected row, the check
					// also sets selDriverVertrag to false here or to true in the else branch, and
					// if the selected driver is not listed the flag keeps its last value.
					if(Convert.ToInt32(driverScout[h + (int) ifS_.fVertragsende]) > ifS_.aktJahr || Convert.ToInt32(driverScout[h + (int) ifS_.fVertragsendeNext]) > 0 || Convert.ToInt32(driverScout[h + (int) ifS_.fVertragsangebot]) > 0) {
						if(selDriver == Convert.ToInt32(driverScout[h + (int) ifS_.fID]))
							selDriverVertrag = false;
						ifS_.SetColor(Color.red);
						ifS_.Draw( new Rect(0,i,940,19), ifS_.liste_balken);
					} else {
						if(selDriver == Convert.ToInt32(driverScout[h + (int) ifS_.fID]))
							selDriverVertrag = true;
						ifS_.SetColor(ifS_.colorGrey);
					}

					// An empty current-team field shows the textD[17] text instead.
					if(Convert.ToString(driverScout[h + (int) ifS_.fAktTeam]).Length > 0)
						GUI.Label(new Rect(200, i, 740, 200), Convert.ToString(driverScout[h + (int) ifS_.fAktTeam]));
					else
						GUI.Label(new Rect(200, i, 740, 200), ifS_.textScript_.textD[17]);
					GUI.Label(new Rect(325, i, 740, 200), Convert.ToString(driverScout[h + (int) ifS_.fAktTeamNext]));
					// If the contract runs past the current year, the current team is drawn over
					// the next-team column at the same position.
					if(Convert.ToInt32(driverScout[h + (int) ifS_.fVertragsende]) > ifS_.aktJahr)
						GUI.Label(new Rect(325, i, 740, 200),Convert.ToString(driverScout[h + (int) ifS_.fAktTeam]));
					GUI.Label(new Rect(27, i, 740, 200), driverScout[h + (int) ifS_.fVorname] + " " + driverScout[h + ifS_.fName]);
					GUI.Label(new Rect(580, i, 740, 200), ifS_.GetKlasse(Convert.ToInt32(driverScout[h+ ifS_.fKlasse])));
			
					GUI.Label(new Rect(700, i, 740, 200), driverScout[h + (int) ifS_.fAge].ToString());
					// The salary column shows the minimum salary from GetFahrerMindestgehalt, not
					// the stored value.
					GUI.Label(new Rect(740, i, 740, 200), ifS_.GetMoney(GetFahrerMindestgehalt(Convert.ToInt32(driverScout[h + ifS_.fGehalt]))));
			
					// The contract end year is shown only when it is non-zero, after the text from
					// GetDatum(365, true).
					if(Convert.ToInt32(driverScout[h + ifS_.fVertragsende]) > 0)
						GUI.Label(new Rect(840, i, 740, 200), ifS_.GetDatum(365,true) + " " + driverScout[h + (int)ifS_.fVertragsende].ToString());

					ifS_.SetColor(Color.white);
					ifS_.RenderNation(Convert.ToInt32(driverScout[h + ifS_.fNation]),3,3+i);
		
					ifS_.Sterne(450,i,Convert.ToSingle(driverScout[h + ifS_.fTalent]));
					
					// Moves down 20 px and forward one row of fSize fields, and the loop ends when
					// h reaches the array length.
					i += 20;
					h += ifS_.fSize;
				}
				GUI.EndScrollView();
			GUI.EndGroup();
		ifS_.Hint();
	}
	/// <summary>
	/// Returns a percentage chance that a driver accepts an offer, built from the offered salary
	/// plus 10% of each bonus, measured against the driver's minimum salary.
	/// </summary>
	public virtual int GetFahrerErfolgsaussicht(float want_gehalt, float give_gehalt, int wmpraemie, int siegpraemie) {
		int aussicht;
		// The requested salary is truncated to int and replaced by its minimum, so the comparison
		// uses 80% of the request with a floor of 10000.
		want_gehalt = (float) (GetFahrerMindestgehalt((int) want_gehalt));
		// An offer below that minimum gives 0 whatever the bonuses are.
		if(want_gehalt > give_gehalt) {
			aussicht = 0;	
		} else {	
			float aussicht_f = 0;	
			//wm
			aussicht_f += wmpraemie*0.1f;
			//sieg
			aussicht_f += siegpraemie*0.1f;
			//geld
			aussicht_f += give_gehalt;
			// For example, a request of 100000 gives a minimum of 80000, and an offer of 96000
			// with no bonuses gives a ratio of 1.2 and a chance of 30. Adding a title bonus of
			// 100000 and a win bonus of 60000 adds 16000, giving a ratio of 1.4 and a chance of
			// 50.
			aussicht_f /= want_gehalt;
			aussicht = aussicht_f >= 2 ? 100 : aussicht_f >= 1.8f ? 85: aussicht_f >= 1.6f ? 70: aussicht_f >= 1.4f ? 50: aussicht_f >= 1.2f ? 30: aussicht_f >= 1f ? 15 : 0 ;
			
		}
		return aussicht;
	}
	/// <summary>
	/// Returns 80% of the salary, truncated to int, with a floor of 10000; for example, 20000 gives
	/// 16000, and 10000 gives 8000, which is raised to 10000.
	/// </summary>
	public virtual int GetFahrerMindestgehalt(int gehalt) {
		gehalt = (int) (gehalt * 0.8f);
		if(gehalt < 10000)
			gehalt = 10000;
		return gehalt;
	}
}
