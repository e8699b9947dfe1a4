/*
 * Team grounds screen for eight buildings, indexed 0–7, each with a fixed cost, build time and
 * effect. Each building's state is read from ifS_.gebaeudeFortschritt: 0 means not started,
 * Bauzeit+1 means finished, and any value in between means under construction. OnGUI shows the
 * menu window while ifS_.menue is "Menue_Teamgelaende". A building's build button stores
 * selGebaeude and sets ifS_.messageBox, which makes OnGUI also draw a full-screen confirmation
 * window. Confirming marks the building as started, moves its cost from team money into
 * team-ground expenses and adds 10 building points.
 */
using System;

using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class teamgelaendeScript : MonoBehaviour
{
	public interfaceScript ifS_;

	public dbScript dbScript_;

	/// <summary>
	/// In this class only index 0 (the menu window) and index 1 (the full-screen confirmation) are
	/// written.
	/// </summary>
	private Rect[] windows;

	/// <summary>
	/// Building index 0–7 set by the build button in RenderGebaeudeBlock and read by the
	/// confirmation dialog.
	/// </summary>
	private int selGebaeude;

	public teamgelaendeScript()
	{
		this.windows = new Rect[30];
	}

	public void Start()
	{
		// Both components must sit on the same GameObject, because later calls use ifS_ without a
		// null check.
		this.ifS_ = (interfaceScript)this.gameObject.transform.GetComponent(typeof(interfaceScript));
		this.dbScript_ = (dbScript)this.gameObject.transform.GetComponent(typeof(dbScript));
		this.windows[0] = this.ifS_.StandardRect();
		this.windows[1] = new Rect(0, 0, Screen.width, Screen.height);
	}

	public void Update()
	{
		// Rects are reset every frame, so the windows follow screen size changes and any move
		// returned by GUI.Window is discarded.
		this.windows[0] = this.ifS_.StandardRect();
		this.windows[1] = new Rect(0, 0, Screen.width, Screen.height);
	}

	public void OnGUI()
	{
		string text = this.ifS_.menue;
		if (text == "Menue_Teamgelaende")
		{
			GUI.skin = this.ifS_.guiSkinNull;
			this.windows[0] = GUI.Window(200, this.windows[0], new GUI.WindowFunction(this.Menue_Teamgelaende), string.Empty);
		}
		text = this.ifS_.messageBox;
		if (text == "MB_WirklichGebaeudeBauen")
		{
			GUI.skin = this.ifS_.guiSkinNull;
			// The lambda ignores windowID. Bringing window 201 to front keeps the confirmation
			// above menu window 200 when both are open.
			this.windows[1] = GUI.Window(201, this.windows[1], (GUI.WindowFunction)((int windowID) => this.MB_WirklichGebaeudeBauen()), string.Empty);
			GUI.BringWindowToFront(201);
		}
	}

	public void MB_WirklichGebaeudeBauen()
	{
		Rect rect = new Rect(0, 0, 1, 1);
		this.ifS_.SetColor(new Color(0.1f, 0.1f, 0.1f, 1));
		// A dark tint over a full-screen bar texture dims everything behind the 500×300 dialog
		// centred below.
		this.ifS_.Draw(new Rect(0, 0, Screen.width, Screen.height), this.ifS_.liste_balken);
		GUI.BeginGroup(new Rect(Screen.width / 2 - 250, Screen.height / 2 - 150, 500, 300));
		GUI.skin = this.ifS_.guiSkinMessageBox;
		this.ifS_.SetColor(Color.white);
		GUI.Box(new Rect(0, 0, 500, 300), string.Empty);
		this.ifS_.SetWrite(3, "UC", this.ifS_.colorGrey);
		GUI.Label(new Rect(0, 40, 500, 300), this.ifS_.textScript_.textD[433]);
		this.ifS_.SetWrite(1, "UC", this.ifS_.colorGrey);
		GUI.Label(new Rect(0, 83, 500, 300), this.ifS_.textScript_.textD[434]);
		this.ifS_.SetColor(Color.white);
		// Maps the building index to its picture slot, the same mapping Menue_Teamgelaende uses:
		// for example, building 0 uses bmpGebaeude[3] and building 1 uses bmpGebaeude[7].
		switch (this.selGebaeude)
		{
		case 0:
		{
			GUI.DrawTexture(new Rect(90, 110, 100, 100), this.ifS_.bmpGebaeude[3], ScaleMode.StretchToFill, true, 0);
			break;
		}
		case 1:
		{
			GUI.DrawTexture(new Rect(90, 110, 100, 100), this.ifS_.bmpGebaeude[7], ScaleMode.StretchToFill, true, 0);
			break;
		}
		case 2:
		{
			GUI.DrawTexture(new Rect(90, 110, 100, 100), this.ifS_.bmpGebaeude[5], ScaleMode.StretchToFill, true, 0);
			break;
		}
		case 3:
		{
			GUI.DrawTexture(new Rect(90, 110, 100, 100), this.ifS_.bmpGebaeude[6], ScaleMode.StretchToFill, true, 0);
			break;
		}
		case 4:
		{
			GUI.DrawTexture(new Rect(90, 110, 100, 100), this.ifS_.bmpGebaeude[4], ScaleMode.StretchToFill, true, 0);
			break;
		}
		case 5:
		{
			GUI.DrawTexture(new Rect(90, 110, 100, 100), this.ifS_.bmpGebaeude[1], ScaleMode.StretchToFill, true, 0);
			break;
		}
		case 6:
		{
			GUI.DrawTexture(new Rect(90, 110, 100, 100), this.ifS_.bmpGebaeude[0], ScaleMode.StretchToFill, true, 0);
			break;
		}
		case 7:
		{
			GUI.DrawTexture(new Rect(90, 110, 100, 100), this.ifS_.bmpGebaeude[2], ScaleMode.StretchToFill, true, 0);
			break;
		}
		}
		GUI.BeginGroup(new Rect(200, 10, 1024, 768));
		// Passing button=false reuses the info block without its own build button inside the
		// dialog.
		this.RenderGebaeudeBlock(this.selGebaeude, false);
		GUI.EndGroup();
		GUI.skin = this.ifS_.guiSkinButton;
		rect = new Rect(80, 230, 150, 25);
		this.ifS_.SetColor(Color.white);
		// The button has an empty caption; the label drawn afterwards over the same rect supplies
		// text styled through SetWrite.
		if (GUI.Button(rect, string.Empty))
		{
			// A value of 1 moves the building from the "not started" branch of RenderGebaeudeBlock
			// to the "under construction" branch.
			this.ifS_.gebaeudeFortschritt[this.selGebaeude] = 1;
			// myTeam entries are dynamically typed, so the arithmetic goes through Boo's
			// RuntimeServices. For example, confirming building 3 subtracts 1,630,000 from tGeld
			// and adds the same amount to tAusgabenTeamgelaende.
			this.ifS_.myTeam[this.ifS_.tGeld] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", this.ifS_.myTeam[this.ifS_.tGeld], this.GetGebaeudeKosten(this.selGebaeude));
			this.ifS_.myTeam[this.ifS_.tAusgabenTeamgelaende] = RuntimeServices.InvokeBinaryOperator("op_Addition", this.ifS_.myTeam[this.ifS_.tAusgabenTeamgelaende], this.GetGebaeudeKosten(this.selGebaeude));
			this.ifS_.messageBox = string.Empty;
			// Raising startFunction makes SF_MenueTeamgelaende see it on the next menu draw and
			// clear it.
			this.ifS_.startFunction = true;
			this.ifS_.sS_.PlaySound(4, 1f);
			this.ifS_.punkteGebaeude += 10;
		}
		this.ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(rect, this.ifS_.textScript_.textD[61]);
		GUI.skin = this.ifS_.guiSkinButton;
		rect = new Rect(280, 230, 150, 25);
		this.ifS_.SetColor(Color.white);
		if (GUI.Button(rect, string.Empty))
		{
			this.ifS_.messageBox = string.Empty;
			this.ifS_.sS_.PlaySound(8, 1f);
		}
		this.ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(rect, this.ifS_.textScript_.textD[62]);
		GUI.EndGroup();
	}

	/// <summary>
	/// One-shot hook run at the start of each menu draw: if ifS_.startFunction is set, it only
	/// resets the flag.
	/// </summary>
	public void SF_MenueTeamgelaende()
	{
		if (!this.ifS_.startFunction)
		{
			return;
		}
		this.ifS_.startFunction = false;
	}

	public void Menue_Teamgelaende(int windowID)
	{
		this.SF_MenueTeamgelaende();
		this.ifS_.Tutorial(this.ifS_.textScript_.textD[1446]);
		// Index 0 selects the menu window rect passed to both tab calls.
		int windowId = 0;
		this.ifS_.SetWrite(4, "UL", this.ifS_.colorGrey);
		this.ifS_.SetColor(this.ifS_.colorGrey);
		GUI.Label(new Rect(30, 45, 1024, 50), this.ifS_.textScript_.textD[419]);
		this.ifS_.Tab1(new UnityScript.Lang.Array(this.ifS_.textScript_.textD[1550]), new UnityScript.Lang.Array("null"), this.windows[windowId]);
		this.ifS_.Tab2(new UnityScript.Lang.Array(this.ifS_.textScript_.textD[1550]), new UnityScript.Lang.Array("null"), this.windows[windowId]);
		this.ifS_.Absatz(this.ifS_.textScript_.textD[420], 46, 155);
		// The groups sit at x 46, 281, 516 and 751 (235 apart) and at y 160 and 380, giving a 4×2
		// grid of building blocks.
		GUI.BeginGroup(new Rect(46, 160, 1024, 768));
		// A building counts as finished only when its progress equals Bauzeit+1; any other value
		// draws its picture at 30% alpha. For example, building 7 (Bauzeit 90) shows fully at
		// progress 91.
		if (this.ifS_.gebaeudeFortschritt[0] != this.GetGebaeudeBauzeit(0) + 1)
		{
			this.ifS_.SetColor(new Color(1, 1, 1, 0.3f));
		}
		else
		{
			this.ifS_.SetColor(Color.white);
		}
		GUI.DrawTexture(new Rect(50, 20, 100, 100), this.ifS_.bmpGebaeude[3], ScaleMode.StretchToFill, true, 0);
		this.RenderGebaeudeBlock(0, true);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(281, 160, 1024, 768));
		if (this.ifS_.gebaeudeFortschritt[1] != this.GetGebaeudeBauzeit(1) + 1)
		{
			this.ifS_.SetColor(new Color(1, 1, 1, 0.3f));
		}
		else
		{
			this.ifS_.SetColor(Color.white);
		}
		GUI.DrawTexture(new Rect(50, 20, 100, 100), this.ifS_.bmpGebaeude[7], ScaleMode.StretchToFill, true, 0);
		this.RenderGebaeudeBlock(1, true);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(516, 160, 1024, 768));
		if (this.ifS_.gebaeudeFortschritt[2] != this.GetGebaeudeBauzeit(2) + 1)
		{
			this.ifS_.SetColor(new Color(1, 1, 1, 0.3f));
		}
		else
		{
			this.ifS_.SetColor(Color.white);
		}
		GUI.DrawTexture(new Rect(50, 20, 100, 100), this.ifS_.bmpGebaeude[5], ScaleMode.StretchToFill, true, 0);
		this.RenderGebaeudeBlock(2, true);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(751, 160, 1024, 768));
		if (this.ifS_.gebaeudeFortschritt[3] != this.GetGebaeudeBauzeit(3) + 1)
		{
			this.ifS_.SetColor(new Color(1, 1, 1, 0.3f));
		}
		else
		{
			this.ifS_.SetColor(Color.white);
		}
		GUI.DrawTexture(new Rect(50, 20, 100, 100), this.ifS_.bmpGebaeude[6], ScaleMode.StretchToFill, true, 0);
		this.RenderGebaeudeBlock(3, true);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(46, 380, 1024, 768));
		if (this.ifS_.gebaeudeFortschritt[4] != this.GetGebaeudeBauzeit(4) + 1)
		{
			this.ifS_.SetColor(new Color(1, 1, 1, 0.3f));
		}
		else
		{
			this.ifS_.SetColor(Color.white);
		}
		GUI.DrawTexture(new Rect(50, 20, 100, 100), this.ifS_.bmpGebaeude[4], ScaleMode.StretchToFill, true, 0);
		this.RenderGebaeudeBlock(4, true);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(281, 380, 1024, 768));
		if (this.ifS_.gebaeudeFortschritt[5] != this.GetGebaeudeBauzeit(5) + 1)
		{
			this.ifS_.SetColor(new Color(1, 1, 1, 0.3f));
		}
		else
		{
			this.ifS_.SetColor(Color.white);
		}
		GUI.DrawTexture(new Rect(50, 20, 100, 100), this.ifS_.bmpGebaeude[1], ScaleMode.StretchToFill, true, 0);
		this.RenderGebaeudeBlock(5, true);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(516, 380, 1024, 768));
		if (this.ifS_.gebaeudeFortschritt[6] != this.GetGebaeudeBauzeit(6) + 1)
		{
			this.ifS_.SetColor(new Color(1, 1, 1, 0.3f));
		}
		else
		{
			this.ifS_.SetColor(Color.white);
		}
		GUI.DrawTexture(new Rect(50, 20, 100, 100), this.ifS_.bmpGebaeude[0], ScaleMode.StretchToFill, true, 0);
		this.RenderGebaeudeBlock(6, true);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(751, 380, 1024, 768));
		if (this.ifS_.gebaeudeFortschritt[7] != this.GetGebaeudeBauzeit(7) + 1)
		{
			this.ifS_.SetColor(new Color(1, 1, 1, 0.3f));
		}
		else
		{
			this.ifS_.SetColor(Color.white);
		}
		GUI.DrawTexture(new Rect(50, 20, 100, 100), this.ifS_.bmpGebaeude[2], ScaleMode.StretchToFill, true, 0);
		this.RenderGebaeudeBlock(7, true);
		GUI.EndGroup();
	}

	/// <summary>
	/// Draws the info block under building i: a name bar from textD[421+i], then rows at y 130, 150
	/// and 170. Its contents depend on which of three progress states the building is in, and
	/// button controls whether the build button may appear.
	/// </summary>
	public void RenderGebaeudeBlock(int i, bool button)
	{
		bool isTrue = true;
		this.ifS_.SetWrite(1, "UC", this.ifS_.colorGrey);
		this.ifS_.Draw(new Rect(0, 110, 200, 19), this.ifS_.liste_balken);
		GUI.Label(new Rect(0, 110, 200, 19), this.ifS_.textScript_.textD[421 + i]);
		this.ifS_.SetColor(Color.grey);
		this.ifS_.Draw(new Rect(0, 130, 200, 19), this.ifS_.liste_balken);
		this.ifS_.Draw(new Rect(0, 150, 200, 19), this.ifS_.liste_balken);
		this.ifS_.Draw(new Rect(0, 170, 200, 19), this.ifS_.liste_balken);
		this.ifS_.SetWrite(0, "UL", this.ifS_.colorGrey);
		GUI.Label(new Rect(5, 170, 200, 19), this.ifS_.textScript_.textD[431]);
		// Not started: the rows show the cost and build time captions, and their values are filled
		// in further down.
		if (this.ifS_.gebaeudeFortschritt[i] == 0)
		{
			GUI.Label(new Rect(5, 130, 200, 19), this.ifS_.textScript_.textD[429]);
			GUI.Label(new Rect(5, 150, 200, 19), this.ifS_.textScript_.textD[430]);
		}
		if (this.ifS_.gebaeudeFortschritt[i] > 0 && this.ifS_.gebaeudeFortschritt[i] != this.GetGebaeudeBauzeit(i) + 1)
		{
			this.ifS_.SetWrite(1, "UC", this.ifS_.colorGrey);
			GUI.Label(new Rect(5, 130, 190, 19), this.ifS_.textScript_.textD[435]);
			this.ifS_.SetWrite(0, "UL", this.ifS_.colorGrey);
			GUI.Label(new Rect(5, 150, 200, 19), this.ifS_.textScript_.textD[436]);
		}
		// Finished: only the completion text is shown, with no time value.
		if (this.ifS_.gebaeudeFortschritt[i] > 0 && this.ifS_.gebaeudeFortschritt[i] == this.GetGebaeudeBauzeit(i) + 1)
		{
			this.ifS_.SetWrite(1, "UC", this.ifS_.colorGrey);
			GUI.Label(new Rect(5, 130, 190, 19), this.ifS_.textScript_.textD[437]);
		}
		this.ifS_.SetWrite(1, "UR", this.ifS_.colorGrey);
		// The effect value is drawn on every call, right-aligned with a plus sign, whatever the
		// building's state.
		GUI.Label(new Rect(5, 170, 166, 19), "+" + this.GetGebaeudeAuswirkung(i));
		if (this.ifS_.gebaeudeFortschritt[i] == 0)
		{
			GUI.Label(new Rect(5, 130, 190, 19), this.ifS_.GetMoney(this.GetGebaeudeKosten(i)));
			GUI.Label(new Rect(5, 150, 190, 19), this.GetGebaeudeBauzeit(i) + " " + this.ifS_.textScript_.textD[297]);
		}
		if (this.ifS_.gebaeudeFortschritt[i] > 0 && this.ifS_.gebaeudeFortschritt[i] != this.GetGebaeudeBauzeit(i) + 1)
		{
			// Remaining time is Bauzeit − progress + 1. For building 0 (150), progress 1 shows
			// 150, and progress 150 shows 1 before it reaches the finished value 151.
			GUI.Label(new Rect(5, 150, 190, 19), this.GetGebaeudeBauzeit(i) - this.ifS_.gebaeudeFortschritt[i] + 1 + " " + this.ifS_.textScript_.textD[297]);
		}
		this.ifS_.SetColor(Color.white);
		// Icon pairs: buildings 0–1 designer, 2–3 trainer, 4–5 mechanic, 6 marketing, 7 fan
		// support.
		switch (i)
		{
		case 0:
		{
			this.ifS_.Draw(new Rect(175, 170, 19, 19), this.ifS_.iconDesigner);
			break;
		}
		case 1:
		{
			this.ifS_.Draw(new Rect(175, 170, 19, 19), this.ifS_.iconDesigner);
			break;
		}
		case 2:
		{
			this.ifS_.Draw(new Rect(175, 170, 19, 19), this.ifS_.iconTrainer);
			break;
		}
		case 3:
		{
			this.ifS_.Draw(new Rect(175, 170, 19, 19), this.ifS_.iconTrainer);
			break;
		}
		case 4:
		{
			this.ifS_.Draw(new Rect(175, 170, 19, 19), this.ifS_.iconMechaniker);
			break;
		}
		case 5:
		{
			this.ifS_.Draw(new Rect(175, 170, 19, 19), this.ifS_.iconMechaniker);
			break;
		}
		case 6:
		{
			this.ifS_.Draw(new Rect(175, 170, 19, 19), this.ifS_.iconMarketing);
			break;
		}
		case 7:
		{
			this.ifS_.Draw(new Rect(175, 170, 19, 19), this.ifS_.iconFanbetreuer);
			break;
		}
		}
		// Shown only in the menu (button true) and only for buildings not yet started. The click
		// stores the index and sets messageBox so OnGUI opens the confirmation.
		if (button == isTrue && this.ifS_.gebaeudeFortschritt[i] == 0)
		{
			GUI.skin = this.ifS_.guiSkinButton;
			Rect rect = new Rect(25, 195, 150, 20);
			this.ifS_.SetColor(Color.white);
			if (GUI.Button(rect, string.Empty))
			{
				this.selGebaeude = i;
				this.ifS_.messageBox = "MB_WirklichGebaeudeBauen";
				this.ifS_.sS_.PlaySound(8, 1f);
			}
			this.ifS_.SetWrite(1, "MC", Color.black);
			GUI.Label(rect, this.ifS_.textScript_.textD[432]);
		}
	}

	/// <summary>
	/// Cost per building index; any index outside 0–7 costs 0.
	/// </summary>
	public int GetGebaeudeKosten(int i)
	{
		switch (i)
		{
		case 0:
		{
			return 5800000;
		}
		case 1:
		{
			return 7400000;
		}
		case 2:
		{
			return 12700000;
		}
		case 3:
		{
			return 1630000;
		}
		case 4:
		{
			return 9500000;
		}
		case 5:
		{
			return 8350000;
		}
		case 6:
		{
			return 7800000;
		}
		case 7:
		{
			return 850000;
		}
		default:
		{
			return 0;
		}
		}
	}

	/// <summary>
	/// Build time per building index. For an index outside 0–7 the result is 0, so the finished
	/// test compares progress against 1.
	/// </summary>
	public int GetGebaeudeBauzeit(int i)
	{
		switch (i)
		{
		case 0:
		{
			return 150;
		}
		case 1:
		{
			return 180;
		}
		case 2:
		{
			return 160;
		}
		case 3:
		{
			return 95;
		}
		case 4:
		{
			return 220;
		}
		case 5:
		{
			return 205;
		}
		case 6:
		{
			return 185;
		}
		case 7:
		{
			return 90;
		}
		default:
		{
			return 0;
		}
		}
	}

	/// <summary>
	/// Effect amount per building index, shown with a plus sign in the info block; an index outside
	/// 0–7 gives 0.
	/// </summary>
	public int GetGebaeudeAuswirkung(int i)
	{
		switch (i)
		{
		case 0:
		{
			return 30;
		}
		case 1:
		{
			return 35;
		}
		case 2:
		{
			return 40;
		}
		case 3:
		{
			return 15;
		}
		case 4:
		{
			return 35;
		}
		case 5:
		{
			return 30;
		}
		case 6:
		{
			return 30;
		}
		case 7:
		{
			return 15;
		}
		default:
		{
			return 0;
		}
		}
	}

	public void Main()
	{
	}
}
