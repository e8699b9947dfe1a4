/*
 * Draws a private-purchases screen for the player as immediate-mode GUI windows, and handles
 * buying eight fixed luxury items: an apartment, a small car, a country house, a luxury car, a
 * private jet, a sports car, a villa and a residential house. All shared state lives on the
 * sibling interfaceScript component: which menu and which message box are open (plain strings),
 * per-item ownership flags, property points, widget toggles and the team record holding money and
 * spending. OnGUI reads those strings each GUI event and opens the matching window. A click on a
 * row stores the item number in selArtikel and opens the confirmation box. The confirmation box
 * first checks the price against the team's money and swaps itself for the not-enough-money box if
 * the price is higher. Confirming sets the ownership flag, adds points, moves the price from money
 * to spending and re-arms the menu's one-time reset.
 */
using UnityEngine;

using Mono.Data.Sqlite;
using Boo.Lang.Runtime;
 
/// <summary>
/// Unity component on the same GameObject as interfaceScript and dbScript; Start looks both up
/// there, and every later method dereferences ifS_ without a null check.
/// </summary>
[System.Serializable]
public class privatScript : MonoBehaviour
{

	/// <summary>
	/// Shared UI state and helpers; the menu name, message-box name, ownership flags, team record
	/// and drawing calls all go through this reference.
	/// </summary>
	public  interfaceScript 	ifS_;
	/// <summary>
	/// Looked up in Start like ifS_; nothing else in this class reads it.
	/// </summary>
	public dbScript				dbScript_;
	
	// -----------------------------------------------------
	// interne Fenster
	// -----------------------------------------------------

	
		private Rect[] windows = new Rect[30]; 
		/// <summary>
		/// Scroll offset of the owned-items list; it is kept between frames so the list keeps its
		/// position while the menu stays open.
		/// </summary>
		private Vector2 scrollBesitz = Vector2.zero;
		
		// --- Hilfsvariablen - können bei jedem Renderschritt neu gefüllt werden ---
		private int selArtikel = -1;
		
		// -----------------------------------------------------
		// Texturen
		// -----------------------------------------------------
		
			public Texture2D buttonAppartment;
			/// <summary>
			/// Each item has a base icon and a second texture drawn on top of it whenever that
			/// item's ownership flag on ifS_ is 0.
			/// </summary>
			public Texture2D buttonAppartment_na;
			public Texture2D buttonKleinwagen;
			public Texture2D buttonKleinwagen_na;
			public Texture2D buttonLandhaus;
			public Texture2D buttonLandhaus_na;
			public Texture2D buttonLuxuswagen;
			public Texture2D buttonLuxuswagen_na;
			public Texture2D buttonPrivatjet;
			public Texture2D buttonPrivatjet_na;
			public Texture2D buttonSportwagen;
			public Texture2D buttonSportwagen_na;
			public Texture2D buttonVilla;
			public Texture2D buttonVilla_na;
			public Texture2D buttonWohnhaus;
			public Texture2D buttonWohnhaus_na;
		
		// -----------------------------------------------------
		// Grundsätzliche Einstellungen
		// -----------------------------------------------------		
		
			private int preisAppartment = 500000;
			/// <summary>
			/// Price and point value per item. The price is shown in the row and the dialogs,
			/// compared with the team's money and booked on purchase; the points are added to
			/// ifS_.punkteEigentum on purchase. The largest price, 23000000, still fits in an int.
			/// </summary>
			private int punkteAppartment = 10;
			private int preisKleinwagen = 40000;
			private int punkteKleinwagen = 3;
			private int preisLandhaus = 2100000;
			private int punkteLandhaus = 20;
			private int preisLuxuswagen = 290000;
			private int punkteLuxuswagen = 7;
			private int preisPrivatjet = 23000000;
			private int punktePrivatjet = 50;
			private int preisSportwagen = 1500000;
			private int punkteSportwagen = 15;
			private int preisVilla = 15000000;
			private int punkteVilla = 40;
			private int preisWohnhaus = 7500000;
			private int punkteWohnhaus = 40;		
		
	/// <summary>
	/// ifS_ must be assigned before windows[0] is built from it, because StandardRect is called on
	/// that reference.
	/// </summary>
	public void Start()
	{
		ifS_ = (interfaceScript)gameObject.transform.GetComponent(typeof(interfaceScript));
		dbScript_ = (dbScript)gameObject.transform.GetComponent(typeof(dbScript));

		// -----------------------------------------------------
		// Fenster
		// -----------------------------------------------------
		
			windows[0] = ifS_.StandardRect();
			// Both message boxes get a full-screen rectangle; their dialog is centred inside it,
			// so the window itself only serves as a screen-sized canvas.
			windows[1] = new Rect(0, 0, Screen.width, Screen.height);
			windows[2] = new Rect(0, 0, Screen.width, Screen.height);

	}
	
	/// <summary>
	/// Rebuilds the three rectangles each frame. A screen resize therefore takes effect at once,
	/// and any rectangle GUI.Window returned during the last OnGUI is discarded.
	/// </summary>
	public void Update()
	{
		windows[0] = ifS_.StandardRect();
		windows[1] = new Rect(0, 0, Screen.width, Screen.height);
		windows[2] = new Rect(0, 0, Screen.width, Screen.height);
	}
		
	/// <summary>
	/// OnGUI can run several times per frame (once per GUI event), so every branch here is
	/// re-evaluated on each event from the current strings on ifS_.
	/// </summary>
	public void OnGUI()
	{


		
		// The menu window is drawn whenever this menu is active, regardless of any open message
		// box, so the dialogs appear on top of it rather than replacing it.
		if(ifS_.menue == "Menue_Privat")
		{
			GUI.skin = ifS_.guiSkinNull;
			windows[0] = GUI.Window(200, windows[0], Menue_Privat, string.Empty);
		}
		
		// The two message boxes are exclusive through else-if: when the confirmation switches
		// messageBox to the not-enough-money name, that box is only drawn from the next GUI event
		// onward.
		if (ifS_.messageBox == "MB_PrivatWirklichKaufen") 
		{
			GUI.skin = ifS_.guiSkinNull;
			// The lambda ignores the window id because the dialog method takes no parameter; ids
			// 201 and 202 are distinct from the menu's 200 so BringWindowToFront addresses the
			// right window.
			windows[1] = GUI.Window(201, windows[1], id => MB_PrivatWirklichKaufen(), string.Empty);
			GUI.BringWindowToFront(201);
		}
		else if (ifS_.messageBox == "MB_NichtGenugGeld") 
		{
			GUI.skin = ifS_.guiSkinNull;
			windows[2] = GUI.Window(202, windows[2], id => MB_NichtGenugGeld(), string.Empty);
			GUI.BringWindowToFront(202);
		}

	}

	// ############################# 00 SF_Funktionen ##############################################
	public void SF_MenuePrivat()
	{
		// One-time entry reset for the menu. The guard means only the first call after
		// startFunction became true does anything, even though Menue_Privat calls this on every
		// GUI event.
		if (!ifS_.startFunction) return;
			
			// Clearing the selection makes every switch on selArtikel in both dialogs match no
			// case until a row is clicked again.
			selArtikel = -1;
			
		// Clearing the flag here is what stops the reset from repeating; the confirm button sets
		// it back to true after a purchase.
		ifS_.startFunction = false;
	}

	// ############################# 01 Fenster ####################################################

		//# -------- Fenster: Menue Privat --------
		public void Menue_Privat(int windowID)
		{
			// Must run first in the window so the selection is reset before any row button can set
			// it in the same pass.
			SF_MenuePrivat();
			
			ifS_.Tutorial(ifS_.textScript_.textD[1433]);
			
			// w indexes windows for the tab calls below; with 0 they receive this menu's own
			// rectangle.
			int w = 0;
			Rect d = new Rect(0, 0, 1, 1);
			
			ifS_.SetWrite(4, "UL", ifS_.colorGrey);
			ifS_.SetColor(ifS_.colorGrey);
			
			GUI.Label(new Rect(0030, 45, 1024, 50), ifS_.textScript_.textD[320]); // heading
		
			// Tabs
				ifS_.Tab1(new UnityScript.Lang.Array(ifS_.textScript_.textD[1555]), new UnityScript.Lang.Array("null"), windows[w]);
				// Both tab helpers get the same one-caption array and the string "null" as their
				// second array.
				ifS_.Tab2(new UnityScript.Lang.Array(ifS_.textScript_.textD[1555]), new UnityScript.Lang.Array("null"), windows[w]);
		
			// Three section captions: one above the profile box, one above the owned-items list
			// and one above the widget checkboxes.
			ifS_.Absatz(ifS_.textScript_.textD[334], 46, 155);
			ifS_.Absatz(ifS_.textScript_.textD[321], 550, 155);
			ifS_.Absatz(ifS_.textScript_.textD[339], 46, 370);

			// Photo frame first, then the player's portrait inset at (15,19) within it;
			// managerFotos is indexed by playerFoto with no range check here.
			GUI.BeginGroup(new Rect(40,190,1024,768));
				ifS_.SetColor(Color.white);
				ifS_.Draw(new Rect(0,0,128,256), ifS_.foto);
				ifS_.Draw(new Rect(15,19,128,128), ifS_.managerFotos[ifS_.playerFoto]);
			GUI.EndGroup();
			
			GUI.BeginGroup(new Rect(190,200,1024,768));
				
				ifS_.SetColor(new Color(1, 1, 1, 1));
				GUI.Box(new Rect(0,0,304,144),string.Empty);
				
					// Seven 20-pixel bars stacked from y=0 to y=120; the first is grey as a header
					// bar and the other six back the profile rows.
					ifS_.SetColor(Color.grey); ifS_.Draw(new Rect(0,000,300,20), ifS_.liste_balken);
					ifS_.SetColor(Color.white); ifS_.Draw(new Rect(0,020,300,20), ifS_.liste_balken);
					ifS_.Draw(new Rect(0,040,300,20), ifS_.liste_balken);
					ifS_.Draw(new Rect(0,060,300,20), ifS_.liste_balken);
					ifS_.Draw(new Rect(0,080,300,20), ifS_.liste_balken);
					
					ifS_.Draw(new Rect(0,100,300,20), ifS_.liste_balken);
					ifS_.Draw(new Rect(0,120,300,20), ifS_.liste_balken);
					
				ifS_.SetColor(Color.white);
				ifS_.Draw(new Rect(2,2,16,16), ifS_.bmpInfo);
				
				ifS_.SetWrite(2, "UL", ifS_.colorGrey);
				GUI.Label(new Rect(20,-3,300,30), ifS_.textScript_.textD[335]);
				
				ifS_.SetWrite(0, "UL", ifS_.colorGrey);
				GUI.Label(new Rect(5,20,300,30), ifS_.textScript_.textD[ 8]);
				GUI.Label(new Rect(5,40,300,30), ifS_.textScript_.textD[336]);
				GUI.Label(new Rect(5,60,300,30), ifS_.textScript_.textD[13]);
				GUI.Label(new Rect(5,80,300,30), ifS_.textScript_.textD[21]);
				GUI.Label(new Rect(5,100,300,30), ifS_.textScript_.textD[337]);
				GUI.Label(new Rect(5,120,300,30), ifS_.textScript_.textD[323]);
				
				ifS_.SetWrite(1, "UR", ifS_.colorGrey);
				// Values are drawn right-aligned in the same rows as the left-aligned captions
				// above. The row at y=40 gets no text value here; RenderNation draws into that row
				// instead.
				GUI.Label(new Rect(5,020,290,30), (string)ifS_.myTeam[ifS_.tSpielername]);
				GUI.Label(new Rect(5,060,290,30), ifS_.playerAlter.ToString());
				GUI.Label(new Rect(5,080,290,30), ifS_.GetDatum(ifS_.playerGeburtstag, false));
				GUI.Label(new Rect(5,100,290,30), (string)ifS_.myTeam[ifS_.tName]);
				// The value is whatever GetSpielpunkte returns, converted to text.
				GUI.Label(new Rect(5,120,290,30), ifS_.GetSpielpunkte().ToString());
				
				//-------------------------------------------------------------------
				ifS_.SetColor(Color.white);
				// Draws the player's nation at x=275, y=42 inside this group, in the caption row
				// at y=40 that has no value label.
				ifS_.RenderNation(ifS_.playerNation, 275, 42);
				//-------------------------------------------------------------------
				
			GUI.EndGroup();
			
			// Half-transparent frame behind the seven widget toggles.
			ifS_.SetColor(new Color(1f, 1f, 1f, 0.5f));
			GUI.Box(new Rect(37,400,455,143),string.Empty);
			GUI.BeginGroup(new Rect(40,400,1024,768));				
				ifS_.SetColor(Color.white);
				// For each widget, the checked texture is drawn when its value is exactly 1; any
				// other value shows the empty box.
				if(ifS_.widgetPlayer == 1) ifS_.Draw(new Rect(0,2,16,16), ifS_.checkbox_active); else ifS_.Draw(new Rect(0,2,16,16), ifS_.checkbox);
				if(ifS_.widgetFahrertabelle == 1) ifS_.Draw(new Rect(0,22,16,16), ifS_.checkbox_active); else ifS_.Draw(new Rect(0,22,16,16), ifS_.checkbox);
				if(ifS_.widgetTeamtabelle == 1) ifS_.Draw(new Rect(0,42,16,16), ifS_.checkbox_active); else ifS_.Draw(new Rect(0,42,16,16), ifS_.checkbox);
				if(ifS_.widgetNextEvent == 1) ifS_.Draw(new Rect(0,62,16,16), ifS_.checkbox_active); else ifS_.Draw(new Rect(0,62,16,16), ifS_.checkbox);
				if(ifS_.widgetBudget == 1) ifS_.Draw(new Rect(0,82,16,16), ifS_.checkbox_active); else ifS_.Draw(new Rect(0,82,16,16), ifS_.checkbox);
				if(ifS_.widgetNotizen == 1) ifS_.Draw(new Rect(0,102,16,16), ifS_.checkbox_active); else ifS_.Draw(new Rect(0,102,16,16), ifS_.checkbox);
				if(ifS_.widgetForschung == 1) ifS_.Draw(new Rect(0,122,16,16), ifS_.checkbox_active); else ifS_.Draw(new Rect(0,122,16,16), ifS_.checkbox);

				ifS_.SetWrite(0, "UL", ifS_.colorGrey);
				GUI.Label(new Rect(20,0,300,30), ifS_.textScript_.textD[340]);
				GUI.Label(new Rect(20,20,300,30), ifS_.textScript_.textD[64]);
				GUI.Label(new Rect(20,40,300,30), ifS_.textScript_.textD[65]);
				GUI.Label(new Rect(20,60,300,30), ifS_.textScript_.textD[341]);
				GUI.Label(new Rect(20,80,300,30), ifS_.textScript_.textD[66]);
				GUI.Label(new Rect(20,100,300,30), ifS_.textScript_.textD[342]);
				GUI.Label(new Rect(20,120,300,30), ifS_.textScript_.textD[1526]);
				
				// Invisible buttons over the same checkbox rectangles make the textures clickable.
				// A click plays sound 8 and sets the value to 0 if it was 1, and to 1 for any
				// other value.
				if(GUI.Button(new Rect(0,2,16,16), string.Empty)) { ifS_.sS_.PlaySound(8, 1f); if(ifS_.widgetPlayer == 1) ifS_.widgetPlayer = 0; else ifS_.widgetPlayer = 1;  }
				if(GUI.Button(new Rect(0,22,16,16), string.Empty)) { ifS_.sS_.PlaySound(8, 1f); if(ifS_.widgetFahrertabelle == 1) ifS_.widgetFahrertabelle = 0; else ifS_.widgetFahrertabelle = 1; }
				if(GUI.Button(new Rect(0,42,16,16), string.Empty)) { ifS_.sS_.PlaySound(8, 1f); if(ifS_.widgetTeamtabelle == 1) ifS_.widgetTeamtabelle = 0; else ifS_.widgetTeamtabelle = 1; }
				if(GUI.Button(new Rect(0,62,16,16), string.Empty)) { ifS_.sS_.PlaySound(8, 1f); if(ifS_.widgetNextEvent == 1) ifS_.widgetNextEvent = 0; else ifS_.widgetNextEvent = 1; }
				if(GUI.Button(new Rect(0,82,16,16), string.Empty)) { ifS_.sS_.PlaySound(8, 1f); if(ifS_.widgetBudget == 1) ifS_.widgetBudget = 0; else ifS_.widgetBudget = 1; }
				if(GUI.Button(new Rect(0,102,16,16), string.Empty)) { ifS_.sS_.PlaySound(8, 1f); if(ifS_.widgetNotizen == 1) ifS_.widgetNotizen = 0; else ifS_.widgetNotizen = 1; }
				if(GUI.Button(new Rect(0,122,16,16), string.Empty)) { ifS_.sS_.PlaySound(8, 1f); if(ifS_.widgetForschung == 1) ifS_.widgetForschung = 0; else ifS_.widgetForschung = 1; }
				
			GUI.EndGroup();

			// Frame and header for the owned-items list on the right half of the menu.
			ifS_.SetColor(new Color(1f, 1f, 1f, 0.3f));
			GUI.Box(new Rect(535,200,460,358),string.Empty);
			
			GUI.BeginGroup(new Rect(535,185,460,768));
				ifS_.SetColor(Color.white);
				ifS_.Draw(new Rect(0,0,750,020), ifS_.listenueberschrift);
				
				ifS_.SetWrite(1, "UL", Color.white);
				GUI.Label(new Rect(5,0,300,20), ifS_.textScript_.textD[338]);
			GUI.EndGroup();

				ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
				// Background is drawn at the scroll view's outer rectangle before the view begins,
				// so it stays fixed while the content scrolls.
				ifS_.Draw(new Rect(535,205,460,350), ifS_.liste_bg); // Hintergrund
				ifS_.SetColor(Color.white);
				// Scrollview Start
				scrollBesitz = GUI.BeginScrollView(new Rect(535,205,460,350), scrollBesitz, new Rect(0, 0, 440, 800));
					// Content area is 440x800 inside a 350-pixel viewport. Rows start at y=10 and
					// step by 100 up to y=710; the last row's 70-pixel icon ends at 780, inside
					// the 800 content height.
					GUI.BeginGroup(new Rect(80,10,1000,1000));
						GUI.skin = ifS_.guiSkinButton;
						// Appartment
							d = new Rect(0,0,70,70);
							ifS_.SetColor(Color.white);
							// The click is evaluated before the ownership test, so a click while
							// the flag is non-zero is consumed without effect. With the flag at 0
							// it stores item number 1 and opens the confirmation box; the numbers
							// 1 to 8 follow the row order and must match every switch in both
							// dialogs.
							if(GUI.Button(d, string.Empty) && ifS_.appartment==0)  { ifS_.sS_.PlaySound(8, 1f); selArtikel = 1; ifS_.messageBox = "MB_PrivatWirklichKaufen";}
							ifS_.Draw(d, buttonAppartment);
							// The second texture is laid over the icon only while the item's flag
							// is 0.
							if(ifS_.appartment==0) ifS_.Draw(d, buttonAppartment_na);
							ifS_.SetColor(Color.grey);
							ifS_.Draw(new Rect(70,005,200,19), ifS_.liste_balken);
							ifS_.SetColor(Color.grey);
							ifS_.Draw(new Rect(70,025,200,19), ifS_.liste_balken);
							ifS_.SetColor(Color.grey);
							ifS_.Draw(new Rect(70,045,200,19), ifS_.liste_balken);
							ifS_.SetWrite(1, "UC", Color.black);
							GUI.Label(new Rect(75,005,195,19), ifS_.textScript_.textD[324]);
							ifS_.SetWrite(0, "UL", Color.black);
							GUI.Label(new Rect(75,025,200,19), ifS_.textScript_.textD[322]);
							GUI.Label(new Rect(75,045,200,19), ifS_.textScript_.textD[323]);
							ifS_.SetWrite(1, "UR", Color.black);
							// Price and points are drawn over the same bars as the captions at
							// y=25 and y=45 but with a right alignment code and a 190-wide
							// rectangle, so value and caption share one bar.
							GUI.Label(new Rect(75,025,190,19), ifS_.GetMoney(preisAppartment));
							GUI.Label(new Rect(75,045,190,19), punkteAppartment.ToString());
					GUI.EndGroup();
						
					// Rows 2 to 8 repeat the first row's layout with their own flag, textures,
					// caption text, price, points and item number.
					GUI.BeginGroup(new Rect(80,110,1000,1000));
						GUI.skin = ifS_.guiSkinButton;
						// Kleinwagen
							d = new Rect(0,0,70,70);
							ifS_.SetColor(Color.white);
							if(GUI.Button(d, string.Empty) && ifS_.kleinwagen==0)  { ifS_.sS_.PlaySound(8, 1f); selArtikel = 2;	ifS_.messageBox = "MB_PrivatWirklichKaufen";}
							ifS_.Draw(d, buttonKleinwagen);
							if(ifS_.kleinwagen==0) ifS_.Draw(d, buttonKleinwagen_na);
							ifS_.SetColor(Color.grey);
							ifS_.Draw(new Rect(70,005,200,19), ifS_.liste_balken);
							ifS_.SetColor(Color.grey);
							ifS_.Draw(new Rect(70,025,200,19), ifS_.liste_balken);
							ifS_.SetColor(Color.grey);
							ifS_.Draw(new Rect(70,045,200,19), ifS_.liste_balken);
							ifS_.SetWrite(1, "UC", Color.black);
							GUI.Label(new Rect(75,005,195,19), ifS_.textScript_.textD[325]);
							ifS_.SetWrite(0, "UL", Color.black);
							GUI.Label(new Rect(75,025,200,19), ifS_.textScript_.textD[322]);
							GUI.Label(new Rect(75,045,200,19), ifS_.textScript_.textD[323]);
							ifS_.SetWrite(1, "UR", Color.black);
							GUI.Label(new Rect(75,025,190,19), ifS_.GetMoney(preisKleinwagen));
							GUI.Label(new Rect(75,045,190,19), punkteKleinwagen.ToString());
					GUI.EndGroup();
					
					GUI.BeginGroup(new Rect(80,210,1000,1000));
						GUI.skin = ifS_.guiSkinButton;
						// Landhaus
							d = new Rect(0,0,70,70);
							ifS_.SetColor(Color.white);
							if(GUI.Button(d, string.Empty) && ifS_.landhaus==0)  { ifS_.sS_.PlaySound(8, 1f); selArtikel = 3;	ifS_.messageBox = "MB_PrivatWirklichKaufen";}
							ifS_.Draw(d, buttonLandhaus);
							if(ifS_.landhaus==0) ifS_.Draw(d, buttonLandhaus_na);
							ifS_.SetColor(Color.grey);
							ifS_.Draw(new Rect(70,005,200,19), ifS_.liste_balken);
							ifS_.SetColor(Color.grey);
							ifS_.Draw(new Rect(70,025,200,19), ifS_.liste_balken);
							ifS_.SetColor(Color.grey);
							ifS_.Draw(new Rect(70,045,200,19), ifS_.liste_balken);
							ifS_.SetWrite(1, "UC", Color.black);
							GUI.Label(new Rect(75,005,195,19), ifS_.textScript_.textD[326]);
							ifS_.SetWrite(0, "UL", Color.black);
							GUI.Label(new Rect(75,025,200,19), ifS_.textScript_.textD[322]);
							GUI.Label(new Rect(75,045,200,19), ifS_.textScript_.textD[323]);
							ifS_.SetWrite(1, "UR", Color.black);
							GUI.Label(new Rect(75,025,190,19), ifS_.GetMoney(preisLandhaus));
							GUI.Label(new Rect(75,045,190,19), punkteLandhaus.ToString());
					GUI.EndGroup();
						
					GUI.BeginGroup(new Rect(80,310,1000,1000));
						GUI.skin = ifS_.guiSkinButton;
						// Luxuswagen
							d = new Rect(0,0,70,70);
							ifS_.SetColor(Color.white);
							if(GUI.Button(d, string.Empty) && ifS_.luxuswagen==0)  { ifS_.sS_.PlaySound(8, 1f); selArtikel = 4;	ifS_.messageBox = "MB_PrivatWirklichKaufen";}
							ifS_.Draw(d, buttonLuxuswagen);
							if(ifS_.luxuswagen==0) ifS_.Draw(d, buttonLuxuswagen_na);
							ifS_.SetColor(Color.grey);
							ifS_.Draw(new Rect(70,005,200,19), ifS_.liste_balken);
							ifS_.SetColor(Color.grey);
							ifS_.Draw(new Rect(70,025,200,19), ifS_.liste_balken);
							ifS_.SetColor(Color.grey);
							ifS_.Draw(new Rect(70,045,200,19), ifS_.liste_balken);
							ifS_.SetWrite(1, "UC", Color.black);
							GUI.Label(new Rect(75,005,195,19), ifS_.textScript_.textD[327]);
							ifS_.SetWrite(0, "UL", Color.black);
							GUI.Label(new Rect(75,025,200,19), ifS_.textScript_.textD[322]);
							GUI.Label(new Rect(75,045,200,19), ifS_.textScript_.textD[323]);
							ifS_.SetWrite(1, "UR", Color.black);
							GUI.Label(new Rect(75,025,190,19), ifS_.GetMoney(preisLuxuswagen));
							GUI.Label(new Rect(75,045,190,19), punkteLuxuswagen.ToString());
					GUI.EndGroup();
						
					GUI.BeginGroup(new Rect(80,410,1000,1000));
						GUI.skin = ifS_.guiSkinButton;
						// Privatjet
							d = new Rect(0,0,70,70);
							ifS_.SetColor(Color.white);
							if(GUI.Button(d, string.Empty) && ifS_.privatjet==0)  { ifS_.sS_.PlaySound(8, 1f); selArtikel = 5;	ifS_.messageBox = "MB_PrivatWirklichKaufen";}
							ifS_.Draw(d, buttonPrivatjet);
							if(ifS_.privatjet==0) ifS_.Draw(d, buttonPrivatjet_na);
							ifS_.SetColor(Color.grey);
							ifS_.Draw(new Rect(70,005,200,19), ifS_.liste_balken);
							ifS_.SetColor(Color.grey);
							ifS_.Draw(new Rect(70,025,200,19), ifS_.liste_balken);
							ifS_.SetColor(Color.grey);
							ifS_.Draw(new Rect(70,045,200,19), ifS_.liste_balken);
							ifS_.SetWrite(1, "UC", Color.black);
							GUI.Label(new Rect(75,005,195,19), ifS_.textScript_.textD[328]);
							ifS_.SetWrite(0, "UL", Color.black);
							GUI.Label(new Rect(75,025,200,19), ifS_.textScript_.textD[322]);
							GUI.Label(new Rect(75,045,200,19), ifS_.textScript_.textD[323]);
							ifS_.SetWrite(1, "UR", Color.black);
							GUI.Label(new Rect(75,025,190,19), ifS_.GetMoney(preisPrivatjet));
							GUI.Label(new Rect(75,045,190,19), punktePrivatjet.ToString());
					GUI.EndGroup();
						
					GUI.BeginGroup(new Rect(80,510,1000,1000));
						GUI.skin = ifS_.guiSkinButton;
						// Sportwagen
							d = new Rect(0,0,70,70);
							ifS_.SetColor(Color.white);
							if(GUI.Button(d, string.Empty) && ifS_.sportwagen==0)  { ifS_.sS_.PlaySound(8, 1f); selArtikel = 6;	ifS_.messageBox = "MB_PrivatWirklichKaufen";}
							ifS_.Draw(d, buttonSportwagen);
							if(ifS_.sportwagen==0) ifS_.Draw(d, buttonSportwagen_na);
							ifS_.SetColor(Color.grey);
							ifS_.Draw(new Rect(70,005,200,19), ifS_.liste_balken);
							ifS_.SetColor(Color.grey);
							ifS_.Draw(new Rect(70,025,200,19), ifS_.liste_balken);
							ifS_.SetColor(Color.grey);
							ifS_.Draw(new Rect(70,045,200,19), ifS_.liste_balken);
							ifS_.SetWrite(1, "UC", Color.black);
							GUI.Label(new Rect(75,005,195,19), ifS_.textScript_.textD[329]);
							ifS_.SetWrite(0, "UL", Color.black);
							GUI.Label(new Rect(75,025,200,19), ifS_.textScript_.textD[322]);
							GUI.Label(new Rect(75,045,200,19), ifS_.textScript_.textD[323]);
							ifS_.SetWrite(1, "UR", Color.black);
							GUI.Label(new Rect(75,025,190,19), ifS_.GetMoney(preisSportwagen));
							GUI.Label(new Rect(75,045,190,19), punkteSportwagen.ToString());
					GUI.EndGroup();
						
					GUI.BeginGroup(new Rect(80,610,1000,1000));
						GUI.skin = ifS_.guiSkinButton;
						// Villa
							d = new Rect(0,0,70,70);
							ifS_.SetColor(Color.white);
							if(GUI.Button(d, string.Empty) && ifS_.villa==0)  { ifS_.sS_.PlaySound(8, 1f); selArtikel = 7;	ifS_.messageBox = "MB_PrivatWirklichKaufen";}
							ifS_.Draw(d, buttonVilla);
							if(ifS_.villa==0) ifS_.Draw(d, buttonVilla_na);
							ifS_.SetColor(Color.grey);
							ifS_.Draw(new Rect(70,005,200,19), ifS_.liste_balken);
							ifS_.SetColor(Color.grey);
							ifS_.Draw(new Rect(70,025,200,19), ifS_.liste_balken);
							ifS_.SetColor(Color.grey);
							ifS_.Draw(new Rect(70,045,200,19), ifS_.liste_balken);
							ifS_.SetWrite(1, "UC", Color.black);
							GUI.Label(new Rect(75,005,195,19), ifS_.textScript_.textD[330]);
							ifS_.SetWrite(0, "UL", Color.black);
							GUI.Label(new Rect(75,025,200,19), ifS_.textScript_.textD[322]);
							GUI.Label(new Rect(75,045,200,19), ifS_.textScript_.textD[323]);
							ifS_.SetWrite(1, "UR", Color.black);
							GUI.Label(new Rect(75,025,190,19), ifS_.GetMoney(preisVilla));
							GUI.Label(new Rect(75,045,190,19), punkteVilla.ToString());
					GUI.EndGroup();
						
					GUI.BeginGroup(new Rect(80,710,1000,1000));
						GUI.skin = ifS_.guiSkinButton;
						// Wohnhaus
							d = new Rect(0,0,70,70);
							ifS_.SetColor(Color.white);
							if(GUI.Button(d, string.Empty) && ifS_.wohnhaus==0)  { ifS_.sS_.PlaySound(8, 1f); selArtikel = 8;	ifS_.messageBox = "MB_PrivatWirklichKaufen";}
							ifS_.Draw(d, buttonWohnhaus);
							if(ifS_.wohnhaus==0) ifS_.Draw(d, buttonWohnhaus_na);
							ifS_.SetColor(Color.grey);
							ifS_.Draw(new Rect(70,005,200,19), ifS_.liste_balken);
							ifS_.SetColor(Color.grey);
							ifS_.Draw(new Rect(70,025,200,19), ifS_.liste_balken);
							ifS_.SetColor(Color.grey);
							ifS_.Draw(new Rect(70,045,200,19), ifS_.liste_balken);
							ifS_.SetWrite(1, "UC", Color.black);
							GUI.Label(new Rect(75,005,195,19), ifS_.textScript_.textD[331]);
							ifS_.SetWrite(0, "UL", Color.black);
							GUI.Label(new Rect(75,025,200,19), ifS_.textScript_.textD[322]);
							GUI.Label(new Rect(75,045,200,19), ifS_.textScript_.textD[323]);
							ifS_.SetWrite(1, "UR", Color.black);
							GUI.Label(new Rect(75,025,190,19), ifS_.GetMoney(preisWohnhaus));
							GUI.Label(new Rect(75,045,190,19), punkteWohnhaus.ToString());
					GUI.EndGroup();
						
				// Ends the scroll view; scrollBesitz now holds any scrolling the user did during
				// this event.
				GUI.EndScrollView();
				// Scrollview Ende
			
		}
		 
		// -------- Fenster: MB_PrivatWirklichKaufen --------
		public void MB_PrivatWirklichKaufen()
		{
			
			// The affordability check runs on every GUI event while this box is open, before
			// anything is drawn. Example: price 500000 and money 400000 gives 500000 > 400000
			// true, so messageBox becomes the not-enough-money name and this pass draws nothing.
			// With money exactly 500000 the test is false and the purchase is offered.
			switch(selArtikel)
			{
				case 1:
					// The money entry in myTeam is typed object, so the comparison goes through
					// the Boo runtime's operator dispatch and ToBool turns its result into a bool.
					if(RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", preisAppartment, ifS_.myTeam[ifS_.tGeld]))) { ifS_.messageBox = "MB_NichtGenugGeld"; return;	}
						break;
				case 2:
					if(RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", preisKleinwagen, ifS_.myTeam[ifS_.tGeld]))) { ifS_.messageBox = "MB_NichtGenugGeld"; return;	}
						break;
				case 3:
					if(RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", preisLandhaus, ifS_.myTeam[ifS_.tGeld]))) { ifS_.messageBox = "MB_NichtGenugGeld"; return;	}
						break;
				case 4:
					if(RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", preisLuxuswagen, ifS_.myTeam[ifS_.tGeld]))) { ifS_.messageBox = "MB_NichtGenugGeld"; return;	}
						break;
				case 5:
					if(RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", preisPrivatjet, ifS_.myTeam[ifS_.tGeld]))) { ifS_.messageBox = "MB_NichtGenugGeld"; return;	}
						break;
				case 6:
					if(RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", preisSportwagen, ifS_.myTeam[ifS_.tGeld]))) { ifS_.messageBox = "MB_NichtGenugGeld"; return;	}
						break;
				case 7:
					if(RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", preisVilla, ifS_.myTeam[ifS_.tGeld]))) { ifS_.messageBox = "MB_NichtGenugGeld"; return;	}
						break;
				case 8:
					if(RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", preisWohnhaus, ifS_.myTeam[ifS_.tGeld]))) { ifS_.messageBox = "MB_NichtGenugGeld"; return;	}
						break;
			}


		
			// w and s are not used below; d is reassigned before each use.
			int w = 0;	
			string s = string.Empty;
			Rect d = new Rect(0, 0, 1, 1);
			
			
			// A near-black full-screen fill behind the dialog hides the menu that is still drawn
			// underneath.
			ifS_.SetColor(new Color(0.1f, 0.1f, 0.1f, 1f));
			ifS_.Draw(new Rect(0, 0, Screen.width, Screen.height), ifS_.liste_balken);
			
			// Centres a 500x300 dialog. For example, on a 1920x1080 screen the group starts at
			// (710, 390).
			GUI.BeginGroup(new Rect((Screen.width/2)-250,(Screen.height/2)-150,500,300));
				GUI.skin = ifS_.guiSkinMessageBox;
				ifS_.SetColor(Color.white);
				GUI.Box(new Rect(0,0,500,300), string.Empty);
				
				ifS_.SetWrite(3, "UC", ifS_.colorGrey);
				GUI.Label(new Rect(0, 030, 500, 300), ifS_.textScript_.textD[332]);
				
				ifS_.SetWrite(2, "UC", ifS_.colorGrey);
				// Item caption, price and icon are each picked by their own switch on selArtikel;
				// with -1 or any number outside 1 to 8, all three are skipped and only the frame
				// and buttons appear.
				switch(selArtikel)
				{
					case 1:
						GUI.Label(new Rect(0, 080, 500, 300), ifS_.textScript_.textD[324]);
						break;
					case 2:
						GUI.Label(new Rect(0, 080, 500, 300), ifS_.textScript_.textD[325]);
						break;
					case 3:
						GUI.Label(new Rect(0, 080, 500, 300), ifS_.textScript_.textD[326]);
						break;
					case 4:
						GUI.Label(new Rect(0, 080, 500, 300), ifS_.textScript_.textD[327]);
						break;
					case 5:
						GUI.Label(new Rect(0, 080, 500, 300), ifS_.textScript_.textD[328]);
						break;
					case 6:
						GUI.Label(new Rect(0, 080, 500, 300), ifS_.textScript_.textD[329]);
						break;
					case 7:
						GUI.Label(new Rect(0, 080, 500, 300), ifS_.textScript_.textD[330]);
						break;
					case 8:
						GUI.Label(new Rect(0, 080, 500, 300), ifS_.textScript_.textD[331]);
						break;
				}
				
				ifS_.SetWrite(1, "UC", ifS_.colorGrey);
				switch(selArtikel)
				{
					case 1:
						GUI.Label(new Rect(0, 180, 500, 300), ifS_.GetMoney(preisAppartment));
						break;
					case 2:
						GUI.Label(new Rect(0, 180, 500, 300), ifS_.GetMoney(preisKleinwagen));
						break;
					case 3:
						GUI.Label(new Rect(0, 180, 500, 300), ifS_.GetMoney(preisLandhaus));
						break;
					case 4:
						GUI.Label(new Rect(0, 180, 500, 300), ifS_.GetMoney(preisLuxuswagen));
						break;
					case 5:
						GUI.Label(new Rect(0, 180, 500, 300), ifS_.GetMoney(preisPrivatjet));
						break;
					case 6:
						GUI.Label(new Rect(0, 180, 500, 300), ifS_.GetMoney(preisSportwagen));
						break;
					case 7:
						GUI.Label(new Rect(0, 180, 500, 300), ifS_.GetMoney(preisVilla));
						break;
					case 8:
						GUI.Label(new Rect(0, 180, 500, 300), ifS_.GetMoney(preisWohnhaus));
						break;
				}
				// The 70x70 icon sits centred horizontally: 215 + 35 = 250, half of the 500-pixel
				// dialog.
				d = new Rect(215, 107, 70, 70);
				ifS_.SetColor(Color.white);
				switch(selArtikel)
				{
					case 1:
						ifS_.Draw(d, buttonAppartment);
						break;
					case 2:
						ifS_.Draw(d, buttonKleinwagen);
						break;
					case 3:
						ifS_.Draw(d, buttonLandhaus);
						break;
					case 4:
						ifS_.Draw(d, buttonLuxuswagen);
						break;
					case 5:
						ifS_.Draw(d, buttonPrivatjet);
						break;
					case 6:
						ifS_.Draw(d, buttonSportwagen);
						break;
					case 7:
						ifS_.Draw(d, buttonVilla);
						break;
					case 8:
						ifS_.Draw(d, buttonWohnhaus);
						break;
				}	
				
				// The skin is switched before the buttons so the earlier message-box skin only
				// styles the frame.
				GUI.skin = ifS_.guiSkinButton;
				
				// --- Ja ---
				d = new Rect(80, 230, 150, 25);
				ifS_.SetColor(Color.white);
				// Confirm plays sound 7, unlike the other buttons, then books the purchase for the
				// selected item.
				if(GUI.Button(d, string.Empty)) {
					ifS_.sS_.PlaySound(7, 1f);
						// Each case does the same four steps: set the ownership flag to 1, add the
						// item's points, subtract the price from money and add it to the spending
						// entry.
						switch(selArtikel)
						{
							case 1:
							ifS_.appartment = 1;
							ifS_.punkteEigentum = ifS_.punkteEigentum + punkteAppartment;
							// Money and spending are updated through the runtime's subtraction and
							// addition because the team record holds object values. Example: money
							// 600000 minus the 500000 apartment price leaves 100000.
							ifS_.myTeam[ifS_.tGeld] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tGeld], preisAppartment);
							// The same price is added to the spending total, so the money drop and
							// the recorded expense stay equal.
							ifS_.myTeam[ifS_.tAusgabenSonstiges] = RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.myTeam[ifS_.tAusgabenSonstiges], preisAppartment);
							break;
							
							case 2:
							ifS_.kleinwagen = 1;
							ifS_.punkteEigentum = ifS_.punkteEigentum + punkteKleinwagen;
							ifS_.myTeam[ifS_.tGeld] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tGeld], preisKleinwagen);
							ifS_.myTeam[ifS_.tAusgabenSonstiges] = RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.myTeam[ifS_.tAusgabenSonstiges], preisKleinwagen);
							break;
							
							case 3:
							ifS_.landhaus = 1;
							ifS_.punkteEigentum = ifS_.punkteEigentum + punkteLandhaus;
							ifS_.myTeam[ifS_.tGeld] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tGeld], preisLandhaus);
							ifS_.myTeam[ifS_.tAusgabenSonstiges] = RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.myTeam[ifS_.tAusgabenSonstiges], preisLandhaus);
							break;
							
							case 4:
							ifS_.luxuswagen = 1;
							ifS_.punkteEigentum = ifS_.punkteEigentum + punkteLuxuswagen;
							ifS_.myTeam[ifS_.tGeld] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tGeld], preisLuxuswagen);
							ifS_.myTeam[ifS_.tAusgabenSonstiges] = RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.myTeam[ifS_.tAusgabenSonstiges], preisLuxuswagen);
							break;
							
							case 5:
							ifS_.privatjet = 1;
							ifS_.punkteEigentum = ifS_.punkteEigentum + punktePrivatjet;
							ifS_.myTeam[ifS_.tGeld] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tGeld], preisPrivatjet);
							ifS_.myTeam[ifS_.tAusgabenSonstiges] = RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.myTeam[ifS_.tAusgabenSonstiges], preisPrivatjet);
							break;
							
							case 6:
							ifS_.sportwagen = 1;
							ifS_.punkteEigentum = ifS_.punkteEigentum + punkteSportwagen;
							ifS_.myTeam[ifS_.tGeld] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tGeld], preisSportwagen);
							ifS_.myTeam[ifS_.tAusgabenSonstiges] = RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.myTeam[ifS_.tAusgabenSonstiges], preisSportwagen);
							break;
							
							case 7:
							ifS_.villa = 1;
							ifS_.punkteEigentum = ifS_.punkteEigentum + punkteVilla;
							ifS_.myTeam[ifS_.tGeld] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tGeld], preisVilla);
							ifS_.myTeam[ifS_.tAusgabenSonstiges] = RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.myTeam[ifS_.tAusgabenSonstiges], preisVilla);
							break;
							
							case 8:
							ifS_.wohnhaus = 1;
							ifS_.punkteEigentum = ifS_.punkteEigentum + punkteWohnhaus;
							ifS_.myTeam[ifS_.tGeld] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tGeld], preisWohnhaus);
							ifS_.myTeam[ifS_.tAusgabenSonstiges] = RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.myTeam[ifS_.tAusgabenSonstiges], preisWohnhaus);
							break;
						}					
					// Closing the box before re-arming the reset means the next menu pass clears
					// selArtikel and shows the row with its flag now set to 1.
					ifS_.messageBox = string.Empty;
						// Re-arms SF_MenuePrivat so its one-time reset runs again on the next menu
						// draw.
						ifS_.startFunction = true;
					}
				ifS_.SetWrite(1, "MC", Color.black);
				GUI.Label(d, ifS_.textScript_.textD[61]);
				
				GUI.skin = ifS_.guiSkinButton;
				// --- Nein ---
				d = new Rect(280, 230, 150, 25);
				ifS_.SetColor(Color.white);
				// Declining only closes the box; selArtikel keeps its value until the next reset
				// or row click.
				if(GUI.Button(d, string.Empty)) {  ifS_.messageBox = string.Empty; ifS_.sS_.PlaySound(8, 1f);  }
				ifS_.SetWrite(1, "MC", Color.black);
				GUI.Label(d, ifS_.textScript_.textD[62]);
				
				GUI.skin = ifS_.guiSkinCloseButton;
				ifS_.SetColor(Color.white);
				// The corner close button behaves exactly like the decline button.
				if(GUI.Button(new Rect(440, 15, 48, 48), string.Empty)) {  ifS_.messageBox = string.Empty; ifS_.sS_.PlaySound(8, 1f);  }
			GUI.EndGroup();
		}
		
		// -------- Fenster: MB_NichtGenugGeld --------
		public void MB_NichtGenugGeld()
		{
			// Same layout as the confirmation box, with a different heading and a single close
			// button. There is no price check here; it only displays the item still held in
			// selArtikel.
			int w = 0;	
			string s = string.Empty;
			Rect d = new Rect(0, 0, 1, 1);
			
			// Same full-screen dimming and centred 500x300 group as the confirmation box.
			ifS_.SetColor(new Color(0.1f, 0.1f, 0.1f, 1f));
			ifS_.Draw(new Rect(0, 0, Screen.width, Screen.height), ifS_.liste_balken);
			
			GUI.BeginGroup(new Rect((Screen.width/2)-250,(Screen.height/2)-150,500,300));
				GUI.skin = ifS_.guiSkinMessageBox;
				ifS_.SetColor(Color.white);
				GUI.Box(new Rect(0,0,500,300), string.Empty);
				
				ifS_.SetWrite(3, "UC", ifS_.colorGrey);
				GUI.Label(new Rect(0, 030, 500, 300), ifS_.textScript_.textD[333]);
				
				ifS_.SetWrite(2, "UC", ifS_.colorGrey);
				// Caption, price and icon come from the same item-number mapping as in the
				// confirmation box, so a number outside 1 to 8 leaves all three empty.
				switch(selArtikel)
				{
					case 1:
						GUI.Label(new Rect(0, 080, 500, 300), ifS_.textScript_.textD[324]);
						break;
					case 2:
						GUI.Label(new Rect(0, 080, 500, 300), ifS_.textScript_.textD[325]);
						break;
					case 3:
						GUI.Label(new Rect(0, 080, 500, 300), ifS_.textScript_.textD[326]);
						break;
					case 4:
						GUI.Label(new Rect(0, 080, 500, 300), ifS_.textScript_.textD[327]);
						break;
					case 5:
						GUI.Label(new Rect(0, 080, 500, 300), ifS_.textScript_.textD[328]);
						break;
					case 6:
						GUI.Label(new Rect(0, 080, 500, 300), ifS_.textScript_.textD[329]);
						break;
					case 7:
						GUI.Label(new Rect(0, 080, 500, 300), ifS_.textScript_.textD[330]);
						break;
					case 8:
						GUI.Label(new Rect(0, 080, 500, 300), ifS_.textScript_.textD[331]);
						break;
				}
				
				ifS_.SetWrite(1, "UC", ifS_.colorGrey);
				switch(selArtikel)
				{
					case 1:
						GUI.Label(new Rect(0, 180, 500, 300), ifS_.GetMoney(preisAppartment));
						break;
					case 2:
						GUI.Label(new Rect(0, 180, 500, 300), ifS_.GetMoney(preisKleinwagen));
						break;
					case 3:
						GUI.Label(new Rect(0, 180, 500, 300), ifS_.GetMoney(preisLandhaus));
						break;
					case 4:
						GUI.Label(new Rect(0, 180, 500, 300), ifS_.GetMoney(preisLuxuswagen));
						break;
					case 5:
						GUI.Label(new Rect(0, 180, 500, 300), ifS_.GetMoney(preisPrivatjet));
						break;
					case 6:
						GUI.Label(new Rect(0, 180, 500, 300), ifS_.GetMoney(preisSportwagen));
						break;
					case 7:
						GUI.Label(new Rect(0, 180, 500, 300), ifS_.GetMoney(preisVilla));
						break;
					case 8:
						GUI.Label(new Rect(0, 180, 500, 300), ifS_.GetMoney(preisWohnhaus));
						break;
				}
				d = new Rect(215, 107, 70, 70);
				ifS_.SetColor(Color.white);
				switch(selArtikel)
				{
					case 1:
						ifS_.Draw(d, buttonAppartment);
						break;
					case 2:
						ifS_.Draw(d, buttonKleinwagen);
						break;
					case 3:
						ifS_.Draw(d, buttonLandhaus);
						break;
					case 4:
						ifS_.Draw(d, buttonLuxuswagen);
						break;
					case 5:
						ifS_.Draw(d, buttonPrivatjet);
						break;
					case 6:
						ifS_.Draw(d, buttonSportwagen);
						break;
					case 7:
						ifS_.Draw(d, buttonVilla);
						break;
					case 8:
						ifS_.Draw(d, buttonWohnhaus);
						break;
				}	
				
				GUI.skin = ifS_.guiSkinButton;
				// --- Schliessen ---
				d = new Rect(175, 230, 150, 25);
				ifS_.SetColor(Color.white);
				// The button is centred: 175 + 75 = 250. Closing clears messageBox, so OnGUI draws
				// neither box on the next event and the menu is visible again.
				if(GUI.Button(d, string.Empty)) {  ifS_.messageBox = string.Empty; ifS_.sS_.PlaySound(8, 1f);  }
				ifS_.SetWrite(1, "MC", Color.black);
				GUI.Label(d, ifS_.textScript_.textD[46]);
				
				GUI.skin = ifS_.guiSkinCloseButton;
				ifS_.SetColor(Color.white);
				// Same effect as the close button above, through the corner close skin.
				if(GUI.Button(new Rect(440, 15, 48, 48), string.Empty)) {  ifS_.messageBox = string.Empty; ifS_.sS_.PlaySound(8, 1f);  }
			GUI.EndGroup();
		}
		
		
}
