/*
 * Draws the team's driver-management windows with Unity's immediate-mode GUI: drivers' roles, next
 * season's signings and other teams' line-ups. Every GUI pass re-queries the database and rebuilds
 * the lists, so a click that writes to the database shows up on the next pass without extra local
 * state. Query results are flat arrays in which each row takes ifS_.fSize (drivers) or ifS_.tSize
 * (teams) slots, and a field is read at row offset i plus a column constant. SF_NaechsteSaison and
 * SF_Amateurteams run only while ifS_.startFunction is set and then clear it, so the scroll
 * positions and selections they reset are not wiped on later passes. Team names in WHERE clauses
 * always go through SqlText.
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;

public partial class fahrermenueScript : MonoBehaviour
{
	/// <summary>
	/// Lists the own team's non-junior drivers (Nachwuchs = 0) with three checkbox columns. The
	/// checkbox at x 450 sets role 1, the one at 550 sets role 2 and the one at 650 sets role 0,
	/// matching the header labels textD[1], textD[2] and textD[3] above them.
	/// </summary>
	public virtual void Menue_Fahrerpositionen (int windowID)
	{
		SF_Fahrerpositionen();
		
		ifS_.Tutorial(ifS_.textScript_.textD[1405]);
		
		var index = 0;
		
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorGrey);
		GUI.Label(new Rect(30,45,1024,50), ifS_.textScript_.textD[0]);
		
		// Each tab label pairs with a target window method at the same index. The string "null"
		// sits in this view's own slot (second in Tab2), and the other entries name sibling menus.
		ifS_.Tab1( new UnityScript.Lang.Array(new object[]{ ifS_.textScript_.textD[1505], ifS_.textScript_.textD[1506], ifS_.textScript_.textD[1507] }), new UnityScript.Lang.Array(new object[]{ "null","Menue_Fahrersuche","Menue_AndereTeams" }), windows[index] );
		ifS_.Tab2( new UnityScript.Lang.Array(new object[]{ ifS_.textScript_.textD[1508], ifS_.textScript_.textD[1509], ifS_.textScript_.textD[1510] }), new UnityScript.Lang.Array(new object[]{ "Menue_ErsterFahrer", "null", "Menue_NaechsteSaison" }), windows[index] );
		
		// Hintergrund

		ifS_.Absatz(ifS_.textScript_.textD[56],46,155);
		
		// The header is a separate group at y 180, and the list group starts 20 px lower at y 200,
		// right under the header bar.
		GUI.BeginGroup( new Rect (30,180,1024,768) );
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0,0,940,20),ifS_.listenueberschrift);
		ifS_.SetWrite(1, "UL", Color.white);
		GUI.Label(new Rect(5,0,300,20),ifS_.textScript_.textD[8]);
		GUI.Label(new Rect(200,0,300,20),ifS_.textScript_.textD[11]);
		GUI.Label(new Rect(310,0,300,20),ifS_.textScript_.textD[14]);
		GUI.Label(new Rect(420,0,300,20),ifS_.textScript_.textD[1]);
		GUI.Label(new Rect(520,0,300,20),ifS_.textScript_.textD[2]);
		GUI.Label(new Rect(620,0,300,20),ifS_.textScript_.textD[3]);
		GUI.Label(new Rect(750,0,300,20),ifS_.textScript_.textD[44]);
		GUI.EndGroup();
		
        GUI.BeginGroup( new Rect (30,200,1024,768) );
		ifS_.SetColor(new Color(0.5f,0.5f,0.5f,0.5f));
		ifS_.Draw(new Rect(0,0,940,310), ifS_.liste_bg);
			
		// The team name is escaped so that an apostrophe in it cannot end the SQL string literal.
		var driver = dbScript_.GetDatabase( "driver", "WHERE Nachwuchs = 0 AND AktTeam = '"+SqlText(ifS_.myTeam[ifS_.tName])+"'");
		ifS_.SetWrite(1, "UL", Color.white);
		// Content height is 320 plus 20 px per row, and driver.length / fSize is the row count.
		// With 3 rows that gives 380 px against a 310 px viewport. Because 320 already exceeds
		// 310, the view scrolls slightly even with no rows.
		scrollDriver = GUI.BeginScrollView(new Rect(0,0,940,310), scrollDriver, new Rect(0,0,920,320+driver.length/ifS_.fSize*20));
		
		var yPos = 0;
        
        // One iteration per driver row; i jumps a whole row stride and yPos moves 20 px.
        for (var i = 0; i<driver.length; i+=ifS_.fSize){
			ifS_.SetColor(Color.grey);
			ifS_.Draw(new Rect(0, yPos, 940, 19), ifS_.liste_balken);
			ifS_.SetColor(ifS_.colorGrey);
			GUI.Label(new Rect(29,yPos,500,20), driver[i+ifS_.fName] + " " + driver[i+ifS_.fVorname]);
			GUI.Label(new Rect(310, yPos, 500, 20), ifS_.GetDatum(365, true) + " " + driver[i+ifS_.fVertragsende]);
			// Role text at x 750 is 0 → textD[3], 1 → textD[1] and 2 → textD[2]. Any other value
			// leaves the cell empty.
			if(Convert.ToInt64(driver[i+ifS_.fFahrerposition]) == 0) GUI.Label(new Rect(750, yPos, 740, 200), ifS_.textScript_.textD[3]);
			else if(Convert.ToInt64(driver[i+ifS_.fFahrerposition]) == 1) GUI.Label(new Rect(750, yPos, 740, 200), ifS_.textScript_.textD[1]);
			else if(Convert.ToInt64(driver[i+ifS_.fFahrerposition]) == 2) GUI.Label(new Rect(750, yPos, 740, 200), ifS_.textScript_.textD[2]);
			
			ifS_.SetColor(Color.white);
			// Order matters here: the empty boxes are drawn first, the invisible buttons sit over
			// them, and the active box for the current role is drawn after all three so it is
			// painted on top.
			ifS_.Draw(new Rect(650, yPos, 16, 16), ifS_.checkbox);
			ifS_.Draw(new Rect(450, yPos, 16, 16), ifS_.checkbox);
			ifS_.Draw(new Rect(550, yPos, 16, 16), ifS_.checkbox);
			
			// The role is written to the database right away. The next pass re-reads
			// Fahrerposition and moves the active mark, so no local role state is kept.
			if(GUI.Button(new Rect(450, yPos, 24, 19), String.Empty)){
				SetFahrerRolle( Convert.ToInt32(driver[i+ifS_.fID]), (string) ifS_.myTeam[ifS_.tName], 1);
				ifS_.sS_.PlaySound(8, 1f);
			}
			if(GUI.Button(new Rect(550, yPos, 24, 19), String.Empty)){
				SetFahrerRolle( Convert.ToInt32(driver[i+ifS_.fID]), (string) ifS_.myTeam[ifS_.tName], 2);
				ifS_.sS_.PlaySound(8, 1f);
			}
			if(GUI.Button(new Rect(650, yPos, 24, 19), String.Empty)){
				SetFahrerRolle( Convert.ToInt32(driver[i+ifS_.fID]), (string) ifS_.myTeam[ifS_.tName], 0);
				ifS_.sS_.PlaySound(8, 1f);
			}
					
			if(Convert.ToInt64(driver[i+ifS_.fFahrerposition]) == 0) ifS_.Draw(new Rect(650, yPos, 16, 16), ifS_.checkbox_active);
			else if(Convert.ToInt64(driver[i+ifS_.fFahrerposition]) == 1) ifS_.Draw(new Rect(450, yPos, 16, 16), ifS_.checkbox_active);
			else if(Convert.ToInt64(driver[i+ifS_.fFahrerposition]) == 2) ifS_.Draw(new Rect(550, yPos, 16, 16), ifS_.checkbox_active);
			
			ifS_.SetColor(Color.white);
			ifS_.RenderNation(Convert.ToInt32(driver[i+ifS_.fNation]),5, yPos+2);
			ifS_.Sterne(200, yPos, Convert.ToSingle(driver[i+ifS_.fTalent]));
			
			yPos+=20;
		}
		
		GUI.EndScrollView();
		
		GUI.EndGroup();
    }
	
	/// <summary>
	/// Gives driver ID the role rolle and takes that role away from whichever team-mate held it.
	/// Example: driver 7 has role 1 and role 1 is clicked for driver 12, so the first update sets
	/// driver 7 to 0 and the second sets driver 12 to 1. Swapping the two updates would reset
	/// driver 12 again. With rolle 0 the first update changes nothing. The database is opened and
	/// closed around each update.
	/// </summary>
	public virtual void SetFahrerRolle(int ID, string team, int rolle)
	{
		var newString = String.Empty;
			
		dbScript_.OpenDatabase("driver");
		newString = " WHERE Fahrerposition = "+rolle+" AND AktTeam = '"+SqlText(team)+"'";
		// Clears role rolle from every driver of the team. The SET clause and the WHERE text are
		// joined into one argument.
		dbScript_.UpdateDB( "driver", "Fahrerposition = 0" + newString);
		dbScript_.CloseDatabase();
		
		dbScript_.OpenDatabase("driver");
		newString = " WHERE ID = "+ID;
		// This update filters by ID only, not by team.
		dbScript_.UpdateDB( "driver", "Fahrerposition = "+rolle + newString);
		dbScript_.CloseDatabase();
	}
	
	/// <summary>
	/// Runs once when the next-season view opens. It resets both scroll views and the buffered team
	/// name, then preselects the first driver signed for next season; selDriver stays -1 when none
	/// is signed.
	/// </summary>
	public virtual void SF_NaechsteSaison ()
	{
		if(!ifS_.startFunction) return;
		
		scrollDriver = new Vector2(0,0);
		scrollTeams = new Vector2(0,0);
		bufferTeamName = String.Empty;
		selDriver = -1;
		
		var nextDriver = dbScript_.GetDatabase( "driver", "WHERE AktTeam_next = '"+SqlText(ifS_.myTeam[ifS_.tName])+"'");
		// The first row starts at index 0, so fID alone reads that row's ID.
		if(nextDriver.length > 0) selDriver = Convert.ToInt32(nextDriver[ifS_.fID]);
		
		ifS_.startFunction = false;
	}
	
	/// <summary>
	/// Lists drivers whose AktTeam_next is the own team, with their next-season salary, win bonus,
	/// championship bonus and contract end. Clicking a row stores its ID in selDriver, which the
	/// details button uses.
	/// </summary>
	public virtual void Menue_NachsteSaison (int windowID)
	{
		SF_NaechsteSaison();
		
		ifS_.Tutorial(ifS_.textScript_.textD[1406]);
		
		var index = 0;
		var window = new Rect(0,0,1,1);
		
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorGrey);
		GUI.Label(new Rect(30,45,1024,50), ifS_.textScript_.textD[0]);
		
		ifS_.Tab1( new UnityScript.Lang.Array(new object[]{ ifS_.textScript_.textD[1505], ifS_.textScript_.textD[1506], ifS_.textScript_.textD[1507] }), new UnityScript.Lang.Array(new object[]{ "null","Menue_Fahrersuche","Menue_AndereTeams" }), windows[index] );
		ifS_.Tab2( new UnityScript.Lang.Array(new object[]{ ifS_.textScript_.textD[1508], ifS_.textScript_.textD[1509], ifS_.textScript_.textD[1510] }), new UnityScript.Lang.Array(new object[]{ "Menue_ErsterFahrer", "Menue_Fahrerpositionen", "null" }), windows[index] );
		
		// Sichten
		GUI.skin = ifS_.guiSkinButton;
		// The button is drawn with empty text, and the caption is laid over the same rect as a
		// centred black label, with the info icon just left of it.
		window = new Rect(65,520,140,30);
		ifS_.SetColor(Color.white);
		if(GUI.Button( window, String.Empty )){
			ifS_.messageBox = "MB_FahrerDetails";
			ifS_.sS_.PlaySound(8, 1f);
		}
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label( window, ifS_.textScript_.textD[7] );
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(30,519,32,32), buttonInfo);
		
		// Hintergrund

		ifS_.Absatz(ifS_.textScript_.textD[90],42,155);
		
        
        GUI.BeginGroup( new Rect (30,180,1024,768) );
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0,0,940,20),ifS_.listenueberschrift);
		ifS_.SetWrite(1, "UL", Color.white);
		GUI.Label(new Rect(5,0,300,20),ifS_.textScript_.textD[8]);
		GUI.Label(new Rect(200,0,300,20),ifS_.textScript_.textD[11]);
		GUI.Label(new Rect(310,0,300,20),ifS_.textScript_.textD[10]);
		GUI.Label(new Rect(420,0,300,20),ifS_.textScript_.textD[27]);
		GUI.Label(new Rect(520,0,300,20),ifS_.textScript_.textD[29]);
		GUI.Label(new Rect(620,0,300,20),ifS_.textScript_.textD[28]);
		GUI.Label(new Rect(810,0,300,20),ifS_.textScript_.textD[26]);
		GUI.EndGroup();
		
        GUI.BeginGroup( new Rect (30,200,1024,768) );
		ifS_.SetColor(new Color(0.5f,0.5f,0.5f,0.5f));
		ifS_.Draw(new Rect(0,0,940,310), ifS_.liste_bg);
			
		var driver = dbScript_.GetDatabase( "driver", "WHERE AktTeam_next = '"+SqlText(ifS_.myTeam[ifS_.tName])+"'");
		ifS_.SetWrite(5, "UL", Color.white);
		scrollDriver = GUI.BeginScrollView(new Rect(0,0,940,310), scrollDriver, new Rect(0,0,920,320+driver.length/ifS_.fSize*20));
		
		var yPos = 0;
        
        for (var i = 0; i<driver.length; i+=ifS_.fSize){
			// The selected row's bar uses colorGrey and the others use grey. The full-width
			// invisible button over the bar makes the whole row clickable.
			if(selDriver != Convert.ToInt32(driver[i+ifS_.fID])) ifS_.SetColor(Color.grey); else ifS_.SetColor(ifS_.colorGrey);
			ifS_.Draw(new Rect(0, yPos, 940, 19), ifS_.liste_balken);
			if(GUI.Button(new Rect(0, yPos, 940, 19), String.Empty)){
				selDriver = Convert.ToInt32(driver[i+ifS_.fID]);
				ifS_.sS_.PlaySound(8, 1f);
			}
			ifS_.SetColor(ifS_.colorGrey);
			GUI.Label(new Rect(29,yPos,500,20), driver[i+ifS_.fVorname] + " " + driver[i+ifS_.fName]);
			// This column shows the current team (AktTeam), while the query filters by the
			// next-season team.
			GUI.Label(new Rect(310,yPos,500,20), Convert.ToString(driver[i+ifS_.fAktTeam]));
			GUI.Label(new Rect(420,yPos,500,20), ifS_.GetMoney(Convert.ToInt32(driver[i+ifS_.fGehaltNext])));
			GUI.Label(new Rect(520,yPos,500,20), ifS_.GetMoney(Convert.ToInt32(driver[i+ifS_.fSiegpraemieNext])));
			GUI.Label(new Rect(620,yPos,500,20), ifS_.GetMoney(Convert.ToInt32(driver[i+ifS_.fWMPraemieNext])));
			GUI.Label(new Rect(810, yPos, 500, 20), ifS_.GetDatum(365, true) + " " + driver[i+ifS_.fVertragsendeNext]);
			ifS_.SetColor(Color.white);
			ifS_.RenderNation(Convert.ToInt32(driver[i+ifS_.fNation]),5, yPos+2);
			ifS_.Sterne(200, yPos, Convert.ToSingle(driver[i+ifS_.fTalent]));
        	yPos += 20;
		}
		
		GUI.EndScrollView();
		
		GUI.EndGroup();
		
    }
	
	/// <summary>
	/// Two panes: the left one lists every team with Spieler = 0, and the right one lists drivers
	/// whose AktTeam equals bufferTeamName. A click in the left list sets both selTeam and
	/// bufferTeamName, so the right pane follows it on the next pass. The two detail buttons open
	/// their message box only if a team or driver is selected.
	/// </summary>
	public virtual void Menue_AndereTeams (int windowID)
	{
		SF_AndereTeams();
		
		ifS_.Tutorial(ifS_.textScript_.textD[1407]);
		
		var index = 0;
		var window = new Rect(0,0,1,1);
		
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorGrey);
		GUI.Label(new Rect(30,45,1024,50), ifS_.textScript_.textD[0]);
		
		ifS_.Tab1( new UnityScript.Lang.Array(new object[]{ ifS_.textScript_.textD[1505], ifS_.textScript_.textD[1506], ifS_.textScript_.textD[1507] }), new UnityScript.Lang.Array(new object[]{ "Menue_ErsterFahrer","Menue_Fahrersuche","null" }), windows[index] );
		ifS_.Tab2( new UnityScript.Lang.Array(new object[]{ ifS_.textScript_.textD[1511] }), new UnityScript.Lang.Array(new object[]{ "null" }), windows[index] );
	
		// Hintergrund

		ifS_.Absatz(ifS_.textScript_.textD[48],42,155);
		// The second paragraph starts at x 542 and heads the right pane, whose groups begin at x
		// 530.
		ifS_.Absatz(ifS_.textScript_.textD[49],542,155);
		
		// Übersicht Sichten
		
		GUI.skin = ifS_.guiSkinButton;
		window = new Rect(180,520,150,25);
		ifS_.SetColor(Color.white);
		// GUI.Button is evaluated before the selection test, so the click is consumed even when
		// selTeam is -1 and then does nothing.
		if(GUI.Button( window, String.Empty ) && selTeam > -1){
			ifS_.messageBox = "MB_TeamDetails";
			ifS_.sS_.PlaySound(8, 1f);
		}
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label( window, ifS_.textScript_.textD[51] );
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(150,519,28,28), buttonInfo);
		
		GUI.skin = ifS_.guiSkinButton;
		window = new Rect(680,520,150,25);
		ifS_.SetColor(Color.white);
		if(GUI.Button( window, String.Empty ) && selDriver > -1){
			ifS_.messageBox = "MB_FahrerDetails";
			ifS_.sS_.PlaySound(8, 1f);
		}
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label( window, ifS_.textScript_.textD[7] );
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(650,519,28,28), buttonInfo);
		
		// Liste Anderer Teams
		
		GUI.BeginGroup( new Rect (30,180,1024,768) );
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0,0,440,20),ifS_.listenueberschrift);
		ifS_.SetWrite(1, "UL", Color.white);
		GUI.Label(new Rect(5,0,300,20),ifS_.textScript_.textD[8]);
		GUI.Label(new Rect(200,0,300,20),ifS_.textScript_.textD[50]);
		GUI.Label(new Rect(330,0,300,20),ifS_.textScript_.textD[9]);
		GUI.EndGroup();
		
        GUI.BeginGroup( new Rect (30,200,1024,768) );
		ifS_.SetColor(new Color(0.5f,0.5f,0.5f,0.5f));
		ifS_.Draw(new Rect(0,0,440,310), ifS_.liste_balken);

		var teams = dbScript_.GetDatabase( "teams", "WHERE Spieler = 0");
		ifS_.SetWrite(1, "UL", Color.white);
		// Same height rule as the driver lists, but with the team row stride tSize.
		scrollTeams = GUI.BeginScrollView(new Rect(0,0,440,310), scrollTeams, new Rect(0,0,420,320+teams.length/ifS_.tSize*20));
		
		var yPos = 0;
        
        for (var i = 0; i<teams.length; i+=ifS_.tSize){
			if(selTeam != Convert.ToInt32(teams[i+ifS_.tID])) ifS_.SetColor(Color.grey); else ifS_.SetColor(ifS_.colorGrey);
			ifS_.Draw(new Rect(0, yPos, 900, 19), ifS_.liste_balken);
			if(GUI.Button(new Rect(0, yPos, 900, 19), String.Empty)){
				selTeam = Convert.ToInt32(teams[i+ifS_.tID]);
				// The name is buffered because the right pane queries drivers by team name, not by
				// ID.
				bufferTeamName = (string) teams[i+ifS_.tName];
				ifS_.sS_.PlaySound(8, 1f);
			}
			ifS_.SetColor(ifS_.colorGrey);
			GUI.Label(new Rect(5,yPos,740,200), Convert.ToString(teams[i+ifS_.tName]));
			ifS_.SetColor(Color.white);
			ifS_.RenderNation(Convert.ToInt32(teams[i+ifS_.tNation]),330, yPos+2);
			ifS_.Sterne(200, yPos, Convert.ToSingle(teams[i+ifS_.tStaerke]));
        	yPos += 20;
		}
		
		GUI.EndScrollView();
		
		GUI.EndGroup();
		
		// Liste Fahrer des gewählten Teams
		
		GUI.BeginGroup( new Rect (530,180,1024,768) );
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0,0,440,20),ifS_.listenueberschrift);
		ifS_.SetWrite(1, "UL", Color.white);
		GUI.Label(new Rect(5,0,300,20),ifS_.textScript_.textD[8]);
		GUI.Label(new Rect(200,0,300,20),ifS_.textScript_.textD[11]);
		GUI.Label(new Rect(330,0,300,20),ifS_.textScript_.textD[14]);
		GUI.EndGroup();
		
        GUI.BeginGroup( new Rect (530,200,1024,768) );
		ifS_.SetColor(new Color(0.5f,0.5f,0.5f,0.5f));
		ifS_.Draw(new Rect(0,0,440,310), ifS_.liste_balken);
		
		// Re-queried every pass from bufferTeamName, which SF_NaechsteSaison and SF_Amateurteams
		// clear.
		var driver = dbScript_.GetDatabase( "driver", "WHERE AktTeam = '"+SqlText(bufferTeamName)+"'");
		ifS_.SetWrite(1, "UL", Color.white);
		// scrollDriver is shared with the other driver lists, and the SF_ initializers reset it
		// when a view opens.
		scrollDriver = GUI.BeginScrollView(new Rect(0,0,440,310), scrollDriver, new Rect(0,0,420,320+driver.length/ifS_.fSize*20));
		
		yPos = 0;
        
        for (var i = 0; i<driver.length; i+=ifS_.fSize){
			// Picking another team does not reset selDriver, so a driver from the previous team
			// can stay selected.
			if(selDriver != Convert.ToInt32(driver[i+ifS_.fID])) ifS_.SetColor(Color.grey); else ifS_.SetColor(ifS_.colorGrey);
			ifS_.Draw(new Rect(0, yPos, 900, 19), ifS_.liste_balken);
			if(GUI.Button(new Rect(0, yPos, 900, 19), String.Empty)){
				selDriver = Convert.ToInt32(driver[i+ifS_.fID]);
				ifS_.sS_.PlaySound(8, 1f);
			}
			ifS_.SetColor(ifS_.colorGrey);
			GUI.Label(new Rect(29,yPos,500,20), driver[i+ifS_.fVorname] + " " + driver[i+ifS_.fName]);
			GUI.Label(new Rect(330, yPos, 500, 20), ifS_.GetDatum(365, true) + " " + driver[i+ifS_.fVertragsende]);
			ifS_.SetColor(Color.white);
			ifS_.RenderNation(Convert.ToInt32(driver[i+ifS_.fNation]),5, yPos+2);
			ifS_.Sterne(200, yPos, Convert.ToSingle(driver[i+ifS_.fTalent]));
            yPos+=20;
		}
		
		GUI.EndScrollView();
		
		GUI.EndGroup();
		
		ifS_.Hint();
	}
	
	/// <summary>
	/// Resets scrolling and selection, loads the two funding sliders from the own team's stored
	/// amounts, and preselects the first junior driver. Integer division truncates, so 25500
	/// becomes slider value 25. The junior query has no team filter, so the first row with
	/// Nachwuchs = 1 is taken, whoever that driver belongs to.
	/// </summary>
	public virtual void SF_Amateurteams()
	{
		if(!ifS_.startFunction) return;
		
		scrollDriver = new Vector2(0,0);
		scrollTeams = new Vector2(0,0);
		bufferTeamName = String.Empty;
		selDriver = -1;
		// The funding sliders start from the team's stored funding (1000 a step).
		sliderKart = Convert.ToInt32(ifS_.myTeam[ifS_.tKartFoerderung]) / 1000;
		sliderFormel3000 = Convert.ToInt32(ifS_.myTeam[ifS_.tFormel3000Foerderung]) / 1000;
		
		var ownDriver = dbScript_.GetDatabase( "driver", "WHERE Nachwuchs = 1");
		if(ownDriver.length > 0) selDriver = Convert.ToInt32(ownDriver[ifS_.fID]);
		
		ifS_.startFunction = false;
	}
	
	/// <summary>
	/// Turns any value into text and doubles each single quote for use inside a quoted SQL literal.
	/// For example, O'Neil becomes O''Neil.
	/// </summary>
	private static string SqlText(object value)
	{
		return Convert.ToString(value).Replace("'", "''");
	}
}
