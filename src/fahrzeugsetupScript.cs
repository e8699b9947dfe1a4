/*
 * Draws the vehicle-setup screens: six GUI windows (aerodynamics, mechanics and setup, each in
 * variant 1 or 2), chosen by the menu name held in the shared interfaceScript. OnGUI picks one
 * window per call, and its callback first runs a one-time preparation step guarded by
 * ifS_.startFunction. The callback then draws the heading, the two tab rows and the page text, and
 * passes matID and the variant number to the page-specific drawing method. Window rectangles are
 * refreshed from ifS_.StandardRect() in Start and every Update.
 */
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public partial class fahrzeugsetupScript : MonoBehaviour{
/// <summary>
/// These references are filled in Start from components on the same game object.
/// </summary>
public interfaceScript ifS_;
public dbScript dbScript_;
public forschungScript fS_;
public produktionScript pS_;
/// <summary>
/// Indices 0 to 5 hold the rectangles for window IDs 200 to 205 in OnGUI, in the same order.
/// </summary>
private Rect[] windows = new Rect[30];

//Lager
private	Vector2 scrollLager = Vector2.zero;
private int selKomponente;
private int setupMenue;

//background
public Texture2D bmpSlot;
public Texture2D bmpVerboten;

//autoinfo/info
public Texture2D pfeilLinks;
public Texture2D pfeilRechts;
public Texture2D iconKuehloffnung;

//Werkstatt
public Texture2D werkstattWireframe;

//Aerodynamik
public Texture2D pfeileAero;

//Mechanik
public Texture2D pfeileMotor;

//Setup
public Texture2D pfeileReifen;
/// <summary>
/// Filled by SF_MenueSetup1 with three entries from the text table.
/// </summary>
private string[] selStrings = new string[3];
 

public void Start(){
	// Each lookup expects the component to sit on this component's own game object.
	ifS_ = (interfaceScript)transform.gameObject.transform.GetComponent(typeof(interfaceScript));
	dbScript_ = (dbScript)transform.gameObject.transform.GetComponent(typeof(dbScript));
	fS_ = (forschungScript)transform.gameObject.transform.GetComponent(typeof(forschungScript));
	pS_ = (produktionScript)transform.gameObject.transform.GetComponent(typeof(produktionScript));
		
	windows[0] = ifS_.StandardRect();
	windows[1] = ifS_.StandardRect();
	windows[2] = ifS_.StandardRect();
	windows[3] = ifS_.StandardRect();
	windows[4] = ifS_.StandardRect();
	windows[5] = ifS_.StandardRect();
	
}
 
public void Update(){
	// Rewritten every frame, so each window always takes the rectangle StandardRect currently
	// returns. Any rectangle GUI.Window hands back in OnGUI lasts only until the next Update.
	windows[0] = ifS_.StandardRect();
	windows[1] = ifS_.StandardRect();
	windows[2] = ifS_.StandardRect();
	windows[3] = ifS_.StandardRect();
	windows[4] = ifS_.StandardRect();
	windows[5] = ifS_.StandardRect();
	
}





public void OnGUI(){

// Only the page whose name matches ifS_.menue is drawn. Any other name draws nothing from this
// component.
switch (ifS_.menue){
case "Menue_Aerodynamik1":
	GUI.skin = ifS_.guiSkinNull;
	// Each page has its own window ID from 200 to 205. The callback runs inside GUI.Window with
	// the null skin set just before.
	windows[0] = GUI.Window (200, windows[0],  Menue_Aerodynamik1 , string.Empty); 
	break;
	
case "Menue_Aerodynamik2":
	GUI.skin = ifS_.guiSkinNull;
	windows[1] = GUI.Window (201, windows[1],  Menue_Aerodynamik2 , string.Empty); 
	break;
	
case "Menue_Mechanik1":
	GUI.skin = ifS_.guiSkinNull;
	windows[2] = GUI.Window (202, windows[2],  Menue_Mechanik1 , string.Empty); 
	break;
	
case "Menue_Mechanik2":
	GUI.skin = ifS_.guiSkinNull;
	windows[3] = GUI.Window (203, windows[3],  Menue_Mechanik2 , string.Empty); 
	break;
	
case "Menue_Setup1":
	GUI.skin = ifS_.guiSkinNull;
	windows[4] = GUI.Window (204, windows[4],  Menue_Setup1 , string.Empty); 
	break;
	
case "Menue_Setup2":
	GUI.skin = ifS_.guiSkinNull;
	windows[5] = GUI.Window (205, windows[5],  Menue_Setup2 , string.Empty); 
	break;
	
}

 
 

}

/// <summary>
/// One-time preparation for both setup pages. It runs only while ifS_.startFunction is true and
/// then clears it, so the OnGUI calls that follow skip this work until the flag is set again.
/// </summary>
public void SF_MenueSetup1(){
if(ifS_.startFunction){
	ifS_.car1CarColorScript.SetTeamColor(System.Convert.ToInt32(ifS_.myTeam[ifS_.tID]),"teams");
	
	// Entries 630, 642 and 650 of the text table fill selStrings[0..2].
	selStrings[0]=ifS_.textScript_.textD[630];
	selStrings[1]=ifS_.textScript_.textD[642];
	selStrings[2]=ifS_.textScript_.textD[650];
	
	// The chassis, motor and driver are hidden; all other listed parts are shown.
	ifS_.car1CarTeileScript.ShowChassis(false);
	ifS_.car1CarTeileScript.ShowMotor(false);
	ifS_.car1CarTeileScript.ShowFelgen(true);
	ifS_.car1CarTeileScript.ShowReifen(true);
	ifS_.car1CarTeileScript.ShowFahrer(false);
	ifS_.car1CarTeileScript.ShowBremssystem(true);
	ifS_.car1CarTeileScript.ShowAufhaengung (true);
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
	
	// Sponsor values in myTeam are shifted down by one before use, so a stored 1 selects index 0
	// and a stored 3 selects index 2.
	ifS_.car1CarTeileScript.SetSponsorHeckfluegel(System.Convert.ToInt32(ifS_.myTeam[ifS_.tSponsor1])-1);
	ifS_.car1CarTeileScript.SetSponsorAirbox(System.Convert.ToInt32(ifS_.myTeam[ifS_.tSponsor2])-1);
	ifS_.car1CarTeileScript.SetSponsorSeitenkasten(System.Convert.ToInt32(ifS_.myTeam[ifS_.tSponsor3])-1);
	ifS_.car1CarTeileScript.SetSponsorNase(System.Convert.ToInt32(ifS_.myTeam[ifS_.tSponsor4])-1);
	ifS_.car1CarTeileScript.SetSponsorFrontfluegel(System.Convert.ToInt32(ifS_.myTeam[ifS_.tSponsor5])-1);
	
	
	ifS_.startFunction = false;
}
}

/// <summary>
/// Setup page, variant 1. It shares its preparation with Menue_Setup2 and differs only in tab
/// targets, paragraph text and the variant number.
/// </summary>
public void Menue_Setup1(int windowID){
SF_MenueSetup1();
ifS_.Tutorial(ifS_.textScript_.textD[1412]);
int matID = 0;
Rect matPic = new Rect(0, 0, 1, 1);
ifS_.SetWrite(4,"UL",ifS_.colorGrey);
ifS_.SetColor(ifS_.colorGrey);
GUI.Label(new Rect(30,45,1024,50), ifS_.textScript_.textD[499]);

// The string "null" sits in the slot of the page being shown. In Tab1 the other slot leads to the
// aerodynamics page of the other variant, and Tab2 lists aerodynamics, mechanics and setup of the
// current variant.
ifS_.Tab1(new Array(new object[]{ifS_.textScript_.textD[1515],ifS_.textScript_.textD[1516]}), new Array(new object[]{"null","Menue_Aerodynamik2"}),windows[matID]);
ifS_.Tab2(new Array(new object[]{ifS_.textScript_.textD[1517],ifS_.textScript_.textD[1518],ifS_.textScript_.textD[1519]}),new Array(new object[]{"Menue_Aerodynamik1","Menue_Mechanik1","null"}),windows[matID]);
ifS_.Absatz(ifS_.textScript_.textD[400],40,155);
// matID is always 0, so windows[0] is passed to both tab rows whichever window is drawn.
MenueSetup(matID,1);
}

/// <summary>
/// Variant 2 uses text entry 401 instead of 400 and passes 2 to MenueSetup.
/// </summary>
public void Menue_Setup2(int windowID){
SF_MenueSetup1();
ifS_.Tutorial(ifS_.textScript_.textD[1412]);
int matID = 0;
Rect matPic = new Rect(0, 0, 1, 1);
ifS_.SetWrite(4,"UL",ifS_.colorGrey);
ifS_.SetColor(ifS_.colorGrey);
GUI.Label(new Rect(30,45,1024,50), ifS_.textScript_.textD[499]);

ifS_.Tab1(new Array(new object[]{ifS_.textScript_.textD[1515],ifS_.textScript_.textD[1516]}), new Array(new object[]{"Menue_Aerodynamik1","null"}),windows[matID]);
ifS_.Tab2(new Array(new object[]{ifS_.textScript_.textD[1517],ifS_.textScript_.textD[1518],ifS_.textScript_.textD[1519]}),new Array(new object[]{"Menue_Aerodynamik2","Menue_Mechanik2","null"}),windows[matID]);
ifS_.Absatz(ifS_.textScript_.textD[401],40,155);
MenueSetup(matID,2);
}


/// <summary>
/// Shared preparation for the aerodynamics and mechanics pages. Guarded like SF_MenueSetup1, it
/// sets the team colour and scrolls the stock list back to the top.
/// </summary>
public void SF_MenueAerodynamik1(){
if(ifS_.startFunction){
	ifS_.car1CarColorScript.SetTeamColor(System.Convert.ToInt32(ifS_.myTeam[ifS_.tID]),"teams");
	scrollLager = new Vector2 (0,0);
	ifS_.startFunction = false;
}
}

/// <summary>
/// Aerodynamics page, variant 1. The setup slot in Tab2 leads to Menue_Setup1.
/// </summary>
public void Menue_Aerodynamik1(int windowID){
SF_MenueAerodynamik1();
ifS_.Tutorial(ifS_.textScript_.textD[1413]);
int matID = 0;
Rect matPic = new Rect(0, 0, 1, 1);
ifS_.SetWrite(4,"UL",ifS_.colorGrey);
ifS_.SetColor(ifS_.colorGrey);
GUI.Label(new Rect(30,45,1024,50), ifS_.textScript_.textD[499]);

ifS_.Tab1(new Array(new object[]{ifS_.textScript_.textD[1515],ifS_.textScript_.textD[1516]}), new Array(new object[]{"null","Menue_Aerodynamik2"}),windows[matID]);
ifS_.Tab2(new Array(new object[]{ifS_.textScript_.textD[1517],ifS_.textScript_.textD[1518],ifS_.textScript_.textD[1519]}),new Array(new object[]{"null","Menue_Mechanik1","Menue_Setup1"}),windows[matID]);
ifS_.Absatz(ifS_.textScript_.textD[400],40,155);
// The workshop wireframe is drawn at half opacity over the heading and tabs, before the page
// content.
ifS_.SetColor(new Color (1, 1, 1, 0.5f));
ifS_.Draw( new Rect (145,50,600,600), werkstattWireframe);
MenueAerodynamik(matID,1);
}

/// <summary>
/// Aerodynamics page, variant 2: tabs point to the variant-2 pages and the paragraph uses text
/// entry 401.
/// </summary>
public void Menue_Aerodynamik2(int windowID){
SF_MenueAerodynamik1();
ifS_.Tutorial(ifS_.textScript_.textD[1413]);
int matID = 0;
Rect matPic = new Rect(0, 0, 1, 1);
ifS_.SetWrite(4,"UL",ifS_.colorGrey);
ifS_.SetColor(ifS_.colorGrey);
GUI.Label(new Rect(30,45,1024,50), ifS_.textScript_.textD[499]);

ifS_.Tab1(new Array(new object[]{ifS_.textScript_.textD[1515],ifS_.textScript_.textD[1516]}), new Array(new object[]{"Menue_Aerodynamik1","null"}),windows[matID]);
ifS_.Tab2(new Array(new object[]{ifS_.textScript_.textD[1517],ifS_.textScript_.textD[1518],ifS_.textScript_.textD[1519]}),new Array(new object[]{"null","Menue_Mechanik2","Menue_Setup2"}),windows[matID]);
ifS_.Absatz(ifS_.textScript_.textD[401],40,155);
ifS_.SetColor(new Color (1, 1, 1, 0.5f));
ifS_.Draw( new Rect (145,50,600,600), werkstattWireframe);
MenueAerodynamik(matID,2);
}

/// <summary>
/// Mechanics page, variant 1. It reuses the aerodynamics preparation and wireframe and hands over
/// to MenueMechanik with variant 1.
/// </summary>
public void Menue_Mechanik1(int windowID){
SF_MenueAerodynamik1();
ifS_.Tutorial(ifS_.textScript_.textD[1414]);
int matID = 0;
Rect matPic = new Rect(0, 0, 1, 1);
ifS_.SetWrite(4,"UL",ifS_.colorGrey);
ifS_.SetColor(ifS_.colorGrey);
GUI.Label(new Rect(30,45,1024,50), ifS_.textScript_.textD[499]);

ifS_.Tab1(new Array(new object[]{ifS_.textScript_.textD[1515],ifS_.textScript_.textD[1516]}), new Array(new object[]{"null","Menue_Aerodynamik2"}),windows[matID]);
ifS_.Tab2(new Array(new object[]{ifS_.textScript_.textD[1517],ifS_.textScript_.textD[1518],ifS_.textScript_.textD[1519]}),new Array(new object[]{"Menue_Aerodynamik1","null","Menue_Setup1"}),windows[matID]);
ifS_.Absatz(ifS_.textScript_.textD[400],40,155);
ifS_.SetColor(new Color (1, 1, 1, 0.5f));
ifS_.Draw( new Rect (145,50,600,600), werkstattWireframe);

MenueMechanik(matID,1);
}

/// <summary>
/// Mechanics page, variant 2, mirroring Menue_Mechanik1 with the variant-2 tab targets, text entry
/// 401 and variant number 2.
/// </summary>
public void Menue_Mechanik2(int windowID){
SF_MenueAerodynamik1();
ifS_.Tutorial(ifS_.textScript_.textD[1414]);
int matID = 0;
Rect matPic = new Rect(0, 0, 1, 1);
ifS_.SetWrite(4,"UL",ifS_.colorGrey);
ifS_.SetColor(ifS_.colorGrey);
GUI.Label(new Rect(30,45,1024,50), ifS_.textScript_.textD[499]);

ifS_.Tab1(new Array(new object[]{ifS_.textScript_.textD[1515],ifS_.textScript_.textD[1516]}), new Array(new object[]{"Menue_Aerodynamik1","null"}),windows[matID]);
ifS_.Tab2(new Array(new object[]{ifS_.textScript_.textD[1517],ifS_.textScript_.textD[1518],ifS_.textScript_.textD[1519]}),new Array(new object[]{"Menue_Aerodynamik2","null","Menue_Setup2"}),windows[matID]);
ifS_.Absatz(ifS_.textScript_.textD[401],40,155);
ifS_.SetColor(new Color (1, 1, 1, 0.5f));
ifS_.Draw( new Rect (145,50,600,600), werkstattWireframe);

MenueMechanik(matID,2);
}



} //End Class
