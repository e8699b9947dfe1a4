/*
 * Draws IMGUI menu windows and modal message boxes for drivers and staff, choosing what to show
 * each frame from the string fields ifS_.menue and ifS_.messageBox on interfaceScript. Start and
 * Update fill the windows array with rectangles, either ifS_.StandardRect() or full screen, and
 * OnGUI draws at most one menu window and at most one message box into them. The message-box
 * methods read and write records through dbScript_ and close themselves by clearing
 * ifS_.messageBox. Some also set ifS_.startFunction to true, and the SF_ methods use that flag to
 * reset their state once and then clear it.
 */
using UnityEngine;

[System.Serializable]
public partial class fahrermenueScript : MonoBehaviour {
	public interfaceScript ifS_;
	public dbScript dbScript_;
	
	/// <summary>
	/// One rectangle per window, indexed by window id minus 200, so id 214 uses slot 14; only slots
	/// 0 to 22 are filled.
	/// </summary>
	Rect[] windows = new Rect[30]; 
	Vector2 scrollDriver = Vector2.zero;
	Vector2 scrollTeams = Vector2.zero;
	Vector2 scrollPersonal = Vector2.zero;
	
	bool toggleNvF;
	bool toggleSofortEinstellen;
	
	/// <summary>
	/// Driver record ID, spliced into "WHERE ID = " queries below; SF_AndereTeams resets it to -1.
	/// </summary>
	public int selDriver;
	public int selTeam;
	string bufferTeamName = "";
	
	int sliderGehalt;
	int sliderWMPraemie;
	int sliderSiegpraemie;
	int sliderVertragsende;
	
	bool selDriverVertrag;
	
	float buf_erfolgsaussicht;
	float buf_erfolgsaussicht2;
	
	int sliderKart;
	int sliderFormel3000;
	
	/// <summary>
	/// ID of the row picked in MB_Renningenieur's list; -1 means no row is picked. It is not reset
	/// when the box closes, so a later opening starts with the old pick.
	/// </summary>
	int selPersonal = -1;
	/// <summary>
	/// Name from the picked row; this text, not the ID, is what gets written into driver records.
	/// </summary>
	string renningenieurBuffer = "";
	
	public Texture2D buttonInfo;
	public Texture2D buttonVertrag;
	public Texture2D buttonEntlassen;
	
	/// <summary>
	/// Both components are fetched from this same GameObject, so interfaceScript must sit beside
	/// this script or the StandardRect calls below throw.
	/// </summary>
	public void Start () {
		ifS_ = gameObject.transform.GetComponent<interfaceScript>();		
		dbScript_ = gameObject.transform.GetComponent<dbScript>();
		
		windows[0] = ifS_.StandardRect();
		windows[1] = ifS_.StandardRect();
		windows[2] = new Rect(0, 0, Screen.width, Screen.height);
		windows[3] = new Rect(0, 0, Screen.width, Screen.height);
		windows[4] = ifS_.StandardRect();
		windows[5] = new Rect(0, 0, Screen.width, Screen.height);
		windows[6] = ifS_.StandardRect();
		windows[7] = new Rect(0, 0, Screen.width, Screen.height);
		windows[8] = new Rect(0, 0, Screen.width, Screen.height);
		windows[9] = ifS_.StandardRect();
		windows[10] = new Rect(0, 0, Screen.width, Screen.height);
		windows[11] = new Rect(0, 0, Screen.width, Screen.height);
		windows[12] = new Rect(0, 0, Screen.width, Screen.height);
		windows[13] = new Rect(0, 0, Screen.width, Screen.height);
		windows[14] = ifS_.StandardRect();
		windows[15] = new Rect(0, 0, Screen.width, Screen.height);
		windows[16] = new Rect(0, 0, Screen.width, Screen.height);
		windows[17] = new Rect(0, 0, Screen.width, Screen.height);
		windows[18] = new Rect(0, 0, Screen.width, Screen.height);
		windows[19] = new Rect(0, 0, Screen.width, Screen.height);
		windows[20] = new Rect(0, 0, Screen.width, Screen.height);
		windows[21] = new Rect(0, 0, Screen.width, Screen.height);
		windows[22] = new Rect(0, 0, Screen.width, Screen.height);		
	}
	
	/// <summary>
	/// Rebuilds every rectangle each frame, so windows follow screen-size changes; any position
	/// GUI.Window returns after a drag is overwritten on the next frame.
	/// </summary>
	public void Update () {
		windows[0] = ifS_.StandardRect();
		windows[1] = ifS_.StandardRect();
		windows[2] = new Rect(0, 0, Screen.width, Screen.height);
		windows[3] = new Rect(0, 0, Screen.width, Screen.height);
		windows[4] = ifS_.StandardRect();
		windows[5] = new Rect(0, 0, Screen.width, Screen.height);
		windows[6] = ifS_.StandardRect();
		windows[7] = new Rect(0, 0, Screen.width, Screen.height);
		windows[8] = new Rect(0, 0, Screen.width, Screen.height);
		windows[9] = ifS_.StandardRect();
		windows[10] = new Rect(0, 0, Screen.width, Screen.height);
		windows[11] = new Rect(0, 0, Screen.width, Screen.height);
		windows[12] = new Rect(0, 0, Screen.width, Screen.height);
		windows[13] = new Rect(0, 0, Screen.width, Screen.height);
		windows[14] = ifS_.StandardRect();
		windows[15] = new Rect(0, 0, Screen.width, Screen.height);
		windows[16] = new Rect(0, 0, Screen.width, Screen.height);
		windows[17] = new Rect(0, 0, Screen.width, Screen.height);
		windows[18] = new Rect(0, 0, Screen.width, Screen.height);
		windows[19] = new Rect(0, 0, Screen.width, Screen.height);
		windows[20] = new Rect(0, 0, Screen.width, Screen.height);
		windows[21] = new Rect(0, 0, Screen.width, Screen.height);
		windows[22] = new Rect(0, 0, Screen.width, Screen.height);
	}
	
	public void OnGUI() {
		// Menu methods are passed directly as GUI.WindowFunction, so they take the window id; any
		// other string draws no menu.
		switch(ifS_.menue) {
			case "Menue_ErsterFahrer":
				GUI.skin = ifS_.guiSkinNull;
				windows[0] = GUI.Window(200, windows[0], Menue_ErsterFahrer, "");
				break;
			
			case "Menue_Fahrersuche":
				GUI.skin = ifS_.guiSkinNull;
				windows[1] = GUI.Window(201, windows[1], Menue_Fahrersuche, "");
				break;
				
			case "Menue_AndereTeams":
				GUI.skin = ifS_.guiSkinNull;
				windows[4] = GUI.Window(204, windows[4], Menue_AndereTeams, "");
				break;
				
			case "Menue_Fahrerpositionen":
				GUI.skin = ifS_.guiSkinNull;
				windows[6] = GUI.Window(206, windows[6], Menue_Fahrerpositionen, "");
				break;
				
			case "Menue_NaechsteSaison":
				GUI.skin = ifS_.guiSkinNull;
				windows[9] = GUI.Window(209, windows[9], Menue_NachsteSaison, "");
				break;
				
			case "Menue_Amateurteams":
				GUI.skin = ifS_.guiSkinNull;
				windows[14] = GUI.Window(214, windows[14], Menue_Amateurteams, "");
				break;
			
		}
		
		// Drawn after the menu and brought to front, so a message box sits over any open menu;
		// lambdas drop the id because these methods take none.
		switch(ifS_.messageBox) {
			case "MB_WirklichEntlassen":
				GUI.skin = ifS_.guiSkinNull;
				windows[2] = GUI.Window(202, windows[2], id => MB_WirklichEntlassen(), "");		
				GUI.BringWindowToFront(202);
				break;
				
			case "MB_FahrerDetails":
				GUI.skin = ifS_.guiSkinNull;
				windows[3] = GUI.Window(203, windows[3], id => MB_FahrerDetails(), "");
				GUI.BringWindowToFront(203);
				break;
				
			case "MB_TeamDetails":
				GUI.skin = ifS_.guiSkinNull;
				windows[5] = GUI.Window(205, windows[5], id => MB_TeamDetails(), "");
				GUI.BringWindowToFront(205);
				break;
				
			case "MB_Angebot":
				GUI.skin = ifS_.guiSkinNull;
				windows[7] = GUI.Window(207, windows[7], id => MB_Angebot(), "");
				GUI.BringWindowToFront(207);
				break;
				
			case "MB_AngebotErgebnis":
				GUI.skin = ifS_.guiSkinNull;
				windows[8] = GUI.Window(208, windows[8], id => MB_AngebotErgebnis(), "");	
				GUI.BringWindowToFront(208);
				break;
				
			case "MB_VertragVerlaengern":
				GUI.skin = ifS_.guiSkinNull;
				windows[10] = GUI.Window(210, windows[10], id => MB_VertragVerlaengern(), "");
				GUI.BringWindowToFront(210);
				break;
				
			case "MB_BereitsNextTeam":
				GUI.skin = ifS_.guiSkinNull;
				windows[11] = GUI.Window(211, windows[11], id => MB_BereitsNextTeam(), "");
				GUI.BringWindowToFront(211);
				break;
				
			case "MB_Bereits5Jahre":
				GUI.skin = ifS_.guiSkinNull;
				windows[12] = GUI.Window(212, windows[12], id => MB_Bereits5Jahre(), "");
				GUI.BringWindowToFront(212);
				break;
				
			case "MB_BereitsVertragsangebot":
				GUI.skin = ifS_.guiSkinNull;
				windows[13] = GUI.Window(213, windows[13], id => MB_BereitsVertragsangebot(), "");
				GUI.BringWindowToFront(213);
				break;
				
			case "MB_FahrerZuJung":
				GUI.skin = ifS_.guiSkinNull;
				windows[15] = GUI.Window(215, windows[15], id => MB_FahrerZuJung(), "");	
				GUI.BringWindowToFront(215);
				break;
				
			case "MB_NachwuchsDetails":
				GUI.skin = ifS_.guiSkinNull;
				windows[16] = GUI.Window(216, windows[16], id => MB_NachwuchsDetails(), "");	
				GUI.BringWindowToFront(216);
				break;
				
			case "MB_NachwuchsAngebot":
				GUI.skin = ifS_.guiSkinNull;
				windows[17] = GUI.Window(217, windows[17], id => MB_NachwuchsAngebot(), "");	
				GUI.BringWindowToFront(217);
				break;
				
			case "MB_KartGruenden":
				GUI.skin = ifS_.guiSkinNull;
				windows[18] = GUI.Window(218, windows[18], id => MB_KartGruenden(), "");	
				GUI.BringWindowToFront(218);
				break;
				
			case "MB_Formel3000Gruenden":
				GUI.skin = ifS_.guiSkinNull;
				windows[19] = GUI.Window(219, windows[19], id => MB_Formel3000Gruenden(), "");	
				GUI.BringWindowToFront(219);
				break;
				
			case "MB_KartAufloesen":
				GUI.skin = ifS_.guiSkinNull;
				windows[20] = GUI.Window(220, windows[20], id => MB_KartAufloesen(), "");	
				GUI.BringWindowToFront(220);
				break;
				
			case "MB_Formel3000Aufloesen":
				GUI.skin = ifS_.guiSkinNull;
				windows[21] = GUI.Window(221, windows[21], id => MB_Formel3000Aufloesen(), "");	
				GUI.BringWindowToFront(221);
				break;
				
			case "MB_Renningenieur":
				GUI.skin = ifS_.guiSkinNull;
				windows[22] = GUI.Window(222, windows[22], id => MB_Renningenieur(), "");	
				GUI.BringWindowToFront(222);
				break;

		}
	}	
	
	public void MB_Renningenieur() {
		int i;
		string dbQuery = "";
		Rect windowRect = new Rect(0, 0, 1, 1);
		// The result is a flat array: each record spans ifS_.pSize consecutive entries, and fields
		// are read at offsets pID, pName and pTalent from the record's start. It is queried again
		// on every OnGUI call while the box is open.
		UnityScript.Lang.Array array = dbScript_.GetDatabase("mitarbeiter", "WHERE Job = 5 AND AktTeam = '" + SqlText(ifS_.myTeam[ifS_.tName]) + "'");
		
		ifS_.SetColor(new Color(0.1f, 0.1f, 0.1f, 1));
		ifS_.Draw(new Rect(0, 0, Screen.width, Screen.height), ifS_.liste_balken);
		
		GUI.BeginGroup(new Rect(Screen.width / 2 - 250, Screen.height /2 - 150, 500, 300));
		
		GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(Color.white);
		GUI.Box(new Rect(0, 0, 500, 300), "");	
		
		ifS_.SetWrite(2, "UC", ifS_.colorGrey);
		GUI.Label(new Rect(0, 23, 500, 300), ifS_.textScript_.textD[359]);
		
		GUI.skin = ifS_.guiSkinButton;
		windowRect = new Rect(80, 230, 150, 25);
		ifS_.SetColor(Color.white);
		// GUI.Button comes first in the condition, so it is always drawn and takes the click; the
		// action runs only when a row is picked.
		if (GUI.Button(windowRect, "") && selPersonal > -1) {
			ifS_.sS_.PlaySound(8, 1.0f);			
			
			// First every driver holding this name loses it, then the driver with selDriver gets
			// it, so the name ends up on one driver at most. Reversing the two updates would clear
			// the new assignment as well.
			dbScript_.OpenDatabase("driver");
			dbQuery = " WHERE Renningenieur = '" + SqlText(renningenieurBuffer) + "'";
			dbScript_.UpdateDB("driver", "Renningenieur = ''"+dbQuery);
			dbScript_.CloseDatabase();
			
			dbScript_.OpenDatabase("driver");
			dbQuery = " WHERE ID = " + selDriver;
			dbScript_.UpdateDB("driver", "Renningenieur = '" + SqlText(renningenieurBuffer) + "'" + dbQuery);
			dbScript_.CloseDatabase();
			
			ifS_.messageBox = "";
			// Closes the box and sets startFunction so the screen's SF_ method runs its reset on
			// the next pass.
			ifS_.startFunction = true; 
		}
		// The label is drawn over the blank button after it, so the button supplies the click area
		// and the label supplies the text.
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(windowRect, ifS_.textScript_.textD[96]);
		
		GUI.skin = ifS_.guiSkinButton;
		windowRect = new Rect(280, 230, 150, 25);
		ifS_.SetColor(Color.white);
		if (GUI.Button(windowRect, "")) {
			ifS_.messageBox = "";
			ifS_.sS_.PlaySound(8, 1.0f);
		}
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(windowRect, ifS_.textScript_.textD[46]);
		
		GUI.BeginGroup(new Rect(50, 60, 1024, 768));
			ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.9f));
			ifS_.Draw(new Rect(0, 0, 400, 150), ifS_.liste_bg);
			ifS_.SetWrite(1, "UL", Color.white);
			// Content height is 160 plus 20 pixels per record; with 3 records it is 220, taller
			// than the 150-pixel view, so the list scrolls.
			scrollPersonal = GUI.BeginScrollView(new Rect(0, 0, 400, 150), scrollPersonal, new Rect(0, 0, 380, 160+array.length/ifS_.pSize*20));
				i = 0;
				int j = 0;
				// i walks the flat array one record at a time, and j moves the row down 20 pixels.
				while (i<array.length) {
					// The picked row gets ifS_.colorGrey and the others get Color.grey.
					if (selPersonal != System.Convert.ToInt32(array[i+ifS_.pID])) ifS_.SetColor(Color.grey);
					else ifS_.SetColor(ifS_.colorGrey);
					ifS_.Draw(new Rect(0, j, 900, 19), ifS_.liste_balken);
					if (GUI.Button(new Rect(0, j, 900, 19), "")) {
						selPersonal = System.Convert.ToInt32(array[i+ifS_.pID]);
						renningenieurBuffer = System.Convert.ToString(array[i+ifS_.pName]);
						ifS_.sS_.PlaySound(8, 1.0f);
					}
						
					ifS_.SetColor(ifS_.colorGrey);
					GUI.Label(new Rect(5, j, 500, 20), System.Convert.ToString(array[i+ifS_.pName]));
					ifS_.SetColor(Color.white);
					// One icon per talent point, 22 pixels apart from x = 200; a talent of 3 draws
					// icons at 200, 222 and 244.
					for (int k=0; k<System.Convert.ToInt32(array[i+ifS_.pTalent]); k++) ifS_.Draw(new Rect(200+k*22, j, 20, 20), ifS_.iconRenningenieur);
					
					j += 20;
					i += ifS_.pSize;
				}
			GUI.EndScrollView();
		
		GUI.EndGroup();
		
		GUI.EndGroup();
		
	}	
	
	public void MB_WirklichEntlassen() {
		string dbQuery = "";
		Rect windowRect = new Rect(0, 0, 1, 1);
		// Only the first record's offsets are read, so the ID query is expected to match exactly
		// one driver.
		UnityScript.Lang.Array array = dbScript_.GetDatabase("driver", "WHERE ID = "+ selDriver);
		
		// Integer math from left to right, with truncation at each step. With Gehalt 3000 and
		// aktTag 65, 3000/30 = 100, times (365-65) = 30000, halved = 15000. A Gehalt below 30
		// gives 0.
		int vertrag = System.Convert.ToInt32(array[ifS_.fGehalt])/30*(365-ifS_.aktTag)/2;
		
		ifS_.SetColor(new Color(0.1f, 0.1f, 0.1f, 1));
		ifS_.Draw(new Rect(0, 0, Screen.width, Screen.height), ifS_.liste_balken);
		
		GUI.BeginGroup(new Rect(Screen.width / 2 - 250, Screen.height /2 - 150, 500, 300));
		
		GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(Color.white);
		GUI.Box(new Rect(0, 0, 500, 300), "");	
		
		ifS_.SetWrite(3, "UC", ifS_.colorGrey);
		GUI.Label(new Rect(0, 50, 500, 300), ifS_.textScript_.textD[47]);
		ifS_.SetWrite(2, "UC", ifS_.colorGrey);
		GUI.Label(new Rect(0, 80, 500, 300), array[ifS_.fVorname]+" "+array[ifS_.fName]);
		GUI.Label(new Rect(0, 100, 500, 300), ifS_.textScript_.textD[286]+": "+ifS_.GetMoney(vertrag));
		
		GUI.skin = ifS_.guiSkinButton;
		windowRect = new Rect(80, 200, 150, 25);
		ifS_.SetColor(Color.white);
		if (GUI.Button(windowRect, "")) {
			ifS_.sS_.PlaySound(8, 1.0f);			
			// All four field resets go through one open/close, detaching the driver from the team.
			dbScript_.OpenDatabase("driver");
			dbQuery = "WHERE ID = "+selDriver;
			dbScript_.UpdateDB("driver", "AktTeam = '' "+dbQuery);
			dbScript_.UpdateDB("driver", "Fahrerposition = 0 "+dbQuery);
			dbScript_.UpdateDB("driver", "Vertragsende = 0 "+dbQuery);
			dbScript_.UpdateDB("driver", "Klasse = 0 "+dbQuery);
			dbScript_.CloseDatabase();
			
			// The same amount shown in the label is taken from team money and added to the
			// driver-expense tally.
			ifS_.myTeam[ifS_.tGeld] = System.Convert.ToInt32(ifS_.myTeam[ifS_.tGeld]) - vertrag;
			ifS_.myTeam[ifS_.tAusgabenFahrer] = System.Convert.ToInt32(ifS_.myTeam[ifS_.tAusgabenFahrer]) + vertrag;
			ifS_.messageBox = "";
			ifS_.startFunction = true; 
		}
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(windowRect, ifS_.textScript_.textD[45]);
		
		GUI.skin = ifS_.guiSkinButton;
		windowRect = new Rect(280, 200, 150, 25);
		ifS_.SetColor(Color.white);
		// Cancel only closes the box, with no database change and no startFunction.
		if (GUI.Button(windowRect, "")) {
			ifS_.messageBox = "";
			ifS_.sS_.PlaySound(8, 1.0f);
		}
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(windowRect, ifS_.textScript_.textD[46]);
		
		GUI.EndGroup();
	}		
	
	public void SF_Fahrerpositionen() {
		// The flag makes the reset run only once each time startFunction is raised; every later
		// call returns at once until it is set again.
		if (!ifS_.startFunction) return;
		
		scrollDriver = new Vector2(0, 0);
		
		ifS_.startFunction = false;
	}
	
	public void SF_AndereTeams() {
		if (!ifS_.startFunction) return;
		
		scrollDriver = new Vector2(0, 0);
		scrollTeams = new Vector2(0, 0);
		bufferTeamName = "";
		// -1 matches no driver ID, so no driver stays selected after the reset.
		selDriver = -1;
		
		// Picks the first team with Spieler = 0 as the default selection, reading fields at
		// offsets tID and tName of that first record.
		UnityScript.Lang.Array array = dbScript_.GetDatabase("teams", "WHERE Spieler = 0");
		// With no such team, selTeam keeps its old value and bufferTeamName stays empty.
		if (array.length > 0) {
			selTeam = System.Convert.ToInt32(array[ifS_.tID]);
			bufferTeamName = System.Convert.ToString(array[ifS_.tName]);
		}

		ifS_.startFunction = false;
	}
}
