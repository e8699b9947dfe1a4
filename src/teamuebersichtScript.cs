/*
 * Draws a team overview window whenever the shared interface state's menu string is
 * "Menue_TeamUebersicht". On each GUI pass the window callback first runs a one-shot setup,
 * guarded by ifS_.startFunction, that preselects a team and chooses which parts of the preview car
 * are visible. It then lists every team in a scroll view where clicking a row selects it. For the
 * selected team it shows logo, nation, strength, details, record statistics, sponsor decals and a
 * rendered preview of the car in team colors. Team data comes from dbScript_.GetDatabase as one
 * flat array in which each record spans ifS_.tSize entries, and fields are read at offsets such as
 * tID or tName.
 */
using UnityEngine;

[System.Serializable]
public class teamuebersichtScript : MonoBehaviour {

///////////////////////////////////////////////////////////////////////////////////////////////////////
	public interfaceScript ifS_;
	public dbScript dbScript_;
	public fahrermenueScript fmS_;
///////////////////////////////////////////////////////////////////////////////////////////////////////
	private Rect[] windows = new Rect[30];
	private Vector2 scrollTeams = Vector2.zero;
	/// <summary>
	/// Holds the ID of the selected team, not its row index; -1 means no selection until the setup
	/// step assigns one.
	/// </summary>
	private int selTeam = -1;
	public Texture2D bmpBackground;
    ///////////////////////////////////////////////////////////////////////////////////////////////////////
    //////////////////////////////////////////(((!!!))) FUNKTION (((!!!)))//////////////////////////////////////////
    public void Start () {
		// All three components are fetched from this same GameObject, so they must be attached
		// beside this script or these fields stay null.
		ifS_ = (interfaceScript) transform.GetComponent(typeof(interfaceScript));
		dbScript_ = (dbScript) transform.GetComponent(typeof(dbScript));
		fmS_ = (fahrermenueScript) transform.GetComponent(typeof(fahrermenueScript));
		// Uses ifS_ at once, so the interfaceScript lookup above must have succeeded.
		windows[0] = ifS_.StandardRect();
	}
    //////////////////////////////////////////(((!!!))) FUNKTION (((!!!)))//////////////////////////////////////////
    public void Update () {
		windows[0] = ifS_.StandardRect();
	}
    //////////////////////////////////////////(((!!!))) FUNKTION (((!!!)))//////////////////////////////////////////
    public void OnGUI(){
		string SWITCH_1 =  ifS_.menue;
		// The window (ID 200) exists only while this menu name is active; otherwise nothing of
		// this screen is drawn.
		if(SWITCH_1 == "Menue_TeamUebersicht") {
			GUI.skin = ifS_.guiSkinNull;
			windows[0] = GUI.Window(200,windows[0], Menue_TeamUebersicht, string.Empty);
		}
	}
    //////////////////////////////////////////(((!!!))) FUNKTION (((!!!)))//////////////////////////////////////////
    //////////////////////////////////////////(((!!!))) FUNKTION (((!!!)))//////////////////////////////////////////
    public void SF_MenueTeamUebersicht () {
		// This runs from every window repaint, but the shared flag makes it act once: it proceeds
		// only while ifS_.startFunction is true and clears the flag at the end.
		if(! ifS_.startFunction)
			return;
		selTeam = -1;
		var myTeam = dbScript_.GetDatabase("teams", "WHERE ID > 0");
		// Reads the ID field of the first record returned, since offset tID inside the flat array
		// belongs to record 0, so the first team with ID > 0 starts out selected.
		selTeam = System.Convert.ToInt32 (myTeam[ifS_.tID]);
		// Chassis and engine of the preview car are hidden, while every other listed part is
		// shown.
		ifS_.car1CarTeileScript.ShowChassis(false);
		ifS_.car1CarTeileScript.ShowMotor(false);
		ifS_.car1CarTeileScript.ShowFelgen(true);
		ifS_.car1CarTeileScript.ShowReifen(true);
		ifS_.car1CarTeileScript.ShowFahrer(true);
		
		ifS_.car1CarTeileScript.ShowBremssystem(true);
		ifS_.car1CarTeileScript.ShowAufhaengung(true);
		ifS_.car1CarTeileScript.ShowLenksystem(true);
		ifS_.car1CarTeileScript.ShowElektronik(true);
		ifS_.car1CarTeileScript.ShowTank(true);
		ifS_.car1CarTeileScript.ShowAbgassystem(true);
		ifS_.car1CarTeileScript.ShowKers(true);
		ifS_.car1CarTeileScript.ShowNase(true);
		ifS_.car1CarTeileScript.ShowAirbox(true);
		ifS_.car1CarTeileScript.ShowDeflektor(true);
		ifS_.car1CarTeileScript.ShowUnterboden(true);
		ifS_.car1CarTeileScript.ShowFlipup(true);
		ifS_.car1CarTeileScript.ShowSeitenkasten(true);
		ifS_.car1CarTeileScript.ShowFrontfluegel(true);
		ifS_.car1CarTeileScript.ShowHeckfluegel(true);
		ifS_.startFunction = false;
	}
    //////////////////////////////////////////(((!!!))) FUNKTION (((!!!)))//////////////////////////////////////////
    public void Menue_TeamUebersicht (int windowID) {
		// Setup is called here so that it runs inside the window callback, before any drawing for
		// this pass.
		SF_MenueTeamUebersicht ();
		ifS_.Tutorial (ifS_.textScript_.textD [1447]); // zurueck
		int win = 0;
		ifS_.SetWrite (4, "UL", ifS_.colorGrey);
		ifS_.SetColor (ifS_.colorGrey);
		GUI.Label (new Rect (30, 45, 1024, 50), ifS_.textScript_.textD [344]); // TEAMUEBERSICHT
		ifS_.Tab1 (new UnityScript.Lang.Array (ifS_.textScript_.textD [1537]), new UnityScript.Lang.Array ("null"), windows [win]);
		ifS_.Tab2 (new UnityScript.Lang.Array (ifS_.textScript_.textD [1537]), new UnityScript.Lang.Array ("null"), windows [win]);
		ifS_.Absatz (ifS_.textScript_.textD [48], 46, 155);
		ifS_.Absatz (ifS_.textScript_.textD [345], 540, 155);
		ifS_.Absatz (ifS_.textScript_.textD [346], 46, 420);
		
		GUI.BeginGroup (new Rect (35, 180, 1024, 768));
		ifS_.SetColor (Color.white);
		ifS_.Draw (new Rect (0, 0, 440, 20), ifS_.listenueberschrift);
		ifS_.SetWrite (1, "UL", Color.white);
		GUI.Label (new Rect (5, 0, 300, 20), ifS_.textScript_.textD [8]); //NAME
		GUI.Label (new Rect (200, 0, 300, 20), ifS_.textScript_.textD [50]); //NATION
		GUI.Label (new Rect (330, 0, 300, 20), ifS_.textScript_.textD [9]); //STAERKE
		GUI.EndGroup ();
		
		GUI.BeginGroup (new Rect (35, 200, 1024, 768));
		ifS_.SetColor (new Color (0.5f, 0.5f, 0.5f, 0.5f));
		ifS_.Draw (new Rect (0, 0, 440, 210), ifS_.liste_balken);
		var teams = dbScript_.GetDatabase ("teams", "WHERE ID > 0");
		ifS_.SetWrite (1, "UL", Color.white);
		// The content height is 220 plus 20 per row, where the row count comes from integer
		// division of the array length by tSize; for example 11 records give 220 + 220 = 440
		// pixels inside a 210-pixel view.
		scrollTeams = GUI.BeginScrollView (new Rect (0, 0, 440, 210), scrollTeams, new Rect (0, 0, 420, 220 + teams.length / ifS_.tSize * 20));
		var posY = 0;
		// i always points at the start of a record, so i + field offset reads that record's field.
		for(var i=0; i<teams.length; i+=ifS_.tSize) {		
			// object.Equals compares the boxed IDs by value, so the player's own team gets a
			// magenta bar under its row.
			if(object.Equals (teams[i + ifS_.tID], ifS_.myTeam[ifS_.tID])) {
				ifS_.SetColor (Color.magenta);
				ifS_.Draw (new Rect (0, posY, 900, 19), ifS_.liste_balken);
			}
		
			// The selected row gets colorGrey and the others plain grey. This bar is drawn over
			// the magenta one, so the two tints blend for the player's team.
			if(selTeam != System.Convert.ToInt32 (teams[i+ifS_.tID]))
				ifS_.SetColor (Color.grey);
			else
				ifS_.SetColor (ifS_.colorGrey);
			ifS_.Draw (new Rect (0, posY, 900, 19), ifS_.liste_balken);
			// An empty button spans the whole row as an invisible click area; a click plays sound
			// 8 and stores that row's team ID.
			if(GUI.Button (new Rect (0, posY, 900, 19), string.Empty)) {
				ifS_.sS_.PlaySound (8, 1.0f);
				selTeam = System.Convert.ToInt32 (teams[i + ifS_.tID]);
			}
			ifS_.SetColor (ifS_.colorGrey);
			GUI.Label (new Rect (5, posY + 0, 740, 200), teams[i + ifS_.tName].ToString ());
			ifS_.SetColor (Color.white);

			ifS_.RenderNation (System.Convert.ToInt32 (teams[i + ifS_.tNation]), 330, posY+2);
			ifS_.Sterne (200, posY+0, System.Convert.ToSingle (teams[i + ifS_.tStaerke ]));
			// Each row is 20 pixels high, matching the 20 per row used for the scroll content
			// height.
			posY += 20;
		}//for
		GUI.EndScrollView ();
		GUI.EndGroup ();
		
		// Second pass over the same array: only the record whose ID equals selTeam is drawn in
		// detail, so if no ID matches, the detail side stays empty.
		for(var i=0; i<teams.length; i+=ifS_.tSize) {
			if(System.Convert.ToInt32 (teams[i + ifS_.tID]) != selTeam)
				continue;
			
			GUI.BeginGroup (new Rect (540, 210, 1024, 768));
			ifS_.SetColor (Color.white);
			GUI.Box (new Rect (0, 0, 66, 66), string.Empty);
			ifS_.RenderLogo (System.Convert.ToInt32 (teams[i + ifS_.tLogo]), 0, 0, 64, 64);
			GUI.EndGroup ();
			
			GUI.BeginGroup (new Rect (630, 180, 1024, 768));
			ifS_.SetColor (Color.white);
			ifS_.RenderNation (System.Convert.ToInt32 (teams[i + ifS_.tNation]), 0, 35);
			ifS_.Sterne (30, 33, System.Convert.ToSingle (teams[i + ifS_.tStaerke]));
			ifS_.SetWrite (4, "UL", ifS_.colorGrey);
			GUI.Label (new Rect (0, 0, 740, 200), teams[i + ifS_.tName].ToString ());
			ifS_.SetWrite (0, "UL", ifS_.colorGrey);
			ifS_.Draw (new Rect (0, 55, 305, 19), ifS_.liste_balken);
			GUI.Label (new Rect (2, 55, 300, 19), ifS_.textScript_.textD [54]); //Fahrer
			ifS_.Draw (new Rect (0, 75, 305, 19), ifS_.liste_balken);
			GUI.Label (new Rect (2, 75, 300, 19), ifS_.textScript_.textD [55]); //Motorenhersteller
			ifS_.Draw (new Rect (0, 95, 305, 19), ifS_.liste_balken);
			GUI.Label (new Rect (2, 95, 300, 19), ifS_.textScript_.textD [53]); //Standort
			// Values are drawn right-aligned into the same rects as the captions above, so caption
			// and value share one bar.
			ifS_.SetWrite (1, "UR", ifS_.colorGrey);
			GUI.Label (new Rect (2, 55, 300, 19), teams[i+ifS_.tSpielername].ToString ());
			// A supplier value of 0 or less leaves the field blank; a positive value n shows text
			// entry n + 937, e.g. 2 shows textD[939].
			if(System.Convert.ToInt32 (teams[i + ifS_.tMotorlieferant]) > 0)
				GUI.Label (new Rect (2, 75, 300, 19), ifS_.textScript_.textD [System.Convert.ToInt32 (teams[i+ifS_.tMotorlieferant]) + 937]);
			GUI.Label (new Rect (2, 95, 300, 19), teams[i+ifS_.tStandort].ToString ());
			
			GUI.EndGroup ();
			
			// REKORDE	
			GUI.BeginGroup (new Rect (530, 305, 1024, 768));
			ifS_.SetWrite (0, "UL", ifS_.colorGrey);
			ifS_.Draw (new Rect (0, 0, 425, 19), ifS_.liste_balken);
			GUI.Label (new Rect (2, 0, 420, 19), ifS_.textScript_.textD [30]); //Pkt
			ifS_.Draw (new Rect (0, 20, 425, 19), ifS_.liste_balken);
			GUI.Label (new Rect (2, 20, 420, 19), ifS_.textScript_.textD [31]); //Siege
			ifS_.Draw (new Rect (0, 40, 425, 19), ifS_.liste_balken);
			GUI.Label (new Rect (2, 40, 420, 19), ifS_.textScript_.textD [205]); //ID
			ifS_.Draw (new Rect (0, 60, 425, 19), ifS_.liste_balken);
			GUI.Label (new Rect (2, 60, 420, 19), ifS_.textScript_.textD [32]); //Grands Prix
			ifS_.Draw (new Rect (0, 80, 425, 19), ifS_.liste_balken);
			GUI.Label (new Rect (2, 80, 420, 19), ifS_.textScript_.textD [33]); //Siege
			ifS_.Draw (new Rect (0, 100, 425, 19), ifS_.liste_balken);
			GUI.Label (new Rect (2, 100, 420, 19), ifS_.textScript_.textD [34]); //Poles
			ifS_.Draw (new Rect (0, 120, 425, 19), ifS_.liste_balken);
			GUI.Label (new Rect (2, 120, 420, 19), ifS_.textScript_.textD [35]); //Fahrer Runden
			ifS_.Draw (new Rect (0, 140, 425, 19), ifS_.liste_balken);
			GUI.Label (new Rect (2, 140, 420, 19), ifS_.textScript_.textD [36]); //WM
			ifS_.Draw (new Rect (0, 160, 425, 19), ifS_.liste_balken);
			GUI.Label (new Rect (2, 160, 420, 19), ifS_.textScript_.textD [37]); //Gesamtpunkte
			
			ifS_.SetWrite (1, "UR", ifS_.colorGrey);
			// The first statistic is computed from the team ID by ifS_.GetTeamWMPos rather than
			// read from the record.
			GUI.Label (new Rect (2, 0, 420, 19), ifS_.GetTeamWMPos( System.Convert.ToInt32 (teams[i + ifS_.tID])).ToString ()); //Pkt aktuelle WM			
			GUI.Label (new Rect (2, 20, 420, 19), teams[ i + ifS_.tAktPunkte].ToString()); ///Siege aktuelle WM
			GUI.Label (new Rect (2, 40, 420, 19), teams[i + ifS_.tAktSiege ].ToString()); ///ID aktuelle WM
			GUI.Label (new Rect (2, 60, 420, 19), teams[i + ifS_.tStarts ].ToString()); 
			GUI.Label (new Rect (2, 80, 420, 19), teams[i + ifS_.tSiege ].ToString()); 
			GUI.Label (new Rect (2, 100, 420, 19), teams[i + ifS_.tPoles ].ToString()); 
			GUI.Label (new Rect (2, 120, 420, 19), teams[i + ifS_.tSchnellsteRunden ].ToString());
			GUI.Label (new Rect (2, 140, 420, 19), teams[i + ifS_.tWMs ].ToString()); 
			GUI.Label (new Rect (2, 160, 420, 19), teams[i + ifS_.tGesamtpunkte ].ToString());
			GUI.EndGroup ();
			
			// Each stored sponsor value is passed minus one, so a stored 3 becomes index 2.
			ifS_.car1CarTeileScript.SetSponsorHeckfluegel (System.Convert.ToInt32 (teams [i + ifS_.tSponsor1])-1);
			ifS_.car1CarTeileScript.SetSponsorAirbox (System.Convert.ToInt32 (teams [i + ifS_.tSponsor2])-1);
			ifS_.car1CarTeileScript.SetSponsorSeitenkasten (System.Convert.ToInt32 (teams [i + ifS_.tSponsor3])-1);
			ifS_.car1CarTeileScript.SetSponsorNase (System.Convert.ToInt32 (teams [i + ifS_.tSponsor4])-1);
			ifS_.car1CarTeileScript.SetSponsorFrontfluegel (System.Convert.ToInt32 (teams [i + ifS_.tSponsor5])-1);
	        		
			GUI.BeginGroup (new Rect (120, 440, 1024, 768));
			// Colors, camera pose and the preview texture are set again on every repaint while a
			// team is selected.
			ifS_.car1CarColorScript.SetTeamColor (System.Convert.ToInt32 (teams [i + ifS_.tID]), "teams");
			ifS_.cameraRTT_.transform.position = new Vector3 (-4.486001f, 2.161407f, -2.12236f);
			// transform.rotation returns a Quaternion value, so it is copied, given new Euler
			// angles and assigned back; changing the copy alone would not move the camera.
			Quaternion rotation = ifS_.cameraRTT_.transform.rotation;
			rotation.eulerAngles = new Vector3 (29.22359f, 64.88736f, 0);
			ifS_.cameraRTT_.transform.rotation = rotation;
			ifS_.SetColor (Color.white);
			// The texture drawn here is ifS_.renderTexture, which shows the car as posed by the
			// camera settings above.
			GUI.DrawTexture (new Rect (20, -80, 300, 300), ifS_.renderTexture);
			
			
			GUI.EndGroup ();
			
		}//for
	}
    //////////////////////////////////////////(((!!!))) FUNKTION (((!!!)))//////////////////////////////////////////
}
