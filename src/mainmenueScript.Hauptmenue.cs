/*
 * Immediate-mode GUI handlers draw the main menu, the options screen and the manager setup screen
 * on every GUI pass, and helper methods prepare state for those screens. Each screen method first
 * calls a start helper. The helpers in this file do their work only while ifS_.startFunction is
 * true, then clear it, so their setup runs once per visit. Buttons switch screens by writing a
 * screen name into ifS_.menue or a dialog name into ifS_.messageBox, and usually set startFunction
 * so the next screen's helper runs on its first pass. Option values are read from and written back
 * to engine settings and PlayerPrefs directly.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

public partial class mainmenueScript : MonoBehaviour
{
	/// <summary>
	/// Redrawn every GUI pass: resolution list, volume slider, music and shadow toggles, background
	/// picker and back button. Changes take effect immediately and are saved at the end of the
	/// pass.
	/// </summary>
	public virtual void Menue_Optionen( int  windowID)
	{
		// da is always true, so comparing a toggle flag with da is the same as testing whether the
		// flag is true.
		var da = true;
		SF_Optionen();

		// Screen.resolutions is read only on the first pass and kept in the field, so later passes
		// reuse the same array.
		if (resolutions == null)
		{
			this.resolutions = Screen.resolutions;
		}

		// Hintergrund
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0, 0, 1024, 768), bmpMenue);

		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorWhite);

		GUI.Label(new Rect(30, 190, 1024, 50), ifS_.textScript_.textD[665]);

		// ueberschriften
		GUI.BeginGroup(new Rect(30, 260, 1024, 768));
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0, 0, 200, 20), ifS_.listenueberschrift);
		ifS_.SetWrite(1, "UL", Color.white);
		GUI.Label(new Rect(5, 0, 300, 20), ifS_.textScript_.textD[666]);
		GUI.EndGroup();

		// eingabefenster

		GUI.BeginGroup(new Rect(30, 280, 1024, 768));
		ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
		ifS_.Draw(new Rect(0, 0, 200, 210), ifS_.liste_bg);

		ifS_.SetWrite(1, "UL", Color.white);
		// The content height counts every resolution, including those skipped below. With 10
		// resolutions of which 4 are under 768, the content is 410 high while the rows drawn need
		// 120.
		scrollTeams = GUI.BeginScrollView(new Rect(
			0, 0,
			200, 210),
			scrollTeams,
			new Rect(0, 0, 180, 210 + resolutions.Length * 20));

		int ypos = 0;

		// Aufloesungen ab 768 Pixel Hoehe
		foreach (var aufloesung in resolutions)
		{
			// Skipped resolutions do not advance ypos, so the rows that are shown stay packed
			// together.
			if (aufloesung.height < 768) continue;

			// The row that matches the stored selection is drawn green, and all other rows grey.
			if (!RuntimeServices.EqualityOperator(this.selAufloesung, aufloesung))
			{
				ifS_.SetColor(ifS_.colorGrey);
				ifS_.Draw(new Rect(0, ypos, 900, 19), ifS_.liste_balken);
			}
			else
			{
				ifS_.SetColor(Color.green);
				ifS_.Draw(new Rect(0, ypos, 900, 19), ifS_.liste_balken);
			}
			ifS_.SetColor(ifS_.colorWhite);

			GUI.Label(new Rect(5, ypos, 740, 200),
			          aufloesung.width + "x" + aufloesung.height);

			// The button has no text and covers the whole row. It is drawn after the bar and
			// label, so a click anywhere on the row selects it. The selection switches to full
			// screen and stores the size under screenX and screenY.
			if (GUI.Button(new Rect(0, ypos, 900, 19), string.Empty))
			{
				selAufloesung = aufloesung;
				Screen.SetResolution(
					aufloesung.width,
				    aufloesung.height,
				    true);
				PlayerPrefs.SetInt("screenX", aufloesung.width);
				PlayerPrefs.SetInt("screenY", aufloesung.height);
				ifS_.sS_.PlaySound(8,1);
			}

			// Each row is 19 pixels high with a 1-pixel gap.
			ypos += 20;
		}

		GUI.EndScrollView();
		GUI.EndGroup();

		// ueberschriften
		GUI.BeginGroup(new Rect(260, 280, 1024, 768));
		ifS_.SetColor(ifS_.colorGrey);
		ifS_.Draw(new Rect(0, 0, 300, 20), ifS_.liste_bg);
		ifS_.Draw(new Rect(0, 40, 300, 20), ifS_.liste_bg);
		ifS_.Draw(new Rect(0, 80, 300, 20), ifS_.liste_bg);
		
		// Lautstaerke
		ifS_.SetWrite(1, "UL", ifS_.colorWhite);
		GUI.Label(new Rect(5, 0, 200, 20), ifS_.textScript_.textD[661]);
		// The slider writes straight into AudioListener.volume with a range of 0 to 1, so the
		// change is heard immediately.
		AudioListener.volume = GUI.HorizontalSlider(new Rect(130, 5, 160, 20), AudioListener.volume, 0f, 1f);

		// Musik
		ifS_.SetWrite(1, "UL", ifS_.colorWhite);
		GUI.Label(new Rect(5, 40, 200, 20), ifS_.textScript_.textD[662]);
		
		// checkbox_active is drawn when musicOn is false, and checkbox when it is true.
		if (ifS_.musicOn == false)
		{ ifS_.Draw(new Rect(230, 42, 16, 16), ifS_.checkbox_active); }
		else
		{ ifS_.Draw(new Rect(230, 42, 16, 16), ifS_.checkbox); }
		
		if (GUI.Button(new Rect(230, 42, 16, 16), string.Empty))
		{
			ifS_.sS_.PlaySound(8,1); 
			// Turning music off destroys the object named MusicGameObject if it exists. Turning it
			// on only sets the flag and creates nothing here.
			if (ifS_.musicOn == da)
			{ 
				ifS_.musicOn = false; 
				GameObject m = GameObject.Find("MusicGameObject") as GameObject;
				if (m)
				{  UnityEngine.Object.Destroy(m); }
			}
			else
			{ ifS_.musicOn = true; }
		}

		// Schatten
		ifS_.SetWrite(1, "UL", ifS_.colorWhite);
		GUI.Label(new Rect(5, 80, 200, 20), ifS_.textScript_.textD[663]);
		
		if (ifS_.shadowsOn == false)
		{ ifS_.Draw(new Rect(230, 82, 16, 16), ifS_.checkbox_active); }
		else
		{ ifS_.Draw(new Rect(230, 82, 16, 16), ifS_.checkbox); }
		
		if (GUI.Button(new Rect(230, 82, 16, 16), string.Empty))
		{
			ifS_.sS_.PlaySound(8,1); 

			// Shadows are switched by setting QualitySettings.shadowDistance to 0 (off) or 40
			// (on).
			if (ifS_.shadowsOn == da)
			{ 
				ifS_.shadowsOn = false; 
				QualitySettings.shadowDistance = 0.0f;
			}
			else
			{
				ifS_.shadowsOn = true; 
				QualitySettings.shadowDistance = 40.0f;
			}
		}

		GUI.EndGroup();

		// ueberschriften
		GUI.BeginGroup(new Rect(260, 428, 1024, 768));
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0, 0, 414, 20), ifS_.listenueberschrift);
		ifS_.SetWrite(1, "UL", Color.white);
		GUI.Label(new Rect(5, 0, 300, 20), ifS_.textScript_.textD[664]);
		GUI.EndGroup();

		// eingabefenster
		GUI.BeginGroup(new Rect(260, 450, 1024, 768));
		ifS_.SetColor(Color.white);
		// Six background thumbnails, each 64 wide, are placed 70 pixels apart, so ifS_.bg needs at
		// least six entries.
		ifS_.Draw(new Rect(0, 0, 64, 64), ifS_.bg[0]);
		ifS_.Draw(new Rect(70, 0, 64, 64), ifS_.bg[1]);
		ifS_.Draw(new Rect(140, 0, 64, 64), ifS_.bg[2]);
		ifS_.Draw(new Rect(210, 0, 64, 64), ifS_.bg[3]);
		ifS_.Draw(new Rect(280, 0, 64, 64), ifS_.bg[4]);
		ifS_.Draw(new Rect(350, 0, 64, 64), ifS_.bg[5]);
		
		int selectedBackground = ifS_.selectedBackground;
		// The 80x80 frame sits 8 pixels outside the 64x64 thumbnail, at x = 70 × index − 8; index
		// 3 gives 202. A value outside 0 to 5 draws no frame.
		if (selectedBackground == 0)
		{
			ifS_.Draw(new Rect(-8, -8, 80, 80), bmpSlotSelect);
		}
		else if (selectedBackground == 1)
		{
			ifS_.Draw(new Rect(62, -8, 80, 80), bmpSlotSelect);
		}
		else if (selectedBackground == 2)
		{
			ifS_.Draw(new Rect(132, -8, 80, 80), bmpSlotSelect);
		}
		else if (selectedBackground == 3)
		{
			ifS_.Draw(new Rect(202, -8, 80, 80), bmpSlotSelect);
		}
		else if (selectedBackground == 4)
		{
			ifS_.Draw(new Rect(272, -8, 80, 80), bmpSlotSelect);
		}
		else if (selectedBackground == 5)
		{
			ifS_.Draw(new Rect(342, -8, 80, 80), bmpSlotSelect);
		}
		
		// These buttons have no text and lie over the thumbnails. Clicking one stores its index,
		// and the frame moves on the next pass.
		if (GUI.Button(new Rect(0, 0, 64, 64), string.Empty))
		{
			ifS_.selectedBackground = 0;
			
		}
		if (GUI.Button(new Rect(70, 0, 64, 64), string.Empty))
		{
			ifS_.selectedBackground = 1;
			
		}
		if (GUI.Button(new Rect(140, 0, 64, 64), string.Empty))
		{
			ifS_.selectedBackground = 2;
			
		}
		if (GUI.Button(new Rect(210, 0, 64, 64), string.Empty))
		{
			ifS_.selectedBackground = 3;
			
		}
		if (GUI.Button(new Rect(280, 0, 64, 64), string.Empty))
		{
			ifS_.selectedBackground = 4;
			
		}
		if (GUI.Button(new Rect(350, 0, 64, 64), string.Empty))
		{
			ifS_.selectedBackground = 5;
			
		}
		GUI.EndGroup();

		// mainmenu/optionen buttons
		GUI.BeginGroup(new Rect(30, 550, 1024, 768));
		ifS_.SetColor(Color.white);
		GUI.skin = ifS_.guiSkinButton;
		if (GUI.Button(new Rect(0, 0, 100, 20), string.Empty))
		{
			// When options are open as the MB_Optionen dialog, Back only closes the dialog.
			// Otherwise it returns to the main menu screen.
			if (ifS_.messageBox == "MB_Optionen")
			{ ifS_.messageBox = string.Empty; }
			else
			{ ifS_.menue = "Menue_Mainmenue"; }
			
			ifS_.sS_.PlaySound(8,1);
		}
		
		ifS_.SetWrite(0, "MC", ifS_.colorGrey);
		GUI.Label(new Rect(0, 0, 100, 20), ifS_.textScript_.textD[453]);

		// Optionen speichern
		PlayerPrefs.SetFloat("Gesamtlautstaerke", AudioListener.volume);

		// Together with the volume line above, the settings are written to PlayerPrefs on every
		// GUI pass, not only when they change. The two flags are stored as 1 or 0.
		if (ifS_.musicOn == da)
		{ PlayerPrefs.SetInt("musicOn", 1); }
		else
		{ PlayerPrefs.SetInt("musicOn", 0); }
		if (ifS_.shadowsOn == da)
		{ PlayerPrefs.SetInt("shadowsOn", 1); }
		else
		{ PlayerPrefs.SetInt("shadowsOn", 0); }
		PlayerPrefs.SetInt("Background", ifS_.selectedBackground);

		// Spiel-verlassen-Button
		if (ifS_.messageBox == "MB_Optionen")
		{
			// The leave-game button appears only when options are open as the MB_Optionen dialog.
			// It replaces that dialog with MB_SpielVerlassen.
			ifS_.SetColor(Color.white);
			GUI.skin = ifS_.guiSkinButton;
			if (GUI.Button(new Rect(110, 0, 200, 20), string.Empty))
			{
				ifS_.messageBox = "MB_SpielVerlassen";
				ifS_.sS_.PlaySound(8,1);
			}
			
			ifS_.SetWrite(0, "MC", ifS_.colorGrey);
			GUI.Label(new Rect(110, 0, 200, 20), ifS_.textScript_.textD[449]);
		}
		
		GUI.EndGroup();
	}

	/// <summary>
	/// Gives the manager form random starting values, once per visit, guarded by startFunction.
	/// </summary>
	public virtual void SF_Mainmenue()
	{
		if (!ifS_.startFunction)
		{
			return;
		}


		// Random Generierung
		alter = UnityEngine.Random.Range(18, 50);
		// Integer Random.Range excludes its upper bound. So alter (set above) is 18 to 49, foto is
		// 0 to 10, geburtstag is 1 to 364 and nation is 0 to 19, all inside what the form's
		// controls allow.
		foto = UnityEngine.Random.Range(0, 11);
		geburtstag = UnityEngine.Random.Range(1, 365);
		nation = UnityEngine.Random.Range(0, 20);

		// Clearing the flag keeps later passes from overwriting what the user has entered.
		ifS_.startFunction = false;
	}

	/// <summary>
	/// Six buttons with no text are stacked 40 pixels apart at x 15, each with a black centred
	/// label drawn over it. Most of them set startFunction so the target screen's helper runs once.
	/// </summary>
	public virtual void Menue_Mainmenue( int  windowID)
	{
		SF_Mainmenue();		
		Rect rect = new Rect(0, 0, 1, 1);
		
		// Hintergrund
		
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0, 0, 1024, 768), bmpHauptmenue);

		// MainmenueMenue
		GUI.skin = ifS_.guiSkinButton;
		rect = new Rect(15, 127, 250, 22);
		ifS_.SetColor(Color.white);
		if (GUI.Button(rect, string.Empty))
		{
			ifS_.sS_.PlaySound(8,1);
			// The flag is set before switching, so the manager screen's first pass calls
			// SF_Mainmenue, which rolls new random values.
			ifS_.startFunction = true;
			ResetGame();
			ifS_.menue = "Menue_ManagerEinstellungen";
		}
		
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(rect, ifS_.textScript_.textD[445]);
		
		GUI.skin = ifS_.guiSkinButton;
		rect = new Rect(15, 167, 250, 22);
		ifS_.SetColor(Color.white);
		if (GUI.Button(rect, string.Empty))
		{
			ifS_.sS_.PlaySound(8,1);
			ifS_.startFunction = true;
			ResetGame();
			ifS_.menue = "Menue_Laden";
		}
		
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(rect, ifS_.textScript_.textD[446]);
		
		GUI.skin = ifS_.guiSkinButton;
		rect = new Rect(15, 207, 250, 22);
		ifS_.SetColor(Color.white);
		
		if (GUI.Button(rect, string.Empty))
		{
			ifS_.sS_.PlaySound(8,1);
			ifS_.menue = "Menue_Optionen";
			ifS_.startFunction = true;
		}
		
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(rect, ifS_.textScript_.textD[447]);
		
		GUI.skin = ifS_.guiSkinButton;
		rect = new Rect(15, 247, 250, 22);
		ifS_.SetColor(Color.white);
		if (GUI.Button(rect, string.Empty))
		{
			ifS_.sS_.PlaySound(8,1);
			ifS_.menue = "Menue_Editor";
			ifS_.startFunction = true;
		}
		
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(rect, ifS_.textScript_.textD[448]);
		
		GUI.skin = ifS_.guiSkinButton;
		rect = new Rect(15, 287, 250, 22);
		ifS_.SetColor(Color.white);
		if (GUI.Button(rect, string.Empty))
		{
			ifS_.sS_.PlaySound(8,1);
			ifS_.menue = "Menue_Mitwirkende";
			ifS_.startFunction = true;
		}
		
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(rect, ifS_.textScript_.textD[450]);
		
		GUI.skin = ifS_.guiSkinButton;
		rect = new Rect(15, 327, 250, 22);
		ifS_.SetColor(Color.white);
		if (GUI.Button(rect, string.Empty))
		{
			ifS_.sS_.PlaySound(8,1);
			ifS_.startFunction = true;
			// Quit does not change ifS_.menue; it only opens the MB_WirklichVerlassen dialog.
			ifS_.messageBox = "MB_WirklichVerlassen";
		}

		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(rect, ifS_.textScript_.textD[449]);
	}

	/// <summary>
	/// Form for the new manager: photo, surname and first name, age, birthday as a day number, and
	/// nation. Weiter goes on only when both name fields are filled.
	/// </summary>
	public virtual void Menue_ManagerEinstellungen( int  windowID)
	{
		SF_Mainmenue();		
		
		// Hintergrund
		
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0, 0, 1024, 768), bmpMenue);

		// Menuebeschriftung
		
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorWhite);
		
		GUI.Label(new Rect(30, 190, 1024, 50), ifS_.textScript_.textD[451]);
		
		// Managerfoto
		// Umrandung
		
		GUI.BeginGroup(new Rect(100, 250, 1024, 768));
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0, 0, 128, 256), ifS_.foto);
		// The photo is drawn with the previous pass's foto, then the slider updates it. Casting
		// the slider value (0 to 11) to int truncates it, so 11 is reached only at the far right;
		// managerFotos needs at least 12 entries.
		ifS_.Draw(new Rect(15, 19, 128, 128), ifS_.managerFotos[foto]);
		
		// Regler
		
		foto = (int) ((float) GUI.HorizontalSlider(new Rect(10, 135, 108, 20), foto, 0f, 11f));
		GUI.EndGroup();


		// Managername

		GUI.BeginGroup(new Rect(240, 250, 1024, 768));
		ifS_.SetWrite(1, "UL", ifS_.colorWhite);
		GUI.Label(new Rect(0, 0, 1024, 50), ifS_.textScript_.textD[8]);
		// Both name fields accept at most 25 characters.
		inputName = GUI.TextField(new Rect(100, 0, 200, 20), inputName, 25);
		GUI.Label(new Rect(0, 30, 1024, 50), ifS_.textScript_.textD[452]);
		inputVorname = GUI.TextField(new Rect(100, 30, 200, 20), inputVorname, 25);
		GUI.EndGroup();

		// Alter

		GUI.BeginGroup(new Rect(240, 330, 1024, 768));
		ifS_.SetWrite(1, "UL", ifS_.colorWhite);
		ifS_.Draw(new Rect(0, 0, 400, 45), ifS_.liste_balken);
		ifS_.SetWrite(0, "UL", ifS_.colorWhite);
		GUI.Label(new Rect(5, 0, 1024, 50), ifS_.textScript_.textD[13]);
		ifS_.SetWrite(1, "UL", ifS_.colorWhite);
		GUI.Label(new Rect(100, 0, 1024, 50), alter.ToString() + " " + ifS_.textScript_.textD[19]);
		// The cast truncates the slider value. The minus and plus buttons then change it by 1, and
		// the clamps below keep it within 1 to 99.
		alter = (int) ((float) GUI.HorizontalSlider(new Rect(100, 25, 200, 20), alter, 1f, 99f));
		GUI.skin = ifS_.guiSkinButton;
		if (GUI.Button(new Rect(310, 20, 20, 20), string.Empty))
		{
			alter--;
			ifS_.sS_.PlaySound(8,1);
		}
		ifS_.Draw(new Rect(310, 21, 16, 16), bmpMinus);
		if (GUI.Button(new Rect(333, 20, 20, 20), string.Empty))
		{
			alter++;
			ifS_.sS_.PlaySound(8,1);
		}
		ifS_.Draw(new Rect(333, 21, 16, 16), bmpPlus);
		// Clamping after the buttons stops them from going past the range. Pressing minus at 1
		// gives 0, which is set back to 1.
		if (alter < 1)
		{ alter = 1; }
		if (alter > 99)
		{ alter = 99; }
		GUI.EndGroup();

		// Geburtstag

		GUI.BeginGroup(new Rect(240, 380, 1024, 768));
		ifS_.SetWrite(1, "UL", ifS_.colorWhite);
		ifS_.Draw(new Rect(0, 0, 400, 45), ifS_.liste_balken);
		ifS_.SetWrite(0, "UL", ifS_.colorWhite);
		GUI.Label(new Rect(5, 0, 1024, 50), ifS_.textScript_.textD[21]);
		ifS_.SetWrite(1, "UL", ifS_.colorWhite);
		// GetDatum turns the day number geburtstag into the text shown.
		GUI.Label(new Rect(100, 0, 1024, 50), ifS_.GetDatum(geburtstag,false));
		geburtstag = (int) ((float) GUI.HorizontalSlider(new Rect(100, 25, 200, 20), geburtstag, 1f, 365f));
		GUI.skin = ifS_.guiSkinButton;
		if (GUI.Button(new Rect(310, 20, 20, 20), string.Empty))
		{
			geburtstag--;
			ifS_.sS_.PlaySound(8,1);
		}
		ifS_.Draw(new Rect(310, 21, 16, 16), bmpMinus);
		if (GUI.Button(new Rect(333, 20, 20, 20), string.Empty))
		{
			geburtstag++;
			ifS_.sS_.PlaySound(8,1);
		}
		ifS_.Draw(new Rect(333, 21, 16, 16), bmpPlus);
		// Same clamping as for age: the day stays within 1 to 365.
		if (geburtstag < 1)
		{ geburtstag = 1; }
		if (geburtstag > 365)
		{ geburtstag = 365; }
		
		GUI.EndGroup();

		// Nation

		GUI.BeginGroup(new Rect(240, 430, 1024, 768));
		ifS_.SetWrite(1, "UL", ifS_.colorWhite);
		ifS_.Draw(new Rect(0, 0, 400, 45), ifS_.liste_balken);
		ifS_.SetWrite(0, "UL", ifS_.colorWhite);
		GUI.Label(new Rect(5, 0, 1024, 50), ifS_.textScript_.textD[336]);

		// The current nation is drawn at offset 100, 3 inside this group, before the slider
		// updates it.
		ifS_.RenderNation(nation,100,3);

		// The slider covers 0 to 39, wider than the random starting range of 0 to 19.
		nation = (int) ((float) GUI.HorizontalSlider(new Rect(100, 25, 200, 20), nation, 0f, 39f));
		GUI.skin = ifS_.guiSkinButton;
		if (GUI.Button(new Rect(310, 20, 20, 20), string.Empty))
		{
			nation--;
			ifS_.sS_.PlaySound(8,1);
		}
		ifS_.Draw(new Rect(310, 21, 16, 16), bmpMinus);
		if (GUI.Button(new Rect(333, 20, 20, 20), string.Empty))
		{
			nation ++;
			ifS_.sS_.PlaySound(8,1);
		}
		ifS_.Draw(new Rect(333, 21, 16, 16), bmpPlus);

		if (nation < 0)
		{ nation = 0; }

		if (nation > 39)
		{ nation = 39; }


		GUI.EndGroup();

		// Buttons
		// zurueck-Button
		GUI.BeginGroup(new Rect(30, 550, 1024, 768));
		ifS_.SetColor(Color.white);
		GUI.skin = ifS_.guiSkinButton;
		if (GUI.Button(new Rect(0, 0, 100, 20), string.Empty))
		{
			ifS_.menue = "Menue_Mainmenue";
			ifS_.sS_.PlaySound(8,1);
		}
		
		ifS_.SetWrite(0, "MC", ifS_.colorGrey);
		GUI.Label(new Rect(0, 0, 100, 20), ifS_.textScript_.textD[453]);
		GUI.EndGroup();
		// Weiter-Button
		
		GUI.BeginGroup(new Rect(880, 550, 1024, 768));
		ifS_.SetColor(Color.white);
		GUI.skin = ifS_.guiSkinButton;
		if (GUI.Button(new Rect(0, 0, 100, 20), string.Empty))
		{
			ifS_.sS_.PlaySound(8,1);
			// If either name is empty, the MB_NamenEingeben dialog opens and the screen stays.
			// Otherwise the team screen opens with startFunction set, so SF_TeamAktivierung runs
			// once.
			if (inputName.Length <= 0 || inputVorname.Length <= 0)
			{
				ifS_.messageBox = "MB_NamenEingeben";
			}
			else
			{
				ifS_.menue = "Menue_TeamAktivierung";
				ifS_.startFunction = true;
			}
		}
		
		ifS_.SetWrite(0, "MC", ifS_.colorGrey);
		GUI.Label(new Rect(0, 0, 100, 20), ifS_.textScript_.textD[454]);
		GUI.EndGroup();
	}

	/// <summary>
	/// Once per visit, this resets the list scroll position, deletes and recreates the teams store,
	/// and copies every teams_database row with ID above 0 into it.
	/// </summary>
	public virtual void SF_TeamAktivierung()
	{
		if (!ifS_.startFunction)
		{
			return;
		}
		
		scrollTeams = new Vector2(0.0f,0.0f);
		
		dbScript_.DeleteDatabase("teams");
		dbScript_.CreateTeamDatabase("teams");		

		var DB_Teams = dbScript_.GetDatabase("teams_database", "WHERE ID > 0");		
		// DB_Teams is a flat array in which each record takes ifS_.tSize entries, with the ID at
		// offset ifS_.tID. With a tSize of 10, records start at 0, 10 and 20, and each record's ID
		// is at i + tID.
		for (int i = 0;i < DB_Teams.length; i += ifS_.tSize)
		{ CopyTeam("teams",RuntimeServices.UnboxInt32(DB_Teams[i + ifS_.tID]), DB_Teams, i); }

		// Clearing the flag stops the teams store from being rebuilt on every pass.
		ifS_.startFunction = false;
	}

}
