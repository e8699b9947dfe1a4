/*
 * Draws the season-event message boxes of the management screen and applies their effects when a
 * box is confirmed. Each method paints a dimmed full-screen backdrop and a centred 500 by 300 box.
 * It picks the next state by writing the shared messageBox field, which chains the dialogs: the
 * prize box may hand over to the tyre-rule box, the drivers' championship box hands over to the
 * teams' one, and that one advances the day. Changes to money, points, sponsors and the database
 * happen only inside the confirm-button branches, while the driver query in the prize box runs on
 * every draw. Database rows and standings are flat arrays in which each record spans fSize or
 * tSize slots, read at fixed field offsets.
 */
using UnityEngine;
using System;

public partial class interfaceScript : MonoBehaviour {
	
	/// <summary>
	/// New-season notice that shows the current year between two text entries. Both the close
	/// button and the OK button send the player on to the race calendar box instead of closing it.
	/// </summary>
	public void MB_NeueSaison () {
		
		int resLW = 0;
		string wString = string.Empty;
		
		Rect tmpRect = new Rect(0,0,1,1);
					
		//Hintergrund
		SetColor(new Color(0.1F, 0.1F, 0.1F, 1));
		// The bar texture, tinted near-black and stretched over the whole screen, is drawn before
		// the group so the box lies on top of it.
		Draw(new Rect (0, 0, Screen.width, Screen.height), liste_balken);
		
		//MessageBox
		GUI.BeginGroup(new Rect((Screen.width/2)-(250), (Screen.height/2)-(150), 500, 300));
		
		GUI.skin = guiSkinMessageBox;
		SetColor(Color.white);
		GUI.Box (new Rect(0, 0, 500, 300), string.Empty);
		
		//Close-Button
		GUI.skin = guiSkinCloseButton;
		SetColor(Color.white);
		if(GUI.Button(new Rect(440, 15, 48, 48), string.Empty))
		{
			// Both buttons of this box set the same next state, so either click leads to the
			// calendar.
			messageBox = "MB_Rennkalender";
			sS_.PlaySound(SND.BTN_BACK, 1.0f);
		}
		
		//Buttons
		GUI.skin = guiSkinButton;
		tmpRect = new Rect(210, 200, 100, 25);
		SetColor(Color.white);
		if(GUI.Button(tmpRect, string.Empty))
		{
			messageBox = "MB_Rennkalender";
			sS_.PlaySound(SND.BTN_BACK, 1.0f);
		}
		
		SetWrite(1, "MC", Color.black);
		// The caption is drawn after the button over the same rect, so the text sits on the button
		// face.
		GUI.Label(tmpRect, textScript_.textD[96]);
		
		SetWrite(3, "UC", colorGrey);
		GUI.Label(new Rect(0, 50, 500, 300), textScript_.textD[492]);
		
		SetWrite(4, "UC", colorGrey);
		GUI.Label(new Rect(25, 80, 450, 300), aktJahr.ToString());
		
		SetWrite(1, "UC", colorGrey);
		GUI.Label(new Rect(25, 130, 450, 300), textScript_.textD[493]);
		
		GUI.EndGroup();
	}
	
		/// <summary>
		/// Race-prize box. It queries the player's team drivers that are not juniors and have a
		/// position above 0, doubling single quotes in the team name so the name stays inside the
		/// SQL string literal. It lists each driver with points and prize for that position and
		/// sums the prizes. On OK it books that sum plus the per-race sponsor payments.
		/// </summary>
		public void MB_Siegpraemien () {
		
		// Compared with the reifenregel field after payment to decide whether the tyre-rule box
		// follows.
		bool bReifenregel = true;
		// resLW collects the prize sum in the driver loop below and restarts at zero on every
		// call, so a click books the sum built during that same pass.
		int resLW = 0;
		string wString = string.Empty;
		
		Rect tmpRect = new Rect(0,0,1,1);
		
		//Erstellung Fahrerliste
		UnityScript.Lang.Array fahrerListe = dbScript_.GetDatabase("driver", "WHERE Nachwuchs = 0 AND POS > 0 AND AktTeam = '" + Convert.ToString(myTeam[tName]).Replace("'", "''") + "'");
					
		//Hintergrund
		SetColor(new Color(0.1F, 0.1F, 0.1F, 1));
		Draw(new Rect (0, 0, Screen.width, Screen.height), liste_balken);
		
		//MessageBox
		GUI.BeginGroup(new Rect((Screen.width/2)-(250), (Screen.height/2)-(150), 500, 300));
		
		GUI.skin = guiSkinMessageBox;
		SetColor(Color.white);
		GUI.Box (new Rect(0, 0, 500, 300), string.Empty);
		
		SetWrite(3, "UC", colorGrey);
		GUI.Label(new Rect(0, 30, 500, 300), textScript_.textD[1654]);
		
		//				***		FAHRER		***
		GUI.BeginGroup (new Rect(70,60, 1024, 768));
		
			int resP = 0;
			// resY moves each driver block down 85 pixels: four bars at 20-pixel steps plus a gap.
			int resY = 0;
			int fP = 0;
			// fP is the offset of the current record in the flat result and advances by fSize.
			// With two drivers the loop visits offsets 0 and fSize, and an empty result draws
			// nothing and leaves the sum at zero.
			while(fP < fahrerListe.length)				
			{
				
				//Achsen der Tabelle
				SetColor(colorGrey);
				Draw(new Rect(0, resY + 0, 300, 19), liste_balken);
				SetColor(colorWhite);
				Draw(new Rect(0, resY + 20, 300, 19), liste_balken);
				Draw(new Rect(0, resY + 40, 300, 19), liste_balken);
				Draw(new Rect(0, resY + 60, 300, 19), liste_balken);
				
				//Name
				SetWrite(1, "UL", colorGrey);
				// The name parts come back as untyped values, so first name, a space and last name
				// are joined through the Boo runtime's late-bound addition, and the label call is
				// invoked late-bound as well.
				UnityScript.Lang.UnityRuntimeServices.Invoke( typeof(GUI), "Label", new object[] {new Rect(5, resY + 0, 740, 200), Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", fahrerListe[fP + fVorname], " "), fahrerListe[fP + fName])}, typeof(MonoBehaviour));
				
				//Rest
				SetWrite(0, "UL", colorGrey);
				GUI.Label(new Rect(5, resY + 20, 740, 200), textScript_.textD[1655]);
				GUI.Label(new Rect(5, resY + 40, 740, 200), textScript_.textD[202]);
				GUI.Label(new Rect(5, resY + 60, 740, 200), textScript_.textD[29]);
				
				//Position
				SetWrite(1, "UR", colorGrey);
				// Right-aligned within 290 pixels: the finishing position, the points for it from
				// GetPunkte, and the prize from GetSiegpraemie formatted by GetMoney.
				GUI.Label(new Rect(5, resY + 20, 290, 200), fahrerListe[fP + fPos].ToString());
				GUI.Label(new Rect(5, resY + 40, 290, 200), GetPunkte(Boo.Lang.Runtime.RuntimeServices.UnboxInt32(fahrerListe[fP + fPos])).ToString());
				GUI.Label(new Rect(5, resY + 60, 290, 200), GetMoney(GetSiegpraemie(Boo.Lang.Runtime.RuntimeServices.UnboxInt32(fahrerListe[fP + fPos]))));
				
				//Fahrerfoto
				GUI.BeginGroup (new Rect(300, 0+resY, 1024, 768));
					SetColor(Color.white);
					Draw (new Rect(0, 0, 64, 128), foto);
					// The picture index stored in the record selects an entry of driverPics, drawn
					// inside the photo frame.
					Draw (new Rect(7, 10, 64, 64), driverPics[Boo.Lang.Runtime.RuntimeServices.UnboxInt32(fahrerListe[fP + fPic])]);
				GUI.EndGroup();
				
				//Siegprämien letzte Rennen
				resLW = resLW + GetSiegpraemie(Boo.Lang.Runtime.RuntimeServices.UnboxInt32(fahrerListe[fP + fPos]));
					
				// The sum line just above uses the same GetSiegpraemie call as the displayed
				// prize, so the booked total matches the rows shown.
				resY = resY + 85;
				fP = fP + fSize;
			}
		GUI.EndGroup();			//				***		FAHRER	ENDE	***
		
		//Buttons
		GUI.skin = guiSkinButton;
		tmpRect = new Rect(210, 240, 100, 25);
		SetColor(Color.white);
		if(GUI.Button(tmpRect, string.Empty))
		{
			// The box is cleared first so that, without the tyre rule, the dialog closes; the
			// tyre-rule check below may then replace it.
			messageBox = string.Empty;
			sS_.PlaySound(SND.BTN_BACK, 1.0f);
			
			//MyTeamUpdaten
			myTeam[tGeld] = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tGeld], resLW);
			myTeam[tEinnahmenRennpraemien] = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tEinnahmenRennpraemien], resLW);
			
			//Reifenregel
			if(reifenregel == bReifenregel)
				messageBox = "MB_ReifenRegel";
				
			//Sponsoren  rennLaufzeit
			for(var x = 0; x < 5; x++)
			{
				// Each of the five sponsor slots that has contract races left is charged one race
				// and pays its per-race amount into money and sponsor income. Example: a remaining
				// count of 1 pays this race, drops to 0 and is cleared below; a count of 0 pays
				// nothing.
				if(sponsorLaufzeit[x] > 0)
                {
                    sponsorLaufzeit[x] = sponsorLaufzeit[x] - 1;
                    myTeam[tGeld] = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tGeld], sponsorRennantritt[x]);
					myTeam[tEinnahmenSponsoren] = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tEinnahmenSponsoren], sponsorRennantritt[x]);
					
					//Sponsor löschen, wenn Vertragszeit abgelaufen ist
					if(sponsorLaufzeit[x] <= 0)
					{
						// Clearing comes after the payment above, so the last contracted race is
						// still paid. The slot index picks which of the five team sponsor fields
						// is reset to 0.
						sponsorRennantritt[x] = 0;
	               		sponsorSiegpraemie[x] = 0;
						int sponsorPosition = x;
						if (sponsorPosition == 0) { myTeam[tSponsor1] = 0; }
						else if (sponsorPosition == 1) { myTeam[tSponsor2] = 0; }
						else if (sponsorPosition == 2) { myTeam[tSponsor3] = 0; }
						else if (sponsorPosition == 3) { myTeam[tSponsor4] = 0; }
						else if (sponsorPosition == 4) { myTeam[tSponsor5] = 0; }
					}
				}						
            }
		}
		SetWrite(1, "MC", Color.black);
		GUI.Label(tmpRect, textScript_.textD[96]);			

		GUI.EndGroup();			
	}
	
	/// <summary>
	/// Notice box whose buttons both clear messageBox, so it only closes. It shows the title entry
	/// shared with the other notices and body entry 1629.
	/// </summary>
	public void MB_Fahrerpositionen () {
		
		int resLW = 0;
		string wString = string.Empty;
		
		Rect tmpRect = new Rect(0,0,1,1);
					
		//Hintergrund
		SetColor(new Color(0.1F, 0.1F, 0.1F, 1));
		Draw(new Rect (0, 0, Screen.width, Screen.height), liste_balken);
		
		//MessageBox
		GUI.BeginGroup(new Rect((Screen.width/2)-(250), (Screen.height/2)-(150), 500, 300));
		
		GUI.skin = guiSkinMessageBox;
		SetColor(Color.white);
		GUI.Box (new Rect(0, 0, 500, 300), string.Empty);
		
		//Close-Button
		GUI.skin = guiSkinCloseButton;
		SetColor(Color.white);
		if(GUI.Button(new Rect(440, 15, 48, 48), string.Empty))
		{
			messageBox = string.Empty;
			sS_.PlaySound(SND.BTN_BACK, 1.0f);
		}
		
		//Buttons
		GUI.skin = guiSkinButton;
		tmpRect = new Rect(210, 200, 100, 25);
		SetColor(Color.white);
		if(GUI.Button(tmpRect, string.Empty))
		{
			messageBox = string.Empty;
			sS_.PlaySound(SND.BTN_BACK, 1.0f);
		}
		
		SetWrite(1, "MC", Color.black);
		GUI.Label(tmpRect, textScript_.textD[96]);
		
		SetWrite(3, "UC", colorGrey);
		GUI.Label(new Rect(0, 50, 500, 300), textScript_.textD[455]);
		
		SetWrite(1, "UC", colorGrey);
		GUI.Label(new Rect(25, 100, 450, 300), textScript_.textD[1629]);
		
		GUI.EndGroup();
	}
	
	/// <summary>
	/// Same close-only layout as the notice above, with body entry 1678.
	/// </summary>
	public void MB_NeedBoxencrew () {
		
		int resLW = 0;
		string wString = string.Empty;
		
		Rect tmpRect = new Rect(0,0,1,1);
					
		//Hintergrund
		SetColor(new Color(0.1F, 0.1F, 0.1F, 1));
		Draw(new Rect (0, 0, Screen.width, Screen.height), liste_balken);
		
		//MessageBox
		GUI.BeginGroup(new Rect((Screen.width/2)-(250), (Screen.height/2)-(150), 500, 300));
		
		GUI.skin = guiSkinMessageBox;
		SetColor(Color.white);
		GUI.Box (new Rect(0, 0, 500, 300), string.Empty);
		
		//Close-Button
		GUI.skin = guiSkinCloseButton;
		SetColor(Color.white);
		if(GUI.Button(new Rect(440, 15, 48, 48), string.Empty))
		{
			messageBox = string.Empty;
			sS_.PlaySound(SND.BTN_BACK, 1.0f);
		}
		
		//Buttons
		GUI.skin = guiSkinButton;
		tmpRect = new Rect(210, 200, 100, 25);
		SetColor(Color.white);
		if(GUI.Button(tmpRect, string.Empty))
		{
			messageBox = string.Empty;
			sS_.PlaySound(SND.BTN_BACK, 1.0f);
		}
		
		SetWrite(1, "MC", Color.black);
		GUI.Label(tmpRect, textScript_.textD[96]);
		
		SetWrite(3, "UC", colorGrey);
		GUI.Label(new Rect(0, 50, 500, 300), textScript_.textD[455]);
		
		SetWrite(1, "UC", colorGrey);
		GUI.Label(new Rect(25, 100, 450, 300), textScript_.textD[1678]);
		
		GUI.EndGroup();
	}
	
	/// <summary>
	/// Drivers' championship award. It shows the first three of fahrerWMStand under two trophies.
	/// On OK it credits the title, charges the champion's bonus if the champion drives for the
	/// player, adds ranking points for the player's drivers, writes a history row and moves on to
	/// the team award.
	/// </summary>
	public void MB_WMKueren () {
		
		int resLW = 0;
		string wString = string.Empty;
		
		Rect tmpRect = new Rect(0,0,1,1);
					
		//Hintergrund
		SetColor(new Color(0.1F, 0.1F, 0.1F, 1));
		Draw(new Rect (0, 0, Screen.width, Screen.height), liste_balken);
		
		//MessageBox
		GUI.BeginGroup(new Rect((Screen.width/2)-(250), (Screen.height/2)-(150), 500, 300));
		
		GUI.skin = guiSkinMessageBox;
		SetColor(Color.white);
		GUI.Box (new Rect(0, 0, 500, 300), string.Empty);
		
		//Pokale
		SetColor(new Color(1,1,1,0.8F));
		Draw(new Rect(0, 50, 200, 200), pokal);
		Draw(new Rect(310, 50, 200, 200), pokal);
		
		//Message
		GUI.BeginGroup (new Rect(75,100, 1024, 768));
		
			Draw(new Rect(0, 0, 350, 19), listenueberschrift);
			Draw(new Rect(0, 0 + 40, 350, 19), listenueberschrift);
			Draw(new Rect(0, 0 + 80, 350, 19), listenueberschrift);
			
			SetColor(colorGrey);
			Draw(new Rect(0, 20, 350, 16), liste_balken);
			SetColor(colorGrey);
			Draw(new Rect(0, 60, 350, 16), liste_balken);
			SetColor(colorGrey);
			Draw(new Rect(0, 100, 350, 16), liste_balken);
			
			SetWrite(1, "UC", Color.white);
			GUI.Label(new Rect(0, 0, 350, 300), textScript_.textD[1686]);
			GUI.Label(new Rect(0, 0 + 40, 350, 300), textScript_.textD[1687]);
			GUI.Label(new Rect(0, 0 + 80, 350, 300), textScript_.textD[1688]);
			//			***		FAHRER		***
					
			SetWrite(0, "UC", colorGrey);
			// Rows 0, 1 and 2 are read directly at row times fSize, so the standings must hold at
			// least three drivers for these labels.
			UnityScript.Lang.UnityRuntimeServices.Invoke( typeof(GUI), "Label", new object[] {new Rect(0, 18, 350, 300), Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", fahrerWMStand[0 * fSize + fVorname], " "), fahrerWMStand[0 * fSize + fName])}, typeof(MonoBehaviour));
			UnityScript.Lang.UnityRuntimeServices.Invoke( typeof(GUI), "Label", new object[] {new Rect(0, 58, 350, 300), Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", fahrerWMStand[1 * fSize + fVorname], " "), fahrerWMStand[1 * fSize + fName])}, typeof(MonoBehaviour));
			UnityScript.Lang.UnityRuntimeServices.Invoke( typeof(GUI), "Label", new object[] {new Rect(0, 98, 350, 300), Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", fahrerWMStand[2 * fSize + fVorname], " "), fahrerWMStand[2 * fSize + fName])}, typeof(MonoBehaviour));
				
		GUI.EndGroup();			//				***		FAHRER	ENDE	***
		
		string first = string.Empty;
		string second = string.Empty;
		string third = string.Empty;
		
		//Buttons
		GUI.skin = guiSkinButton;
		tmpRect = new Rect(210, 235, 100, 25);
		SetColor(Color.white);
		if(GUI.Button(tmpRect, string.Empty))
		{
			sS_.PlaySound(SND.BTN_BACK, 1.0f);
			
			//GewinnerUpdate
			var cnt = 0;
			// cnt is the 1-based rank and cntGesamt the offset of that rank's record; for rank 3,
			// cntGesamt is 2 * fSize.
			var cntGesamt = 0;
			//FahrerWM-Siegprämie-Updaten
			while(cntGesamt < fahrerWMStand.length)
			{
				cnt++;
				if(cntGesamt == 0)				//WM zählt
				{
					dbScript_.OpenDatabase("driver");
					// The record's ID becomes the WHERE clause, so only the champion's row gets
					// one more title.
					wString = " WHERE ID = " + fahrerWMStand[cntGesamt + fID].ToString();
					dbScript_.UpdateDB("driver", Boo.Lang.Runtime.RuntimeServices.op_Addition("WMs = WMs + 1", wString));
					
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(fahrerWMStand[cntGesamt + fAktTeam], myTeam[tName]))				//Geld wird abgezogen
					{
						// The champion's bonus, fWMPraemie, is taken from the team's money and
						// booked as driver expense, and only when the champion drives for the
						// player's team.
						myTeam[tGeld] = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", myTeam[tGeld], fahrerWMStand[cntGesamt + fWMPraemie]);
						myTeam[tAusgabenFahrer] = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tAusgabenFahrer], fahrerWMStand[cntGesamt + fWMPraemie]);
					}
					
					dbScript_.CloseDatabase();
				}
				// The top three names are kept for the history entry written after the loop.
				if(cnt == 1)
				{
					first = fahrerWMStand[cntGesamt + fVorname] + " " + fahrerWMStand[cntGesamt + fName];
				}
				if(cnt == 2)
				{
					second = fahrerWMStand[cntGesamt + fVorname] + " " + fahrerWMStand[cntGesamt + fName];
				}
				if(cnt == 3)
				{
					third = fahrerWMStand[cntGesamt + fVorname] + " " + fahrerWMStand[cntGesamt + fName];
				}
				
				// Ranking points for the player's own drivers are 50, 40 and 30 for ranks 1 to 3
				// and 10 for each of ranks 4 to 10. A driver on rank 5 adds 10 to
				// punkteDriverWMTop10, and rank 11 or lower adds nothing.
				if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(fahrerWMStand[cntGesamt + fAktTeam], myTeam[tName]))
				{				
					if(cnt == 1)
						punkteDriverWMErster = punkteDriverWMErster + 50;
					if(cnt == 2)
						punkteDriverWMZweiter = punkteDriverWMZweiter + 40;
					if(cnt == 3)
						punkteDriverWMDritter = punkteDriverWMDritter + 30;
					if(cnt <= 10 && cnt > 3)
						punkteDriverWMTop10 = punkteDriverWMTop10 + 10;
				}
				
				cntGesamt = cntGesamt + fSize;
			}
			dbScript_.OpenDatabase("history_driver");
			// Random.Range with integer arguments excludes its upper bound, so the new history ID
			// lies from 1 to 99999998.
			dbScript_.AddHistoryDriver(UnityEngine.Random.Range(1, 99999999), aktJahr, first, second, third);
			dbScript_.CloseDatabase();
			
			// The team is saved after the driver loop, which is where the money and expense fields
			// change.
			SaveMyTeam();
			
			//TeamWM-Siegprämie-Updaten
			cnt = 0;
			// The team standings are walked the same way in tSize steps. Only the leader's title
			// count rises, and the same point scale applies when the team name equals the
			// player's.
			cntGesamt = 0;
			while(cntGesamt < teamWMStand.length)
			{
				cnt++;
				if(cntGesamt == 0)				//WM zählt
				{
					dbScript_.OpenDatabase("teams");
					wString = " WHERE ID = " + teamWMStand[cntGesamt + tID].ToString();
					dbScript_.UpdateDB("teams", Boo.Lang.Runtime.RuntimeServices.op_Addition("WMs = WMs + 1", wString));
					dbScript_.CloseDatabase();
				}
				if(cnt == 1)
				{
					first = Convert.ToString(teamWMStand[cntGesamt + tName]);
				}
				if(cnt == 2)
				{
					second = Convert.ToString(teamWMStand[cntGesamt + tName]);
				}
				if(cnt == 3)
				{
					third = Convert.ToString(teamWMStand[cntGesamt + tName]);
				}
				if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(teamWMStand[cntGesamt + tName], myTeam[tName]))
				{
					if(cnt == 1)
						punkteTeamWMErster = punkteTeamWMErster + 50;
					if(cnt == 2)
						punkteTeamWMZweiter = punkteTeamWMZweiter + 40;
					if(cnt == 3)
						punkteTeamWMDritter = punkteTeamWMDritter + 30;
					if(cnt <= 10 && cnt > 3)
						punkteTeamWMTop10 = punkteTeamWMTop10 + 10;
				}
				
				cntGesamt = cntGesamt + tSize;
			}
			MyTeam();
			// Chains to the team award box, which shows the team standings and advances the day on
			// confirm.
			messageBox = "MB_WMKuerenTeam";
			
			dbScript_.OpenDatabase("history_teams");
			// first, second and third now hold the team names set in the loop above.
			dbScript_.AddHistoryTeams(UnityEngine.Random.Range(1, 99999999), aktJahr, first, second, third);
			dbScript_.CloseDatabase();
		}
		SetWrite(1, "MC", Color.black);
		GUI.Label(tmpRect, textScript_.textD[96]);
		
		SetWrite(3, "UC", colorGrey);
		GUI.Label(new Rect(0, 50, 500, 300), textScript_.textD[1685]);
		
		GUI.EndGroup();
	}
	
	/// <summary>
	/// Team championship box that lists the first three of teamWMStand at rows 0 to 2, so at least
	/// three teams are expected. OK closes it and starts the next day.
	/// </summary>
	public void MB_WMKuerenTeam () {	
		
		int resLW = 0;
		string wString = string.Empty;
		
		Rect tmpRect = new Rect(0,0,1,1);
					
		//Hintergrund
		SetColor(new Color(0.1F, 0.1F, 0.1F, 1));
		Draw(new Rect (0, 0, Screen.width, Screen.height), liste_balken);
		
		//MessageBox
		GUI.BeginGroup(new Rect((Screen.width/2)-(250), (Screen.height/2)-(150), 500, 300));
		
		GUI.skin = guiSkinMessageBox;
		SetColor(Color.white);
		GUI.Box (new Rect(0, 0, 500, 300), string.Empty);
		
		//Pokale
		SetColor(new Color(1,1,1,0.8F));
		Draw(new Rect(0, 50, 200, 200), pokal);
		Draw(new Rect(310, 50, 200, 200), pokal);
		
		//Message
		GUI.BeginGroup (new Rect(75,100, 1024, 768));
		
			Draw(new Rect(0, 0, 350, 19), listenueberschrift);
			Draw(new Rect(0, 0 + 40, 350, 19), listenueberschrift);
			Draw(new Rect(0, 0 + 80, 350, 19), listenueberschrift);
			
			SetColor(colorGrey);
			Draw(new Rect(0, 20, 350, 16), liste_balken);
			SetColor(colorGrey);
			Draw(new Rect(0, 60, 350, 16), liste_balken);
			SetColor(colorGrey);
			Draw(new Rect(0, 100, 350, 16), liste_balken);
			
			SetWrite(1, "UC", Color.white);
			GUI.Label(new Rect(0, 0, 350, 300), textScript_.textD[1686]);
			GUI.Label(new Rect(0, 0 + 40, 350, 300), textScript_.textD[1687]);
			GUI.Label(new Rect(0, 0 + 80, 350, 300), textScript_.textD[1688]);
			//			***		TEAMS		***
					
			SetWrite(0, "UC", colorGrey);
			UnityScript.Lang.UnityRuntimeServices.Invoke( typeof(GUI), "Label", new object[] {new Rect(0, 18, 350, 300), teamWMStand[0 * tSize + tName]}, typeof(MonoBehaviour));
			UnityScript.Lang.UnityRuntimeServices.Invoke( typeof(GUI), "Label", new object[] {new Rect(0, 58, 350, 300), teamWMStand[1 * tSize + tName]}, typeof(MonoBehaviour));
			UnityScript.Lang.UnityRuntimeServices.Invoke( typeof(GUI), "Label", new object[] {new Rect(0, 98, 350, 300), teamWMStand[2 * tSize + tName]}, typeof(MonoBehaviour));
				
		GUI.EndGroup();			//				***		TEAMS	ENDE	***
		
		//Buttons
		GUI.skin = guiSkinButton;
		tmpRect = new Rect(210, 235, 100, 25);
		SetColor(Color.white);
		if(GUI.Button(tmpRect, string.Empty))
		{
			messageBox = string.Empty;
			sS_.PlaySound(SND.BTN_BACK, 1.0f);
			
			//Tag rechnen
			aktTag++;
			// The day counter is raised before CalcDay runs, so the day calculation works on the
			// new day.
			CalcDay();
		}
		
		SetWrite(1, "MC", Color.black);
		GUI.Label(tmpRect, textScript_.textD[96]);
		
		SetWrite(3, "UC", colorGrey);
		GUI.Label(new Rect(0, 50, 500, 300), textScript_.textD[1689]);
		
		GUI.EndGroup();
	}
	
	/// <summary>
	/// Close-only notice with the shared title and body entry 1684; both buttons clear messageBox.
	/// </summary>
	public void MB_ZuWenigGeld () {
		
		int resLW = 0;
		string wString = string.Empty;
		
		Rect tmpRect = new Rect(0,0,1,1);
					
		//Hintergrund
		SetColor(new Color(0.1F, 0.1F, 0.1F, 1));
		Draw(new Rect (0, 0, Screen.width, Screen.height), liste_balken);
		
		//MessageBox
		GUI.BeginGroup(new Rect((Screen.width/2)-(250), (Screen.height/2)-(150), 500, 300));
		
		GUI.skin = guiSkinMessageBox;
		SetColor(Color.white);
		GUI.Box (new Rect(0, 0, 500, 300), string.Empty);
		
		//Close-Button
		GUI.skin = guiSkinCloseButton;
		SetColor(Color.white);
		if(GUI.Button(new Rect(440, 15, 48, 48), string.Empty))
		{
			messageBox = string.Empty;
			sS_.PlaySound(SND.BTN_BACK, 1.0f);
		}
		
		//Buttons
		GUI.skin = guiSkinButton;
		tmpRect = new Rect(210, 200, 100, 25);
		SetColor(Color.white);
		if(GUI.Button(tmpRect, string.Empty))
		{
			messageBox = string.Empty;
			sS_.PlaySound(SND.BTN_BACK, 1.0f);
		}
		
		SetWrite(1, "MC", Color.black);
		GUI.Label(tmpRect, textScript_.textD[96]);
		
		SetWrite(3, "UC", colorGrey);
		GUI.Label(new Rect(0, 50, 500, 300), textScript_.textD[455]);
		
		SetWrite(1, "UC", colorGrey);
		GUI.Label(new Rect(25, 100, 450, 300), textScript_.textD[1684]);
		
		GUI.EndGroup();
	}
}
