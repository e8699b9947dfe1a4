/*
 * Draws the top bar of the management screen and supplies the small helpers its windows share:
 * money and date formatting, flag and logo drawing, and mouse-hover hints. All drawing uses
 * immediate-mode GUI, so each method runs on every GUI pass and keeps no layout state.
 * WindowMainbar reads and writes the shared `room` and `tab` fields, which pick the tab strip
 * passed to TabMain. It also starts the email menu through `menue` and `startFunction`. Hover
 * tests go through CheckHint and add `windows[0]`'s position to local coordinates, so the main bar
 * is taken to be window 0. SetHint stores a hint and Hint draws it once, then clears it.
 */
using UnityEngine;
using System;
using Mono.Data.Sqlite;

public partial class interfaceScript : MonoBehaviour
{
	public virtual void WindowPersonalLeistung(int windowID)
	{
		// The background strip is drawn first so that the seven staff groups below paint over it.
		GUI.DrawTexture (new Rect(10, 0, 1024, 128), guiPersonalBar, ScaleMode.StretchToFill, true);
		float breite = 0;
		GUI.BeginGroup(new Rect(150, 6, 300, 300));
			// A faded icon sits at the first icon slot, so a count of zero still shows which staff
			// type the group stands for.
			SetColor(new Color(1, 1, 1, 0.3f));
			Draw(new Rect(30*1, 0, 20, 20), iconDesigner); 
			// The count label is drawn twice, first after SetWrite with black at (0,0) and then
			// after SetColor white at (1,1), so the value gets a one-pixel shadow.
			SetWrite(5, "UR", Color.black);
			GUI.Label (new Rect (0, 0, 26, 30), myTeam[tLeistungDesigner]+":");
			SetColor(Color.white);	
			GUI.Label (new Rect (1, 1, 26, 30), myTeam[tLeistungDesigner]+":");
			// Spreads the icons over about 200 pixels but never more than 30 apart. For example, 4
			// staff give 200/4 = 50, which is capped to 30, so icons land at x 30, 60, 90 and 120.
			// With 10 staff the step is 20, and the 20-pixel icons touch. With 0 staff the float
			// division gives infinity, which the cap turns into 30, and the loop draws nothing.
			breite = 200 / Convert.ToSingle(myTeam[tLeistungDesigner]);
			if(breite > 30) breite = 30;
			// Draws one full-colour icon per staff member. The first one covers the faded
			// placeholder.
			for(var i = 0; i < Convert.ToSingle(myTeam[tLeistungDesigner]) ; i++)
				Draw(new Rect(30+(i*breite), 0, 20, 20), iconDesigner);
		GUI.EndGroup();
		// The remaining groups repeat the same pattern, one per staff type. Columns are at x 150,
		// 450 and 750, and rows are at y 6, 29 and 52.
		GUI.BeginGroup(new Rect(450, 6, 300, 300));
			SetColor(new Color(1, 1, 1, 0.3f));
			Draw(new Rect(30*1, 0, 20, 20), iconMechaniker); 
			SetWrite(5, "UR", Color.black);
			GUI.Label (new Rect (0, 0, 26, 30), myTeam[tLeistungMechaniker]+":");
			SetColor(Color.white);	
			GUI.Label (new Rect (1, 1, 26, 30), myTeam[tLeistungMechaniker]+":");
			breite = 200 / Convert.ToSingle(myTeam[tLeistungMechaniker]);
			if(breite > 30) breite = 30;
			for(var i = 0; i < Convert.ToSingle(myTeam[tLeistungMechaniker]) ; i++)
				Draw(new Rect(30+(i*breite), 0, 20, 20), iconMechaniker);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(750, 6, 300, 300));
			SetColor(new Color(1, 1, 1, 0.3f));
			Draw(new Rect(30*1, 0, 20, 20), iconMarketing); 
			SetWrite(5, "UR", Color.black);
			GUI.Label (new Rect (0, 0, 26, 30), myTeam[tLeistungMarketing]+":");
			SetColor(Color.white);	
			GUI.Label (new Rect (1, 1, 26, 30), myTeam[tLeistungMarketing]+":");
			breite = 200 / Convert.ToSingle(myTeam[tLeistungMarketing]);
			if(breite > 30) breite = 30;
			for(var i = 0; i < Convert.ToSingle(myTeam[tLeistungMarketing]) ; i++)
				Draw(new Rect(30+(i*breite), 0, 20, 20), iconMarketing);
		GUI.EndGroup();
		// Zweite Reihe
		GUI.BeginGroup(new Rect(150, 29, 300, 300));
			SetColor(new Color(1, 1, 1, 0.3f));
			Draw(new Rect(30*1, 0, 20, 20), iconTrainer); 
			SetWrite(5, "UR", Color.black);
			GUI.Label (new Rect (0, 0, 26, 30), myTeam[tLeistungTrainer]+":");
			SetColor(Color.white);	
			GUI.Label (new Rect (1, 1, 26, 30), myTeam[tLeistungTrainer]+":");
			breite = 200 / Convert.ToSingle(myTeam[tLeistungTrainer]);
			if(breite > 30) breite = 30;
			for(var i = 0; i < Convert.ToSingle(myTeam[tLeistungTrainer]) ; i++)
				Draw(new Rect(30+(i*breite), 0, 20, 20), iconTrainer);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(450, 29, 300, 300));
			SetColor(new Color(1, 1, 1, 0.3f));
			Draw(new Rect(30*1, 0, 20, 20), iconRenningenieur); 
			SetWrite(5, "UR", Color.black);
			GUI.Label (new Rect (0, 0, 26, 30), myTeam[tLeistungRenningenieur]+":");
			SetColor(Color.white);	
			GUI.Label (new Rect (1, 1, 26, 30), myTeam[tLeistungRenningenieur]+":");
			breite = 200 / Convert.ToSingle(myTeam[tLeistungRenningenieur]);
			if(breite > 30) breite = 30;
			for(var i = 0; i < Convert.ToSingle(myTeam[tLeistungRenningenieur]) ; i++)
				Draw(new Rect(30+(i*breite), 0, 20, 20), iconRenningenieur);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(750, 29, 300, 300));
			SetColor(new Color(1, 1, 1, 0.3f));
			Draw(new Rect(30*1, 0, 20, 20), iconFanbetreuer); 
			SetWrite(5, "UR", Color.black);
			GUI.Label (new Rect (0, 0, 26, 30), myTeam[tLeistungFanbetreuer]+":");
			SetColor(Color.white);	
			GUI.Label (new Rect (1, 1, 26, 30), myTeam[tLeistungFanbetreuer]+":");
			breite = 200 / Convert.ToSingle(myTeam[tLeistungFanbetreuer]);
			if(breite > 30) breite = 30;
			for(var i = 0; i < Convert.ToSingle(myTeam[tLeistungFanbetreuer]) ; i++)
				Draw(new Rect(30+(i*breite), 0, 20, 20), iconFanbetreuer);
		GUI.EndGroup();
		// Dritte Reihe
		GUI.BeginGroup(new Rect(150, 52, 300, 300));
			SetColor(new Color(1, 1, 1, 0.3f));
			Draw(new Rect(30*1, 0, 20, 20), iconBoxencrew); 
			SetWrite(5, "UR", Color.black);
			GUI.Label (new Rect (0, 0, 26, 30), myTeam[tLeistungBoxencrew]+":");
			SetColor(Color.white);	
			GUI.Label (new Rect (1, 1, 26, 30), myTeam[tLeistungBoxencrew]+":");
			breite = 200 / Convert.ToSingle(myTeam[tLeistungBoxencrew]);
			if(breite > 30) breite = 30;
			for(var i = 0; i < Convert.ToSingle(myTeam[tLeistungBoxencrew]) ; i++)
				Draw(new Rect(30+(i*breite), 0, 20, 20), iconBoxencrew);
		GUI.EndGroup();
	}

	public virtual void WindowNextRace(int windowID)
	{
		SetColor(Color.white);
		// `streckenkalender[nextRace]` turns the race's calendar position into a track index. That
		// index picks the flag bar, the track image and the track-name text at 700 plus the index.
		Draw(new Rect (10, 0, 1002, 95), flagbars[streckenkalender[nextRace]]);
		Draw (new Rect (500, 0, 95, 95), tracks[streckenkalender[nextRace]]);
		SetWrite(4, "UR", Color.white);
		GUI.Label (new Rect (10, 10, 990, 50), textScript_.textD[700+streckenkalender[nextRace]]);
		SetWrite(2, "UR", colorWhite);
		string rennenString = String.Empty;
		// The event stage picks both the date array and the caption text: 0 uses dateTraining with
		// text 216, 1 uses dateQuali with 217, and 2 uses dateRace with 218. Any other value
		// leaves out the date line.
		switch(nextEvent)
		{
			case 0:
				rennenString = textScript_.textD[216];
				GUI.Label (new Rect (10, 40, 990, 50), GetDatum(dateTraining[nextRace], false)+", "+rennenString);
				break;
			case 1:
				rennenString = textScript_.textD[217];
				GUI.Label (new Rect (10, 40, 990, 50), GetDatum(dateQuali[nextRace], false)+", "+rennenString);
				break;
			case 2:
				rennenString = textScript_.textD[218];
				GUI.Label (new Rect (10, 40, 990, 50), GetDatum(dateRace[nextRace], false)+", "+rennenString);
				break;
		}
	}

	public virtual void WindowMainbar(int windowID)
	{
		SetWrite(4, "UL", Color.white);
		Draw (new Rect (159, 98, 1024, 32), gui_untermenue);
		Draw (new Rect (0, 0, 1024, 128), gui_overlay_oben);
		// The `myTeam.length > 0` guards below skip the logo and names until team data is loaded,
		// because those lines index into myTeam.
		Kalender(466, 1);
		if(myTeam.length > 0) RenderLogo(Convert.ToInt32(myTeam[tLogo]), 40, 5, 64, 64);
		if(emailsUngelesen > 0)
		{
			SetWrite(5, "UR", Color.white);
			GUI.Label (new Rect (0, 77, 40, 50), "("+emailsUngelesen+")");
			// Only the icon drawing depends on `oneSec`. The hover and click test below runs
			// whether or not the icon was drawn in this pass.
			if(oneSec < 1.0f)
			Draw (new Rect (42, 78, 16, 16), iconEmail);
			// Hover opens the email inbox only while no message box is open. `MBLeftUp` is cleared
			// after use, so one mouse release triggers the menu change and sound once.
			if(CheckHint((int)(42+windows[0].x), (int)(78+windows[0].y), 16, 16))
			if(messageBox == String.Empty)
			{
				if(MBLeftUp == true)
				{
					menue = "Menue_EmailEingang"; 
					startFunction = true;
					sS_.PlaySound(8, 1.0f);
					MBLeftUp = false;
				}
				// A red icon is drawn over the normal one while the mouse hovers over it.
				SetColor(Color.red);
				Draw (new Rect (42, 78, 16, 16), iconEmail);
			}
		}
		SetWrite(4, "UL", Color.black);
		// Each name is drawn black at offsets (-1,-1) and (+1,+1) and then in colorWhite at the
		// centre, giving a dark outline.
		if(myTeam.length > 0) GUI.Label (new Rect (119, -1, 500, 50), (string)myTeam[tName]);
		SetWrite(4, "UL", Color.black);
		if(myTeam.length > 0) GUI.Label (new Rect (121, 1, 500, 50), (string)myTeam[tName]);
		SetWrite(4, "UL", colorWhite);
		if(myTeam.length > 0) GUI.Label (new Rect (120, 0, 500, 50), (string)myTeam[tName]);
		SetWrite(2, "UL", Color.black);
		if(myTeam.length > 0) GUI.Label (new Rect (119, 34, 500, 50), (string)myTeam[tSpielername]);
		SetWrite(2, "UL", Color.black);
		if(myTeam.length > 0) GUI.Label (new Rect (121, 36, 500, 50), (string)myTeam[tSpielername]);
		SetWrite(2, "UL", colorWhite);
		if(myTeam.length > 0) GUI.Label (new Rect (120, 35, 500, 50), (string)myTeam[tSpielername]);
		
		GUI.BeginGroup(new Rect(180, 75, 1024, 768));
			// The buttons have no text and serve only as click areas. Their captions are drawn as
			// separate labels afterwards. Each button sets `room` from 1 to 5 and resets `tab` to
			// -1.
			if(GUI.Button(new Rect (0, 0, 150, 27), ""))
			{
				sS_.PlaySound(1, 1.0f);
				room = 1; tab = -1;
			}
			// When IsTodayARaceOnlyCheck() holds and the next event is the race, the buttons for
			// rooms 2 and 3 are not created, so those rooms cannot be entered.
			if(IsTodayARaceOnlyCheck() == true && nextEvent == 2)
			{}
			else
			{
			if(GUI.Button(new Rect (160, 0, 150, 27), ""))
			{
				sS_.PlaySound(1, 1.0f);
				room = 2; tab = -1;
			}
			if(GUI.Button(new Rect (320, 0, 150, 27), ""))
			{
				sS_.PlaySound(1, 1.0f);
				room = 3; tab = -1;
			}
			}
			if(GUI.Button(new Rect (480, 0, 150, 27), ""))
			{
				sS_.PlaySound(1, 1.0f);
				room = 4; tab = -1;
			}
			if(GUI.Button(new Rect (640, 0, 150, 27), ""))
			{
				sS_.PlaySound(1, 1.0f);
				room = 5; tab = -1;
			}
			SetWrite(2, "MC", Color.black);
			// The group shifted by (-1,-1) draws black shadow copies of the five captions under
			// the foreground labels.
			GUI.BeginGroup(new Rect(-1, -1, 1024, 768));
				GUI.Label (new Rect (0, 0, 150, 27), textScript_.textD[52]);
			// The condition covers only the SetColor call. The two captions that follow are always
			// drawn, but dimmed while rooms 2 and 3 are locked. SetWrite then sets black again for
			// the last two shadows.
			if(IsTodayARaceOnlyCheck() == true && nextEvent == 2)
				SetColor(new Color(0, 0, 0, 0.3f));
				GUI.Label (new Rect (160, 0, 150, 27), textScript_.textD[269]);
				GUI.Label (new Rect (320, 0, 150, 27), textScript_.textD[1647]);
				SetWrite(2, "MC", Color.black);
				GUI.Label (new Rect (480, 0, 150, 27), textScript_.textD[1648]);
				GUI.Label (new Rect (640, 0, 150, 27), textScript_.textD[1649]);
			GUI.EndGroup();
			SetWrite(2, "MC", Color.white);
			// Eingang
			if(room == 1) SetColor(Color.yellow);
			else SetColor(colorWhite);
			// The caption colour is decided in order: yellow for the current room, otherwise
			// colorWhite, then white on hover when no message box is open. For the locked rooms, a
			// grey transparent colour is applied last and overrides both.
			if(messageBox.Length <= 0)
				if(CheckHint((int)(0+windows[0].x+180), (int)(0+windows[0].y+75), 150, 27)) 
					SetColor(Color.white);
				GUI.Label (new Rect (0, 0, 150, 27), textScript_.textD[52]);
			// Fahrer
			if(room == 2) SetColor(Color.yellow);
			else SetColor(colorWhite);
			if(messageBox.Length <= 0)
				if(CheckHint((int)(160+windows[0].x+180), (int)(0+windows[0].y+75), 150, 27)) 
					SetColor(Color.white);
			if(IsTodayARaceOnlyCheck() == true && nextEvent == 2)
				SetColor(new Color(0.5f, 0.5f, 0.5f, 0.3f));
			GUI.Label (new Rect (160, 0, 150, 27), textScript_.textD[269]);
			// Technik
			if(room == 3) SetColor(Color.yellow);
			else SetColor(colorWhite);
			if(messageBox.Length <= 0)
				if(CheckHint((int)(320+windows[0].x+180), (int)(0+windows[0].y+75), 150, 27)) 
					SetColor(Color.white);
			if(IsTodayARaceOnlyCheck() == true && nextEvent == 2)
				SetColor(new Color(0.5f, 0.5f, 0.5f, 0.3f));
			GUI.Label (new Rect (320, 0, 150, 27), textScript_.textD[1647]);
			// Forschung
			if(room == 4) SetColor(Color.yellow);
			else SetColor(colorWhite);
			if(messageBox.Length <= 0)
				if(CheckHint((int)(480+windows[0].x+180), (int)(0+windows[0].y+75), 150, 27)) 
					SetColor(Color.white);
			GUI.Label (new Rect (480, 0, 150, 27), textScript_.textD[1648]);
			// Marketing
			if(room == 5) SetColor(Color.yellow);
			else SetColor(colorWhite);
			if(messageBox.Length <= 0)
				if(CheckHint((int)(640+windows[0].x+180), (int)(0+windows[0].y+75), 150, 27)) 
					SetColor(Color.white);
			GUI.Label (new Rect (640, 0, 150, 27), textScript_.textD[1649]);
		GUI.EndGroup();
		// Captions and menu identifiers are parallel arrays, and entries with the same index
		// belong together. Room 1 has six entries, 2 has four, 3 has five, 4 has two and 5 has
		// six. Any other `room` value draws no tab strip.
		switch(room)
		{
			case 1: TabMain(new UnityScript.Lang.Array(new object[] {textScript_.textD[1533],textScript_.textD[1534],textScript_.textD[1535],textScript_.textD[1536],textScript_.textD[1537],textScript_.textD[1538]}),
			 new UnityScript.Lang.Array(new object[] {"Menue_EmailEingang", "Menue_RennUebersicht",  "Menue_KonstrukteurTabelle", "Menue_HistoryKonstrukteur", "Menue_TeamUebersicht", "Menue_Regeln" }));
			break;
			case 2: TabMain(new UnityScript.Lang.Array(new object[] {textScript_.textD[1539],textScript_.textD[1540],textScript_.textD[1541],textScript_.textD[1542]}),
			new UnityScript.Lang.Array(new object[] { "Menue_ErsterFahrer", "Menue_PersonalUebersicht", "Menue_Fahrertraining", "Menue_Boxencrew"}));
			break;
			case 3: TabMain(new UnityScript.Lang.Array(new object[] {textScript_.textD[1543],textScript_.textD[1544],textScript_.textD[1545],textScript_.textD[1546],textScript_.textD[1547]}),
			new UnityScript.Lang.Array(new object[] { "Menue_Aerodynamik1", "Menue_LieferantenAero", "Menue_Windkanal", "Menue_Testfahrt", "Menue_Lackierer"}));
			break;
			case 4: TabMain(new UnityScript.Lang.Array(new object[] {textScript_.textD[1548],textScript_.textD[1549]}),
			new UnityScript.Lang.Array(new object[] { "Menue_Forschung", "Menue_ProduktionAero"}));
			break;
			case 5: TabMain(new UnityScript.Lang.Array(new object[] {textScript_.textD[1550],textScript_.textD[1551],textScript_.textD[1552],textScript_.textD[1553],textScript_.textD[1554],textScript_.textD[1555]}),
			new UnityScript.Lang.Array(new object[] { "Menue_Teamgelaende", "Menue_Fanartikel", "Menue_Sponsoren", "Menue_FinanzenAktuell", "Menue_Kredite", "Menue_Privat"}));
			break;
		}
	}

	public virtual void RenderLogo(int i, int x, int y, int width, int height)
	{
		// `i` indexes `teamlogo` directly. The texture is stretched to fill the given rectangle.
		GUI.DrawTexture(new Rect (x, y, width, height), teamlogo[i], ScaleMode.StretchToFill, true);
	}

	public virtual void RenderNation(int i, int x, int y)
	{
		// Flags are always drawn at a fixed 22×15 size.
		GUI.DrawTexture(new Rect (x, y, 22, 15), nation[i], ScaleMode.StretchToFill, true);
	}
	// MONEY
	public virtual string GetMoney(int i)
	{
		string s;
		int value = 0;
		bool pos = true;
		bool neg = false;
		if(i < 0)
		{
			// `i - i*2` equals `-i`, so the digits are formatted from the absolute value and the
			// sign is added back at the end.
			i = i-(i*2);
			neg = true;
		}
		s = i.ToString();
		int length = s.Length;
		string str = String.Empty;
		// Digits are copied from right to left, with a dot inserted after every third one unless
		// it is the leftmost digit. For example, 1234567 becomes "1.234.567", and 1000 becomes
		// "1.000". Zero gives "0$".
		for(int j = length; j > 0; j--)
		{
			str = s[j-1]+str;
			value++;
			if(value == 3 && j > 1)
			{
				str = "."+str;
				value = 0;
			}
		}
		s = str+"$";
		// Since `pos` is always true, this adds the minus sign exactly when the input was
		// negative, so -1234567 gives "-1.234.567$".
		if(neg == pos) s = "-"+s;
		return s;
	}

	public virtual bool CheckHint(int x, int y, int width, int height)
	{
		// The comparisons are strict, so a pointer exactly on an edge does not count as inside.
		// Callers pass screen-space values, which is why the window and group offsets are added.
		if(Mouse.x > x && Mouse.x < x+width && Mouse.y > y && Mouse.y < y+height)
			return true;
		return false;
	}

	public virtual void SetHint(string c, int x, int y)
	{
		// Only stores the text and position. Nothing is drawn until Hint runs.
		hintString = c; hintPos = new Vector2(x, y);
	}

	public virtual void Hint()
	{
		if(hintString.Length <= 0)  return;
		// The width is measured with `guiStyle001` and widened by 30 pixels. The height is fixed
		// at 30.
		var size = guiStyle001.CalcSize(new GUIContent(hintString));
		// The hint skin stays assigned to `GUI.skin` after this method returns.
		GUI.skin = guiSkinHint;
		SetColor(Color.white);
		GUI.Button (new Rect (hintPos.x, hintPos.y, size.x+30, 30), "");
		SetColor(Color.black);
		GUI.Label (new Rect (hintPos.x, hintPos.y, size.x+30, 30), hintString);
		// The hint is cleared once drawn, so it stays visible only if SetHint is called again on
		// each pass.
		hintString = String.Empty;
	}

	public virtual string GetDatum(int tag, bool small)
	{
		// `tag` is a day of the year from 1 to 365 in a year without leap days. The method
		// subtracts month lengths until the remainder fits a month. Month names are texts 500 to
		// 511, or 512 to 523 when `small` is set. For example, tag 60 minus 31 leaves 29, which
		// exceeds 28, so minus 28 leaves 1, and the result is "1." plus the March text.
		int _tag = tag;
		int smallTxt = 0;
		if(small == true) smallTxt += 12;
		if(_tag >= 1 && _tag <= 31) return _tag+"."+textScript_.textD[500+smallTxt];
		else { _tag -= 31; }
		if(_tag >= 1 && _tag <= 28) return _tag+"."+textScript_.textD[501+smallTxt];
		else { _tag -= 28; }
		if(_tag >= 1 && _tag <= 31) return _tag+"."+textScript_.textD[502+smallTxt];
		else { _tag -= 31; }
		if(_tag >= 1 && _tag <= 30) return _tag+"."+textScript_.textD[503+smallTxt];
		else { _tag -= 30; }
		if(_tag >= 1 && _tag <= 31) return _tag+"."+textScript_.textD[504+smallTxt];
		else { _tag -= 31; }
		if(_tag >= 1 && _tag <= 30) return _tag+"."+textScript_.textD[505+smallTxt];
		else { _tag -= 30; }
		if(_tag >= 1 && _tag <= 31) return _tag+"."+textScript_.textD[506+smallTxt];
		else { _tag -= 31; }
		if(_tag >= 1 && _tag <= 31) return _tag+"."+textScript_.textD[507+smallTxt];
		else { _tag -= 31; }
		if(_tag >= 1 && _tag <= 30) return _tag+"."+textScript_.textD[508+smallTxt];
		else { _tag -= 30; }
		if(_tag >= 1 && _tag <= 31) return _tag+"."+textScript_.textD[509+smallTxt];
		else { _tag -= 31; }
		if(_tag >= 1 && _tag <= 30) return _tag+"."+textScript_.textD[510+smallTxt];
		else { _tag -= 30; }
		if(_tag >= 1 && _tag <= 31) return _tag+"."+textScript_.textD[511+smallTxt];
		else { _tag -= 31; }
		// Days below 1 or above 365 get through all twelve checks and return null.
		return null;
	}

	public virtual string GetMonat(int tag, bool small)
	{
		// Walks the same month table as GetDatum but returns only the month name. For example, tag
		// 32 gives the February text, and values outside 1 to 365 give null.
		int _tag = tag;
		int smallTxt = 0;
		if(small == true) smallTxt += 12;
		if(_tag >= 1 && _tag <= 31) return textScript_.textD[500+smallTxt];
		else { _tag -= 31; }
		if(_tag >= 1 && _tag <= 28) return textScript_.textD[501+smallTxt];
		else { _tag -= 28; }
		if(_tag >= 1 && _tag <= 31) return textScript_.textD[502+smallTxt];
		else { _tag -= 31; }
		if(_tag >= 1 && _tag <= 30) return textScript_.textD[503+smallTxt];
		else { _tag -= 30; }
		if(_tag >= 1 && _tag <= 31) return textScript_.textD[504+smallTxt];
		else { _tag -= 31; }
		if(_tag >= 1 && _tag <= 30) return textScript_.textD[505+smallTxt];
		else { _tag -= 30; }
		if(_tag >= 1 && _tag <= 31) return textScript_.textD[506+smallTxt];
		else { _tag -= 31; }
		if(_tag >= 1 && _tag <= 31) return textScript_.textD[507+smallTxt];
		else { _tag -= 31; }
		if(_tag >= 1 && _tag <= 30) return textScript_.textD[508+smallTxt];
		else { _tag -= 30; }
		if(_tag >= 1 && _tag <= 31) return textScript_.textD[509+smallTxt];
		else { _tag -= 31; }
		if(_tag >= 1 && _tag <= 30) return textScript_.textD[510+smallTxt];
		else { _tag -= 30; }
		if(_tag >= 1 && _tag <= 31) return textScript_.textD[511+smallTxt];
		else { _tag -= 31; }
		return null;
	}
}
