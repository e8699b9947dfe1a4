/*
 * Draws the in-game screen each time Unity calls OnGUI: a centred background, a menu frame, the
 * bars and optional widget windows, an item that follows the mouse, and at most one message box
 * chosen by name. All windows keep their rectangles in the shared windows array, and each
 * GUI.Window result is written back there so drags persist between calls. Widget flags,
 * mausItem_id/removeMausItem and the messageBox string are shared state that this file reads and
 * that the window functions change. WindowLimits clamps a stored rectangle to the screen. Tab1,
 * Tab2 and TabMain draw rows of tab buttons that switch menue and set startFunction.
 */
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

public partial class interfaceScript : MonoBehaviour
{
	/// <summary>
	/// Drawing order sets stacking: backgrounds first, then bars and widgets, then the mouse item,
	/// then the message box. Each GUI.skin assignment sits just before its GUI.Window call because
	/// the skin in force at that call is the one the window draws with.
	/// </summary>
	public virtual void OnGUI()
	{
		if (inGame == true)
		{
			// A selectedBackground value outside 0 to 5 draws no background. The 2048x2048 texture
			// is centred, so it overhangs the screen. For example, with a width of 1920, x = (1920
			// - 2048) / 2 = -64.
			switch (selectedBackground)
			{
				case 0:
				{
					GUI.DrawTexture(new Rect((Screen.width - 2048) / 2, (Screen.height - 2048) / 2, 2048, 2048), bg[0]);
					break;
				}
				case 1:
				{
					GUI.DrawTexture(new Rect((Screen.width - 2048) / 2, (Screen.height - 2048) / 2, 2048, 2048), bg[1]);
					break;
				}
				case 2:
				{
					GUI.DrawTexture(new Rect((Screen.width - 2048) / 2, (Screen.height - 2048) / 2, 2048, 2048), bg[2]);
					break;
				}
				case 3:
				{
					GUI.DrawTexture(new Rect((Screen.width - 2048) / 2, (Screen.height - 2048) / 2, 2048, 2048), bg[3]);
					break;
				}
				case 4:
				{
					GUI.DrawTexture(new Rect((Screen.width - 2048) / 2, (Screen.height - 2048) / 2, 2048, 2048), bg[4]);
					break;
				}
				case 5:
				{
					GUI.DrawTexture(new Rect((Screen.width - 2048) / 2, (Screen.height - 2048) / 2, 2048, 2048), bg[5]);
					break;
				}
			}
			// raceOn is cast to bool here. It picks the 2048x1024 frame texture, menueRace_bg
			// while racing and menue_bg otherwise.
			if (!(bool)raceOn)
			{
				GUI.DrawTexture(new Rect((Screen.width - 2048) / 2, (Screen.height - 1024) / 2, 2048, 1024), menue_bg);
			}
			else
			{
				GUI.DrawTexture(new Rect((Screen.width - 2048) / 2, (Screen.height - 1024) / 2, 2048, 1024), menueRace_bg);
			}
		}
		if (inGame == true)
		{
			// The main bar and the down bar are hidden while a race runs. The widget windows below
			// are not hidden.
			if (!(bool)raceOn)
			{
				GUI.skin = guiSkinNull;
				windows[0] = GUI.Window(0, windows[0], WindowMainbar, string.Empty);
				GUI.skin = guiSkinNull;
				windows[1] = GUI.Window(1, windows[1], WindowDownbar, string.Empty);
				// These two windows are only drawn when the screen is at least 900 pixels tall.
				if (Screen.height >= 900)
				{
					GUI.skin = guiSkinNull;
					windows[7] = GUI.Window(7, windows[7], WindowNextRace, string.Empty);
					GUI.skin = guiSkinNull;
					windows[8] = GUI.Window(8, windows[8], WindowPersonalLeistung, string.Empty);
				}
			}
			// Each widget flag must equal exactly 1 for its window to be drawn. Any other value
			// hides the window. Window ids must match the windows indices so the results land in
			// the right slot.
			if (widgetPlayer == 1)
			{
				GUI.skin = guiSkinNull;
				windows[2] = GUI.Window(2, windows[2], WindowPlayer, string.Empty);
			}
			if (widgetFahrertabelle == 1)
			{
				GUI.skin = guiSkinWidget;
				windows[3] = GUI.Window(3, windows[3], WindowFahrertabelle, string.Empty);
			}
			if (widgetTeamtabelle == 1)
			{
				GUI.skin = guiSkinWidget;
				windows[4] = GUI.Window(4, windows[4], WindowKonstrukteurstabelle, string.Empty);
			}
			if (widgetNextEvent == 1)
			{
				GUI.skin = guiSkinWidget;
				windows[5] = GUI.Window(5, windows[5], WindowNextEvent, string.Empty);
			}
			if (widgetBudget == 1)
			{
				GUI.skin = guiSkinWidget;
				windows[6] = GUI.Window(6, windows[6], WindowBudget, string.Empty);
			}
			if (widgetNotizen == 1)
			{
				GUI.skin = guiSkinWidget;
				windows[10] = GUI.Window(10, windows[10], WindowNotizen, string.Empty);
			}
			if (widgetForschung == 1)
			{
				GUI.skin = guiSkinWidget;
				windows[16] = GUI.Window(16, windows[16], WindowForschung, string.Empty);
			}
		}
		// timeHasMouseItem counts OnGUI calls, not frames, since an item was picked up. It goes
		// back to 0 as soon as no item is held.
		if (mausItem_id > -1)
		{
			timeHasMouseItem++;
		}
		else
		{
			timeHasMouseItem = 0;
		}
		// Removal takes two passes. A right mouse-up sets the flag in one pass. The next pass
		// clears the id here, before the draw check below, so the item window is no longer drawn.
		if (removeMausItem == true)
		{
			removeMausItem = false;
			mausItem_id = -1;
		}
		if (inGame == true && !(bool)raceOn && mausItem_id > -1)
		{
			GUI.skin = guiSkinNull;
			// The lambda drops the window id. WindowMausItem moves windows[9] itself, so the
			// stored rectangle tracks the cursor.
			windows[9] = GUI.Window(9, windows[9], id => WindowMausItem(), string.Empty);
			GUI.BringWindowToFront(9);
			if (MBRightUp)
			{
				removeMausItem = true;
			}
		}
		// Widgets are raised only while no message box is open, so an open box stays in front of
		// them. The calls run in a fixed order, from id 2 up to 16.
		if (messageBox == string.Empty && inGame == true)
		{
			if (widgetPlayer == 1)
			{
				GUI.BringWindowToFront(2);
			}
			if (widgetFahrertabelle == 1)
			{
				GUI.BringWindowToFront(3);
			}
			if (widgetTeamtabelle == 1)
			{
				GUI.BringWindowToFront(4);
			}
			if (widgetNextEvent == 1)
			{
				GUI.BringWindowToFront(5);
			}
			if (widgetBudget == 1)
			{
				GUI.BringWindowToFront(6);
			}
			if (widgetNotizen == 1)
			{
				GUI.BringWindowToFront(10);
			}
			if (widgetForschung == 1)
			{
				GUI.BringWindowToFront(16);
			}
		}
		// messageBox is compared by exact name. An empty or unknown name shows nothing, and the
		// else-if chain shows at most one box. These boxes are drawn even when inGame is false.
		// Their window ids (1201 and up) differ from their windows indices (11 to 29), which keeps
		// them clear of the widget ids.
		string text = messageBox;
		if (text == "MB_NeueSaison")
		{
			GUI.skin = guiSkinNull;
			windows[11] = GUI.Window(1201, windows[11], id => MB_NeueSaison(), string.Empty);
			GUI.BringWindowToFront(1201);
		}
		else if (text == "MB_Warten")
		{
			GUI.skin = guiSkinNull;
			windows[12] = GUI.Window(1202, windows[12], id => MB_Warten(), string.Empty);
			GUI.BringWindowToFront(1202);
		}
		else if (text == "MB_Tutorial")
		{
			GUI.skin = guiSkinNull;
			windows[13] = GUI.Window(1203, windows[13], id => MB_Tutorial(), string.Empty);
			GUI.BringWindowToFront(1203);
		}
		else if (text == "MB_Optionen")
		{
			GUI.skin = guiSkinNull;
			windows[14] = GUI.Window(1214, windows[14], id => MB_Optionen(), string.Empty);
			GUI.BringWindowToFront(1214);
		}
		else if (text == "MB_SpielVerlassen")
		{
			GUI.skin = guiSkinNull;
			windows[15] = GUI.Window(1215, windows[15], id => MB_SpielVerlassen(), string.Empty);
			GUI.BringWindowToFront(1215);
		}
		else if (text == "MB_Fahrerpositionen")
		{
			GUI.skin = guiSkinNull;
			windows[17] = GUI.Window(1217, windows[17], id => MB_Fahrerpositionen(), string.Empty);
			GUI.BringWindowToFront(1217);
		}
		else if (text == "MB_Siegpraemien")
		{
			GUI.skin = guiSkinNull;
			windows[18] = GUI.Window(1218, windows[18], id => MB_Siegpraemien(), string.Empty);
			GUI.BringWindowToFront(1218);
		}
		else if (text == "MB_NeedBoxencrew")
		{
			GUI.skin = guiSkinNull;
			windows[19] = GUI.Window(1219, windows[19], id => MB_NeedBoxencrew(), string.Empty);
			GUI.BringWindowToFront(1219);
		}
		else if (text == "MB_ZuWenigGeld")
		{
			GUI.skin = guiSkinNull;
			windows[20] = GUI.Window(1220, windows[20], id => MB_ZuWenigGeld(), string.Empty);
			GUI.BringWindowToFront(1220);
		}
		else if (text == "MB_WMKueren")
		{
			GUI.skin = guiSkinNull;
			windows[21] = GUI.Window(1221, windows[21], id => MB_WMKueren(), string.Empty);
			GUI.BringWindowToFront(1221);
		}
		else if (text == "MB_WMKuerenTeam")
		{
			GUI.skin = guiSkinNull;
			windows[22] = GUI.Window(1222, windows[22], id => MB_WMKuerenTeam(), string.Empty);
			GUI.BringWindowToFront(1222);
		}
		else if (text == "MB_KomponentenFehlen")
		{
			GUI.skin = guiSkinNull;
			windows[23] = GUI.Window(1223, windows[23], id => MB_KomponentenFehlen(), string.Empty);
			GUI.BringWindowToFront(1223);
		}
		else if (text == "MB_ReifenRegel")
		{
			GUI.skin = guiSkinNull;
			windows[24] = GUI.Window(1224, windows[24], id => MB_ReifenRegel(), string.Empty);
			GUI.BringWindowToFront(1224);
		}
		else if (text == "MB_VerboteneKomponente")
		{
			GUI.skin = guiSkinNull;
			windows[25] = GUI.Window(1225, windows[25], id => MB_VerboteneKomponente(), string.Empty);
			GUI.BringWindowToFront(1225);
		}
		else if (text == "MB_LadenOderSaven")
		{
			GUI.skin = guiSkinNull;
			windows[26] = GUI.Window(1226, windows[26], id => MB_LadenOderSaven(), string.Empty);
			GUI.BringWindowToFront(1226);
		}
		else if (text == "MB_Saven")
		{
			GUI.skin = guiSkinNull;
			windows[27] = GUI.Window(1227, windows[27], id => MB_Saven(), string.Empty);
			GUI.BringWindowToFront(1227);
		}
		else if (text == "MB_Laden")
		{
			GUI.skin = guiSkinNull;
			windows[28] = GUI.Window(1228, windows[28], id => MB_Laden(), string.Empty);
			GUI.BringWindowToFront(1228);
		}
		else if (text == "MB_Savename")
		{
			GUI.skin = guiSkinNull;
			windows[29] = GUI.Window(1229, windows[29], id => MB_Savename(), string.Empty);
			GUI.BringWindowToFront(1229);
		}
	}

	/// <summary>
	/// Pulls windows[w] back so it stays x1 from the left, x2 from the right, y1 from the top and
	/// y2 from the bottom. The far-edge clamp runs second, so it wins when the window is too big.
	/// For example, with a height of 800, a 768-pixel screen and y1 = 65, y2 = 60, y ends at 768 -
	/// 800 - 60 = -92. The negated comparisons also replace a NaN coordinate with the near margin.
	/// </summary>
	public virtual void WindowLimits(int w, int x1, int y1, int x2, int y2)
	{
		if (!(windows[w].y >= (float)y1))
		{
			windows[w].y = (float)y1;
		}
		if (!(windows[w].y <= (float)(Screen.height - windows[w].height) - (float)y2))
		{
			windows[w].y = (float)(Screen.height - windows[w].height) - (float)y2;
		}
		if (!(windows[w].x >= (float)x1))
		{
			windows[w].x = (float)x1;
		}
		if (!(windows[w].x <= (float)(Screen.width - windows[w].width) - (float)x2))
		{
			windows[w].x = (float)(Screen.width - windows[w].width) - (float)x2;
		}
	}

	/// <summary>
	/// t holds the tab labels and m the menue names, in matching order, so m needs at least
	/// t.length entries. An entry equal to the string "null" disables its tab: clicks are ignored
	/// and the label turns red.
	/// </summary>
	public virtual void Tab1(Array t, Array m, Rect window)
	{
		SetWrite(1, "MC", Color.black);
		SetColor(Color.white);
		Draw(new Rect(0f, 80f, 1024f, 32f), tab_bg);
		GUI.BeginGroup(new Rect(70f, 83f, 1024f, 768f));
		for (int i = 0; i < t.length; i++)
		{
			// Tabs are 130 wide with a 10-pixel gap, at x = i * 140 inside the group.
			Rect position = new Rect(i * 140, 0f, 130f, 24f);
			// The button has empty text and only catches clicks. The label drawn after it shows
			// t[i] in the colour chosen in between.
			if ((bool)GUI.Button(position, string.Empty) && !RuntimeServices.EqualityOperator(m[i], "null"))
			{
				menue = (string)Boo.Lang.Runtime.RuntimeServices.Coerce(m[i], typeof(string));
				startFunction = true;
				sS_.PlaySound(1, 1f);
			}
			if (RuntimeServices.EqualityOperator(m[i], "null"))
			{
				SetColor(Color.red);
			}
			else
			{
				SetColor(Color.black);
			}
			// CheckHint takes screen coordinates, so the group offset and the window position are
			// added back. For example, with i = 2 and window.x = 100, the x is 280 + 100 + 70 =
			// 450.
			if (CheckHint((int)((float)(i * 140) + window.x + 70f), (int)(window.y + 83f), 130, 24))
			{
				SetColor(Color.grey);
			}
			// t[i] is untyped, so GUI.Label is called through the runtime invoke helper, which
			// picks the overload.
			UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[2] { position, t[i] }, typeof(MonoBehaviour));
		}
		GUI.EndGroup();
	}

	/// <summary>
	/// Same as Tab1, but for a second row 32 pixels lower. Its group starts at (100, 115), and the
	/// hover test below must use those same offsets.
	/// </summary>
	public virtual void Tab2(Array t, Array m, Rect window)
	{
		SetWrite(1, "MC", Color.black);
		SetColor(Color.white);
		Draw(new Rect(30f, 112f, 1024f, 32f), tab_bg);
		GUI.BeginGroup(new Rect(100f, 115f, 1024f, 768f));
		for (int i = 0; i < t.length; i++)
		{
			Rect position = new Rect(i * 140, 0f, 130f, 24f);
			if ((bool)GUI.Button(position, string.Empty) && !RuntimeServices.EqualityOperator(m[i], "null"))
			{
				menue = (string)Boo.Lang.Runtime.RuntimeServices.Coerce(m[i], typeof(string));
				startFunction = true;
				sS_.PlaySound(1, 1f);
			}
			if (RuntimeServices.EqualityOperator(m[i], "null"))
			{
				SetColor(Color.red);
			}
			else
			{
				SetColor(Color.black);
			}
			if (CheckHint((int)((float)(i * 140) + window.x + 100f), (int)(window.y + 115f), 130, 24))
			{
				SetColor(Color.grey);
			}
			UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[2] { position, t[i] }, typeof(MonoBehaviour));
		}
		GUI.EndGroup();
	}

	/// <summary>
	/// Unlike Tab1 and Tab2, a click also stores the index in tab, which highlights that tab in
	/// yellow on later passes. The hover position comes from windows[0], so this only lines up when
	/// drawn inside window 0.
	/// </summary>
	public virtual void TabMain(Array t, Array m)
	{
		SetWrite(1, "MC", colorWhite);
		GUI.BeginGroup(new Rect(160f, 102f, 1024f, 768f));
		for (int i = 0; i < t.length; i++)
		{
			Rect position = new Rect(i * 140, 0f, 130f, 28f);
			if ((bool)GUI.Button(position, string.Empty) && !RuntimeServices.EqualityOperator(m[i], "null"))
			{
				menue = (string)Boo.Lang.Runtime.RuntimeServices.Coerce(m[i], typeof(string));
				tab = i;
				startFunction = true;
				sS_.PlaySound(1, 1f);
			}
			// While a message box is open, the highlight and hover colouring are skipped and the
			// label keeps the colour set before. Clicks are still handled.
			if (messageBox.Length <= 0)
			{
				if (tab == i)
				{
					SetColor(Color.yellow);
				}
				else
				{
					SetColor(colorWhite);
				}
				if (CheckHint((int)((float)(i * 140) + windows[0].x + 160f), (int)(windows[0].y + 102f), 130, 28))
				{
					// Hovering a main tab raises the main bar window.
					GUI.BringWindowToFront(0);
					SetColor(Color.white);
				}
			}
			UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[2] { position, t[i] }, typeof(MonoBehaviour));
		}
		GUI.EndGroup();
	}

	/// <summary>
	/// Runs as the window function of window 9. It moves the window's stored rectangle 3 pixels
	/// right of and below Mouse, then leaves the drawing of the contents to
	/// produceScript_.RenderMausItem.
	/// </summary>
	public virtual void WindowMausItem()
	{
		windows[9].x = Mouse.x + 3;
		windows[9].y = Mouse.y + 3;
		produktionScript_.RenderMausItem();
	}

	/// <summary>
	/// w = 2 must match the id used in OnGUI, because the window reads and writes windows[2].
	/// </summary>
	public virtual void WindowPlayer(int window)
	{
		int w = 2;
		// The drag area stops 50 pixels short of the right edge, so the close button drawn at
		// width - 50 still gets clicks.
		GUI.DragWindow(new Rect(0f, 0f, windows[w].width - 50f, 200f));
		SetColor(Color.white);
		Draw(new Rect(-125f, -52f, 512f, 512f), bmpTabletPCSmall);
		GUI.BeginGroup(new Rect(29f, 55f, 1024f, 768f));
		SetColor(Color.white);
		Draw(new Rect(0f, 0f, 64f, 128f), foto);
		// playerFoto indexes managerFotos directly.
		Draw(new Rect(6f, 10f, 64f, 64f), managerFotos[playerFoto]);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(93f, 55f, 1024f, 768f));
		SetColor(new Color(1f, 1f, 1f, 1f));
		Draw(new Rect(0f, 0f, 136f, 20f), liste_balken);
		SetColor(new Color(0.7f, 0.7f, 0.7f, 1f));
		Draw(new Rect(0f, 20f, 136f, 20f), liste_balken);
		Draw(new Rect(0f, 40f, 136f, 20f), liste_balken);
		Draw(new Rect(0f, 60f, 136f, 20f), liste_balken);
		SetColor(Color.white);
		Draw(new Rect(2f, 2f, 16f, 16f), bmpInfo);
		SetWrite(2, "UL", Color.white);
		GUI.Label(new Rect(20f, -3f, 300f, 30f), textScript_.textD[335]);
		SetWrite(5, "UL", Color.white);
		UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[2]
		{
			new Rect(5f, 20f, 300f, 30f),
			myTeam[tSpielername]
		}, typeof(MonoBehaviour));
		GUI.Label(new Rect(5f, 40f, 300f, 30f), playerAlter.ToString() + " " + textScript_.textD[19]);
		GUI.Label(new Rect(5f, 60f, 300f, 30f), textScript_.textD[323]);
		SetWrite(5, "UR", Color.yellow);
		// This is right-aligned in a 123-wide rect on the same row as the label at y 60, so the
		// number sits at the end of that bar.
		GUI.Label(new Rect(5f, 60f, 123f, 30f), GetSpielpunkte().ToString());
		GUI.EndGroup();
		// The clamp runs inside the window function, so a drag past the margins is undone in the
		// same pass.
		WindowLimits(w, 10, 65, 10, 60);
		SetWrite(3, "MC", Color.black);
		GUI.Label(new Rect(30f, 30f, 1024f, 50f), "Player");
		GUI.BeginGroup(new Rect(29f, 140f, 1024f, 768f));
		SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
		Draw(new Rect(0f, 0f, 200f, 190f), liste_bg);
		SetColor(Color.red);
		// The content is 500 pixels tall and scrolls inside a 190-pixel view. The 21 rows at 15
		// pixels each fill 315 of it.
		scrollSpielpunkte = GUI.BeginScrollView(new Rect(0f, 0f, 200f, 190f), scrollSpielpunkte, new Rect(0f, 0f, 180f, 500f));
		SetColor(colorWhite);
		for (int i = 0; i < 21; i++)
		{
			Draw(new Rect(0f, 2 + i * 15, 240f, 15f), liste_balken);
		}
		SetWrite(5, "UL", Color.white);
		// Text ids 524 to 544 line up row by row with the 21 values drawn at the same y offsets
		// below. Adding a row means adding a label, a value and a stripe, and raising the loop
		// count.
		GUI.Label(new Rect(1f, 0f, 740f, 20f), textScript_.textD[524]);
		GUI.Label(new Rect(1f, 15f, 740f, 20f), textScript_.textD[525]);
		GUI.Label(new Rect(1f, 30f, 740f, 20f), textScript_.textD[526]);
		GUI.Label(new Rect(1f, 45f, 740f, 20f), textScript_.textD[527]);
		GUI.Label(new Rect(1f, 60f, 740f, 20f), textScript_.textD[528]);
		GUI.Label(new Rect(1f, 75f, 740f, 20f), textScript_.textD[529]);
		GUI.Label(new Rect(1f, 90f, 740f, 20f), textScript_.textD[530]);
		GUI.Label(new Rect(1f, 105f, 740f, 20f), textScript_.textD[531]);
		GUI.Label(new Rect(1f, 120f, 740f, 20f), textScript_.textD[532]);
		GUI.Label(new Rect(1f, 135f, 740f, 20f), textScript_.textD[533]);
		GUI.Label(new Rect(1f, 150f, 740f, 20f), textScript_.textD[534]);
		GUI.Label(new Rect(1f, 165f, 740f, 20f), textScript_.textD[535]);
		GUI.Label(new Rect(1f, 180f, 740f, 20f), textScript_.textD[536]);
		GUI.Label(new Rect(1f, 195f, 740f, 20f), textScript_.textD[537]);
		GUI.Label(new Rect(1f, 210f, 740f, 20f), textScript_.textD[538]);
		GUI.Label(new Rect(1f, 225f, 740f, 20f), textScript_.textD[539]);
		GUI.Label(new Rect(1f, 240f, 740f, 20f), textScript_.textD[540]);
		GUI.Label(new Rect(1f, 255f, 740f, 20f), textScript_.textD[541]);
		GUI.Label(new Rect(1f, 270f, 740f, 20f), textScript_.textD[542]);
		GUI.Label(new Rect(1f, 285f, 740f, 20f), textScript_.textD[543]);
		GUI.Label(new Rect(1f, 300f, 740f, 20f), textScript_.textD[544]);
		SetWrite(5, "UR", Color.yellow);
		GUI.Label(new Rect(1f, 0f, 175f, 20f), punkteRaceErster.ToString());
		GUI.Label(new Rect(1f, 15f, 175f, 20f), punkteRaceZweiter.ToString());
		GUI.Label(new Rect(1f, 30f, 175f, 20f), punkteRaceDritter.ToString());
		GUI.Label(new Rect(1f, 45f, 175f, 20f), punkteRaceTop10.ToString());
		GUI.Label(new Rect(1f, 60f, 175f, 20f), punkteQualiErster.ToString());
		GUI.Label(new Rect(1f, 75f, 175f, 20f), punkteQualiZweiter.ToString());
		GUI.Label(new Rect(1f, 90f, 175f, 20f), punkteQualiDritter.ToString());
		GUI.Label(new Rect(1f, 105f, 175f, 20f), punkteQualiTop10.ToString());
		GUI.Label(new Rect(1f, 120f, 175f, 20f), punkteDriverWMErster.ToString());
		GUI.Label(new Rect(1f, 135f, 175f, 20f), punkteDriverWMZweiter.ToString());
		GUI.Label(new Rect(1f, 150f, 175f, 20f), punkteDriverWMDritter.ToString());
		GUI.Label(new Rect(1f, 165f, 175f, 20f), punkteDriverWMTop10.ToString());
		GUI.Label(new Rect(1f, 180f, 175f, 20f), punkteTeamWMErster.ToString());
		GUI.Label(new Rect(1f, 195f, 175f, 20f), punkteTeamWMZweiter.ToString());
		GUI.Label(new Rect(1f, 210f, 175f, 20f), punkteTeamWMDritter.ToString());
		GUI.Label(new Rect(1f, 225f, 175f, 20f), punkteTeamWMTop10.ToString());
		GUI.Label(new Rect(1f, 240f, 175f, 20f), punkteSaisons.ToString());
		GUI.Label(new Rect(1f, 255f, 175f, 20f), punkteRennen.ToString());
		GUI.Label(new Rect(1f, 270f, 175f, 20f), punkteForschung.ToString());
		GUI.Label(new Rect(1f, 285f, 175f, 20f), punkteEigentum.ToString());
		GUI.Label(new Rect(1f, 300f, 175f, 20f), punkteGebaeude.ToString());
		GUI.EndScrollView();
		GUI.EndGroup();
		GUI.skin = guiSkinCloseButton;
		SetColor(Color.white);
		// Closing sets widgetPlayer to 0, so OnGUI stops drawing window 2 from the next pass. Hint
		// runs only when the button was not clicked.
		if ((bool)GUI.Button(new Rect(windows[w].width - 50f, 7f, 32f, 32f), string.Empty))
		{
			sS_.PlaySound(8, 1f);
			widgetPlayer = 0;
		}
		else
		{
			Hint();
		}
	}
}
