/*
 * Draws and runs two fan-merchandise windows with Unity's immediate-mode GUI. The first is a main
 * window where the player picks one of 18 items, sets its selling price and orders stock. The
 * second lists twelve rows of merchandise revenue and sales. OnGUI chooses which window to draw
 * from the menu name held on interfaceScript. Each window callback rebuilds its whole layout on
 * every GUI event. Both callbacks call SF_MenueFanartikel first, which acts once per menu entry
 * through interfaceScript.startFunction. All lasting figures (stock, prices, sales, revenue,
 * money, expenses) live in interfaceScript's team array and its purchase-cost fields. This class
 * keeps only the selected row, two slider values and a scroll offset, and every per-item value is
 * reached by a switch on the selected row.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

/// <summary>
/// A MonoBehaviour that must sit on the same GameObject as interfaceScript and dbScript, because
/// Start looks both up with GetComponent rather than searching the scene.
/// </summary>
[Serializable]
public class fanartikelScript : MonoBehaviour
{
	/// <summary>
	/// Shared hub for this class: it supplies the current menu name, the startFunction flag, the
	/// team array myTeam with its index fields, the text table textD, skins, textures and the
	/// drawing helpers. It is set in Start, so OnGUI and Update would fail if that component is
	/// missing.
	/// </summary>
	public interfaceScript ifS_;

	/// <summary>
	/// Looked up in Start from the same GameObject; nothing else in this class reads it.
	/// </summary>
	public dbScript dbScript_;

	/// <summary>
	/// Screen rectangles for the GUI windows. Slot 0 holds the main merchandise window and slot 1
	/// the yearly window, and Update refreshes both every frame.
	/// </summary>
	private Rect[] windows;

	/// <summary>
	/// Scroll offset of the 18-row item list. It persists between frames because
	/// GUI.BeginScrollView returns the new offset, which must be stored back for scrolling to
	/// stick.
	/// </summary>
	private Vector2 scrollFanartikel;

	/// <summary>
	/// Index 0 to 17 of the selected item row. Every per-item switch in Menue_Fanartikel keys on
	/// it, and the text label uses textD[168 + selArtikel], so row order here must match the name
	/// labels 168 to 185.
	/// </summary>
	private int selArtikel;

	/// <summary>
	/// Order size in tens of units. The slider keeps it between 1 and 100, so an order is 10 to
	/// 1000 units.
	/// </summary>
	private int sliderBestellmenge;

	/// <summary>
	/// Working copy of the selected item's selling price. It is loaded from myTeam when a row is
	/// chosen and written back to myTeam after the price slider each frame.
	/// </summary>
	private int preis;

	/// <summary>
	/// Auto-order checkbox state, starting checked. This class only shows and stores it, through
	/// the toggle below the order panel.
	/// </summary>
	public bool toggleAutobestellung;

	/// <summary>
	/// Item pictures for the detail panel, indexed by texture slot rather than row number. The
	/// mapping in Menue_Fanartikel reads slots 0 to 17, so the array needs at least 18 entries, and
	/// slot 5 is also the faint background of the yearly window.
	/// </summary>
	public Texture2D[] fanartikel;

	/// <summary>
	/// Icon drawn just left of the order button.
	/// </summary>
	public Texture2D bestellenButton;

	public fanartikelScript()
	{
		// Thirty rectangle slots are allocated up front so that the fixed indices 0 and 1 are
		// always valid before Start fills them.
		windows = new Rect[30];
		scrollFanartikel = Vector2.zero;
		toggleAutobestellung = true;
	}

	public virtual void Start()
	{
		// Both lookups are on this GameObject; GetComponent returns null when the component is
		// absent, and the later uses of ifS_ would then throw.
		ifS_ = (interfaceScript)GetComponent(typeof(interfaceScript));
		dbScript_ = (dbScript)GetComponent(typeof(dbScript));
		// Seeds both window rectangles before the first OnGUI, since Update may not have run yet
		// when the first GUI event arrives.
		windows[0] = ifS_.StandardRect();
		windows[1] = ifS_.StandardRect();
	}

	public virtual void Update()
	{
		// The rectangles are recomputed every frame from StandardRect, so the windows follow
		// whatever size and position interfaceScript reports at that moment.
		windows[0] = ifS_.StandardRect();
		windows[1] = ifS_.StandardRect();
	}

	public virtual void OnGUI()
	{
		// The menu name decides which single window is drawn; any other value draws neither, so
		// these windows appear only while interfaceScript is on one of these two menus.
		string menue = ifS_.menue;
		if (menue == "Menue_Fanartikel")
		{
			// Switches to interfaceScript's guiSkinNull before the window is drawn, and the window
			// callback changes the skin again for its own controls.
			GUI.skin = ifS_.guiSkinNull;
			// Window ID 200 is fixed so Unity keeps the window's identity across frames.
			// GUI.Window returns the rectangle, which is stored back even though Update overwrites
			// it next frame.
			windows[0] = GUI.Window(200, windows[0], Menue_Fanartikel, string.Empty);
		}
		else if (menue == "Menue_FanartikelJahr")
		{
			GUI.skin = ifS_.guiSkinNull;
			// The yearly view uses ID 201, distinct from the main window's 200, so both keep
			// separate window state in Unity's GUI.
			windows[1] = GUI.Window(201, windows[1], Menue_FanartikelJahr, string.Empty);
		}
	}

	/// <summary>
	/// One-shot setup for the main window, called at the top of both window callbacks. It does
	/// nothing unless interfaceScript.startFunction is set, and clearing that flag keeps the reset
	/// from repeating on later frames.
	/// </summary>
	public virtual void SF_MenueFanartikel()
	{
		// startFunction is a shared flag on interfaceScript; whichever SF_ method sees it first
		// consumes it.
		if (ifS_.startFunction)
		{
			// Row 0 is selected on entry, with its stored price in the price slider. The order
			// slider is set to 0 here, and it is clamped to 1 at 625 on the first draw.
			selArtikel = 0;
			preis = RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tPreisAufkleber]);
			sliderBestellmenge = 0;
			ifS_.startFunction = false;
		}
	}

	/// <summary>
	/// Window callback that draws the merchandise screen in several GUI groups: a header, the
	/// scrolling item list, a detail and order panel for the selected row, an auto-order checkbox
	/// and a fan-club panel. Clicks and slider moves change selArtikel, preis and
	/// sliderBestellmenge and write into myTeam during the same pass that draws, so the order of
	/// sections matters.
	/// </summary>
	public virtual void Menue_Fanartikel(int windowID)
	{
		SF_MenueFanartikel();
		// Passes text 1415 to interfaceScript.Tutorial on every draw of this window.
		ifS_.Tutorial(ifS_.textScript_.textD[1415]);
		// Window slot 0 is this window's rectangle, handed to the tab helpers.
		int w = 0;
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorGrey);
		GUI.Label(new Rect(30f, 45f, 1024f, 50f), ifS_.textScript_.textD[186]);
		// The tab captions pair with menu names; the second names Menue_FanartikelJahr, the same
		// string OnGUI tests to show the yearly window, and "null" marks the tab already shown.
		ifS_.Tab1(new Array(ifS_.textScript_.textD[1520], ifS_.textScript_.textD[1521]), new Array("null", "Menue_FanartikelJahr"), windows[w]);
		ifS_.Tab2(new Array(ifS_.textScript_.textD[1520]), new Array("null"), windows[w]);
		ifS_.Absatz(ifS_.textScript_.textD[186], 46, 155);
		ifS_.Absatz(ifS_.textScript_.textD[191], 570, 155);
		ifS_.Absatz(ifS_.textScript_.textD[414], 46, 450);
		// Header bar of the list with four column captions at x 5, 150, 240 and 370, matching the
		// name, stock, cost and price columns drawn inside the scroll view.
		GUI.BeginGroup(new Rect(30f, 180f, 1024f, 768f));
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0f, 0f, 500f, 20f), ifS_.listenueberschrift);
		ifS_.SetWrite(1, "UL", Color.white);
		GUI.Label(new Rect(5f, 0f, 300f, 20f), ifS_.textScript_.textD[187]);
		GUI.Label(new Rect(150f, 0f, 300f, 20f), ifS_.textScript_.textD[188]);
		GUI.Label(new Rect(240f, 0f, 300f, 20f), ifS_.textScript_.textD[189]);
		GUI.Label(new Rect(370f, 0f, 300f, 20f), ifS_.textScript_.textD[190]);
		GUI.EndGroup();
		// The list group starts 20 pixels below the header so rows line up under its captions.
		GUI.BeginGroup(new Rect(30f, 200f, 1024f, 768f));
		ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
		ifS_.Draw(new Rect(0f, 0f, 500f, 220f), ifS_.liste_bg);
		ifS_.SetWrite(1, "UL", Color.white);
		// The content area is 500 tall while 18 rows of 20 pixels need 360, and the viewport is
		// 220, so the list scrolls.
		scrollFanartikel = GUI.BeginScrollView(new Rect(0f, 0f, 500f, 220f), scrollFanartikel, new Rect(0f, 0f, 480f, 500f));
		int artikel = 0;
		// Draws one clickable bar per item, 18 in all, at y = row * 20, so row 7 sits at 140,
		// matching the label rows drawn after the loop.
		while (artikel < 18)
		{
			// The selected row gets interfaceScript's colorGrey tint and all others plain grey,
			// which is how the current selection is shown.
			if (selArtikel != artikel)
			{
				ifS_.SetColor(Color.grey);
			}
			else
			{
				ifS_.SetColor(ifS_.colorGrey);
			}
			ifS_.Draw(new Rect(0f, artikel * 20, 940f, 19f), ifS_.liste_balken);
			// An empty-caption button laid over the bar makes the whole row clickable; the text is
			// drawn separately afterwards.
			if (GUI.Button(new Rect(0f, artikel * 20, 940f, 19f), string.Empty))
			{
				ifS_.sS_.PlaySound(8, 1f);
				selArtikel = artikel;
				// The new item's stored price is loaded into preis at once. The write-back after
				// the price slider runs later in this same pass and copies preis into the selected
				// item, so without this reload the previous item's price would be written onto the
				// newly picked one.
				switch (selArtikel)
				{
				case 0:
					preis = RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tPreisAufkleber]);
					break;
				case 1:
					preis = RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tPreisMuetzen]);
					break;
				case 2:
					preis = RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tPreisBettwaesche]);
					break;
				case 3:
					preis = RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tPreisFahnen]);
					break;
				case 4:
					preis = RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tPreisGlaeser]);
					break;
				case 5:
					preis = RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tPreisHandtuecher]);
					break;
				case 6:
					preis = RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tPreisKalender]);
					break;
				case 7:
					preis = RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tPreisKaffeetassen]);
					break;
				case 8:
					preis = RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tPreisKugelschreiber]);
					break;
				case 9:
					preis = RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tPreisMausmatten]);
					break;
				case 10:
					preis = RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tPreisPoster]);
					break;
				case 11:
					preis = RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tPreisRegenschirme]);
					break;
				case 12:
					preis = RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tPreisSchals]);
					break;
				case 13:
					preis = RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tPreisSocken]);
					break;
				case 14:
					preis = RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tPreisSparschweine]);
					break;
				case 15:
					preis = RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tPreisSpielzeugautos]);
					break;
				case 16:
					preis = RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tPreisTShirts]);
					break;
				case 17:
					preis = RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tPreisWimpel]);
					break;
				}
			}
			artikel++;
		}
		// Names column: texts 168 to 185, one per row in the same order as the row switch cases.
		ifS_.SetColor(ifS_.colorGrey);
		GUI.Label(new Rect(5f, 0f, 500f, 20f), ifS_.textScript_.textD[168]);
		GUI.Label(new Rect(5f, 20f, 500f, 20f), ifS_.textScript_.textD[169]);
		GUI.Label(new Rect(5f, 40f, 500f, 20f), ifS_.textScript_.textD[170]);
		GUI.Label(new Rect(5f, 60f, 500f, 20f), ifS_.textScript_.textD[171]);
		GUI.Label(new Rect(5f, 80f, 500f, 20f), ifS_.textScript_.textD[172]);
		GUI.Label(new Rect(5f, 100f, 500f, 20f), ifS_.textScript_.textD[173]);
		GUI.Label(new Rect(5f, 120f, 500f, 20f), ifS_.textScript_.textD[174]);
		GUI.Label(new Rect(5f, 140f, 500f, 20f), ifS_.textScript_.textD[175]);
		GUI.Label(new Rect(5f, 160f, 500f, 20f), ifS_.textScript_.textD[176]);
		GUI.Label(new Rect(5f, 180f, 500f, 20f), ifS_.textScript_.textD[177]);
		GUI.Label(new Rect(5f, 200f, 500f, 20f), ifS_.textScript_.textD[178]);
		GUI.Label(new Rect(5f, 220f, 500f, 20f), ifS_.textScript_.textD[179]);
		GUI.Label(new Rect(5f, 240f, 500f, 20f), ifS_.textScript_.textD[180]);
		GUI.Label(new Rect(5f, 260f, 500f, 20f), ifS_.textScript_.textD[181]);
		GUI.Label(new Rect(5f, 280f, 500f, 20f), ifS_.textScript_.textD[182]);
		GUI.Label(new Rect(5f, 300f, 500f, 20f), ifS_.textScript_.textD[183]);
		GUI.Label(new Rect(5f, 320f, 500f, 20f), ifS_.textScript_.textD[184]);
		GUI.Label(new Rect(5f, 340f, 500f, 20f), ifS_.textScript_.textD[185]);
		// Stock column, read straight from myTeam for each of the 18 items.
		GUI.Label(new Rect(150f, 0f, 500f, 20f), ifS_.myTeam[ifS_.tAufkleber].ToString());
		GUI.Label(new Rect(150f, 20f, 500f, 20f), ifS_.myTeam[ifS_.tMuetzen].ToString());
		GUI.Label(new Rect(150f, 40f, 500f, 20f), ifS_.myTeam[ifS_.tBettwaesche].ToString());
		GUI.Label(new Rect(150f, 60f, 500f, 20f), ifS_.myTeam[ifS_.tFahnen].ToString());
		GUI.Label(new Rect(150f, 80f, 500f, 20f), ifS_.myTeam[ifS_.tGlaeser].ToString());
		GUI.Label(new Rect(150f, 100f, 500f, 20f), ifS_.myTeam[ifS_.tHandtuecher].ToString());
		GUI.Label(new Rect(150f, 120f, 500f, 20f), ifS_.myTeam[ifS_.tKalender].ToString());
		GUI.Label(new Rect(150f, 140f, 500f, 20f), ifS_.myTeam[ifS_.tKaffeetassen].ToString());
		GUI.Label(new Rect(150f, 160f, 500f, 20f), ifS_.myTeam[ifS_.tKugelschreiber].ToString());
		GUI.Label(new Rect(150f, 180f, 500f, 20f), ifS_.myTeam[ifS_.tMausmatten].ToString());
		GUI.Label(new Rect(150f, 200f, 500f, 20f), ifS_.myTeam[ifS_.tPoster].ToString());
		GUI.Label(new Rect(150f, 220f, 500f, 20f), ifS_.myTeam[ifS_.tRegenschirme].ToString());
		GUI.Label(new Rect(150f, 240f, 500f, 20f), ifS_.myTeam[ifS_.tSchals].ToString());
		GUI.Label(new Rect(150f, 260f, 500f, 20f), ifS_.myTeam[ifS_.tSocken].ToString());
		GUI.Label(new Rect(150f, 280f, 500f, 20f), ifS_.myTeam[ifS_.tSparschweine].ToString());
		GUI.Label(new Rect(150f, 300f, 500f, 20f), ifS_.myTeam[ifS_.tSpielzeugautos].ToString());
		GUI.Label(new Rect(150f, 320f, 500f, 20f), ifS_.myTeam[ifS_.tTShirts].ToString());
		GUI.Label(new Rect(150f, 340f, 500f, 20f), ifS_.myTeam[ifS_.tWimpel].ToString());
		// Purchase cost per unit column, from interfaceScript's cost fields with a "$" appended.
		GUI.Label(new Rect(240f, 0f, 500f, 20f), RuntimeServices.op_Addition(ifS_.einkaufAufkleber.ToString(), (string)"$"));
		GUI.Label(new Rect(240f, 20f, 500f, 20f), RuntimeServices.op_Addition(ifS_.einkaufMuetzen.ToString(), (string)"$"));
		GUI.Label(new Rect(240f, 40f, 500f, 20f), RuntimeServices.op_Addition(ifS_.einkaufBettwaesche.ToString(), (string)"$"));
		GUI.Label(new Rect(240f, 60f, 500f, 20f), RuntimeServices.op_Addition(ifS_.einkaufFahnen.ToString(), (string)"$"));
		GUI.Label(new Rect(240f, 80f, 500f, 20f), RuntimeServices.op_Addition(ifS_.einkaufGlaeser.ToString(), (string)"$"));
		GUI.Label(new Rect(240f, 100f, 500f, 20f), RuntimeServices.op_Addition(ifS_.einkaufHandtuecher.ToString(), (string)"$"));
		GUI.Label(new Rect(240f, 120f, 500f, 20f), RuntimeServices.op_Addition(ifS_.einkaufKalender.ToString(), (string)"$"));
		GUI.Label(new Rect(240f, 140f, 500f, 20f), RuntimeServices.op_Addition(ifS_.einkaufKaffeetassen.ToString(), (string)"$"));
		GUI.Label(new Rect(240f, 160f, 500f, 20f), RuntimeServices.op_Addition(ifS_.einkaufKugelschreiber.ToString(), (string)"$"));
		GUI.Label(new Rect(240f, 180f, 500f, 20f), RuntimeServices.op_Addition(ifS_.einkaufMausmatten.ToString(), (string)"$"));
		GUI.Label(new Rect(240f, 200f, 500f, 20f), RuntimeServices.op_Addition(ifS_.einkaufPoster.ToString(), (string)"$"));
		GUI.Label(new Rect(240f, 220f, 500f, 20f), RuntimeServices.op_Addition(ifS_.einkaufRegenschirme.ToString(), (string)"$"));
		GUI.Label(new Rect(240f, 240f, 500f, 20f), RuntimeServices.op_Addition(ifS_.einkaufSchals.ToString(), (string)"$"));
		GUI.Label(new Rect(240f, 260f, 500f, 20f), RuntimeServices.op_Addition(ifS_.einkaufSocken.ToString(), (string)"$"));
		GUI.Label(new Rect(240f, 280f, 500f, 20f), RuntimeServices.op_Addition(ifS_.einkaufSparschweine.ToString(), (string)"$"));
		GUI.Label(new Rect(240f, 300f, 500f, 20f), RuntimeServices.op_Addition(ifS_.einkaufSpielzeugautos.ToString(), (string)"$"));
		GUI.Label(new Rect(240f, 320f, 500f, 20f), RuntimeServices.op_Addition(ifS_.einkaufTShirts.ToString(), (string)"$"));
		GUI.Label(new Rect(240f, 340f, 500f, 20f), RuntimeServices.op_Addition(ifS_.einkaufWimpel.ToString(), (string)"$"));
		// Current selling price column from myTeam. It reflects slider changes only from the next
		// frame, since the price slider is drawn later in this pass.
		GUI.Label(new Rect(370f, 0f, 500f, 20f), RuntimeServices.op_Addition(ifS_.myTeam[ifS_.tPreisAufkleber].ToString(), (string)"$"));
		GUI.Label(new Rect(370f, 20f, 500f, 20f), RuntimeServices.op_Addition(ifS_.myTeam[ifS_.tPreisMuetzen].ToString(), (string)"$"));
		GUI.Label(new Rect(370f, 40f, 500f, 20f), RuntimeServices.op_Addition(ifS_.myTeam[ifS_.tPreisBettwaesche].ToString(), (string)"$"));
		GUI.Label(new Rect(370f, 60f, 500f, 20f), RuntimeServices.op_Addition(ifS_.myTeam[ifS_.tPreisFahnen].ToString(), (string)"$"));
		GUI.Label(new Rect(370f, 80f, 500f, 20f), RuntimeServices.op_Addition(ifS_.myTeam[ifS_.tPreisGlaeser].ToString(), (string)"$"));
		GUI.Label(new Rect(370f, 100f, 500f, 20f), RuntimeServices.op_Addition(ifS_.myTeam[ifS_.tPreisHandtuecher].ToString(), (string)"$"));
		GUI.Label(new Rect(370f, 120f, 500f, 20f), RuntimeServices.op_Addition(ifS_.myTeam[ifS_.tPreisKalender].ToString(), (string)"$"));
		GUI.Label(new Rect(370f, 140f, 500f, 20f), RuntimeServices.op_Addition(ifS_.myTeam[ifS_.tPreisKaffeetassen].ToString(), (string)"$"));
		GUI.Label(new Rect(370f, 160f, 500f, 20f), RuntimeServices.op_Addition(ifS_.myTeam[ifS_.tPreisKugelschreiber].ToString(), (string)"$"));
		GUI.Label(new Rect(370f, 180f, 500f, 20f), RuntimeServices.op_Addition(ifS_.myTeam[ifS_.tPreisMausmatten].ToString(), (string)"$"));
		GUI.Label(new Rect(370f, 200f, 500f, 20f), RuntimeServices.op_Addition(ifS_.myTeam[ifS_.tPreisPoster].ToString(), (string)"$"));
		GUI.Label(new Rect(370f, 220f, 500f, 20f), RuntimeServices.op_Addition(ifS_.myTeam[ifS_.tPreisRegenschirme].ToString(), (string)"$"));
		GUI.Label(new Rect(370f, 240f, 500f, 20f), RuntimeServices.op_Addition(ifS_.myTeam[ifS_.tPreisSchals].ToString(), (string)"$"));
		GUI.Label(new Rect(370f, 260f, 500f, 20f), RuntimeServices.op_Addition(ifS_.myTeam[ifS_.tPreisSocken].ToString(), (string)"$"));
		GUI.Label(new Rect(370f, 280f, 500f, 20f), RuntimeServices.op_Addition(ifS_.myTeam[ifS_.tPreisSparschweine].ToString(), (string)"$"));
		GUI.Label(new Rect(370f, 300f, 500f, 20f), RuntimeServices.op_Addition(ifS_.myTeam[ifS_.tPreisSpielzeugautos].ToString(), (string)"$"));
		GUI.Label(new Rect(370f, 320f, 500f, 20f), RuntimeServices.op_Addition(ifS_.myTeam[ifS_.tPreisTShirts].ToString(), (string)"$"));
		GUI.Label(new Rect(370f, 340f, 500f, 20f), RuntimeServices.op_Addition(ifS_.myTeam[ifS_.tPreisWimpel].ToString(), (string)"$"));
		GUI.EndScrollView();
		GUI.EndGroup();
		// Detail and order panel for the selected item, to the right of the list.
		GUI.BeginGroup(new Rect(560f, 153f, 1024f, 768f));
		ifS_.SetColor(Color.white);
		// The texture slot is not the row number. Row 1 uses slot 8, rows 2 to 6 use slots 1 to 5,
		// row 7 uses slot 15, rows 8 and 9 use 6 and 7, rows 10 to 15 use 9 to 14, and rows 0, 16
		// and 17 use their own numbers.
		switch (selArtikel)
		{
		case 0:
			GUI.DrawTexture(new Rect(70f, 30f, 253f, 172f), fanartikel[0], ScaleMode.StretchToFill, true, 0f);
			break;
		case 1:
			GUI.DrawTexture(new Rect(70f, 30f, 253f, 172f), fanartikel[8], ScaleMode.StretchToFill, true, 0f);
			break;
		case 2:
			GUI.DrawTexture(new Rect(70f, 30f, 253f, 172f), fanartikel[1], ScaleMode.StretchToFill, true, 0f);
			break;
		case 3:
			GUI.DrawTexture(new Rect(70f, 30f, 253f, 172f), fanartikel[2], ScaleMode.StretchToFill, true, 0f);
			break;
		case 4:
			GUI.DrawTexture(new Rect(70f, 30f, 253f, 172f), fanartikel[3], ScaleMode.StretchToFill, true, 0f);
			break;
		case 5:
			GUI.DrawTexture(new Rect(70f, 30f, 253f, 172f), fanartikel[4], ScaleMode.StretchToFill, true, 0f);
			break;
		case 6:
			GUI.DrawTexture(new Rect(70f, 30f, 253f, 172f), fanartikel[5], ScaleMode.StretchToFill, true, 0f);
			break;
		case 7:
			GUI.DrawTexture(new Rect(70f, 30f, 253f, 172f), fanartikel[15], ScaleMode.StretchToFill, true, 0f);
			break;
		case 8:
			GUI.DrawTexture(new Rect(70f, 30f, 253f, 172f), fanartikel[6], ScaleMode.StretchToFill, true, 0f);
			break;
		case 9:
			GUI.DrawTexture(new Rect(70f, 30f, 253f, 172f), fanartikel[7], ScaleMode.StretchToFill, true, 0f);
			break;
		case 10:
			GUI.DrawTexture(new Rect(70f, 30f, 253f, 172f), fanartikel[9], ScaleMode.StretchToFill, true, 0f);
			break;
		case 11:
			GUI.DrawTexture(new Rect(70f, 30f, 253f, 172f), fanartikel[10], ScaleMode.StretchToFill, true, 0f);
			break;
		case 12:
			GUI.DrawTexture(new Rect(70f, 30f, 253f, 172f), fanartikel[11], ScaleMode.StretchToFill, true, 0f);
			break;
		case 13:
			GUI.DrawTexture(new Rect(70f, 30f, 253f, 172f), fanartikel[12], ScaleMode.StretchToFill, true, 0f);
			break;
		case 14:
			GUI.DrawTexture(new Rect(70f, 30f, 253f, 172f), fanartikel[13], ScaleMode.StretchToFill, true, 0f);
			break;
		case 15:
			GUI.DrawTexture(new Rect(70f, 30f, 253f, 172f), fanartikel[14], ScaleMode.StretchToFill, true, 0f);
			break;
		case 16:
			GUI.DrawTexture(new Rect(70f, 30f, 253f, 172f), fanartikel[16], ScaleMode.StretchToFill, true, 0f);
			break;
		case 17:
			GUI.DrawTexture(new Rect(70f, 30f, 253f, 172f), fanartikel[17], ScaleMode.StretchToFill, true, 0f);
			break;
		}
		ifS_.SetWrite(1, "UC", ifS_.colorGrey);
		ifS_.Draw(new Rect(0f, 210f, 400f, 19f), ifS_.liste_balken);
		// The caption is the item name, found by offsetting from the first name text 168; row 3
		// gives textD[171].
		GUI.Label(new Rect(0f, 210f, 400f, 19f), ifS_.textScript_.textD[168 + selArtikel]);
		ifS_.SetColor(Color.grey);
		// Grey bars behind the eight detail rows at y 230, 250, 270, 295, 315, 340, 360 and 380.
		// The right-aligned values below use the same heights.
		ifS_.Draw(new Rect(0f, 230f, 400f, 19f), ifS_.liste_balken);
		ifS_.Draw(new Rect(0f, 250f, 400f, 19f), ifS_.liste_balken);
		ifS_.Draw(new Rect(0f, 270f, 400f, 19f), ifS_.liste_balken);
		ifS_.Draw(new Rect(0f, 295f, 400f, 19f), ifS_.liste_balken);
		ifS_.Draw(new Rect(0f, 315f, 400f, 19f), ifS_.liste_balken);
		ifS_.Draw(new Rect(0f, 340f, 400f, 19f), ifS_.liste_balken);
		ifS_.Draw(new Rect(0f, 360f, 400f, 19f), ifS_.liste_balken);
		ifS_.Draw(new Rect(0f, 380f, 400f, 19f), ifS_.liste_balken);
		ifS_.SetWrite(0, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(5f, 230f, 400f, 19f), ifS_.textScript_.textD[189]);
		GUI.Label(new Rect(5f, 250f, 400f, 19f), ifS_.textScript_.textD[190]);
		GUI.Label(new Rect(5f, 270f, 400f, 19f), ifS_.textScript_.textD[192]);
		GUI.Label(new Rect(5f, 295f, 400f, 19f), ifS_.textScript_.textD[193]);
		GUI.Label(new Rect(5f, 315f, 400f, 19f), ifS_.textScript_.textD[194]);
		GUI.Label(new Rect(5f, 340f, 400f, 19f), ifS_.textScript_.textD[188]);
		GUI.Label(new Rect(5f, 360f, 400f, 19f), ifS_.textScript_.textD[195]);
		GUI.Label(new Rect(5f, 380f, 400f, 19f), ifS_.textScript_.textD[196]);
		ifS_.SetWrite(1, "UR", ifS_.colorGrey);
		// Unit purchase cost of the selected item, right-aligned on the 230 row.
		switch (selArtikel)
		{
		case 0:
			GUI.Label(new Rect(0f, 230f, 395f, 19f), RuntimeServices.op_Addition(ifS_.einkaufAufkleber.ToString(), (string)"$"));
			break;
		case 1:
			GUI.Label(new Rect(0f, 230f, 395f, 19f), RuntimeServices.op_Addition(ifS_.einkaufMuetzen.ToString(), (string)"$"));
			break;
		case 2:
			GUI.Label(new Rect(0f, 230f, 395f, 19f), RuntimeServices.op_Addition(ifS_.einkaufBettwaesche.ToString(), (string)"$"));
			break;
		case 3:
			GUI.Label(new Rect(0f, 230f, 395f, 19f), RuntimeServices.op_Addition(ifS_.einkaufFahnen.ToString(), (string)"$"));
			break;
		case 4:
			GUI.Label(new Rect(0f, 230f, 395f, 19f), RuntimeServices.op_Addition(ifS_.einkaufGlaeser.ToString(), (string)"$"));
			break;
		case 5:
			GUI.Label(new Rect(0f, 230f, 395f, 19f), RuntimeServices.op_Addition(ifS_.einkaufHandtuecher.ToString(), (string)"$"));
			break;
		case 6:
			GUI.Label(new Rect(0f, 230f, 395f, 19f), RuntimeServices.op_Addition(ifS_.einkaufKalender.ToString(), (string)"$"));
			break;
		case 7:
			GUI.Label(new Rect(0f, 230f, 395f, 19f), RuntimeServices.op_Addition(ifS_.einkaufKaffeetassen.ToString(), (string)"$"));
			break;
		case 8:
			GUI.Label(new Rect(0f, 230f, 395f, 19f), RuntimeServices.op_Addition(ifS_.einkaufKugelschreiber.ToString(), (string)"$"));
			break;
		case 9:
			GUI.Label(new Rect(0f, 230f, 395f, 19f), RuntimeServices.op_Addition(ifS_.einkaufMausmatten.ToString(), (string)"$"));
			break;
		case 10:
			GUI.Label(new Rect(0f, 230f, 395f, 19f), RuntimeServices.op_Addition(ifS_.einkaufPoster.ToString(), (string)"$"));
			break;
		case 11:
			GUI.Label(new Rect(0f, 230f, 395f, 19f), RuntimeServices.op_Addition(ifS_.einkaufRegenschirme.ToString(), (string)"$"));
			break;
		case 12:
			GUI.Label(new Rect(0f, 230f, 395f, 19f), RuntimeServices.op_Addition(ifS_.einkaufSchals.ToString(), (string)"$"));
			break;
		case 13:
			GUI.Label(new Rect(0f, 230f, 395f, 19f), RuntimeServices.op_Addition(ifS_.einkaufSocken.ToString(), (string)"$"));
			break;
		case 14:
			GUI.Label(new Rect(0f, 230f, 395f, 19f), RuntimeServices.op_Addition(ifS_.einkaufSparschweine.ToString(), (string)"$"));
			break;
		case 15:
			GUI.Label(new Rect(0f, 230f, 395f, 19f), RuntimeServices.op_Addition(ifS_.einkaufSpielzeugautos.ToString(), (string)"$"));
			break;
		case 16:
			GUI.Label(new Rect(0f, 230f, 395f, 19f), RuntimeServices.op_Addition(ifS_.einkaufTShirts.ToString(), (string)"$"));
			break;
		case 17:
			GUI.Label(new Rect(0f, 230f, 395f, 19f), RuntimeServices.op_Addition(ifS_.einkaufWimpel.ToString(), (string)"$"));
			break;
		}
		// Selling price as stored in myTeam, drawn before the slider that may change it.
		switch (selArtikel)
		{
		case 0:
			GUI.Label(new Rect(0f, 250f, 395f, 19f), RuntimeServices.op_Addition(ifS_.myTeam[ifS_.tPreisAufkleber].ToString(), (string)"$"));
			break;
		case 1:
			GUI.Label(new Rect(0f, 250f, 395f, 19f), RuntimeServices.op_Addition(ifS_.myTeam[ifS_.tPreisMuetzen].ToString(), (string)"$"));
			break;
		case 2:
			GUI.Label(new Rect(0f, 250f, 395f, 19f), RuntimeServices.op_Addition(ifS_.myTeam[ifS_.tPreisBettwaesche].ToString(), (string)"$"));
			break;
		case 3:
			GUI.Label(new Rect(0f, 250f, 395f, 19f), RuntimeServices.op_Addition(ifS_.myTeam[ifS_.tPreisFahnen].ToString(), (string)"$"));
			break;
		case 4:
			GUI.Label(new Rect(0f, 250f, 395f, 19f), RuntimeServices.op_Addition(ifS_.myTeam[ifS_.tPreisGlaeser].ToString(), (string)"$"));
			break;
		case 5:
			GUI.Label(new Rect(0f, 250f, 395f, 19f), RuntimeServices.op_Addition(ifS_.myTeam[ifS_.tPreisHandtuecher].ToString(), (string)"$"));
			break;
		case 6:
			GUI.Label(new Rect(0f, 250f, 395f, 19f), RuntimeServices.op_Addition(ifS_.myTeam[ifS_.tPreisKalender].ToString(), (string)"$"));
			break;
		case 7:
			GUI.Label(new Rect(0f, 250f, 395f, 19f), RuntimeServices.op_Addition(ifS_.myTeam[ifS_.tPreisKaffeetassen].ToString(), (string)"$"));
			break;
		case 8:
			GUI.Label(new Rect(0f, 250f, 395f, 19f), RuntimeServices.op_Addition(ifS_.myTeam[ifS_.tPreisKugelschreiber].ToString(), (string)"$"));
			break;
		case 9:
			GUI.Label(new Rect(0f, 250f, 395f, 19f), RuntimeServices.op_Addition(ifS_.myTeam[ifS_.tPreisMausmatten].ToString(), (string)"$"));
			break;
		case 10:
			GUI.Label(new Rect(0f, 250f, 395f, 19f), RuntimeServices.op_Addition(ifS_.myTeam[ifS_.tPreisPoster].ToString(), (string)"$"));
			break;
		case 11:
			GUI.Label(new Rect(0f, 250f, 395f, 19f), RuntimeServices.op_Addition(ifS_.myTeam[ifS_.tPreisRegenschirme].ToString(), (string)"$"));
			break;
		case 12:
			GUI.Label(new Rect(0f, 250f, 395f, 19f), RuntimeServices.op_Addition(ifS_.myTeam[ifS_.tPreisSchals].ToString(), (string)"$"));
			break;
		case 13:
			GUI.Label(new Rect(0f, 250f, 395f, 19f), RuntimeServices.op_Addition(ifS_.myTeam[ifS_.tPreisSocken].ToString(), (string)"$"));
			break;
		case 14:
			GUI.Label(new Rect(0f, 250f, 395f, 19f), RuntimeServices.op_Addition(ifS_.myTeam[ifS_.tPreisSparschweine].ToString(), (string)"$"));
			break;
		case 15:
			GUI.Label(new Rect(0f, 250f, 395f, 19f), RuntimeServices.op_Addition(ifS_.myTeam[ifS_.tPreisSpielzeugautos].ToString(), (string)"$"));
			break;
		case 16:
			GUI.Label(new Rect(0f, 250f, 395f, 19f), RuntimeServices.op_Addition(ifS_.myTeam[ifS_.tPreisTShirts].ToString(), (string)"$"));
			break;
		case 17:
			GUI.Label(new Rect(0f, 250f, 395f, 19f), RuntimeServices.op_Addition(ifS_.myTeam[ifS_.tPreisWimpel].ToString(), (string)"$"));
			break;
		}
		// The slider spans 1 to 20, and the int cast truncates, so 7.9 becomes 7 and the top price
		// 20 is reached only at the very end. It returns the value unchanged when not dragged.
		preis = (int)GUI.HorizontalSlider(new Rect(190f, 253f, 120f, 20f), preis, 1f, 20f);
		// Writes preis back to the selected item every GUI pass, dragged or not. This keeps myTeam
		// in step with the slider and relies on the row click having loaded the right preis first.
		switch (selArtikel)
		{
		case 0:
			ifS_.myTeam[ifS_.tPreisAufkleber] = preis;
			break;
		case 1:
			ifS_.myTeam[ifS_.tPreisMuetzen] = preis;
			break;
		case 2:
			ifS_.myTeam[ifS_.tPreisBettwaesche] = preis;
			break;
		case 3:
			ifS_.myTeam[ifS_.tPreisFahnen] = preis;
			break;
		case 4:
			ifS_.myTeam[ifS_.tPreisGlaeser] = preis;
			break;
		case 5:
			ifS_.myTeam[ifS_.tPreisHandtuecher] = preis;
			break;
		case 6:
			ifS_.myTeam[ifS_.tPreisKalender] = preis;
			break;
		case 7:
			ifS_.myTeam[ifS_.tPreisKaffeetassen] = preis;
			break;
		case 8:
			ifS_.myTeam[ifS_.tPreisKugelschreiber] = preis;
			break;
		case 9:
			ifS_.myTeam[ifS_.tPreisMausmatten] = preis;
			break;
		case 10:
			ifS_.myTeam[ifS_.tPreisPoster] = preis;
			break;
		case 11:
			ifS_.myTeam[ifS_.tPreisRegenschirme] = preis;
			break;
		case 12:
			ifS_.myTeam[ifS_.tPreisSchals] = preis;
			break;
		case 13:
			ifS_.myTeam[ifS_.tPreisSocken] = preis;
			break;
		case 14:
			ifS_.myTeam[ifS_.tPreisSparschweine] = preis;
			break;
		case 15:
			ifS_.myTeam[ifS_.tPreisSpielzeugautos] = preis;
			break;
		case 16:
			ifS_.myTeam[ifS_.tPreisTShirts] = preis;
			break;
		case 17:
			ifS_.myTeam[ifS_.tPreisWimpel] = preis;
			break;
		}
		// Margin shown as selling price minus purchase cost, computed with Boo's runtime
		// subtraction because myTeam holds boxed values; a price of 8 and a cost of 3 shows "5$".
		switch (selArtikel)
		{
		case 0:
			GUI.Label(new Rect(0f, 270f, 395f, 19f), RuntimeServices.op_Addition(RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tPreisAufkleber], ifS_.einkaufAufkleber).ToString(), (string)"$"));
			break;
		case 1:
			GUI.Label(new Rect(0f, 270f, 395f, 19f), RuntimeServices.op_Addition(RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tPreisMuetzen], ifS_.einkaufMuetzen).ToString(), (string)"$"));
			break;
		case 2:
			GUI.Label(new Rect(0f, 270f, 395f, 19f), RuntimeServices.op_Addition(RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tPreisBettwaesche], ifS_.einkaufBettwaesche).ToString(), (string)"$"));
			break;
		case 3:
			GUI.Label(new Rect(0f, 270f, 395f, 19f), RuntimeServices.op_Addition(RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tPreisFahnen], ifS_.einkaufFahnen).ToString(), (string)"$"));
			break;
		case 4:
			GUI.Label(new Rect(0f, 270f, 395f, 19f), RuntimeServices.op_Addition(RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tPreisGlaeser], ifS_.einkaufGlaeser).ToString(), (string)"$"));
			break;
		case 5:
			GUI.Label(new Rect(0f, 270f, 395f, 19f), RuntimeServices.op_Addition(RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tPreisHandtuecher], ifS_.einkaufHandtuecher).ToString(), (string)"$"));
			break;
		case 6:
			GUI.Label(new Rect(0f, 270f, 395f, 19f), RuntimeServices.op_Addition(RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tPreisKalender], ifS_.einkaufKalender).ToString(), (string)"$"));
			break;
		case 7:
			GUI.Label(new Rect(0f, 270f, 395f, 19f), RuntimeServices.op_Addition(RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tPreisKaffeetassen], ifS_.einkaufKaffeetassen).ToString(), (string)"$"));
			break;
		case 8:
			GUI.Label(new Rect(0f, 270f, 395f, 19f), RuntimeServices.op_Addition(RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tPreisKugelschreiber], ifS_.einkaufKugelschreiber).ToString(), (string)"$"));
			break;
		case 9:
			GUI.Label(new Rect(0f, 270f, 395f, 19f), RuntimeServices.op_Addition(RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tPreisMausmatten], ifS_.einkaufMausmatten).ToString(), (string)"$"));
			break;
		case 10:
			GUI.Label(new Rect(0f, 270f, 395f, 19f), RuntimeServices.op_Addition(RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tPreisPoster], ifS_.einkaufPoster).ToString(), (string)"$"));
			break;
		case 11:
			GUI.Label(new Rect(0f, 270f, 395f, 19f), RuntimeServices.op_Addition(RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tPreisRegenschirme], ifS_.einkaufRegenschirme).ToString(), (string)"$"));
			break;
		case 12:
			GUI.Label(new Rect(0f, 270f, 395f, 19f), RuntimeServices.op_Addition(RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tPreisSchals], ifS_.einkaufSchals).ToString(), (string)"$"));
			break;
		case 13:
			GUI.Label(new Rect(0f, 270f, 395f, 19f), RuntimeServices.op_Addition(RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tPreisSocken], ifS_.einkaufSocken).ToString(), (string)"$"));
			break;
		case 14:
			GUI.Label(new Rect(0f, 270f, 395f, 19f), RuntimeServices.op_Addition(RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tPreisSparschweine], ifS_.einkaufSparschweine).ToString(), (string)"$"));
			break;
		case 15:
			GUI.Label(new Rect(0f, 270f, 395f, 19f), RuntimeServices.op_Addition(RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tPreisSpielzeugautos], ifS_.einkaufSpielzeugautos).ToString(), (string)"$"));
			break;
		case 16:
			GUI.Label(new Rect(0f, 270f, 395f, 19f), RuntimeServices.op_Addition(RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tPreisTShirts], ifS_.einkaufTShirts).ToString(), (string)"$"));
			break;
		case 17:
			GUI.Label(new Rect(0f, 270f, 395f, 19f), RuntimeServices.op_Addition(RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tPreisWimpel], ifS_.einkaufWimpel).ToString(), (string)"$"));
			break;
		}
		// Current stock of the selected item on the 340 row, from the same myTeam fields as the
		// list's stock column.
		switch (selArtikel)
		{
		case 0:
			GUI.Label(new Rect(0f, 340f, 395f, 19f), ifS_.myTeam[ifS_.tAufkleber].ToString());
			break;
		case 1:
			GUI.Label(new Rect(0f, 340f, 395f, 19f), ifS_.myTeam[ifS_.tMuetzen].ToString());
			break;
		case 2:
			GUI.Label(new Rect(0f, 340f, 395f, 19f), ifS_.myTeam[ifS_.tBettwaesche].ToString());
			break;
		case 3:
			GUI.Label(new Rect(0f, 340f, 395f, 19f), ifS_.myTeam[ifS_.tFahnen].ToString());
			break;
		case 4:
			GUI.Label(new Rect(0f, 340f, 395f, 19f), ifS_.myTeam[ifS_.tGlaeser].ToString());
			break;
		case 5:
			GUI.Label(new Rect(0f, 340f, 395f, 19f), ifS_.myTeam[ifS_.tHandtuecher].ToString());
			break;
		case 6:
			GUI.Label(new Rect(0f, 340f, 395f, 19f), ifS_.myTeam[ifS_.tKalender].ToString());
			break;
		case 7:
			GUI.Label(new Rect(0f, 340f, 395f, 19f), ifS_.myTeam[ifS_.tKaffeetassen].ToString());
			break;
		case 8:
			GUI.Label(new Rect(0f, 340f, 395f, 19f), ifS_.myTeam[ifS_.tKugelschreiber].ToString());
			break;
		case 9:
			GUI.Label(new Rect(0f, 340f, 395f, 19f), ifS_.myTeam[ifS_.tMausmatten].ToString());
			break;
		case 10:
			GUI.Label(new Rect(0f, 340f, 395f, 19f), ifS_.myTeam[ifS_.tPoster].ToString());
			break;
		case 11:
			GUI.Label(new Rect(0f, 340f, 395f, 19f), ifS_.myTeam[ifS_.tRegenschirme].ToString());
			break;
		case 12:
			GUI.Label(new Rect(0f, 340f, 395f, 19f), ifS_.myTeam[ifS_.tSchals].ToString());
			break;
		case 13:
			GUI.Label(new Rect(0f, 340f, 395f, 19f), ifS_.myTeam[ifS_.tSocken].ToString());
			break;
		case 14:
			GUI.Label(new Rect(0f, 340f, 395f, 19f), ifS_.myTeam[ifS_.tSparschweine].ToString());
			break;
		case 15:
			GUI.Label(new Rect(0f, 340f, 395f, 19f), ifS_.myTeam[ifS_.tSpielzeugautos].ToString());
			break;
		case 16:
			GUI.Label(new Rect(0f, 340f, 395f, 19f), ifS_.myTeam[ifS_.tTShirts].ToString());
			break;
		case 17:
			GUI.Label(new Rect(0f, 340f, 395f, 19f), ifS_.myTeam[ifS_.tWimpel].ToString());
			break;
		}
		// Range 1 to 100 in tens, with the int cast truncating. The next label multiplies by 10,
		// so the slider at 5 shows 50 units.
		sliderBestellmenge = (int)GUI.HorizontalSlider(new Rect(190f, 363f, 120f, 20f), sliderBestellmenge, 1f, 100f);
		GUI.Label(new Rect(0f, 360f, 395f, 19f), (sliderBestellmenge * 10).ToString());
		int kosten = 0;
		// Order cost is the unit cost times the ordered units. For example, a cost of 3 with the
		// slider at 5 gives 50 units and a cost of 150. This `kosten` is both shown at 685 and
		// charged at 808, so the displayed figure and the booked figure cannot differ.
		switch (selArtikel)
		{
		case 0:
			kosten = ifS_.einkaufAufkleber * (sliderBestellmenge * 10);
			break;
		case 1:
			kosten = ifS_.einkaufMuetzen * (sliderBestellmenge * 10);
			break;
		case 2:
			kosten = ifS_.einkaufBettwaesche * (sliderBestellmenge * 10);
			break;
		case 3:
			kosten = ifS_.einkaufFahnen * (sliderBestellmenge * 10);
			break;
		case 4:
			kosten = ifS_.einkaufGlaeser * (sliderBestellmenge * 10);
			break;
		case 5:
			kosten = ifS_.einkaufHandtuecher * (sliderBestellmenge * 10);
			break;
		case 6:
			kosten = ifS_.einkaufKalender * (sliderBestellmenge * 10);
			break;
		case 7:
			kosten = ifS_.einkaufKaffeetassen * (sliderBestellmenge * 10);
			break;
		case 8:
			kosten = ifS_.einkaufKugelschreiber * (sliderBestellmenge * 10);
			break;
		case 9:
			kosten = ifS_.einkaufMausmatten * (sliderBestellmenge * 10);
			break;
		case 10:
			kosten = ifS_.einkaufPoster * (sliderBestellmenge * 10);
			break;
		case 11:
			kosten = ifS_.einkaufRegenschirme * (sliderBestellmenge * 10);
			break;
		case 12:
			kosten = ifS_.einkaufSchals * (sliderBestellmenge * 10);
			break;
		case 13:
			kosten = ifS_.einkaufSocken * (sliderBestellmenge * 10);
			break;
		case 14:
			kosten = ifS_.einkaufSparschweine * (sliderBestellmenge * 10);
			break;
		case 15:
			kosten = ifS_.einkaufSpielzeugautos * (sliderBestellmenge * 10);
			break;
		case 16:
			kosten = ifS_.einkaufTShirts * (sliderBestellmenge * 10);
			break;
		case 17:
			kosten = ifS_.einkaufWimpel * (sliderBestellmenge * 10);
			break;
		}
		// The cost is formatted by interfaceScript.GetMoney rather than by appending "$" as the
		// other rows do.
		GUI.Label(new Rect(0f, 380f, 395f, 19f), ifS_.GetMoney(kosten));
		// Units sold of the selected item, from the team's tVerkauf fields, on the 295 row.
		switch (selArtikel)
		{
		case 0:
			GUI.Label(new Rect(0f, 295f, 395f, 19f), ifS_.myTeam[ifS_.tVerkaufAufkleber].ToString());
			break;
		case 1:
			GUI.Label(new Rect(0f, 295f, 395f, 19f), ifS_.myTeam[ifS_.tVerkaufMuetzen].ToString());
			break;
		case 2:
			GUI.Label(new Rect(0f, 295f, 395f, 19f), ifS_.myTeam[ifS_.tVerkaufBettwaesche].ToString());
			break;
		case 3:
			GUI.Label(new Rect(0f, 295f, 395f, 19f), ifS_.myTeam[ifS_.tVerkaufFahnen].ToString());
			break;
		case 4:
			GUI.Label(new Rect(0f, 295f, 395f, 19f), ifS_.myTeam[ifS_.tVerkaufGlaeser].ToString());
			break;
		case 5:
			GUI.Label(new Rect(0f, 295f, 395f, 19f), ifS_.myTeam[ifS_.tVerkaufHandtuecher].ToString());
			break;
		case 6:
			GUI.Label(new Rect(0f, 295f, 395f, 19f), ifS_.myTeam[ifS_.tVerkaufKalender].ToString());
			break;
		case 7:
			GUI.Label(new Rect(0f, 295f, 395f, 19f), ifS_.myTeam[ifS_.tVerkaufKaffeetassen].ToString());
			break;
		case 8:
			GUI.Label(new Rect(0f, 295f, 395f, 19f), ifS_.myTeam[ifS_.tVerkaufKugelschreiber].ToString());
			break;
		case 9:
			GUI.Label(new Rect(0f, 295f, 395f, 19f), ifS_.myTeam[ifS_.tVerkaufMausmatten].ToString());
			break;
		case 10:
			GUI.Label(new Rect(0f, 295f, 395f, 19f), ifS_.myTeam[ifS_.tVerkaufPoster].ToString());
			break;
		case 11:
			GUI.Label(new Rect(0f, 295f, 395f, 19f), ifS_.myTeam[ifS_.tVerkaufRegenschirme].ToString());
			break;
		case 12:
			GUI.Label(new Rect(0f, 295f, 395f, 19f), ifS_.myTeam[ifS_.tVerkaufSchals].ToString());
			break;
		case 13:
			GUI.Label(new Rect(0f, 295f, 395f, 19f), ifS_.myTeam[ifS_.tVerkaufSocken].ToString());
			break;
		case 14:
			GUI.Label(new Rect(0f, 295f, 395f, 19f), ifS_.myTeam[ifS_.tVerkaufSparschweine].ToString());
			break;
		case 15:
			GUI.Label(new Rect(0f, 295f, 395f, 19f), ifS_.myTeam[ifS_.tVerkaufSpielzeugautos].ToString());
			break;
		case 16:
			GUI.Label(new Rect(0f, 295f, 395f, 19f), ifS_.myTeam[ifS_.tVerkaufTShirts].ToString());
			break;
		case 17:
			GUI.Label(new Rect(0f, 295f, 395f, 19f), ifS_.myTeam[ifS_.tVerkaufWimpel].ToString());
			break;
		}
		// Revenue of the selected item, from the team's tUmsatz fields, on the 315 row.
		switch (selArtikel)
		{
		case 0:
			GUI.Label(new Rect(0f, 315f, 395f, 19f), ifS_.myTeam[ifS_.tUmsatzAufkleber].ToString());
			break;
		case 1:
			GUI.Label(new Rect(0f, 315f, 395f, 19f), ifS_.myTeam[ifS_.tUmsatzMuetzen].ToString());
			break;
		case 2:
			GUI.Label(new Rect(0f, 315f, 395f, 19f), ifS_.myTeam[ifS_.tUmsatzBettwaesche].ToString());
			break;
		case 3:
			GUI.Label(new Rect(0f, 315f, 395f, 19f), ifS_.myTeam[ifS_.tUmsatzFahnen].ToString());
			break;
		case 4:
			GUI.Label(new Rect(0f, 315f, 395f, 19f), ifS_.myTeam[ifS_.tUmsatzGlaeser].ToString());
			break;
		case 5:
			GUI.Label(new Rect(0f, 315f, 395f, 19f), ifS_.myTeam[ifS_.tUmsatzHandtuecher].ToString());
			break;
		case 6:
			GUI.Label(new Rect(0f, 315f, 395f, 19f), ifS_.myTeam[ifS_.tUmsatzKalender].ToString());
			break;
		case 7:
			GUI.Label(new Rect(0f, 315f, 395f, 19f), ifS_.myTeam[ifS_.tUmsatzKaffeetassen].ToString());
			break;
		case 8:
			GUI.Label(new Rect(0f, 315f, 395f, 19f), ifS_.myTeam[ifS_.tUmsatzKugelschreiber].ToString());
			break;
		case 9:
			GUI.Label(new Rect(0f, 315f, 395f, 19f), ifS_.myTeam[ifS_.tUmsatzMausmatten].ToString());
			break;
		case 10:
			GUI.Label(new Rect(0f, 315f, 395f, 19f), ifS_.myTeam[ifS_.tUmsatzPoster].ToString());
			break;
		case 11:
			GUI.Label(new Rect(0f, 315f, 395f, 19f), ifS_.myTeam[ifS_.tUmsatzRegenschirme].ToString());
			break;
		case 12:
			GUI.Label(new Rect(0f, 315f, 395f, 19f), ifS_.myTeam[ifS_.tUmsatzSchals].ToString());
			break;
		case 13:
			GUI.Label(new Rect(0f, 315f, 395f, 19f), ifS_.myTeam[ifS_.tUmsatzSocken].ToString());
			break;
		case 14:
			GUI.Label(new Rect(0f, 315f, 395f, 19f), ifS_.myTeam[ifS_.tUmsatzSparschweine].ToString());
			break;
		case 15:
			GUI.Label(new Rect(0f, 315f, 395f, 19f), ifS_.myTeam[ifS_.tUmsatzSpielzeugautos].ToString());
			break;
		case 16:
			GUI.Label(new Rect(0f, 315f, 395f, 19f), ifS_.myTeam[ifS_.tUmsatzTShirts].ToString());
			break;
		case 17:
			GUI.Label(new Rect(0f, 315f, 395f, 19f), ifS_.myTeam[ifS_.tUmsatzWimpel].ToString());
			break;
		}
		ifS_.SetColor(Color.white);
		// The icon and the button are drawn in white so their textures are not tinted by the
		// earlier grey.
		ifS_.Draw(new Rect(94f, 407f, 32f, 32f), bestellenButton);
		GUI.skin = ifS_.guiSkinButton;
		// The same rectangle serves the invisible order button and its caption drawn after it.
		Rect position = new Rect(130f, 410f, 170f, 25f);
		ifS_.SetColor(Color.white);
		// Pressing the order button books the purchase in three places. It subtracts `kosten` from
		// club money, adds it to the merchandise expenses, and adds the ordered units to the
		// selected item's stock. Money and expenses change by the same amount, so the two totals
		// stay consistent.
		if (GUI.Button(position, string.Empty))
		{
			// Sound 7 marks an order, distinct from sound 8 used for row clicks.
			ifS_.sS_.PlaySound(7, 1f);
			// Uses Boo's runtime subtraction on the boxed money value; the stored result is the
			// operator's return value, boxed again.
			ifS_.myTeam[ifS_.tGeld] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tGeld], kosten);
			ifS_.myTeam[ifS_.tAusgabenFanartikel] = RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.myTeam[ifS_.tAusgabenFanartikel], kosten);
			// Stock grows by `sliderBestellmenge * 10`, the same quantity that `kosten` was priced
			// on at 628.
			switch (selArtikel)
			{
			case 0:
				ifS_.myTeam[ifS_.tAufkleber] = RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.myTeam[ifS_.tAufkleber], sliderBestellmenge * 10);
				break;
			case 1:
				ifS_.myTeam[ifS_.tMuetzen] = RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.myTeam[ifS_.tMuetzen], sliderBestellmenge * 10);
				break;
			case 2:
				ifS_.myTeam[ifS_.tBettwaesche] = RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.myTeam[ifS_.tBettwaesche], sliderBestellmenge * 10);
				break;
			case 3:
				ifS_.myTeam[ifS_.tFahnen] = RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.myTeam[ifS_.tFahnen], sliderBestellmenge * 10);
				break;
			case 4:
				ifS_.myTeam[ifS_.tGlaeser] = RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.myTeam[ifS_.tGlaeser], sliderBestellmenge * 10);
				break;
			case 5:
				ifS_.myTeam[ifS_.tHandtuecher] = RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.myTeam[ifS_.tHandtuecher], sliderBestellmenge * 10);
				break;
			case 6:
				ifS_.myTeam[ifS_.tKalender] = RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.myTeam[ifS_.tKalender], sliderBestellmenge * 10);
				break;
			case 7:
				ifS_.myTeam[ifS_.tKaffeetassen] = RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.myTeam[ifS_.tKaffeetassen], sliderBestellmenge * 10);
				break;
			case 8:
				ifS_.myTeam[ifS_.tKugelschreiber] = RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.myTeam[ifS_.tKugelschreiber], sliderBestellmenge * 10);
				break;
			case 9:
				ifS_.myTeam[ifS_.tMausmatten] = RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.myTeam[ifS_.tMausmatten], sliderBestellmenge * 10);
				break;
			case 10:
				ifS_.myTeam[ifS_.tPoster] = RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.myTeam[ifS_.tPoster], sliderBestellmenge * 10);
				break;
			case 11:
				ifS_.myTeam[ifS_.tRegenschirme] = RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.myTeam[ifS_.tRegenschirme], sliderBestellmenge * 10);
				break;
			case 12:
				ifS_.myTeam[ifS_.tSchals] = RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.myTeam[ifS_.tSchals], sliderBestellmenge * 10);
				break;
			case 13:
				ifS_.myTeam[ifS_.tSocken] = RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.myTeam[ifS_.tSocken], sliderBestellmenge * 10);
				break;
			case 14:
				ifS_.myTeam[ifS_.tSparschweine] = RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.myTeam[ifS_.tSparschweine], sliderBestellmenge * 10);
				break;
			case 15:
				ifS_.myTeam[ifS_.tSpielzeugautos] = RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.myTeam[ifS_.tSpielzeugautos], sliderBestellmenge * 10);
				break;
			case 16:
				ifS_.myTeam[ifS_.tTShirts] = RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.myTeam[ifS_.tTShirts], sliderBestellmenge * 10);
				break;
			case 17:
				ifS_.myTeam[ifS_.tWimpel] = RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.myTeam[ifS_.tWimpel], sliderBestellmenge * 10);
				break;
			}
		}
		// The caption is drawn after the button so that it appears on top of the empty button
		// face.
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(position, ifS_.textScript_.textD[197]);
		GUI.EndGroup();
		ifS_.SetColor(Color.white);
		// Clicking flips toggleAutobestellung. The value is kept on this component, so it lasts
		// while the component exists.
		toggleAutobestellung = GUI.Toggle(new Rect(35f, 420f, 19f, 19f), toggleAutobestellung, string.Empty);
		ifS_.SetWrite(1, "UL", Color.black);
		GUI.Label(new Rect(55f, 421f, 500f, 30f), ifS_.textScript_.textD[198]);
		// Fan-club panel below the list: a heading, three value rows and a bonus row.
		GUI.BeginGroup(new Rect(35f, 474f, 1024f, 768f));
		ifS_.SetWrite(1, "UC", ifS_.colorGrey);
		ifS_.Draw(new Rect(0f, 0f, 490f, 19f), ifS_.liste_balken);
		GUI.Label(new Rect(0f, 0f, 490f, 19f), ifS_.textScript_.textD[377]);
		ifS_.SetColor(Color.white);
		// Info icon placed at the left edge of the heading bar.
		ifS_.Draw(new Rect(2f, 1f, 16f, 16f), ifS_.bmpInfo);
		ifS_.SetColor(Color.grey);
		ifS_.Draw(new Rect(0f, 20f, 490f, 19f), ifS_.liste_balken);
		ifS_.Draw(new Rect(0f, 40f, 490f, 19f), ifS_.liste_balken);
		ifS_.Draw(new Rect(0f, 60f, 490f, 19f), ifS_.liste_balken);
		ifS_.Draw(new Rect(0f, 85f, 490f, 19f), ifS_.liste_balken);
		ifS_.SetWrite(0, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(5f, 20f, 490f, 19f), ifS_.textScript_.textD[415]);
		GUI.Label(new Rect(5f, 40f, 490f, 19f), ifS_.textScript_.textD[416]);
		GUI.Label(new Rect(5f, 60f, 490f, 19f), ifS_.textScript_.textD[417]);
		GUI.Label(new Rect(5f, 85f, 490f, 19f), ifS_.textScript_.textD[418]);
		ifS_.SetWrite(1, "UR", ifS_.colorGrey);
		// Number of fan clubs, right-aligned within a 485-wide rect so it ends 5 pixels inside the
		// 490 bar.
		GUI.Label(new Rect(0f, 20f, 485f, 19f), ifS_.fanclubs.ToString());
		ifS_.SetWrite(1, "UR", ifS_.colorGrey);
		GUI.Label(new Rect(0f, 40f, 485f, 19f), ifS_.fanclubNeed.ToString());
		ifS_.SetColor(Color.white);
		// Icon spacing spreads the icons over about 200 pixels with a 30-pixel cap. For 10 the
		// spacing is 20 and icons start at 240, 260 up to 420; for 4 it would be 50 and is capped
		// to 30. With 0 the float division gives infinity, which the cap turns into 30, and the
		// loop draws nothing.
		float abstand = 200f / (float)ifS_.fanclubNeed;
		if (30f < abstand)
		{
			abstand = 30f;
		}
		// One icon per needed fan carer, starting at x 240 in the 40 row.
		for (int i = 0; i < ifS_.fanclubNeed; i++)
		{
			ifS_.Draw(new Rect(240f + (float)i * abstand, 40f, 19f, 19f), ifS_.iconFanbetreuer);
		}
		ifS_.SetWrite(1, "UR", ifS_.colorGrey);
		GUI.Label(new Rect(0f, 60f, 485f, 19f), ifS_.myTeam[ifS_.tLeistungFanbetreuer].ToString());
		ifS_.SetColor(Color.white);
		// Same spacing rule for the carer value stored in myTeam, done with Boo's runtime division
		// because that value is boxed.
		abstand = RuntimeServices.UnboxSingle(RuntimeServices.InvokeBinaryOperator("op_Division", 200f, ifS_.myTeam[ifS_.tLeistungFanbetreuer]));
		if (30f < abstand)
		{
			abstand = 30f;
		}
		int k = 0;
		// Compares through the runtime because the bound is boxed; one icon per unit of the stored
		// value, so 3 draws icons at 240, 270 and 300.
		while (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", k, ifS_.myTeam[ifS_.tLeistungFanbetreuer])))
		{
			ifS_.Draw(new Rect(240f + (float)k * abstand, 60f, 19f, 19f), ifS_.iconFanbetreuer);
			k++;
		}
		ifS_.SetWrite(1, "UR", ifS_.colorGrey);
		// The bonus shown is 0.2 per fan club, so 10 fan clubs show 2 followed by "%".
		float bonus = (float)ifS_.fanclubs * 0.2f;
		GUI.Label(new Rect(0f, 85f, 485f, 19f), RuntimeServices.op_Addition((object)bonus, (string)"%"));
		GUI.EndGroup();
	}

	/// <summary>
	/// Resets the selected row and order slider when interfaceScript.startFunction is set, then
	/// clears the flag. Unlike SF_MenueFanartikel, it leaves preis as it was.
	/// </summary>
	public virtual void SF_MenueFanartikelJahr()
	{
		if (ifS_.startFunction)
		{
			selArtikel = 0;
			sliderBestellmenge = 0;
			ifS_.startFunction = false;
		}
	}

	/// <summary>
	/// Window callback for the yearly view: a message-box panel with twelve rows showing revenue
	/// (fanartikelUmsatz) and units sold (fanartikelVerkauf) from interfaceScript, indexed 0 to 11.
	/// </summary>
	public virtual void Menue_FanartikelJahr(int windowID)
	{
		// Calls SF_MenueFanartikel, so a set startFunction flag here also selects row 0 and loads
		// that item's price into preis.
		SF_MenueFanartikel();
		// Tutorial text 1416 belongs to this view; the main window passes 1415.
		ifS_.Tutorial(ifS_.textScript_.textD[1416]);
		int w = 0;
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorGrey);
		GUI.Label(new Rect(30f, 45f, 1024f, 50f), ifS_.textScript_.textD[186]);
		// Mirrors the main window's tabs. Here the first tab names Menue_Fanartikel to switch
		// back, and "null" marks this view.
		ifS_.Tab1(new Array(ifS_.textScript_.textD[1520], ifS_.textScript_.textD[1521]), new Array("Menue_Fanartikel", "null"), windows[w]);
		ifS_.Tab2(new Array(ifS_.textScript_.textD[1521]), new Array("null"), windows[w]);
		ifS_.Absatz(ifS_.textScript_.textD[209], 46, 155);
		// The message-box skin frames the whole table in a 600 by 410 box.
		GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(Color.white);
		GUI.Box(new Rect(220f, 180f, 600f, 410f), string.Empty);
		GUI.BeginGroup(new Rect(268f, 245f, 1024f, 768f));
		ifS_.SetColor(new Color(1f, 1f, 1f, 0.1f));
		// Item texture slot 5 is drawn at 10 percent alpha as a faint backdrop behind the table.
		GUI.DrawTexture(new Rect(0f, 15f, 500f, 263f), fanartikel[5], ScaleMode.StretchToFill, true, 0f);
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0f, 0f, 500f, 20f), ifS_.listenueberschrift);
		ifS_.SetWrite(1, "UL", Color.white);
		GUI.Label(new Rect(5f, 0f, 300f, 20f), ifS_.textScript_.textD[210]);
		GUI.Label(new Rect(150f, 0f, 300f, 20f), ifS_.textScript_.textD[211]);
		GUI.Label(new Rect(300f, 0f, 300f, 20f), ifS_.textScript_.textD[212]);
		ifS_.SetColor(Color.grey);
		// Twelve bars at y = 22 + 21 * i, so the last sits at 253, matching the last row label.
		for (int i = 0; i < 12; i++)
		{
			ifS_.Draw(new Rect(0f, 22 + i * 21, 500f, 19f), ifS_.liste_balken);
		}
		ifS_.SetWrite(0, "UL", ifS_.colorGrey);
		// Row labels are texts 500 to 511, one per row at the same 21-pixel pitch.
		GUI.Label(new Rect(5f, 22f, 300f, 20f), ifS_.textScript_.textD[500]);
		GUI.Label(new Rect(5f, 43f, 300f, 20f), ifS_.textScript_.textD[501]);
		GUI.Label(new Rect(5f, 64f, 300f, 20f), ifS_.textScript_.textD[502]);
		GUI.Label(new Rect(5f, 85f, 300f, 20f), ifS_.textScript_.textD[503]);
		GUI.Label(new Rect(5f, 106f, 300f, 20f), ifS_.textScript_.textD[504]);
		GUI.Label(new Rect(5f, 127f, 300f, 20f), ifS_.textScript_.textD[505]);
		GUI.Label(new Rect(5f, 148f, 300f, 20f), ifS_.textScript_.textD[506]);
		GUI.Label(new Rect(5f, 169f, 300f, 20f), ifS_.textScript_.textD[507]);
		GUI.Label(new Rect(5f, 190f, 300f, 20f), ifS_.textScript_.textD[508]);
		GUI.Label(new Rect(5f, 211f, 300f, 20f), ifS_.textScript_.textD[509]);
		GUI.Label(new Rect(5f, 232f, 300f, 20f), ifS_.textScript_.textD[510]);
		GUI.Label(new Rect(5f, 253f, 300f, 20f), ifS_.textScript_.textD[511]);
		ifS_.SetWrite(1, "UL", ifS_.colorGrey);
		// Revenue per row from fanartikelUmsatz, formatted by GetMoney; the array needs at least
		// 12 entries.
		for (int j = 0; j < 12; j++)
		{
			GUI.Label(new Rect(150f, 22 + j * 21, 300f, 20f), ifS_.GetMoney(ifS_.fanartikelUmsatz[j]));
		}
		ifS_.SetWrite(1, "UL", ifS_.colorGrey);
		// Units sold per row from fanartikelVerkauf, which also needs at least 12 entries.
		for (int k = 0; k < 12; k++)
		{
			GUI.Label(new Rect(300f, 22 + k * 21, 300f, 20f), ifS_.fanartikelVerkauf[k].ToString());
		}
		GUI.EndGroup();
	}

	public virtual void Main()
	{
	}
}
