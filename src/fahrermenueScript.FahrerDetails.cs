/*
 * Draws a modal details panel for the driver whose ID is in selDriver, using Unity's
 * immediate-mode GUI. It loads that driver's row from the "driver" table and, if one is found,
 * dims the screen and draws a 700x600 box centred on it. Nested groups inside the box then show
 * the portrait and talent stars, personal data, season and career statistics, and a grid of
 * sixteen trait icons. Row fields are read by index through the column constants on ifS_. The
 * close button, or an empty query result, clears ifS_.messageBox.
 */
using UnityEngine;
using System;

public partial class fahrermenueScript : MonoBehaviour {
	
	/// <summary>
	/// Each call repeats the database query and redraws everything, so it must run inside a GUI
	/// pass.
	/// </summary>
	public void MB_FahrerDetails() {
		UnityScript.Lang.Array driver ;

		// The row is fetched by appending selDriver to the WHERE clause. The returned array is
		// indexed by the ifS_ column constants, such as fPic or fName.
		driver = dbScript_.GetDatabase("driver", "WHERE ID = "+selDriver) ;
		
		// An empty result means no driver has that ID, so the else branch clears messageBox
		// instead of drawing an empty panel.
		if (driver.length > 0) {
			// The dark tint is drawn by stretching the liste_balken texture over the whole screen,
			// behind the panel.
			ifS_.SetColor(new Color(0.1f,0.1f,0.1f,1)) ;
			ifS_.Draw(new Rect(0,0,Screen.width,Screen.height), ifS_.liste_balken) ;

			// The origin is the screen centre minus half the panel size. On a 1920x1080 screen it
			// lands at (610, 240), and every later coordinate is relative to it.
			GUI.BeginGroup(new Rect(Screen.width/2-350, Screen.height/2-300, 700, 600));
			GUI.skin=ifS_.guiSkinMessageBox ;
			ifS_.SetColor(Color.white) ;
			GUI.Box(new Rect(0,0, 700 , 600), "");
			ifS_.SetWrite(3, "UL", ifS_.colorGrey) ;
			GUI.Label(new Rect(30,30, 500, 300), ifS_.textScript_.textD[7]);

			ifS_.Absatz(ifS_.textScript_.textD[18], 50, 65) ;
			ifS_.Absatz(ifS_.textScript_.textD[23], 50, 465) ;
			
			ifS_.Absatz(ifS_.textScript_.textD[24], 50, 250) ;
			
			GUI.BeginGroup(new Rect(128+5, 88+2, 1024, 768));
			ifS_.SetColor(Color.white) ;
			ifS_.Draw(new Rect(0,0, 128, 256) , ifS_.foto);
			
			ifS_.SetColor(Color.white) ;
			// The fPic column holds an integer index into driverPics for the portrait drawn over
			// the photo frame.
			ifS_.Draw(new Rect(15,128/7, 128, 128) , ifS_.driverPics[Convert.ToInt32(driver[ifS_.fPic])]);

			// Talent is read as a float and handed to Sterne, which draws it at (23, 120) under
			// the portrait.
			ifS_.Sterne(23,120, Convert.ToSingle(driver[ifS_.fTalent])) ;
			
			GUI.EndGroup() ;
			
			GUI.BeginGroup(new Rect(128+5+135, 88-10, 1024, 768));
			ifS_.SetColor(Color.white) ;
			ifS_.RenderNation(Convert.ToInt32(driver[ifS_.fNation]), 0, 35);
			ifS_.SetWrite(4, "UL", ifS_.colorGrey) ;
			// The full name is the first-name column, a space, then the last-name column.
			GUI.Label(new Rect(0,0, 740, 200), driver[ifS_.fVorname] + " " + driver[ifS_.fName]) ;
			ifS_.SetWrite(1, "UL", ifS_.colorGrey) ;
			GUI.Label(new Rect(26,32, 740, 200), driver[ifS_.fAge] + " " + ifS_.textScript_.textD[19]) ;
			
			// These five captions sit on 19px bars at a 20px pitch (y 55 to 135), leaving a 1px
			// gap between bars.
			ifS_.SetWrite(0, "UL", ifS_.colorGrey) ;
			ifS_.Draw(new Rect(0,55, 305, 19) , ifS_.liste_balken);
			GUI.Label(new Rect(2,55, 300, 19), ifS_.textScript_.textD[20]) ;
			ifS_.Draw(new Rect(0,75, 305, 19) , ifS_.liste_balken);
			GUI.Label(new Rect(2,75, 300, 19), ifS_.textScript_.textD[21]) ;
			ifS_.Draw(new Rect(0,95, 305, 19) , ifS_.liste_balken);
			GUI.Label(new Rect(2,95, 300, 19), ifS_.textScript_.textD[10]) ;
			ifS_.Draw(new Rect(0,115, 305, 19) , ifS_.liste_balken);
			GUI.Label(new Rect(2,115, 300, 19), ifS_.textScript_.textD[12]) ;
			ifS_.Draw(new Rect(0,135, 305, 19) , ifS_.liste_balken);
			GUI.Label(new Rect(2,135, 300, 19), ifS_.textScript_.textD[14]) ;



			// Switching to "UR" lets the values below reuse the caption rows' y positions and end
			// at the right edge of the same bars.
			ifS_.SetWrite(1, "UR", ifS_.colorGrey) ;

			GUI.Label(new Rect(0,55, 300, 19), driver[ifS_.fGewicht] + " " + ifS_.textScript_.textD[22]) ;
			GUI.Label(new Rect(0,75, 300, 19), ifS_.GetDatum(Convert.ToInt32(driver[ifS_.fGeburtstag]),false)) ;
			
			// An empty team string shows the fallback text textD[17] instead of a blank cell.
			if (driver[ifS_.fAktTeam].ToString().Length>0) 
				GUI.Label(new Rect(2,95, 300, 19), driver[ifS_.fAktTeam].ToString()) ;
			else
				GUI.Label(new Rect(2,95, 300, 19), ifS_.textScript_.textD[17]) ;

			GUI.Label(new Rect(0,115, 300, 19), ifS_.GetKlasse(Convert.ToInt32(driver[ifS_.fKlasse]))) ;

			// The contract row gets a value only when fVertragsende is above 0; otherwise its
			// caption stands alone. The text joins GetDatum(365, true) with the raw column value.
			if(Convert.ToInt32(driver[ifS_.fVertragsende])>0) GUI.Label(new Rect(0,135, 300, 19), ifS_.GetDatum(365,true) + " " +driver[ifS_.fVertragsende]);
			

			GUI.EndGroup() ;
			
			
			
			// The statistics block starts at (140, 275) in the panel. It has nine rows from y 0 to
			// 160 at the same 20px pitch.
			GUI.BeginGroup(new Rect(128+12, 88+187, 1024, 768));
			ifS_.SetWrite(0, "UL", ifS_.colorGrey) ;
			ifS_.Draw(new Rect(0,0, 425, 19) , ifS_.liste_balken);
			GUI.Label(new Rect(2,0, 420, 19), ifS_.textScript_.textD[30]) ;
			
			ifS_.Draw(new Rect(0,20, 425, 19) , ifS_.liste_balken);
			GUI.Label(new Rect(2,20, 420, 19), ifS_.textScript_.textD[31]) ;

			ifS_.Draw(new Rect(0,40, 425, 19) , ifS_.liste_balken);
			GUI.Label(new Rect(2,40, 420, 19), ifS_.textScript_.textD[205]) ;
			
			ifS_.Draw(new Rect(0,60, 425, 19) , ifS_.liste_balken);
			GUI.Label(new Rect(2,60, 420, 19), ifS_.textScript_.textD[32]) ;
			
			ifS_.Draw(new Rect(0,80, 425, 19) , ifS_.liste_balken);
			GUI.Label(new Rect(2,80, 420, 19), ifS_.textScript_.textD[33]) ;

			ifS_.Draw(new Rect(0,100, 425, 19) , ifS_.liste_balken);
			GUI.Label(new Rect(2,100, 420, 19), ifS_.textScript_.textD[34]) ;

			ifS_.Draw(new Rect(0,120, 425, 19) , ifS_.liste_balken);
			GUI.Label(new Rect(2,120, 420, 19), ifS_.textScript_.textD[35]) ;

			ifS_.Draw(new Rect(0,140, 425, 19) , ifS_.liste_balken);
			GUI.Label(new Rect(2,140, 420, 19), ifS_.textScript_.textD[36]) ;

			ifS_.Draw(new Rect(0,160, 425, 19) , ifS_.liste_balken);
			GUI.Label(new Rect(2,160, 420, 19), ifS_.textScript_.textD[37]) ;



			ifS_.SetWrite(1, "UR", ifS_.colorGrey) ;
			// Championship position is not a stored column. GetFahrerWMPos derives it from the
			// driver's ID.
			GUI.Label(new Rect(2,0, 420, 19), ifS_.GetFahrerWMPos(Convert.ToInt32(driver[ifS_.fID])).ToString());
			
			// Appending "" turns the row's object value into the string GUI.Label needs.
			GUI.Label(new Rect(2,20, 420, 19), driver[ifS_.fAktPunkte]+"");
			GUI.Label(new Rect(2,40, 420, 19), driver[ifS_.fAktSiege]+"");

			GUI.Label(new Rect(2,60, 420, 19), driver[ifS_.fStarts]+"");

			GUI.Label(new Rect(2,80, 420, 19), driver[ifS_.fSiege]+"");
			GUI.Label(new Rect(2,100, 420, 19), driver[ifS_.fPoles]+"");
			GUI.Label(new Rect(2,120, 420, 19), driver[ifS_.fSchnellsteRunden]+"");
			GUI.Label(new Rect(2,140, 420, 19), driver[ifS_.fWMs]+"");
			GUI.Label(new Rect(2,160, 420, 19), driver[ifS_.fGesamtpunkte]+"");
						
			GUI.EndGroup() ;
			
		// The trait grid sits at (180, 485) and holds two rows of eight 42px icons at a 44px
		// pitch, so the slots run from x 0 to 308.
		GUI.BeginGroup(new Rect(128+52, 88+187+210, 1024, 768));
			// The first pass draws all sixteen icons at 30% alpha as a faded backdrop.
			ifS_.SetColor(new Color(1,1,1,0.3f)) ;
			// 5+-1 evaluates to index 4.
			ifS_.Draw(new Rect(0,0, 42, 42) , ifS_.bmpIconDriver[5+-1]);
			ifS_.Draw(new Rect(44,0, 42, 42) , ifS_.bmpIconDriver[13]);
			ifS_.Draw(new Rect(44+44,0, 42, 42) , ifS_.bmpIconDriver[16]);
			ifS_.Draw(new Rect(44+44+44,0, 42, 42) , ifS_.bmpIconDriver[15]);
			ifS_.Draw(new Rect(44+44+44+44,0, 42, 42) , ifS_.bmpIconDriver[1]);
			ifS_.Draw(new Rect(44+44+44+44+44,0, 42, 42) , ifS_.bmpIconDriver[7]);
			ifS_.Draw(new Rect(44+44+44+44+44+44,0, 42, 42) , ifS_.bmpIconDriver[14]);
			ifS_.Draw(new Rect(44+44+44+44+44+44+44,0, 42, 42) , ifS_.bmpIconDriver[9]);

			ifS_.Draw(new Rect(0,44, 42, 42) , ifS_.bmpIconDriver[12]);
			ifS_.Draw(new Rect(44,44, 42, 42) , ifS_.bmpIconDriver[6]);
			ifS_.Draw(new Rect(44+44,44, 42, 42) , ifS_.bmpIconDriver[11]);
			ifS_.Draw(new Rect(44+44+44,44, 42, 42) , ifS_.bmpIconDriver[3]);
			ifS_.Draw(new Rect(44+44+44+44,44, 42, 42) , ifS_.bmpIconDriver[10]);
			ifS_.Draw(new Rect(44+44+44+44+44,44, 42, 42) , ifS_.bmpIconDriver[2]);
			ifS_.Draw(new Rect(44+44+44+44+44+44,44, 42, 42) , ifS_.bmpIconDriver[8]);
			ifS_.Draw(new Rect(44+44+44+44+44+44+44,44, 42, 42) , ifS_.bmpIconDriver[1]);
			// The second pass redraws an icon at full opacity in its slot only where that trait
			// column equals 0. Blocker and Teamduellant both use icon 1.
			ifS_.SetColor(Color.white) ;
			if (Convert.ToInt32(driver[ifS_.fKurvenfahrt])==0) ifS_.Draw(new Rect(0,0, 42, 42) , ifS_.bmpIconDriver[5+-1]);
			if (Convert.ToInt32(driver[ifS_.fStarter])==0) ifS_.Draw(new Rect(44,0, 42, 42) , ifS_.bmpIconDriver[13]);
			if (Convert.ToInt32(driver[ifS_.fVorsichtig])==0) ifS_.Draw(new Rect(44+44,0, 42, 42) , ifS_.bmpIconDriver[16]);
			if (Convert.ToInt32(driver[ifS_.fUeberholexperte])==0) ifS_.Draw(new Rect(44+44+44,0, 42, 42) , ifS_.bmpIconDriver[15]);
			if (Convert.ToInt32(driver[ifS_.fBlocker])==0) ifS_.Draw(new Rect(44+44+44+44,0, 42, 42) , ifS_.bmpIconDriver[1]);
			if (Convert.ToInt32(driver[ifS_.fRegenfahrer])==0) ifS_.Draw(new Rect(44+44+44+44+44,0, 42, 42) , ifS_.bmpIconDriver[7]);
			if (Convert.ToInt32(driver[ifS_.fTeamgeist])==0) ifS_.Draw(new Rect(44+44+44+44+44+44,0, 42, 42) , ifS_.bmpIconDriver[14]);
			if (Convert.ToInt32(driver[ifS_.fReifenschonend])==0) ifS_.Draw(new Rect(44+44+44+44+44+44+44,0, 42, 42) , ifS_.bmpIconDriver[9]);

			if (Convert.ToInt32(driver[ifS_.fSpritsparend])==0) ifS_.Draw(new Rect(0,44, 42, 42) , ifS_.bmpIconDriver[12]);
			if (Convert.ToInt32(driver[ifS_.fQualifikationsexperte])==0) ifS_.Draw(new Rect(44,44, 42, 42) , ifS_.bmpIconDriver[6]);
			if (Convert.ToInt32(driver[ifS_.fSponsormagnet])==0) ifS_.Draw(new Rect(44+44,44, 42, 42) , ifS_.bmpIconDriver[11]);
			if (Convert.ToInt32(driver[ifS_.fFanliebling])==0) ifS_.Draw(new Rect(44+44+44,44, 42, 42) , ifS_.bmpIconDriver[3]);
			if (Convert.ToInt32(driver[ifS_.fSiegeswillen])==0) ifS_.Draw(new Rect(44+44+44+44,44, 42, 42) , ifS_.bmpIconDriver[10]);
			if (Convert.ToInt32(driver[ifS_.fEgoist])==0) ifS_.Draw(new Rect(44+44+44+44+44,44, 42, 42) , ifS_.bmpIconDriver[2]);
			if (Convert.ToInt32(driver[ifS_.fReifenliebhaber])==0) ifS_.Draw(new Rect(44+44+44+44+44+44,44, 42, 42) , ifS_.bmpIconDriver[8]);
			if (Convert.ToInt32(driver[ifS_.fTeamduellant])==0) ifS_.Draw(new Rect(44+44+44+44+44+44+44,44, 42, 42) , ifS_.bmpIconDriver[1]);

			GUI.EndGroup() ;
			
			GUI.skin=ifS_.guiSkinCloseButton ;
			ifS_.SetColor(Color.white) ;
			// GUI.Button returns true only on the click event. The click clears messageBox, which
			// closes the panel, and plays sound 8.
			if(GUI.Button(new Rect(600+45, 15, 48, 48), "")) {
				ifS_.messageBox = "" ;
				ifS_.sS_.PlaySound(8, 1) ;
			}
		
			GUI.EndGroup() ;
		}
		else {
			ifS_.messageBox = "" ;
		}
	}
	
}
