/*
 * Draws immediate-mode GUI for a set of modal message boxes, a seven-day calendar strip and the
 * bottom bar of a partial MonoBehaviour. Each MB_ method first dims the whole screen with
 * liste_balken, then either draws a 500x300 box or hands drawing to mmS_. The shared string
 * messageBox is set by the bottom-bar buttons to names matching these methods, such as
 * "MB_Tutorial" and "MB_Optionen", and the box buttons reset it to empty. Kalender writes daysToGo
 * from its day buttons, and WindowDownbar advances scrollTextX every frame to scroll tutorialText.
 */
using UnityEngine;

public partial class interfaceScript : MonoBehaviour {
	
	/// <summary>
	/// Asks for a save name; the confirm button closes the box only when spielstandName is
	/// non-empty, storing it under "savename" plus the slot number, e.g. slot 2 gives key
	/// "savename2". An empty name leaves the box open and stores nothing.
	/// </summary>
	public virtual void MB_Savename () {
		Rect b = new Rect(0,0,1,1);
	  
		SetColor(new Color(0.1f,0.1f,0.1f,1));
		Draw(new Rect(0,0,Screen.width,Screen.height),liste_balken);
		
		// The group origin is the screen centre minus half the box size, so on 1024x768 it sits at
		// (262,234); all rects inside are relative to that origin.
		GUI.BeginGroup (new Rect(Screen.width/2-250,Screen.height/2-150,500,300));
		GUI.skin = guiSkinMessageBox;
		SetColor(Color.white);
		GUI.Box (new Rect(0,0,500,300),"");
		  
		SetWrite(3,"MC",Color.black);
		SetColor(Color.grey);
		  
		GUI.contentColor = Color.black;
		// TextField returns the edited text each frame, so it must be assigned back or typing is
		// lost; input is capped at 25 characters.
		spielstandName = GUI.TextField(new Rect(100,100,300,30), spielstandName, 25); 
		  
		GUI.skin = guiSkinButton;
		  
		b = new Rect(210,200,100,25);
		SetColor(Color.white);
		// The button has an empty caption; the label drawn afterwards on the same rect b puts the
		// text on top of it.
		if (GUI.Button(b,"")) {
			if (spielstandName.Length > 0) {
				messageBox = "";
				sS_.PlaySound(8,1.0f);
				PlayerPrefs.SetString("savename"+saveslot.ToString(),spielstandName);
			}
		}
		SetWrite(1,"MC",Color.black);
		GUI.Label(b,textScript_.textD[96]);
		  
		  
		SetWrite(3,"UC",colorGrey);
		GUI.Label(new Rect(0,50,500,300),textScript_.textD[1718]);
		GUI.EndGroup();
	}
	
	/// <summary>
	/// Shares its layout with the two methods below: both the top-right close button and the bottom
	/// button only clear messageBox and play sound 8, and only the body text index differs.
	/// </summary>
	public virtual void MB_KomponentenFehlen () {
		Rect b = new Rect(0,0,1,1);
	  
		SetColor(new Color(0.1f,0.1f,0.1f,1));
		Draw(new Rect(0,0,Screen.width,Screen.height),liste_balken);
		
		GUI.BeginGroup (new Rect(Screen.width/2-250,Screen.height/2-150,500,300));
		GUI.skin = guiSkinMessageBox;
		SetColor(Color.white);
		GUI.Box (new Rect(0,0,500,300),"");
		  
		GUI.skin = guiSkinCloseButton;
		SetColor(Color.white);
		if (GUI.Button(new Rect(440,15,48,48),"")) {
			messageBox = "";
			sS_.PlaySound(8,1.0f);
		}
		  
		GUI.skin = guiSkinButton;
		b = new Rect(210,200,100,25);
		SetColor(Color.white);
		if (GUI.Button(b,"")) {
			messageBox = "";
			sS_.PlaySound(8,1.0f);
		}
		SetWrite(1,"MC",Color.black);
		GUI.Label(b,textScript_.textD[96]);
		  
		  
		SetWrite(3,"UC",colorGrey);
		GUI.Label(new Rect(0,50,500,300),textScript_.textD[455]);
		  
		SetWrite(1,"UC",colorGrey);
		GUI.Label(new Rect(25,100,450,300),textScript_.textD[1701]);
		GUI.EndGroup();
	}
	
	public virtual void MB_VerboteneKomponente () {
		Rect b = new Rect(0,0,1,1);
	  
		SetColor(new Color(0.1f,0.1f,0.1f,1));
		Draw(new Rect(0,0,Screen.width,Screen.height),liste_balken);
		
		GUI.BeginGroup (new Rect(Screen.width/2-250,Screen.height/2-150,500,300));
		GUI.skin = guiSkinMessageBox;
		SetColor(Color.white);
		GUI.Box (new Rect(0,0,500,300),"");
		  
		GUI.skin = guiSkinCloseButton;
		SetColor(Color.white);
		if (GUI.Button(new Rect(440,15,48,48),"")) {
			messageBox = "";
			sS_.PlaySound(8,1.0f);
		}
		  
		GUI.skin = guiSkinButton;
		b = new Rect(210,200,100,25);
		SetColor(Color.white);
		if (GUI.Button(b,"")) {
			messageBox = "";
			sS_.PlaySound(8,1.0f);
		}
		SetWrite(1,"MC",Color.black);
		GUI.Label(b,textScript_.textD[96]);
		  
		  
		SetWrite(3,"UC",colorGrey);
		GUI.Label(new Rect(0,50,500,300),textScript_.textD[455]);
		  
		SetWrite(1,"UC",colorGrey);
		GUI.Label(new Rect(25,100,450,300),textScript_.textD[1707]);
		GUI.EndGroup();
	}
	
	public virtual void MB_ReifenRegel () {
		Rect b = new Rect(0,0,1,1);
	  
		SetColor(new Color(0.1f,0.1f,0.1f,1));
		Draw(new Rect(0,0,Screen.width,Screen.height),liste_balken);
		
		GUI.BeginGroup (new Rect(Screen.width/2-250,Screen.height/2-150,500,300));
		GUI.skin = guiSkinMessageBox;
		SetColor(Color.white);
		GUI.Box (new Rect(0,0,500,300),"");
		  
		GUI.skin = guiSkinCloseButton;
		SetColor(Color.white);
		if (GUI.Button(new Rect(440,15,48,48),"")) {
			messageBox = "";
			sS_.PlaySound(8,1.0f);
		}
		  
		GUI.skin = guiSkinButton;
		b = new Rect(210,200,100,25);
		SetColor(Color.white);
		if (GUI.Button(b,"")) {
			messageBox = "";
			sS_.PlaySound(8,1.0f);
		}
		SetWrite(1,"MC",Color.black);
		GUI.Label(b,textScript_.textD[96]);
		  
		  
		SetWrite(3,"UC",colorGrey);
		GUI.Label(new Rect(0,50,500,300),textScript_.textD[455]);
		  
		SetWrite(1,"UC",colorGrey);
		GUI.Label(new Rect(25,100,450,300),textScript_.textD[1703]);
		GUI.EndGroup();
	}
	
	/// <summary>
	/// Only dims the screen and draws no buttons, so nothing in this method clears messageBox.
	/// </summary>
	public virtual void MB_Warten () {
		SetColor(new Color(0.1f,0.1f,0.1f,1));
		Draw(new Rect(0,0,Screen.width,Screen.height),liste_balken);
	}
	
	/// <summary>
	/// Dims the screen, then leaves all drawing and input to mmS_ with argument 0; the save and
	/// load boxes below follow the same pattern.
	/// </summary>
	public virtual void MB_Optionen () {
		int i = 0;
	  
		SetColor(new Color(0.1f,0.1f,0.1f,1));
		Draw(new Rect(0,0,Screen.width,Screen.height),liste_balken);
		
		mmS_.Menue_Optionen(i);
	}
	
	public virtual void MB_Saven () {
		int i = 0;
	  
		SetColor(new Color(0.1f,0.1f,0.1f,1));
		Draw(new Rect(0,0,Screen.width,Screen.height),liste_balken);
	  
		mmS_.Menue_Saven(i);
	}
	
	public virtual void MB_Laden () {
		int i = 0;
	  
		SetColor(new Color(0.1f,0.1f,0.1f,1));
		Draw(new Rect(0,0,Screen.width,Screen.height),liste_balken);
	  
		mmS_.Menue_Laden(i);
	}
	
	/// <summary>
	/// Shows tutorialText, the same text that scrolls in the bottom bar, with the OK button lower
	/// than in the other boxes to leave room for it.
	/// </summary>
	public virtual void MB_Tutorial  () {
		Rect b = new Rect(0,0,1,1);
	  
		SetColor(new Color(0.1f,0.1f,0.1f,1));
		Draw(new Rect(0,0,Screen.width,Screen.height),liste_balken);
		
		GUI.BeginGroup (new Rect(Screen.width/2-250,Screen.height/2-150,500,300));
		GUI.skin = guiSkinMessageBox;
		SetColor(Color.white);
		GUI.Box (new Rect(0,0,500,300),"");
		  
		GUI.skin = guiSkinCloseButton;
		SetColor(Color.white);
		if (GUI.Button(new Rect(440,15,48,48),"")) {
			messageBox = "";
			sS_.PlaySound(8,1.0f);
		}
		  
		GUI.skin = guiSkinButton;
		b = new Rect(210,230,100,25);
		SetColor(Color.white);
		if (GUI.Button(b,"")) {
			messageBox = "";
			sS_.PlaySound(8,1.0f);
		}
		SetWrite(1,"MC",Color.black);
		GUI.Label(b,textScript_.textD[96]);
		  
		SetWrite(3,"UC",colorGrey);
		GUI.Label(new Rect(0,50,500,300),textScript_.textD[498]);
		  
		SetWrite(0,"UC",colorGrey);
		GUI.Label(new Rect(25,80,450,300),tutorialText);
		GUI.EndGroup();
	}
	
	/// <summary>
	/// Draws seven 75-pixel cells starting at the current day, offset by x and y; cell i shows day
	/// aktTag+i.
	/// </summary>
	public virtual void Kalender (int x, int y) {
		int i = 0;
		int b = 0;
		  
		GUI.skin = guiSkinNull;
 
		GUI.BeginGroup(new Rect(0+x,0+y,1024,768));
		// The first cell is today, so its button only plays the sound and leaves daysToGo
		// unchanged; buttons 1 to 6 set daysToGo to their cell index, which the green highlight
		// below follows.
		if (GUI.Button(new Rect(0,0,75,71),"")) sS_.PlaySound(8,1.0f);
		if (GUI.Button(new Rect(75,0,75,71),"")) {
			sS_.PlaySound(8,1.0f);
			daysToGo = 1;
		}
		if (GUI.Button(new Rect(150,0,75,71),"")) {
			sS_.PlaySound(8,1.0f);
			daysToGo = 2;
		}
		if (GUI.Button(new Rect(225,0,75,71),"")) {
			sS_.PlaySound(8,1.0f);
			daysToGo = 3;
		}
		if (GUI.Button(new Rect(300,0,75,71),"")) {
			sS_.PlaySound(8,1.0f);
			daysToGo = 4;
		}
		if (GUI.Button(new Rect(375,0,75,71),"")) {
			sS_.PlaySound(8,1.0f);
			daysToGo = 5;
		}
		if (GUI.Button(new Rect(450,0,75,71),"")) {
			sS_.PlaySound(8,1.0f);
			daysToGo = 6;
		}
		  
		for (i=0;i<=6;i++) {
			SetColor(Color.white);
			if (i == 0) {
				Draw(new Rect(0+i*75,0,128,128), kalender_button_active);
			}
			else {
				Draw(new Rect(0+i*75,0,128,128), kalender_button);
			}
			  
			// CheckHint takes screen coordinates, so the cell position adds the group offset and
			// the position of windows[0]; hover is skipped while a message box is open.
			if (messageBox.Length <= 0 && CheckHint((int)(x+i*75+windows[0].x),(int)(y+windows[0].y),75,71)) {
				Draw(new Rect(0+i*75,0,128,128), kalender_button_hover);
			}
			  
			if (daysToGo == i) {
				SetColor(Color.green);
				Draw(new Rect(0+i*75,0,128,128), kalender_button_hover);
			}
			  
			// Checks all 19 entries; a trophy appears if any training, qualifying or race date
			// falls on that cell's day, e.g. aktTag 100 and i 3 match day 103.
			for (b=0;b<19;b++) if (dateTraining[b] == aktTag+i || dateQuali[b] == aktTag+i || dateRace[b] == aktTag+i) Draw(new Rect(13+i*75,18,48,48),pokal);
			 
			if (aktForschung > -1) {
				// Integer division gives the cell for the research icon, e.g. forschung 10 and
				// designer value 4 give tX 2, the third cell; values outside 0 to 6 draw nothing.
				int tX = forschung[aktForschung] / System.Convert.ToInt32(myTeam[tLeistungDesigner]);
				if (tX == i) Draw(new Rect(25+i*75,23,32,32),iconForschung);
			}
			 
			if (aktTag+i == 365) Draw(new Rect(25+i*75,23,32,32),iconSaisonende);
			  
			if (aktTag+i == 319) {
				SetColor(Color.yellow);
				Draw(new Rect(13+i*75,18,48,48),pokal);
			}
			  
			SetWrite(3,"UR",Color.white);
			// Today's day number and month are drawn in yellow, all later days in colorWhite.
			if (i == 0) SetColor(Color.yellow); else SetColor(colorWhite);
			GUI.Label(new Rect(-5+i*75,2,75,75),GetTag(aktTag+i));
			SetWrite(1,"UL",Color.white);
			if (i == 0) SetColor(Color.yellow); else SetColor(colorWhite);
			GUI.Label(new Rect(5+i*75,4,75,75),GetMonat(aktTag+i, true));
			  
		}
		GUI.EndGroup();
	}
	
	public virtual void WindowDownbar (int windowID) {
		SetWrite(1,"UL",Color.white);
		  
		  
		GUI.DrawTexture (new Rect(0,0,1024,64), gui_overlay_unten,ScaleMode.StretchToFill,true,0);
		  
		GUI.BeginGroup (new Rect(385, 8, 300, 300));
		  
		SetColor(Color.grey);
		Draw(new Rect(0,0,1002,26), liste_balken);
		  
		// The season label is drawn black and then white one pixel offset, giving a drop shadow;
		// it reads as aktJahr / aktJahr+1.
		SetWrite(2,"UC",Color.black);
		GUI.Label(new Rect(0,0,300,30), textScript_.textD[263]+ " " +aktJahr.ToString()+ " / "+(aktJahr+1).ToString());
		SetWrite(2,"UC",Color.white);
		GUI.Label(new Rect(1,1,300,30), textScript_.textD[263]+ " " +aktJahr.ToString()+ " / "+(aktJahr+1).ToString());
		GUI.EndGroup();
		  
		SetWrite(5,"UL",Color.white);
		GUI.BeginGroup (new Rect(340, 37, 390, 30));
		SetColor(Color.yellow);
		// The 390-wide group clips the 3500-wide label, so only the part of the text inside the
		// bar shows as it moves.
		GUI.Label(new Rect(scrollTextX, 0, 3500, 15),tutorialText);
		GUI.EndGroup();
		Vector2 txtSize = guiStyle001.CalcSize(new GUIContent(tutorialText)) * 1.0f;
		// Moves the text left 27 pixels per second regardless of frame rate; once its measured
		// width has fully passed the left edge, e.g. below -600 for 600-pixel text, it restarts at
		// 512.
		scrollTextX -= Time.deltaTime*27;
		if (scrollTextX < -txtSize.x) scrollTextX = 512;

		SetColor(Color.white);
		GUI.skin = guiSkinButton;
		// Each bar button sets messageBox to a box name; its icon is drawn after the button so it
		// appears on top.
		if (GUI.Button(new Rect(305,33,26,25),"")) {
			sS_.PlaySound(8,1.0f);
			messageBox = "MB_Tutorial";
		}
		Draw(new Rect(306,34,32,32),bmpInfo2);
		  
		  
		SetColor(Color.white);
		GUI.skin = guiSkinButton;
		if (GUI.Button(new Rect(805,12,80,41),"")) {
			sS_.PlaySound(8,1.0f);
			messageBox = "MB_LadenOderSaven";
		}
		Draw(new Rect(808,16,128,128),bmpSaven);
		  
		SetColor(Color.white);
		GUI.skin = guiSkinButton;
		if (GUI.Button(new Rect(905,12,80,41),"")) {
			sS_.PlaySound(8,1.0f);
			messageBox = "MB_Optionen";
		}
		Draw(new Rect(908,16,128,128),bmpOptions);
	}
}
