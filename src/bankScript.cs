/*
 * Draws the game's bank screens with Unity's immediate-mode GUI. There is a loans page and an
 * investments page, chosen by the menue string on the shared interfaceScript, and two full-screen
 * message boxes, chosen by its messageBox string. Each page reads its rows from dbScript as a flat
 * Array, totals them while drawing, and lets the player pick an amount and a term with sliders.
 * Its button then writes a new row through dbScript and changes the team's money in ifS_.myTeam.
 * Both component references are fetched in Start, which Unity runs before the first Update or
 * OnGUI that uses them.
 */
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[System.Serializable]
public class bankScript : MonoBehaviour
{
	
	public interfaceScript ifS_;
	public dbScript dbScript_;
	/// <summary>
	/// Slot 0 is the loans page, 1 the investments page, 2 and 3 the two message boxes; only these
	/// four of the 30 slots are used here.
	/// </summary>
	private Rect[] windows = new Rect[30]; //standard = 0 , 1
	private Vector2 scrollKredite;
	private int selKredit;
	/// <summary>
	/// Amount sliders hold whole steps from 1 to 100, and each step is worth 10000, so amounts run
	/// from 10000 to 1000000.
	/// </summary>
	private int sliderKredithoehe;
	/// <summary>
	/// Shared by both pages, range 1 to 10; whichever page's SF_ method runs resets it.
	/// </summary>
	private int sliderLaufzeit;
	private int sliderAnlagehoehe;
	private Vector2 scrollAnlagen;
	public Texture2D vertragButton; 


	public virtual void Start ()
	{
		// Both components are looked up on this same GameObject; if one is absent GetComponent
		// gives null and every later call through that field throws.
		ifS_ = (interfaceScript)gameObject.transform.GetComponent (typeof(interfaceScript));
		dbScript_ = (dbScript)gameObject.transform.GetComponent (typeof(dbScript));
		windows[0] = ifS_.StandardRect ();
		windows[1] = ifS_.StandardRect ();
		windows[2] = new Rect(0,0,Screen.width,Screen.height);
		windows[3] = new Rect(0,0,Screen.width,Screen.height);
	}

	public virtual void Update ()
	{
		// Rects are rebuilt every frame so the windows track screen size changes; this also
		// discards any movement GUI.Window reports back.
		windows[0] = ifS_.StandardRect ();
		windows[1] = ifS_.StandardRect ();
		windows[2] = new Rect(0,0,Screen.width,Screen.height);
		windows[3] = new Rect(0,0,Screen.width,Screen.height);
	}

	public virtual void OnGUI ()
	{
		// At most one page is drawn per frame; the ids 200 to 203 keep the four windows distinct
		// for GUI.Window.
		if (ifS_.menue == "Menue_Kredite") {
			GUI.skin = ifS_.guiSkinNull; 
			windows[0] = GUI.Window(200, windows[0], new GUI.WindowFunction(Menue_Kredite), string.Empty); 
		}
		else if (ifS_.menue == "Menue_Anlagen") {
			GUI.skin = ifS_.guiSkinNull; 
			windows[1] = GUI.Window(201, windows[1], new GUI.WindowFunction(Menue_Anlagen), string.Empty); 
		}  
			
		// Checked separately from the page chain, so a box overlays whichever page is open, and
		// BringWindowToFront keeps it above that page window.
		if (ifS_.messageBox == "MB_Kreditlimit") {
			GUI.skin = ifS_.guiSkinNull;
			windows[2] = GUI.Window (202, windows [2], delegate { MB_Kreditlimit (); }, string.Empty);
			GUI.BringWindowToFront (202); 
		}
		else if (ifS_.messageBox == "MB_AnlageKeinGeld") {
			GUI.skin = ifS_.guiSkinNull;
			windows[3] = GUI.Window (203, windows [3], delegate { MB_AnlageKeinGeld (); }, string.Empty);
			GUI.BringWindowToFront (203); 
		}
	}

// Banken / Kredite

	public virtual void SF_MenueKredite ()
	{

		// startFunction acts as a one-shot flag; the first frame after it is set resets the
		// sliders and clears it, so later frames keep the player's slider positions.
		if (ifS_.startFunction == false)
			return;
		sliderKredithoehe = 1;
		sliderLaufzeit = 1;
		ifS_.startFunction = false;
	}

	public virtual void Menue_Kredite (int windowID)
	{
		// Runs every frame inside the window function but only does work while ifS_.startFunction
		// is true.
		SF_MenueKredite ();
		ifS_.Tutorial (ifS_.textScript_.textD [1400]);
		
		int w = 0;
		//--------------------------
		ifS_.SetWrite (4, "UL", ifS_.colorGrey);
		ifS_.SetColor (ifS_.colorGrey);
		GUI.Label (new Rect (30, 45, 1024, 50), ifS_.textScript_.textD [136]);

		string[] aTabs = {
			ifS_.textScript_.textD [1500],
			ifS_.textScript_.textD [1501]
		};
		string[] sTabs = {
			"null",
			"Menue_Anlagen"
		};
		// Labels and target names are paired by index; this page's own entry is "null", and the
		// other is "Menue_Anlagen", the menue value OnGUI switches on.
		ifS_.Tab1 (new Array (aTabs), new Array (sTabs), windows [w]);
		
		ifS_.Tab2 (new Array (ifS_.textScript_.textD [1500]), new Array ("null"), windows [w]);

	

		ifS_.Absatz (ifS_.textScript_.textD [137], 46, 155);
		ifS_.Absatz (ifS_.textScript_.textD [144], 580, 155);
		
		ifS_.SetColor (Color.white);
		ifS_.Draw (new Rect (940,155,24,24),ifS_.bmpGeld);
		
		ifS_.Absatz (ifS_.textScript_.textD [145], 580, 350);
		
		ifS_.SetColor (Color.white); 
		ifS_.Draw (new Rect (940,350,24,24),ifS_.bmpGeld);

		// 30, 195, 500 + 18, 300

		ifS_.SetColor (new Color (1, 1, 1, 0.3f));	
		GUI.Box (new Rect (30, 195, 500, 318), string.Empty);
		GUI.BeginGroup (new Rect (30, 180, 1024, 768)); 
		
		ifS_.SetColor (Color.white);		
		ifS_.Draw (new Rect (0, 0, 500, 20), ifS_.listenueberschrift);							
		
		ifS_.SetWrite (1, "UL", Color.white);
		GUI.Label (new Rect (5, 0, 300, 20), ifS_.textScript_.textD [138]); //Kredit
		GUI.Label (new Rect (150, 0, 300, 20), ifS_.textScript_.textD [139]); //Zins
		GUI.Label (new Rect (200, 0, 300, 20), ifS_.textScript_.textD [140]); //Abbezahltg.
		GUI.Label (new Rect (290, 0, 300, 20), ifS_.textScript_.textD [141]); //zu zahlen
		GUI.Label (new Rect (390, 0, 300, 20), ifS_.textScript_.textD [142]); //je Halbjahr
		
		GUI.EndGroup (); 
		GUI.BeginGroup (new Rect (30, 200, 1024, 768)); 
		ifS_.SetColor (new Color (0.5f,0.5f,0.5f,0.5f));
		ifS_.Draw (new Rect (0, 0, 500, 310), ifS_.liste_bg);
		
		// Rows come back as one flat Array with ifS_.kSize values per row; a field is read at k
		// plus its offset, such as ifS_.kHoehe, and k advances by kSize.
		Array kArray = dbScript_.GetDatabase ("kredite","ORDER BY Laufzeit ASC");
		
		ifS_.SetWrite (1, "UL", Color.white);
		// kArray.length / ifS_.kSize is the row count, so 12 rows give a content height of 320 +
		// 240 = 560 inside the 310-high view.
		scrollKredite = GUI.BeginScrollView (new Rect (0, 0, 500, 310), scrollKredite, new Rect (0, 0, 480, 320 + kArray.length / ifS_.kSize * 20));

		int yAchse = 0;
		int gesamt = 0;
		int anzahl = 0;
		int rate = 0;	
		
		int k = 0;
		while (k < kArray.length) {
		ifS_.SetColor (Color.grey);
		ifS_.Draw (new Rect(0,yAchse,940,19),ifS_.liste_balken);
		ifS_.SetColor (ifS_.colorGrey);
		GUI.Label (new Rect (5, yAchse, 500, 20), ifS_.GetMoney (RuntimeServices.UnboxInt32 (kArray[k + ifS_.kHoehe]))); //Kredit!		
		GUI.Label (new Rect (150, yAchse, 500, 20),kArray[k + ifS_.kZins].ToString()  + "%"); //Zins!		
		GUI.Label (new Rect (200, yAchse, 500, 20),kArray[k + ifS_.kLaufzeit].ToString()  + " " + ifS_.textScript_.textD [143]); //Laufzeit!		
		// The total to pay is rate times term; the Array holds objects, so the product goes
		// through the Boo runtime operator and is unboxed back to int.
		GUI.Label (new Rect (290, yAchse, 500, 20), ifS_.GetMoney (RuntimeServices.UnboxInt32 (RuntimeServices.InvokeBinaryOperator ("op_Multiply", kArray[k + ifS_.kRate], kArray[k + ifS_.kLaufzeit])))); //Insgesamt!		
		GUI.Label (new Rect (390, yAchse, 500, 20), ifS_.GetMoney (RuntimeServices.UnboxInt32 (kArray[k + ifS_.kRate]))); //Rate!			
		// gesamt sums loan amounts and rate sums per-row rates; both feed the summary box, and
		// gesamt also feeds the limit check below.
		gesamt = RuntimeServices.UnboxInt32 (RuntimeServices.InvokeBinaryOperator ("op_Addition", gesamt, kArray[k + ifS_.kHoehe]));
		anzahl = anzahl + 1;
		rate = RuntimeServices.UnboxInt32 (RuntimeServices.InvokeBinaryOperator ("op_Addition", rate, kArray[k + ifS_.kRate]));
		
		yAchse = yAchse + 20;
		
		k += ifS_.kSize;
		}
		
		GUI.EndScrollView (); 
		GUI.EndGroup (); 
		
		GUI.BeginGroup (new Rect (568, 180, 1024, 768));
		ifS_.SetWrite (0, "UL", ifS_.colorGrey);
		
		ifS_.Draw (new Rect (0,0,400,19), ifS_.liste_balken);
		ifS_.Draw (new Rect (0,20,400,19), ifS_.liste_balken);
		ifS_.Draw (new Rect (0,40,400,19), ifS_.liste_balken);
		ifS_.Draw (new Rect (0,60,400,19), ifS_.liste_balken);
		ifS_.Draw (new Rect (0,80,400,19), ifS_.liste_balken);
		
		GUI.Label (new Rect (2, 0, 400, 19), ifS_.textScript_.textD [146]); //Summe
		
		
		GUI.Label (new Rect (2, 20, 400, 19), ifS_.textScript_.textD [147]); //Anzahl
		GUI.Label (new Rect (2, 40, 400, 19), ifS_.textScript_.textD [148]); //Raten
		GUI.Label (new Rect (2, 60, 400, 19), ifS_.textScript_.textD [149]); //gesamt Zins
		GUI.Label (new Rect (2, 80, 400, 19), ifS_.textScript_.textD [150]); //Limit
		
		ifS_.SetWrite (1, "UR", ifS_.colorGrey);
		
		GUI.Label (new Rect (2, 0, 395, 19), ifS_.GetMoney (gesamt));
		GUI.Label (new Rect (2, 20, 395, 19), anzahl.ToString ());
		GUI.Label (new Rect (2, 40, 395, 19), ifS_.GetMoney (rate));
		GUI.Label (new Rect (2, 60, 395, 19), ifS_.kreditZins.ToString () + "%"); 
		GUI.Label (new Rect (2, 80, 395, 19), ifS_.GetMoney (ifS_.kreditlimit)); 
		
		
		GUI.EndGroup (); 
	
		GUI.BeginGroup (new Rect (568, 375, 1024, 768));
		
		//Kasten Achse
		ifS_.SetWrite (0, "UL", ifS_.colorGrey);
		ifS_.Draw (new Rect (0,0,400,19), ifS_.liste_balken);
		ifS_.Draw (new Rect (0,20,400,19), ifS_.liste_balken);
		ifS_.Draw (new Rect (0,40,400,19), ifS_.liste_balken);
		ifS_.Draw (new Rect (0,60,400,19), ifS_.liste_balken);
		
		GUI.Label (new Rect (2, 0, 400, 19), ifS_.textScript_.textD [138]); //Kredit
		GUI.Label (new Rect (2, 20, 400, 19), ifS_.textScript_.textD [151]); //Laufzeit
		
		
		GUI.Label (new Rect (2, 40, 400, 19), ifS_.textScript_.textD [142]); //Rate
		GUI.Label (new Rect (2, 60, 400, 19), ifS_.textScript_.textD [152]); //insgesamt
		//Kredithoehe Slider
		sliderKredithoehe = (int)GUI.HorizontalSlider (new Rect(130, 3, 120, 20), sliderKredithoehe, 1f, 100f);
		// The float slider result is cast to int, which truncates, so 100 or 10 is only reached at
		// the far right end.
		sliderLaufzeit = (int)GUI.HorizontalSlider (new Rect(130, 23, 120, 20), sliderLaufzeit, 1f, 10f);
			
		
		ifS_.SetWrite (1, "UR", ifS_.colorGrey);
		
		GUI.Label (new Rect (2,0, 395, 19), ifS_.GetMoney (sliderKredithoehe * 10000));
		// The term shown is sliderLaufzeit times 6, so 6 to 60 in the unit named by textD[143].
		GUI.Label (new Rect (2,20, 395, 19), (sliderLaufzeit * 6).ToString() + " " + ifS_.textScript_.textD [143]);
		
		// Example: slider 5 gives 50000; with kreditZins 8 that is 50000 * 8 / 100 = 4000
		// interest, so insgesamt becomes 54000, with any fraction dropped by the int cast.
		int insgesamt = (int)(sliderKredithoehe * 10000 * ifS_.kreditZins / 100);
		insgesamt = insgesamt + (sliderKredithoehe * 10000);
		GUI.Label (new Rect (2,60, 395, 19), ifS_.GetMoney (insgesamt)); //Insgesamt
				
		
		// Continuing the example with term slider 3: 54000 / 18 = 3000 per period; integer
		// division drops any remainder, and the divisor is at least 6, never zero.
		int neueRate = insgesamt / (sliderLaufzeit * 6);
		GUI.Label (new Rect (2,40, 395, 19), ifS_.GetMoney (neueRate)); //Rate
		
		ifS_.SetColor (Color.white);
		ifS_.Draw (new Rect(85, 93, 32, 32),vertragButton);
		
		GUI.skin = ifS_.guiSkinButton; 
		
		Rect raum = new Rect (120, 95, 170, 25);

		ifS_.SetColor (Color.white);
		// The button has empty text; its caption is drawn afterwards as a label on the same rect.
		if (GUI.Button(raum, string.Empty)) {

			// The limit check compares the sum of existing loan amounts plus the new amount against
			// kreditlimit, so no loan can take the total past
			// the limit. gesamt is the value summed in this same frame's list loop above, so that
			// loop must run before this check.
			if (ifS_.kreditlimit >= gesamt + insgesamt) {
				// The new loan's row is written between OpenDatabase and CloseDatabase on the
				// kredite table, using a random id below 1000000.
				ifS_.sS_.PlaySound (7, 1f);
				dbScript_.OpenDatabase ("kredite");
				dbScript_.AddKredit (Random.Range (0, 1000000), insgesamt, sliderLaufzeit * 6, neueRate, ifS_.kreditZins);
				dbScript_.CloseDatabase ();
				// Cash and bank income both grow by the principal only, while the stored amount
				// insgesamt includes interest; the myTeam values are boxed, hence the runtime
				// addition.
				ifS_.myTeam [ifS_.tGeld] = RuntimeServices.InvokeBinaryOperator ("op_Addition", ifS_.myTeam [ifS_.tGeld], sliderKredithoehe * 10000);
				ifS_.myTeam [ifS_.tEinnahmenBank] = RuntimeServices.InvokeBinaryOperator ("op_Addition", ifS_.myTeam [ifS_.tEinnahmenBank], sliderKredithoehe * 10000);
			} else {
				// Setting this makes OnGUI open the MB_Kreditlimit window from the next frame.
				ifS_.messageBox = "MB_Kreditlimit";
			}
		}
		ifS_.SetWrite (1, "MC", Color.black);
		GUI.Label (raum, ifS_.textScript_.textD [153]);
		

		GUI.EndGroup (); 

	}

	/// <summary>
	/// Dims the whole screen, then draws a centred 500 by 300 box; both the close icon and the OK
	/// button clear messageBox, which stops OnGUI from drawing the box.
	/// </summary>
	public virtual void MB_Kreditlimit ()
	{
		Rect textRaum = new Rect (0, 0, 1, 1);
	

		ifS_.SetColor (new Color (.1f,.1f,.1f, 1));		
		ifS_.Draw (new Rect (0, 0, Screen.width, Screen.height), ifS_.liste_balken);
		


		// Centred by offsetting half the box size: on a 1920 by 1080 screen the group starts at
		// 710, 390.
		GUI.BeginGroup (new Rect ((Screen.width/2) - 250, (Screen.height/2) - 150, 500, 300));
		GUI.skin = ifS_.guiSkinMessageBox;
		
		ifS_.SetColor (Color.white);
		GUI.Box (new Rect (0, 0, 500, 300), string.Empty); //MessageBox
		
		GUI.skin = ifS_.guiSkinCloseButton;
		
		ifS_.SetColor (Color.white);
		if (GUI.Button (new Rect (440,15,48,48), string.Empty)) {
			ifS_.sS_.PlaySound (8, 1f);
			ifS_.messageBox = string.Empty;
		}  			
		
		GUI.skin = ifS_.guiSkinButton; 
		
		textRaum = new Rect (210, 200, 100, 25);

		ifS_.SetColor (Color.white);
		if (GUI.Button(textRaum, string.Empty)) {
			ifS_.messageBox = string.Empty;
			ifS_.sS_.PlaySound (8, 1f);
		}
		ifS_.SetWrite (1, "MC", Color.black);
		GUI.Label (textRaum, ifS_.textScript_.textD [96]);
		
		
		ifS_.SetWrite (3, "UC", ifS_.colorGrey);
		GUI.Label (new Rect (00, 50, 500, 300), ifS_.textScript_.textD [154]); //Info
		ifS_.SetWrite (1, "UC", ifS_.colorGrey);
		GUI.Label (new Rect (25, 110, 450, 300), ifS_.textScript_.textD [155]); //Text
		
		GUI.EndGroup (); 
	}
	/// <summary>
	/// Same layout and closing behaviour as MB_Kreditlimit, with texts 166 and 167.
	/// </summary>
	public virtual void MB_AnlageKeinGeld ()
	{
		Rect textRaum = new Rect (0, 0, 1, 1);
		
		ifS_.SetColor (new Color (.1f,.1f,.1f, 1));		
		ifS_.Draw (new Rect (0, 0, Screen.width, Screen.height), ifS_.liste_balken);
		
		
		
		GUI.BeginGroup (new Rect ((Screen.width/2) - 250, (Screen.height/2) - 150, 500, 300));
		GUI.skin = ifS_.guiSkinMessageBox;
		
		ifS_.SetColor (Color.white);
		GUI.Box (new Rect (0, 0, 500, 300), string.Empty); //MessageBox
		
		GUI.skin = ifS_.guiSkinCloseButton;
		
		ifS_.SetColor (Color.white);
		if (GUI.Button (new Rect (440,15,48,48), string.Empty)) {
			ifS_.sS_.PlaySound (8, 1f);
			ifS_.messageBox = string.Empty;
		}  			
		
		GUI.skin = ifS_.guiSkinButton; 
		
		textRaum = new Rect (210, 200, 100, 25);
		
		ifS_.SetColor (Color.white);
		if (GUI.Button(textRaum, string.Empty)) {
			ifS_.messageBox = string.Empty;
			ifS_.sS_.PlaySound (8, 1f);
		}
		ifS_.SetWrite (1, "MC", Color.black);
		GUI.Label (textRaum, ifS_.textScript_.textD [96]);
		
		
		ifS_.SetWrite (3, "UC", ifS_.colorGrey);
		GUI.Label (new Rect (00, 50, 500, 300), ifS_.textScript_.textD [166]); //Info
		ifS_.SetWrite (1, "UC", ifS_.colorGrey);
		GUI.Label (new Rect (25, 110, 450, 300), ifS_.textScript_.textD [167]); //Text
		
		GUI.EndGroup (); 
	}

	// Altersvorsorge

	public virtual void SF_MenueAnlagen ()
	{

		// Mirrors SF_MenueKredite but resets the investment amount; sliderLaufzeit is reset here
		// too because both pages share it.
		if (ifS_.startFunction == false)
			return;
		sliderAnlagehoehe = 1;
		sliderLaufzeit = 1;
		ifS_.startFunction = false;
	}

	
	public virtual void Menue_Anlagen (int windowID)
	{
		// Runs every frame; only the first frame after ifS_.startFunction is set resets the
		// sliders.
		SF_MenueAnlagen ();
		ifS_.Tutorial (ifS_.textScript_.textD [1401]);
		
		int w = 0;
		//--------------------------
		ifS_.SetWrite (4, "UL", ifS_.colorGrey);
		ifS_.SetColor (ifS_.colorGrey);
		GUI.Label (new Rect (30, 45, 1024, 50), ifS_.textScript_.textD [136]);
		
		string[] aTabs = {
			ifS_.textScript_.textD [1500],
			ifS_.textScript_.textD [1501]
		};
		string[] sTabs = {
			"Menue_Kredite",
			"null"
		};
		// Paired as in Menue_Kredite, with "null" now on this page's entry and "Menue_Kredite" on
		// the other.
		ifS_.Tab1 (new Array (aTabs), new Array (sTabs), windows [w]);
		
		ifS_.Tab2 (new Array (ifS_.textScript_.textD [1501]), new Array ("null"), windows [w]);
		
	
		
		ifS_.Absatz (ifS_.textScript_.textD [156], 46, 155);
		ifS_.Absatz (ifS_.textScript_.textD [144], 580, 155);
		
		ifS_.SetColor (Color.white);
		ifS_.Draw (new Rect (940,155,24,24),ifS_.bmpGeld);
		
		ifS_.Absatz (ifS_.textScript_.textD [157], 580, 300);
		
		ifS_.SetColor (Color.white); 
		ifS_.Draw (new Rect (940,300,24,24),ifS_.bmpGeld);
		
		// 30, 195, 500 + 18, 300
		
		ifS_.SetColor (new Color (1, 1, 1, 0.3f));	
		GUI.Box (new Rect (30, 195, 500, 318), string.Empty);
		GUI.BeginGroup (new Rect (30, 180, 1024, 768)); 
		
		ifS_.SetColor (Color.white); //	Hintergrund für Kopfzeile	
		ifS_.Draw (new Rect (0, 0, 500, 20), ifS_.listenueberschrift);							
		
		ifS_.SetWrite (1, "UL", Color.white);
		GUI.Label (new Rect (5, 0, 300, 20), ifS_.textScript_.textD [158]); //Anlage
		GUI.Label (new Rect (150, 0, 300, 20), ifS_.textScript_.textD [139]); //Zins
		GUI.Label (new Rect (225, 0, 300, 20), ifS_.textScript_.textD [140]); //Laufzeit
		GUI.Label (new Rect (350, 0, 300, 20), ifS_.textScript_.textD [159]); //Auszahlungsbetrag
		
		GUI.EndGroup (); 
		GUI.BeginGroup (new Rect (30, 200, 1024, 768)); 
		ifS_.SetColor (new Color (0.5f,0.5f,0.5f,0.5f));
		ifS_.Draw (new Rect (0, 0, 500, 310), ifS_.liste_bg);
		
		// Same flat layout as the loans list, with ifS_.aSize values per row and offsets such as
		// ifS_.aHoehe.
		Array aArray = dbScript_.GetDatabase ("anlagen", "ORDER BY Laufzeit ASC");
		
		ifS_.SetWrite (1, "UL", Color.white);
		// aArray.length / ifS_.aSize gives the row count, adding 20 pixels of content height per
		// row.
		scrollAnlagen = GUI.BeginScrollView (new Rect (0, 0, 500, 310), scrollAnlagen, new Rect (0, 0, 480, 320 + aArray.length / ifS_.aSize * 20));

		int yAchse = 0;
		int gesamt = 0;
		int anzahl = 0;
		int auszahlung = 0;		
		
		int k = 0;
		while (k < aArray.length) {
		ifS_.SetColor (Color.grey);
		ifS_.Draw (new Rect(0,yAchse,940,19), ifS_.liste_balken);
		ifS_.SetColor (ifS_.colorGrey);
		GUI.Label (new Rect (5, yAchse, 500, 20), ifS_.GetMoney (RuntimeServices.UnboxInt32 (aArray[k + ifS_.aHoehe]))); //Hoehe!		
		GUI.Label (new Rect (150, yAchse, 500, 20),aArray[k + ifS_.aZins].ToString()  + "%"); //Zins!		
		GUI.Label (new Rect (225, yAchse, 500, 20),aArray[k + ifS_.aLaufzeit].ToString()  + " " + ifS_.textScript_.textD [143]); //Laufzeit!		
		GUI.Label (new Rect (350, yAchse, 500, 20), ifS_.GetMoney (RuntimeServices.UnboxInt32 (aArray[k + ifS_.aAuszahlung]))); //Summe!		
		// gesamt sums invested amounts and auszahlung sums payouts, both shown in the summary box.
		gesamt = RuntimeServices.UnboxInt32 (RuntimeServices.InvokeBinaryOperator ("op_Addition", gesamt, aArray[k + ifS_.aHoehe]));
		anzahl = anzahl + 1;
		auszahlung = RuntimeServices.UnboxInt32 (RuntimeServices.InvokeBinaryOperator ("op_Addition", auszahlung, aArray[k + ifS_.aAuszahlung]));
		yAchse = yAchse + 20;
		
		k += ifS_.aSize;
		}
		
		GUI.EndScrollView (); 
		GUI.EndGroup (); 
		

		GUI.BeginGroup (new Rect (568, 180, 1024, 768));
		ifS_.SetWrite (0, "UL", ifS_.colorGrey);
		
		ifS_.Draw (new Rect (0,0,400,19), ifS_.liste_balken);
		ifS_.Draw (new Rect (0,20,400,19), ifS_.liste_balken);
		ifS_.Draw (new Rect (0,40,400,19), ifS_.liste_balken);
		ifS_.Draw (new Rect (0,60,400,19), ifS_.liste_balken);
		
		GUI.Label (new Rect (2, 0, 400, 19), ifS_.textScript_.textD [160]); //Gesamtanlage
		GUI.Label (new Rect (2, 20, 400, 19), ifS_.textScript_.textD [161]); //Gesamtauszahlung
		GUI.Label (new Rect (2, 40, 400, 19), ifS_.textScript_.textD [162]); //Anzahl
		GUI.Label (new Rect (2, 60, 400, 19), ifS_.textScript_.textD [163]); //Zins
		
		ifS_.SetWrite (1, "UR", ifS_.colorGrey);
		
		GUI.Label (new Rect (2, 0, 395, 19), ifS_.GetMoney (gesamt));
		GUI.Label (new Rect (2, 20, 395, 19), ifS_.GetMoney (auszahlung));
		GUI.Label (new Rect (2, 40, 395, 19), anzahl.ToString ());
		GUI.Label (new Rect (2, 60, 395, 19), ifS_.anlageZins.ToString () + "%"); 
		
		GUI.EndGroup (); 
		
		GUI.BeginGroup (new Rect (568, 325, 1024, 768));
		//Kasten Achse
		ifS_.SetWrite (0, "UL", ifS_.colorGrey);
		ifS_.Draw (new Rect (0,0,400,19), ifS_.liste_balken);
		ifS_.Draw (new Rect (0,20,400,19), ifS_.liste_balken);
		ifS_.Draw (new Rect (0,40,400,19), ifS_.liste_balken);
		ifS_.Draw (new Rect (0,60,400,19), ifS_.liste_balken);
		
		GUI.Label (new Rect (2, 0, 400, 19), ifS_.textScript_.textD [158]); //Anlage
		GUI.Label (new Rect (2, 20, 400, 19), ifS_.textScript_.textD [151]); //Laufzeit
		GUI.Label (new Rect (2, 40, 400, 19), ifS_.textScript_.textD [139]); //Zins
		GUI.Label (new Rect (2, 60, 400, 19), ifS_.textScript_.textD [164]); //Auszahlung
		
		//HoeheAnlage Slider
		sliderAnlagehoehe = (int)GUI.HorizontalSlider (new Rect(130, 3, 120, 20), sliderAnlagehoehe, 1f, 100f);	
		//LaufzeitAnlage Slider
		sliderLaufzeit = (int)GUI.HorizontalSlider (new Rect(130, 23, 120, 20), sliderLaufzeit, 1f, 10f);	
		
		ifS_.SetWrite (1, "UR", ifS_.colorGrey);
		
		GUI.Label (new Rect (2,0, 395, 19), ifS_.GetMoney (sliderAnlagehoehe * 10000));
		// Investment terms use steps of 12, so 12 to 120 in the unit named by textD[143].
		GUI.Label (new Rect (2,20, 395, 19), (sliderLaufzeit * 12).ToString() + " " + ifS_.textScript_.textD [143]);
		
		// Each term step adds 0.1 to the rate: anlageZins 2 with slider 4 gives 2.4; the 10.0f
		// keeps the division in float, as int division would add 0.
		float zins = ifS_.anlageZins + (sliderLaufzeit / 10.0f);
		GUI.Label (new Rect (2,40, 395, 19), zins.ToString() + "%"); //Zins
		
		// Simple interest per term step: 50000 at 2.4 with slider 4 is 50000 * 2.4 / 100 = 1200,
		// times 4 = 4800, then 54800 with the principal added.
		float insgesamt = ((sliderAnlagehoehe * 10000) * zins / 100) * (sliderLaufzeit);
		
		insgesamt = insgesamt + (sliderAnlagehoehe * 10000);
		GUI.Label (new Rect (2,60, 395, 19), ifS_.GetMoney ((int)insgesamt)); //Auszahlung

		ifS_.SetColor (Color.white);
		ifS_.Draw (new Rect(85, 93, 32, 32),vertragButton);
		
		GUI.skin = ifS_.guiSkinButton; 
		
		Rect raum = new Rect (120, 95, 170, 25);
		GUI.skin = ifS_.guiSkinButton; 
		
		raum = new Rect (120, 95, 170, 25);
		
		ifS_.SetColor (Color.white);
		if (GUI.Button(raum, string.Empty)) {
			// Only cash on hand is checked against the principal; the boxed comparison result is
			// turned into a bool by ToBool.
			if (RuntimeServices.ToBool (RuntimeServices.InvokeBinaryOperator ("op_GreaterThanOrEqual", ifS_.myTeam[ifS_.tGeld], sliderAnlagehoehe * 10000))) {
				ifS_.sS_.PlaySound (7, 1f);			
				dbScript_.OpenDatabase ("anlagen");
				
				// The rate is stored as a float and the payout is truncated to int, matching the
				// figure shown above.
				dbScript_.AddAnlage (Random.Range (0, 1000000), sliderAnlagehoehe * 10000, sliderLaufzeit * 12, zins, (int)insgesamt);
				dbScript_.CloseDatabase ();
				// Cash drops and bank expenses rise by the principal; the payout itself is not
				// credited here.
				ifS_.myTeam [ifS_.tGeld] = RuntimeServices.InvokeBinaryOperator ("op_Subtraction", ifS_.myTeam [ifS_.tGeld], sliderAnlagehoehe * 10000);
				ifS_.myTeam [ifS_.tAusgabenBank] = RuntimeServices.InvokeBinaryOperator ("op_Addition", ifS_.myTeam [ifS_.tAusgabenBank], sliderAnlagehoehe * 10000);
			} else
				ifS_.messageBox = "MB_AnlageKeinGeld";
		}
		

		ifS_.SetWrite (1, "MC", Color.black);
		// The caption is drawn over the empty-text button, as on the loans page.
		GUI.Label (raum, ifS_.textScript_.textD [165]);
		
		GUI.EndGroup ();
	}
}
