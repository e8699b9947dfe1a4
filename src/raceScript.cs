/*
 * A Unity component that draws the race screen's GUI windows and holds the race, weather and
 * camera state used by the rest of this partial class. Start looks up the sibling scripts on the
 * same GameObject, and Start and Update set the window rectangles. Each OnGUI pass reads the
 * interface script's menue and messageBox strings to decide which windows to draw. The ranking
 * window is drawn while a race is running and ranking is on. WindowTopListe fills that window with
 * a list chosen by selMonitor and the interface script's nextEvent.
 */
using System;

using UnityEngine;
using Mono.Data.Sqlite;

[System.Serializable]
public partial class raceScript : MonoBehaviour
{

    public interfaceScript ifS_;
    public dbScript dbScript_;
    public fahrzeugsetupScript fsS_;
    public fahrermenueScript fmS_;
    public mainmenueScript mmS_;
    public boxencrewScript bcS_;
    public forschungScript fS_;

    public Texture2D bmpRanking;
    public Texture2D bmpWetterBewoelkt;
    public Texture2D bmpWetterSonnig;
    public Texture2D bmpWetterRegen;
    public Texture2D bmpWetterNiesel;
    public Texture2D bmpTendenzSinkend;
    public Texture2D bmpTendenzSteigend;
	public Texture2D bmpTendenzUnveraendert;

    public Texture2D iconMaxSpeed;
    public Texture2D iconDurchschnittsSpeed;
    public Texture2D iconFahrfehler;
	public Texture2D bmpSetupButton;
	public Texture2D bmpGoBoxButton;
	public Texture2D bmpGoBoxPressedButton;
	public Texture2D bmpLeaveBoxButton;
	public Texture2D bmpTabRanking;
	public Texture2D bmpTabRankingPressed;
	public Texture2D bmpRaceSpeedIcon0;
	public Texture2D bmpRaceSpeedIcon1;
	public Texture2D bmpRaceSpeedIcon2;
	public Texture2D bmpRaceSpeedIcon3;
	public Texture2D[] bmpReifen;
	public Texture2D bmpTab;
	public Texture2D bmpTabPressed;
	public Texture2D iconReifen;
	public Texture2D bmpReifenHard;
	public Texture2D bmpReifenSoft;
	public Texture2D bmpBenzinBalken;

	public Texture2D status_rad;
	public Texture2D status_airbox;
	public Texture2D status_deflektor;
	public Texture2D status_flipup;
	public Texture2D status_frontfluegel;
	public Texture2D status_heckfluegel;
	public Texture2D status_nase;
	public Texture2D status_seitenkasten;
	public Texture2D status_unterboden;

    public GameObject[] raceTracks;
    public GameObject iconCar;
    public GameObject iconStart;
	public GameObject raceLights;
	public Material[] iconMaterials;
	public GameObject rain;
	public GameObject wolken;

    private GameObject[] waypoints;
    private GameObject[] cars;
    private GameObject trackModel_;
    private GameObject iconStart_;
	private GameObject raceLights_;
   	private GameObject rain_;
	private GameObject wolken_;
    private float cameraDistance = -10f;
    private Vector3 cameraRotation = new Vector3(0, 0, 0);

	private int wetterTendenz; //0:konstant, 1:steigend, 2:sinkend
	private int wetterTemperaturStrecke;
	private int wetterTemperaturLuft;
	public int wetterLuftfeuchtigkeit;
	private int wetterWindgeschwindigkeit;
	private int wetterStartTemperatur;

	/// <summary>
	/// Thirty slots are allocated, but this code uses indices 0 to 8. Each index matches the window
	/// drawn with it in OnGUI.
	/// </summary>
	private Rect[] windows = new Rect[30];
    private Vector2 scrollAnweisungen = Vector2.zero;
	private Vector2 scrollTopList = Vector2.zero;
	private Vector2 scrollStatistik = Vector2.zero;

    private bool toggleGegner;
    private bool toggleAusgeschieden;
    public bool toggleSzenen = true;

	public int raceSpeed; // 0: Pause; 1: Normal; 2: speed; 3: borland
	public int raceSpeedSave;
	private bool ranking = false;

	/// <summary>
	/// The product 90*60*1000 evaluates to 5,400,000.
	/// </summary>
	private int raceTime = 90*60*1000; //Grenze für das Rennende
    private int driverPic1;
	private int driverPic2;
	public int selectedDriver = 1;
	private bool raceOver = false;
	private int mindestBenzin = -1; //Minimaler Restsprit im Fahrzeug
	public Color buttonColor;
	private String[] selStrings = new String[4];
	private int selMonitor;

	public string renningenieur1Name = string.Empty;
	public string renningenieur2Name = string.Empty;
	public int renningenieur1;
	public int renningenieur2;

    // Use this for initialization
    public virtual void Start()
    {
        // Each lookup searches only this GameObject, so all of these scripts must sit on the same
        // object as raceScript.
        ifS_ = (interfaceScript)transform.GetComponent(typeof(interfaceScript));
        dbScript_ = (dbScript)transform.GetComponent(typeof(dbScript));
        fsS_ = (fahrzeugsetupScript)transform.GetComponent(typeof(fahrzeugsetupScript));
        fmS_ = (fahrermenueScript)transform.GetComponent(typeof(fahrermenueScript));
        mmS_ = (mainmenueScript)transform.GetComponent(typeof(mainmenueScript));
		bcS_ = (boxencrewScript)transform.GetComponent(typeof(boxencrewScript));
		fS_ = (forschungScript)transform.GetComponent(typeof(forschungScript));

		//Fenster-Koordinaten für Windows
		windows[0] = new Rect(0, 0, Screen.width, Screen.height);
		// Centers a 1024-wide window on the screen; on a 1920x1080 screen it starts at x=448,
		// y=156. Update replaces the 600 height with 768 every frame, so this height lasts only
		// until the first Update.
		windows[1] = new Rect(Screen.width/2-512, Screen.height/2-384, 1024, 600);
		windows[2] = new Rect(0, 0, Screen.width, Screen.height);
        windows[3] = new Rect(0, 0, Screen.width, Screen.height);
        windows[4] = new Rect(0, 0, Screen.width, Screen.height);
        windows[5] = new Rect(0, 0, Screen.width, Screen.height);
        windows[6] = new Rect(0, 0, Screen.width, Screen.height);
        windows[7] = new Rect(0, 0, Screen.width, Screen.height);
        // Window 8 is set only here and not in Update, so the position the player drags it to
        // through GUI.DragWindow is kept from frame to frame.
        windows[8] = new Rect(0, 0, 405, 391);
    }

    // Update is called once per frame
    public virtual void Update()
    {
		// Windows 0 to 7 are rebuilt every frame, so they follow changes in screen size. This also
		// means any rectangle GUI.Window hands back for them is discarded on the next frame.
		windows[0] = new Rect(0, 0, Screen.width, Screen.height);
		windows[1] = new Rect(Screen.width/2-512, Screen.height/2-384, 1024, 768);
		windows[2] = new Rect(0, 0, Screen.width, Screen.height);
        windows[3] = new Rect(0, 0, Screen.width, Screen.height);
        windows[4] = new Rect(0, 0, Screen.width, Screen.height);
        windows[5] = new Rect(0, 0, Screen.width, Screen.height);
        windows[6] = new Rect(0, 0, Screen.width, Screen.height);
        windows[7] = new Rect(0, 0, Screen.width, Screen.height);
    }

	// OnGUI content
	public virtual void OnGUI()
    {
        // The animated skin applies to Menue_Race. Each message box below switches to guiSkinNull
        // before drawing.
        GUI.skin = ifS_.guiSkinAnim;

		if (ifS_.menue == "Menue_Race") windows[1] = GUI.Window(201, windows[1], Menue_Race, "");

		// The else-if chain draws at most one message box per frame, picked by the exact text of
		// ifS_.messageBox. An unmatched or empty string draws none.
		if (ifS_.messageBox == "MB_StartEvent") {
			GUI.skin = ifS_.guiSkinNull;
			windows[0] = GUI.Window(2000, windows[0], MB_StartEvent, "");
			GUI.BringWindowToFront(2000);
		}
		else if (ifS_.messageBox == "MB_RaceSetup") {
			GUI.skin = ifS_.guiSkinNull;
			// A lambda is used because MB_RaceSetup is called without a window id.
			windows[2] = GUI.Window(202, windows[2], id => MB_RaceSetup(), "");
			GUI.BringWindowToFront(202);
		}
		else if (ifS_.messageBox == "MB_EventEnde") {
			GUI.skin = ifS_.guiSkinNull;
			windows[3] = GUI.Window(203, windows[3], MB_EventEnde, "");
			GUI.BringWindowToFront(203);
		}
		else if (ifS_.messageBox == "MB_RennErgebnis") {
			GUI.skin = ifS_.guiSkinNull;
			windows[4] = GUI.Window(2001, windows[4], MB_RennErgebnis, "");
			GUI.BringWindowToFront(2001);
		}
		else if (ifS_.messageBox == "MB_StartRennen") {
			GUI.skin = ifS_.guiSkinNull;
			windows[5] = GUI.Window(205, windows[5], MB_StartRennen, "");
			GUI.BringWindowToFront(205);
		}
		else if (ifS_.messageBox == "MB_Box") {
			GUI.skin = ifS_.guiSkinNull;
			windows[6] = GUI.Window(206, windows[6], MB_Box, "");
			GUI.BringWindowToFront(206);
		}
		else if (ifS_.messageBox == "MB_RennErgebnisRace") {
			GUI.skin = ifS_.guiSkinNull;
			windows[7] = GUI.Window(2002, windows[7], MB_RennErgebnisRace, "");
			GUI.BringWindowToFront(2002);
		} 
		else if (ifS_.messageBox == "MB_RaceScene") {
			GUI.skin = ifS_.guiSkinNull;
			// A fresh full-screen rectangle is passed on every frame and the result is not stored,
			// so this window cannot be moved.
			GUI.Window(209, new Rect(0, 0, Screen.width, Screen.height), MB_RaceScene, "");
			GUI.BringWindowToFront(209);
		}
	
		if (ifS_.raceOn == true && ranking == true) {
			GUI.skin = ifS_.guiSkinNull;
			windows[8] = GUI.Window(8,windows[8], WindowTopListe , "");
			// The ranking window is raised only when no message box is open, so it never covers
			// one.
			if (ifS_.messageBox == string.Empty) GUI.BringWindowToFront(8);
		}
	}
	
    public virtual void WindowTopListe(int window)
	{
		int myWindow = 8;
		Rect windowRect = new Rect(0,0,1,1);
		// The drag area leaves out the rightmost 75 pixels and everything below 352 pixels, so
		// clicks there are not taken as drags.
		GUI.DragWindow(new Rect(0,0,windows[myWindow].width-75,352));

		//330 Zeilenabstand 30 - 10 Zeilen
		GUI.BeginGroup(new Rect(0,-130,1000,1000));
		
		// When nextEvent is 2 the Race lists are used; otherwise the BestLap lists are used. Cases
		// 1 and 2 are the same in both branches, and a selMonitor outside 0 to 3 leaves the window
		// empty.
		if (ifS_.nextEvent != 2) {
			switch(selMonitor) {
				case 0: RenderTopListeBestLap(false); break;
				case 1: RenderListeOut(); break;
				case 2: RenderListeBoxenstopps(); break;
				case 3: RenderTopListeBestLap(true); break;
			}
		}
		else {
			switch(selMonitor){
			 	case 0: RenderTopListeRace(false); break;
				case 1: RenderListeOut(); break;
				case 2: RenderListeBoxenstopps(); break;
				case 3: RenderTopListeRace(true); break;
			}
		}
		
		GUI.EndGroup();
	}
}
