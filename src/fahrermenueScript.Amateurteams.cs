/*
 * Draws one frame of the amateur-team screen in Unity's immediate-mode GUI, so each call both
 * paints the window and reacts to clicks made in it. The screen has tab rows, a scrollable list of
 * junior drivers read through dbScript_ with buttons to view or offer a contract to the selected
 * one, and two panels, kart and Formel 3000, for founding or dissolving a feeder team and setting
 * its funding by slider. Clicks only set ifS_.messageBox to a dialog name and play sound 8. The
 * fields selDriver, scrollDriver, sliderKart and sliderFormel3000 keep their values across frames
 * and are shared with SF_ErsterFahrer, which resets them once each time ifS_.startFunction is
 * raised.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

public partial class fahrermenueScript : MonoBehaviour
{
	public virtual void Menue_Amateurteams(int windowID)
	{
		this.SF_Amateurteams();
		this.ifS_.Tutorial(this.ifS_.textScript_.textD[1408]);
		int w = 0;
		Rect position = new Rect(0f, 0f, 1f, 1f);
		this.ifS_.SetWrite(4, "UL", this.ifS_.colorGrey);
		this.ifS_.SetColor(this.ifS_.colorGrey);
		GUI.Label(new Rect(30f, 45f, 1024f, 50f), this.ifS_.textScript_.textD[0]);
		this.ifS_.Tab1(new Array(new object[]
		{
			this.ifS_.textScript_.textD[1505],
			this.ifS_.textScript_.textD[1506],
			this.ifS_.textScript_.textD[1507]
		}), new Array(new object[]
		{
			"Menue_ErsterFahrer",
			"null",
			"Menue_AndereTeams"
		}), this.windows[w]);
		this.ifS_.Tab2(new Array(new object[]
		{
			this.ifS_.textScript_.textD[1512],
			this.ifS_.textScript_.textD[1513]
		}), new Array(new object[]
		{
			"Menue_Fahrersuche",
			"null"
		}), this.windows[w]);
		this.ifS_.Absatz(this.ifS_.textScript_.textD[104], 0x2a, 155);
		this.ifS_.Absatz(this.ifS_.textScript_.textD[105], 550, 155);
		this.ifS_.Absatz(this.ifS_.textScript_.textD[106], 550, 355);
		this.ifS_.SetColor(Color.white);
		this.ifS_.Draw(new Rect(539f, 517f, 24f, 24f), this.ifS_.bmpGeld);
		this.ifS_.SetWrite(1, "UL", this.ifS_.colorGrey);
		this.ifS_.Draw(new Rect(536f, 520f, 425f, 19f), this.ifS_.liste_balken);
		GUI.Label(new Rect(568f, 520f, 420f, 19f), this.ifS_.textScript_.textD[112]);
		this.ifS_.SetWrite(1, "UR", this.ifS_.colorGrey);
		int foerderung = 0;
		// The header total adds only the funding of teams whose flag in myTeam is above zero: with
		// kart funding 5000 and Formel 3000 funding 20000, both founded, it shows 25000, or 20000
		// if the kart team is 0. The myTeam entries are untyped objects, so comparison and
		// addition go through RuntimeServices. The sum is taken before the sliders further down
		// write this frame's funding, so it shows the amounts stored up to the previous frame.
		if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", this.ifS_.myTeam[this.ifS_.tKartTeam], 0)))
		{
			foerderung = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", foerderung, this.ifS_.myTeam[this.ifS_.tKartFoerderung]));
		}
		if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", this.ifS_.myTeam[this.ifS_.tFormel3000Team], 0)))
		{
			foerderung = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", foerderung, this.ifS_.myTeam[this.ifS_.tFormel3000Foerderung]));
		}
		GUI.Label(new Rect(538f, 520f, 420f, 19f), this.ifS_.GetMoney(foerderung));
		GUI.skin = this.ifS_.guiSkinButton;
		position = new Rect(100f, 520f, 150f, 25f);
		this.ifS_.SetColor(Color.white);
		// Details open only once a driver is selected (selDriver above -1).
		if (GUI.Button(position, string.Empty) && this.selDriver > -1)
		{
			this.ifS_.messageBox = "MB_NachwuchsDetails";
			this.ifS_.sS_.PlaySound(8, 1f);
		}
		this.ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(position, this.ifS_.textScript_.textD[7]);
		this.ifS_.SetColor(Color.white);
		this.ifS_.Draw(new Rect(70f, 519f, 28f, 28f), this.buttonInfo);
		GUI.skin = this.ifS_.guiSkinButton;
		position = new Rect(310f, 520f, 150f, 25f);
		this.ifS_.SetColor(Color.white);
		// Each click fetches the selected driver's row by ID. The offer dialog is set first and
		// then replaced by the too-young dialog when the age is under 18. Because fAge is a field
		// offset from the start of a row, it reads the first returned row.
		if (GUI.Button(position, string.Empty) && this.selDriver > -1)
		{
			this.ifS_.sS_.PlaySound(8, 1f);
			Array database = this.dbScript_.GetDatabase("driver", "WHERE ID = " + this.selDriver.ToString());
			this.ifS_.messageBox = "MB_NachwuchsAngebot";
			if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", database[this.ifS_.fAge], 18)))
			{
				this.ifS_.messageBox = "MB_FahrerZuJung";
			}
		}
		this.ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(position, this.ifS_.textScript_.textD[6]);
		this.ifS_.SetColor(Color.white);
		this.ifS_.Draw(new Rect(280f, 519f, 28f, 28f), this.buttonVertrag);
		GUI.BeginGroup(new Rect(30f, 180f, 1024f, 768f));
		this.ifS_.SetColor(Color.white);
		this.ifS_.Draw(new Rect(0f, 0f, 480f, 20f), this.ifS_.listenueberschrift);
		this.ifS_.SetWrite(1, "UL", Color.white);
		GUI.Label(new Rect(5f, 0f, 300f, 20f), this.ifS_.textScript_.textD[8]);
		GUI.Label(new Rect(200f, 0f, 300f, 20f), this.ifS_.textScript_.textD[11]);
		GUI.Label(new Rect(330f, 0f, 300f, 20f), this.ifS_.textScript_.textD[12]);
		GUI.Label(new Rect(430f, 0f, 300f, 20f), this.ifS_.textScript_.textD[13]);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(30f, 200f, 1024f, 768f));
		this.ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
		this.ifS_.Draw(new Rect(0f, 0f, 480f, 310f), this.ifS_.liste_balken);
		// The result is one flat Array in which every driver takes fSize consecutive slots; a
		// field is read at row start i plus its offset (fID, fName, fAge, ...). Rows come oldest
		// first.
		Array nachwuchs = this.dbScript_.GetDatabase("driver", "WHERE Nachwuchs = 1 ORDER BY Age DESC");
		this.ifS_.SetWrite(1, "UL", Color.white);
		// The scroll content height is 320 plus 20 per row, and the row count is length / fSize in
		// integer division. With 30 drivers it is 320 + 600 = 920 against a 310-pixel viewport, so
		// the view scrolls even with an empty list.
		this.scrollDriver = GUI.BeginScrollView(new Rect(0f, 0f, 480f, 310f), this.scrollDriver, new Rect(0f, 0f, 460f, 320 + nachwuchs.length / this.ifS_.fSize * 20));
		int y = 0;
		int i = 0;
		// i moves one row at a time in steps of fSize slots, while y moves 20 pixels per row.
		while (i < nachwuchs.length)
		{
			// The row whose ID equals selDriver gets the darker bar colour, and every other row is
			// drawn grey.
			if (!RuntimeServices.EqualityOperator(this.selDriver, nachwuchs[i + this.ifS_.fID]))
			{
				this.ifS_.SetColor(Color.grey);
			}
			else
			{
				this.ifS_.SetColor(this.ifS_.colorGrey);
			}
			this.ifS_.Draw(new Rect(0f, y, 900f, 19f), this.ifS_.liste_balken);
			// An invisible full-width button over the bar makes the whole row clickable. A click
			// stores that row's ID in selDriver, which enables the details and offer buttons
			// above.
			if (GUI.Button(new Rect(0f, y, 900f, 19f), string.Empty))
			{
				this.selDriver = RuntimeServices.UnboxInt32(nachwuchs[i + this.ifS_.fID]);
				this.ifS_.sS_.PlaySound(8, 1f);
			}
			this.ifS_.SetColor(this.ifS_.colorGrey);
			GUI.Label(new Rect(29f, y, 500f, 20f), nachwuchs[i + this.ifS_.fVorname] + " " + nachwuchs[i + this.ifS_.fName]);
			GUI.Label(new Rect(330f, y, 500f, 20f), this.ifS_.GetKlasse(RuntimeServices.UnboxInt32(nachwuchs[i + this.ifS_.fKlasse])));
			// Ages under 18 are drawn in red, matching the age check on the offer button. The
			// colour is reset to white right after the age label.
			if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", nachwuchs[i + this.ifS_.fAge], 18)))
			{
				this.ifS_.SetColor(Color.red);
			}
			GUI.Label(new Rect(430f, y, 500f, 20f), nachwuchs[i + this.ifS_.fAge].ToString());
			this.ifS_.SetColor(Color.white);
			this.ifS_.RenderNation(RuntimeServices.UnboxInt32(nachwuchs[i + this.ifS_.fNation]), 5, y + 2);
			this.ifS_.Sterne(200, y, RuntimeServices.UnboxSingle(nachwuchs[i + this.ifS_.fTalent]));
			y += 20;
			i += this.ifS_.fSize;
		}
		GUI.EndScrollView();
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(538f, 180f, 1024f, 768f));
		this.ifS_.SetColor(Color.white);
		// The checkbox shows whether the kart team exists, that is, whether myTeam[tKartTeam] is
		// above zero.
		if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", this.ifS_.myTeam[this.ifS_.tKartTeam], 0)))
		{
			this.ifS_.Draw(new Rect(407f, 2f, 16f, 16f), this.ifS_.checkbox_active);
		}
		else
		{
			this.ifS_.Draw(new Rect(407f, 2f, 16f, 16f), this.ifS_.checkbox);
		}
		this.ifS_.SetWrite(1, "UL", this.ifS_.colorGrey);
		this.ifS_.Draw(new Rect(0f, 0f, 425f, 19f), this.ifS_.liste_balken);
		GUI.Label(new Rect(2f, 0f, 420f, 19f), "Ferrari Team - Kart");
		this.ifS_.SetWrite(0, "UL", this.ifS_.colorGrey);
		this.ifS_.Draw(new Rect(0f, 20f, 425f, 19f), this.ifS_.liste_balken);
		GUI.Label(new Rect(2f, 20f, 420f, 19f), this.ifS_.textScript_.textD[107]);
		this.ifS_.Draw(new Rect(0f, 40f, 425f, 19f), this.ifS_.liste_balken);
		GUI.Label(new Rect(2f, 40f, 420f, 19f), this.ifS_.textScript_.textD[108]);
		GUI.skin = this.ifS_.guiSkinButton;
		position = new Rect(140f, 65f, 150f, 25f);
		this.ifS_.SetColor(Color.white);
		// One button toggles the team. With the flag at 0 it opens the founding dialog, and
		// otherwise the dissolving dialog. MyTeam() is called after either choice.
		if (GUI.Button(position, string.Empty))
		{
			this.ifS_.sS_.PlaySound(8, 1f);
			if (RuntimeServices.EqualityOperator(this.ifS_.myTeam[this.ifS_.tKartTeam], 0))
			{
				this.ifS_.messageBox = "MB_KartGruenden";
			}
			else
			{
				this.ifS_.messageBox = "MB_KartAufloesen";
			}
			this.ifS_.MyTeam();
		}
		this.ifS_.SetWrite(1, "MC", Color.black);
		// The caption is picked from the same flag each frame, so it follows the team's state as
		// soon as that flag changes.
		if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", this.ifS_.myTeam[this.ifS_.tKartTeam], 0)))
		{
			GUI.Label(position, this.ifS_.textScript_.textD[110]);
		}
		else
		{
			GUI.Label(position, this.ifS_.textScript_.textD[111]);
		}
		this.ifS_.SetWrite(1, "UR", this.ifS_.colorGrey);
		// Funding and standing are shown only while the team exists, and a dash is shown
		// otherwise.
		if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", this.ifS_.myTeam[this.ifS_.tKartTeam], 0)))
		{
			GUI.Label(new Rect(2f, 20f, 420f, 19f), this.ifS_.GetMoney(RuntimeServices.UnboxInt32(this.ifS_.myTeam[this.ifS_.tKartFoerderung])));
			GUI.Label(new Rect(2f, 40f, 420f, 19f), this.ifS_.myTeam[this.ifS_.tKartLeistung].ToString() + ". " + this.ifS_.textScript_.textD[109]);
		}
		else
		{
			GUI.Label(new Rect(2f, 20f, 420f, 19f), "-");
			GUI.Label(new Rect(2f, 40f, 420f, 19f), "-");
		}
		if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", this.ifS_.myTeam[this.ifS_.tKartTeam], 0)))
		{
			this.ifS_.SetColor(Color.white);
			// The float slider value is cast to int, which truncates it to whole steps from 0 to
			// 20. It is written back on every frame the team exists, so the stored funding always
			// equals sliderKart × 1000: step 7 gives 7000. If sliderKart starts at 0, opening the
			// screen sets the stored funding to 0.
			this.sliderKart = (int)GUI.HorizontalSlider(new Rect(130f, 23f, 180f, 20f), this.sliderKart, 0f, 20f);
			this.ifS_.myTeam[this.ifS_.tKartFoerderung] = this.sliderKart * 1000;
		}
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(538f, 380f, 1024f, 768f));
		this.ifS_.SetColor(Color.white);
		if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", this.ifS_.myTeam[this.ifS_.tFormel3000Team], 0)))
		{
			this.ifS_.Draw(new Rect(407f, 2f, 16f, 16f), this.ifS_.checkbox_active);
		}
		else
		{
			this.ifS_.Draw(new Rect(407f, 2f, 16f, 16f), this.ifS_.checkbox);
		}
		this.ifS_.SetWrite(1, "UL", this.ifS_.colorGrey);
		this.ifS_.Draw(new Rect(0f, 0f, 425f, 19f), this.ifS_.liste_balken);
		GUI.Label(new Rect(2f, 0f, 420f, 19f), "Ferrari Team - Formel 3000");
		this.ifS_.SetWrite(0, "UL", this.ifS_.colorGrey);
		this.ifS_.Draw(new Rect(0f, 20f, 425f, 19f), this.ifS_.liste_balken);
		GUI.Label(new Rect(2f, 20f, 420f, 19f), this.ifS_.textScript_.textD[107]);
		this.ifS_.Draw(new Rect(0f, 40f, 425f, 19f), this.ifS_.liste_balken);
		GUI.Label(new Rect(2f, 40f, 420f, 19f), this.ifS_.textScript_.textD[108]);
		GUI.skin = this.ifS_.guiSkinButton;
		position = new Rect(140f, 65f, 150f, 25f);
		this.ifS_.SetColor(Color.white);
		if (GUI.Button(position, string.Empty))
		{
			this.ifS_.sS_.PlaySound(8, 1f);
			if (RuntimeServices.EqualityOperator(this.ifS_.myTeam[this.ifS_.tFormel3000Team], 0))
			{
				this.ifS_.messageBox = "MB_Formel3000Gruenden";
			}
			else
			{
				this.ifS_.messageBox = "MB_Formel3000Aufloesen";
			}
			this.ifS_.MyTeam();
		}
		this.ifS_.SetWrite(1, "MC", Color.black);
		if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", this.ifS_.myTeam[this.ifS_.tFormel3000Team], 0)))
		{
			GUI.Label(position, this.ifS_.textScript_.textD[110]);
		}
		else
		{
			GUI.Label(position, this.ifS_.textScript_.textD[111]);
		}
		this.ifS_.SetWrite(1, "UR", this.ifS_.colorGrey);
		if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", this.ifS_.myTeam[this.ifS_.tFormel3000Team], 0)))
		{
			GUI.Label(new Rect(2f, 20f, 420f, 19f), this.ifS_.GetMoney(RuntimeServices.UnboxInt32(this.ifS_.myTeam[this.ifS_.tFormel3000Foerderung])));
			GUI.Label(new Rect(2f, 40f, 420f, 19f), this.ifS_.myTeam[this.ifS_.tFormel3000Leistung].ToString() + ". " + this.ifS_.textScript_.textD[109]);
		}
		else
		{
			GUI.Label(new Rect(2f, 20f, 420f, 19f), "-");
			GUI.Label(new Rect(2f, 40f, 420f, 19f), "-");
		}
		// This mirrors the kart panel, with its own flag, funding and standing fields in myTeam.
		if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", this.ifS_.myTeam[this.ifS_.tFormel3000Team], 0)))
		{
			this.ifS_.SetColor(Color.white);
			// The range is 0 to 100 here, so Formel 3000 funding goes up to 100000 in steps of
			// 1000.
			this.sliderFormel3000 = (int)GUI.HorizontalSlider(new Rect(130f, 23f, 180f, 20f), this.sliderFormel3000, 0f, 100f);
			this.ifS_.myTeam[this.ifS_.tFormel3000Foerderung] = this.sliderFormel3000 * 1000;
		}
		GUI.EndGroup();
		// Hint() runs after all groups are closed, so it draws on top of the finished window.
		this.ifS_.Hint();
	}

	public virtual void SF_ErsterFahrer()
	{
		// Setup runs only when ifS_.startFunction is set. The flag is cleared at the end, so later
		// calls return at once until it is raised again.
		if (!this.ifS_.startFunction)
		{
			return;
		}
		this.scrollDriver = new Vector2(0f, 0f);
		// Scroll position and both selections are cleared so nothing from a previous screen stays
		// highlighted or selected.
		this.renningenieurBuffer = string.Empty;
		this.selPersonal = -1;
		this.selDriver = -1;
		// Single quotes are doubled so the team name stays one SQL string literal, for example
		// O'Neil becomes O''Neil.
		string teamName = Convert.ToString(this.ifS_.myTeam[this.ifS_.tName]).Replace("'", "''");
		Array database = this.dbScript_.GetDatabase("driver", "WHERE Nachwuchs = 0 AND AktTeam = '" + teamName + "'");
		// This preselects the first returned non-junior driver of the player's team. With no
		// match, selDriver stays -1, and any button that checks selDriver > -1 ignores clicks.
		if (database.length > 0)
		{
			this.selDriver = RuntimeServices.UnboxInt32(database[this.ifS_.fID]);
		}
		this.ifS_.startFunction = false;
	}
}
