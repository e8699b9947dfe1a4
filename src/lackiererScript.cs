/*
 * Paint-shop screen: while ifS_.menue is Menue_Lackierer, it draws a window with a rendered car
 * preview, a scrolling row of 50 color swatches and ten option checkboxes. The checked option
 * chooses which team color slot in ifS_.myTeam a swatch click writes; the last option writes all
 * nine slots at once. Each write sets ifS_.startFunction, and the next window pass runs
 * SF_MenueLackierer once to re-apply team color and sponsors to the preview car and clear the
 * flag. Besides the window rect, the class keeps only filterUebersicht and the scroll offset
 * between frames.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;

[Serializable()]
public class lackiererScript : MonoBehaviour
{
	public interfaceScript ifS_;
	public dbScript dbScript_;
	public Texture2D bmpColor;
	public Texture2D bmpSelect;
	/// <summary>
	/// Window rects; this class uses only index 0, and the constructor allocates the array so Start
	/// can write into it.
	/// </summary>
	private Rect[] windows;
	private Vector2 scrollFarben = Vector2.zero;
	/// <summary>
	/// Selected checkbox row, 0 to 9; it picks both which slot the swatch marker reflects and which
	/// slot a swatch click writes.
	/// </summary>
	private Int32 filterUebersicht = 0;
	
	public virtual void  Start ()
	{
		// Both components are fetched from this same game object, so interfaceScript and dbScript
		// must sit beside this script.
		ifS_ = (interfaceScript) gameObject.transform.GetComponent(typeof(interfaceScript));
		dbScript_ = (dbScript) gameObject.transform.GetComponent(typeof(dbScript));
		windows[0] = ifS_.StandardRect();
	}
	
	public virtual void  Update ()
	{
		// Re-read every frame, so the rect that GUI.Window returns in OnGUI is replaced by
		// ifS_.StandardRect() on the next Update.
		windows[0] = ifS_.StandardRect();
	}
	
	public virtual void  OnGUI ()
	{
		System.String cM = ifS_.menue;
		if (cM == "Menue_Lackierer")
		{
			GUI.skin = ifS_.guiSkinNull;
			// Window id 200 with an empty title; GUI.Window calls Menue_Lackierer for each GUI
			// event while this menu is active.
			windows[0] = GUI.Window(200, windows[0], this.Menue_Lackierer, string.Empty);
		}
	}
	
	public virtual void  SF_MenueLackierer ()
	{
		// Runs only in the pass after startFunction was set and clears it at the end, so the
		// preview is rebuilt once per change rather than on every GUI event.
		if (!ifS_.startFunction)
			return ;
		// Team color comes from the tID entry of myTeam, unboxed because myTeam holds boxed
		// values.
		ifS_.car1CarColorScript.SetTeamColor(Boo.Lang.Runtime.RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tID]), "teams");
		// Chassis and motor are hidden; every other listed part is shown on the preview.
		ifS_.car1CarTeileScript.ShowChassis(false);
		ifS_.car1CarTeileScript.ShowMotor(false);
		ifS_.car1CarTeileScript.ShowFelgen(true);
		ifS_.car1CarTeileScript.ShowReifen(true);
		ifS_.car1CarTeileScript.ShowFahrer(true);
		ifS_.car1CarTeileScript.ShowBremssystem(true);
		ifS_.car1CarTeileScript.ShowAufhaengung(true);
		ifS_.car1CarTeileScript.ShowLenksystem(true);
		ifS_.car1CarTeileScript.ShowElektronik(true);
		ifS_.car1CarTeileScript.ShowTank(true);
		ifS_.car1CarTeileScript.ShowAbgassystem(true);
		ifS_.car1CarTeileScript.ShowKers(true);
		ifS_.car1CarTeileScript.ShowNase(true);
		ifS_.car1CarTeileScript.ShowAirbox(true);
		ifS_.car1CarTeileScript.ShowDeflektor(true);
		ifS_.car1CarTeileScript.ShowUnterboden(true);
		ifS_.car1CarTeileScript.ShowFlipup(true);
		ifS_.car1CarTeileScript.ShowSeitenkasten(true);
		ifS_.car1CarTeileScript.ShowFrontfluegel(true);
		ifS_.car1CarTeileScript.ShowHeckfluegel(true);
		// Each sponsor slot passes the stored value minus one, so a stored 1 becomes index 0.
		ifS_.car1CarTeileScript.SetSponsorHeckfluegel(Boo.Lang.Runtime.RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tSponsor1]) - 1);
		ifS_.car1CarTeileScript.SetSponsorAirbox(Boo.Lang.Runtime.RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tSponsor2]) - 1);
		ifS_.car1CarTeileScript.SetSponsorSeitenkasten(Boo.Lang.Runtime.RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tSponsor3]) - 1);
		ifS_.car1CarTeileScript.SetSponsorNase(Boo.Lang.Runtime.RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tSponsor4]) - 1);
		ifS_.car1CarTeileScript.SetSponsorFrontfluegel(Boo.Lang.Runtime.RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tSponsor5]) - 1);
		ifS_.startFunction = false;
	}
	
	public virtual void  Menue_Lackierer (System.Int32 windowID)
	{
		// Called first so a color change made in the previous pass shows before the rest of the
		// window draws.
		SF_MenueLackierer();
		ifS_.Tutorial(ifS_.textScript_.textD[1427]);
		System.Int32 w = 0;
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorGrey);
		GUI.Label(new Rect(30, 45, 1024, 50), ifS_.textScript_.textD[364]);
		ifS_.Tab1(new UnityScript.Lang.Array(ifS_.textScript_.textD[1547]), new UnityScript.Lang.Array("null"), windows[w]);
		ifS_.Tab2(new UnityScript.Lang.Array(ifS_.textScript_.textD[1547]), new UnityScript.Lang.Array("null"), windows[w]);
		ifS_.Absatz(ifS_.textScript_.textD[365], 40, 155);
		GUI.BeginGroup(new Rect(90, -30, 1024, 768));
		// Places the render camera at a fixed pose on every call, before the render texture is
		// drawn.
		ifS_.cameraRTT_.transform.position = new Vector3(-4.486001F, 2.161407F, -2.12236F);
		// Transform.rotation returns a copy, so the euler angles are set on the local quaternion
		// and then assigned back; editing the copy alone would not turn the camera.
		Quaternion quaternion = ifS_.cameraRTT_.transform.rotation;
		quaternion.eulerAngles = new Vector3(29.22359F, 64.88736F, 0);
		ifS_.cameraRTT_.transform.rotation = quaternion;
		ifS_.SetColor(Color.white);
		// Drawn at 700 by 700 inside a group shifted to (90, -30), so its top edge sits above the
		// window top.
		GUI.DrawTexture(new Rect(0, 0, 700, 700), ifS_.renderTexture, ScaleMode.StretchToFill, true, 0);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(40, 520, 1024, 768));
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0, 0, 920, 20), ifS_.listenueberschrift);
		ifS_.SetWrite(1, "UL", Color.white);
		GUI.Label(new Rect(5, 0, 300, 20), ifS_.textScript_.textD[366]);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(40, 540, 1024, 768));
		ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
		ifS_.Draw(new Rect(0, 0, 920, 60), ifS_.liste_bg);
		ifS_.SetWrite(1, "UL", Color.white);
		// The view is 920 wide and the content 1720 wide, enough for 50 swatches at a 34 pixel
		// stride: swatch 49 starts at 5 + 49 * 34 = 1671 and ends at 1703.
		scrollFarben = GUI.BeginScrollView(new Rect(0, 0, 920, 60), scrollFarben, new Rect(0, 0, 1720, 40));
		for (System.Int32 i = 0; i < 50; i++)
		{
			// Swatch i is tinted with colors[i], so the palette must hold at least 50 entries.
			ifS_.SetColor(ifS_.car1CarColorScript.colors[i]);
			ifS_.Draw(new Rect((5 + (i * 34)), 5, 32, 32), bmpColor);
			ifS_.SetColor(Color.white);
			// A 24 pixel marker at 9 + i * 34 sits 4 pixels inside the 32 pixel swatch on each
			// side. It is drawn when the slot chosen by filterUebersicht holds i; option 9 tests
			// the tColorSeitenkasten slot.
			System.Int32 pageN52 = filterUebersicht;
			if (pageN52 == 0)
			{
				if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(ifS_.myTeam[ifS_.tColorAirbox], i))
					ifS_.Draw(new Rect((9 + (i * 34)), 9, 24, 24), bmpSelect);
			}
			else if (pageN52 == 1)
			{
				if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(ifS_.myTeam[ifS_.tColorDeflektor], i))
					ifS_.Draw(new Rect((9 + (i * 34)), 9, 24, 24), bmpSelect);
			}
			else if (pageN52 == 2)
			{
				if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(ifS_.myTeam[ifS_.tColorDiffusor], i))
					ifS_.Draw(new Rect((9 + (i * 34)), 9, 24, 24), bmpSelect);
			}
			else if (pageN52 == 3)
			{
				if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(ifS_.myTeam[ifS_.tColorFlipup], i))
					ifS_.Draw(new Rect((9 + (i * 34)), 9, 24, 24), bmpSelect);
			}
			else if (pageN52 == 4)
			{
				if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(ifS_.myTeam[ifS_.tColorFrontfluegel], i))
					ifS_.Draw(new Rect((9 + (i * 34)), 9, 24, 24), bmpSelect);
			}
			else if (pageN52 == 5)
			{
				if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(ifS_.myTeam[ifS_.tColorHeckfluegel], i))
					ifS_.Draw(new Rect((9 + (i * 34)), 9, 24, 24), bmpSelect);
			}
			else if (pageN52 == 6)
			{
				if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(ifS_.myTeam[ifS_.tColorNase], i))
					ifS_.Draw(new Rect((9 + (i * 34)), 9, 24, 24), bmpSelect);
			}
			else if (pageN52 == 7)
			{
				if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(ifS_.myTeam[ifS_.tColorSeitenkasten], i))
					ifS_.Draw(new Rect((9 + (i * 34)), 9, 24, 24), bmpSelect);
			}
			else if (pageN52 == 8)
			{
				if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(ifS_.myTeam[ifS_.tColorSpiegel], i))
					ifS_.Draw(new Rect((9 + (i * 34)), 9, 24, 24), bmpSelect);
			}
			else if (pageN52 == 9)
				if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(ifS_.myTeam[ifS_.tColorSeitenkasten], i))
					ifS_.Draw(new Rect((9 + (i * 34)), 9, 24, 24), bmpSelect);
			// An empty-label button over the same 32 pixel rect catches the click on swatch i.
			if (GUI.Button(new Rect((5 + (i * 34)), 5, 32, 32), string.Empty))
			{
				ifS_.sS_.PlaySound(8, 1);
				// Options 0 to 8 write one slot each; option 9 writes the same index into all nine
				// slots.
				System.Int32 pageN53 = filterUebersicht;
				if (pageN53 == 0)
					ifS_.myTeam[ifS_.tColorAirbox] = i;
				else if (pageN53 == 1)
					ifS_.myTeam[ifS_.tColorDeflektor] = i;
				else if (pageN53 == 2)
					ifS_.myTeam[ifS_.tColorDiffusor] = i;
				else if (pageN53 == 3)
					ifS_.myTeam[ifS_.tColorFlipup] = i;
				else if (pageN53 == 4)
					ifS_.myTeam[ifS_.tColorFrontfluegel] = i;
				else if (pageN53 == 5)
					ifS_.myTeam[ifS_.tColorHeckfluegel] = i;
				else if (pageN53 == 6)
					ifS_.myTeam[ifS_.tColorNase] = i;
				else if (pageN53 == 7)
					ifS_.myTeam[ifS_.tColorSeitenkasten] = i;
				else if (pageN53 == 8)
					ifS_.myTeam[ifS_.tColorSpiegel] = i;
				else if (pageN53 == 9)
				{
					ifS_.myTeam[ifS_.tColorAirbox] = i;
					ifS_.myTeam[ifS_.tColorDeflektor] = i;
					ifS_.myTeam[ifS_.tColorDiffusor] = i;
					ifS_.myTeam[ifS_.tColorFlipup] = i;
					ifS_.myTeam[ifS_.tColorFrontfluegel] = i;
					ifS_.myTeam[ifS_.tColorHeckfluegel] = i;
					ifS_.myTeam[ifS_.tColorNase] = i;
					ifS_.myTeam[ifS_.tColorSeitenkasten] = i;
					ifS_.myTeam[ifS_.tColorSpiegel] = i;
				}
				// Triggers SF_MenueLackierer on the next pass so the preview car shows the new
				// color.
				ifS_.startFunction = true;
			}
		}
		GUI.EndScrollView();
		GUI.EndGroup();
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(920, 160, 48, 48), ifS_.forschungIcons[1]);
		GUI.BeginGroup(new Rect(800, 180, 1024, 768));
		ifS_.SetColor(ifS_.colorGrey);
		// Row 0 is the header bar in colorGrey; rows 1 to 10, at 20 pixel spacing, hold the ten
		// options.
		ifS_.Draw(new Rect(0, 0, 160, 19), ifS_.liste_balken);
		ifS_.SetColor(Color.grey);
		ifS_.Draw(new Rect(0, 20, 160, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 40, 160, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 60, 160, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 80, 160, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 100, 160, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 120, 160, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 140, 160, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 160, 160, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 180, 160, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 200, 160, 19), ifS_.liste_balken);
		ifS_.SetColor(Color.white);
		// Checkbox k sits at y = 22 + 20 * k, one row below the header, and is drawn active only
		// for the current filterUebersicht.
		if (filterUebersicht == 0)
			ifS_.Draw(new Rect(5, 22, 16, 16), ifS_.checkbox_active);
		else
			ifS_.Draw(new Rect(5, 22, 16, 16), ifS_.checkbox);
		if (filterUebersicht == 1)
			ifS_.Draw(new Rect(5, 42, 16, 16), ifS_.checkbox_active);
		else
			ifS_.Draw(new Rect(5, 42, 16, 16), ifS_.checkbox);
		if (filterUebersicht == 2)
			ifS_.Draw(new Rect(5, 62, 16, 16), ifS_.checkbox_active);
		else
			ifS_.Draw(new Rect(5, 62, 16, 16), ifS_.checkbox);
		if (filterUebersicht == 3)
			ifS_.Draw(new Rect(5, 82, 16, 16), ifS_.checkbox_active);
		else
			ifS_.Draw(new Rect(5, 82, 16, 16), ifS_.checkbox);
		if (filterUebersicht == 4)
			ifS_.Draw(new Rect(5, 102, 16, 16), ifS_.checkbox_active);
		else
			ifS_.Draw(new Rect(5, 102, 16, 16), ifS_.checkbox);
		if (filterUebersicht == 5)
			ifS_.Draw(new Rect(5, 122, 16, 16), ifS_.checkbox_active);
		else
			ifS_.Draw(new Rect(5, 122, 16, 16), ifS_.checkbox);
		if (filterUebersicht == 6)
			ifS_.Draw(new Rect(5, 142, 16, 16), ifS_.checkbox_active);
		else
			ifS_.Draw(new Rect(5, 142, 16, 16), ifS_.checkbox);
		if (filterUebersicht == 7)
			ifS_.Draw(new Rect(5, 162, 16, 16), ifS_.checkbox_active);
		else
			ifS_.Draw(new Rect(5, 162, 16, 16), ifS_.checkbox);
		if (filterUebersicht == 8)
			ifS_.Draw(new Rect(5, 182, 16, 16), ifS_.checkbox_active);
		else
			ifS_.Draw(new Rect(5, 182, 16, 16), ifS_.checkbox);
		if (filterUebersicht == 9)
			ifS_.Draw(new Rect(5, 202, 16, 16), ifS_.checkbox_active);
		else
			ifS_.Draw(new Rect(5, 202, 16, 16), ifS_.checkbox);
		ifS_.SetWrite(1, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(5, 0, 300, 20), ifS_.textScript_.textD[367]);
		ifS_.SetWrite(0, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(25, 20, 300, 20), ifS_.textScript_.textD[368]);
		GUI.Label(new Rect(25, 40, 300, 20), ifS_.textScript_.textD[369]);
		GUI.Label(new Rect(25, 60, 300, 20), ifS_.textScript_.textD[370]);
		GUI.Label(new Rect(25, 80, 300, 20), ifS_.textScript_.textD[371]);
		GUI.Label(new Rect(25, 100, 300, 20), ifS_.textScript_.textD[372]);
		GUI.Label(new Rect(25, 120, 300, 20), ifS_.textScript_.textD[373]);
		GUI.Label(new Rect(25, 140, 300, 20), ifS_.textScript_.textD[374]);
		GUI.Label(new Rect(25, 160, 300, 20), ifS_.textScript_.textD[375]);
		GUI.Label(new Rect(25, 180, 300, 20), ifS_.textScript_.textD[376]);
		ifS_.SetWrite(1, "UL", ifS_.colorGrey);
		// The tenth option, which writes every slot, uses textD[659] and the header's SetWrite
		// style rather than that of the other options.
		GUI.Label(new Rect(25, 200, 300, 20), ifS_.textScript_.textD[659]);
		// Empty-label buttons on the checkbox rects set filterUebersicht. Because the checkboxes
		// were already drawn above, the new row shows as checked only on the next GUI pass.
		if (GUI.Button(new Rect(5, 22, 16, 16), string.Empty))
		{
			ifS_.sS_.PlaySound(8, 1);
			filterUebersicht = 0;
		}
		if (GUI.Button(new Rect(5, 42, 16, 16), string.Empty))
		{
			ifS_.sS_.PlaySound(8, 1);
			filterUebersicht = 1;
		}
		if (GUI.Button(new Rect(5, 62, 16, 16), string.Empty))
		{
			ifS_.sS_.PlaySound(8, 1);
			filterUebersicht = 2;
		}
		if (GUI.Button(new Rect(5, 82, 16, 16), string.Empty))
		{
			ifS_.sS_.PlaySound(8, 1);
			filterUebersicht = 3;
		}
		if (GUI.Button(new Rect(5, 102, 16, 16), string.Empty))
		{
			ifS_.sS_.PlaySound(8, 1);
			filterUebersicht = 4;
		}
		if (GUI.Button(new Rect(5, 122, 16, 16), string.Empty))
		{
			ifS_.sS_.PlaySound(8, 1);
			filterUebersicht = 5;
		}
		if (GUI.Button(new Rect(5, 142, 16, 16), string.Empty))
		{
			ifS_.sS_.PlaySound(8, 1);
			filterUebersicht = 6;
		}
		if (GUI.Button(new Rect(5, 162, 16, 16), string.Empty))
		{
			ifS_.sS_.PlaySound(8, 1);
			filterUebersicht = 7;
		}
		if (GUI.Button(new Rect(5, 182, 16, 16), string.Empty))
		{
			ifS_.sS_.PlaySound(8, 1);
			filterUebersicht = 8;
		}
		if (GUI.Button(new Rect(5, 202, 16, 16), string.Empty))
		{
			ifS_.sS_.PlaySound(8, 1);
			filterUebersicht = 9;
		}
		GUI.EndGroup();
	}
	
	public virtual void  Main ()
	{
	}
	
	public lackiererScript () : base()
	{
		// Thirty rects are allocated, though only index 0 is used; Start and Update write into it
		// without creating the array.
		windows = new Rect[30];
		scrollFarben = Vector2.zero;
	}
}
