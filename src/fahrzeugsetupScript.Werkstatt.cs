/*
 * Draws the car workshop screens with Unity's immediate-mode GUI: the component slots of one car,
 * the stock of uninstalled parts, and the setup sliders. Parts are rows of the "produktion" table,
 * read as a flat array of prSize-wide records. A part's Eingebaut column holds "<slot> <car>"
 * while installed and is empty while in stock. Clicking a stock part puts it on the mouse through
 * SetMausItem, and clicking a matching slot swaps it in by database updates. CheckRegel then scans
 * the car against ifS_.regeln and reverts the swap on a violation, while the setup tab writes
 * slider values straight into ifS_'s per-car arrays on each GUI pass.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;
public partial class fahrzeugsetupScript : MonoBehaviour
{
	/// <summary>
	/// Draws the stock part whose record starts at index i of resultA, at horizontal offset px in
	/// the stock scroll view; MenueKomponenten moves px on by 80 per part. If ForschungsHint
	/// reports a click, the part's ID, item, prNeed and prHaltbarkeit go to SetMausItem, and the
	/// next stock query in MenueKomponenten leaves that ID out.
	/// </summary>
	public void RenderKomponenteInLager(int i, UnityScript.Lang.Array resultA, int px)
	{
		this.ifS_.SetWrite(1, "UL", Color.white);
		Color col;
		// Fields are boxed objects, so the comparison goes through the runtime operator; a prNeed
		// above zero tints the icon yellow, zero or less leaves it white.
		if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", resultA[i + this.ifS_.prNeed], (object) 0)))
		{
			col = Color.yellow;
		}
		else
		{
			col = Color.white;
		}
		if (this.fS_.ForschungsHint(RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prItem]), 10 + px, 10, col))
		{
			this.pS_.SetMausItem(RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prID]), RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prItem]), RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prNeed]), RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prHaltbarkeit]));
		}
		this.pS_.ProduktionTimeSmall(10 + px, 10, RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prNeed]));
		this.pS_.ShowHaltbarkeit(RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prHaltbarkeit]), 10 + px, 10);
		// Items 106 and 139 to 145 are exactly the entries komponentenSlot maps to Motor, so only
		// engine parts show power and weight.
		if (RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prItem], (object) 106) || RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prItem], (object) 139) || RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prItem], (object) 140) || RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prItem], (object) 141) || RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prItem], (object) 142) || RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prItem], (object) 143) || RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prItem], (object) 144) || RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prItem], (object) 145))
		{
			this.pS_.ShowMotorLeistung(RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prLeistung]), RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prGewicht]), 10 + px, 10);
		}
	}
	/// <summary>
	/// Returns false as soon as any part installed on this car, other than the one held by the
	/// mouse, has an item of 68 or less with a positive regeln entry; otherwise returns true, also
	/// when the table is empty. Matching is on the exact text "&lt;slot&gt; &lt;car&gt;", so parts
	/// in stock or on another car never count, and an older installed part can fail the check as
	/// well as a new one.
	/// </summary>
	public bool CheckRegel(int car)
	{
		// MenueKomponenten sets mausItem_id to -1 before calling, so this filter then drops no row
		// and the part just installed is checked too.
		UnityScript.Lang.Array resultA = this.dbScript_.GetDatabase("produktion", RuntimeServices.op_Addition("WHERE ID != ", (object) this.ifS_.mausItem_id));
		for (int i = 0; i < resultA.length; i += this.ifS_.prSize)
		{
			// The sixteen checks differ only in the slot name and cover every slot but Motor;
			// items up to 68 never map to Motor in komponentenSlot, so none is missed.
			if (RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prEingebaut], RuntimeServices.op_Addition("Aufhaengung ", car.ToString())) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThanOrEqual", resultA[i + this.ifS_.prItem], (object) 68)) && this.ifS_.regeln[RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prItem])] > 0)
			{
				return false;
			}
			if (RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prEingebaut], RuntimeServices.op_Addition("Bremssystem ", car.ToString())) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThanOrEqual", resultA[i + this.ifS_.prItem], (object) 68)) && this.ifS_.regeln[RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prItem])] > 0)
			{
				return false;
			}
			if (RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prEingebaut], RuntimeServices.op_Addition("Tank ", car.ToString())) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThanOrEqual", resultA[i + this.ifS_.prItem], (object) 68)) && this.ifS_.regeln[RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prItem])] > 0)
			{
				return false;
			}
			if (RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prEingebaut], RuntimeServices.op_Addition("Elektronik ", car.ToString())) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThanOrEqual", resultA[i + this.ifS_.prItem], (object) 68)) && this.ifS_.regeln[RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prItem])] > 0)
			{
				return false;
			}
			if (RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prEingebaut], RuntimeServices.op_Addition("Abgassystem ", car.ToString())) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThanOrEqual", resultA[i + this.ifS_.prItem], (object) 68)) && this.ifS_.regeln[RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prItem])] > 0)
			{
				return false;
			}
			if (RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prEingebaut], RuntimeServices.op_Addition("Lenksystem ", car.ToString())) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThanOrEqual", resultA[i + this.ifS_.prItem], (object) 68)) && this.ifS_.regeln[RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prItem])] > 0)
			{
				return false;
			}
			if (RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prEingebaut], RuntimeServices.op_Addition("Kers ", car.ToString())) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThanOrEqual", resultA[i + this.ifS_.prItem], (object) 68)) && this.ifS_.regeln[RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prItem])] > 0)
			{
				return false;
			}
			if (RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prEingebaut], RuntimeServices.op_Addition("Getriebe ", car.ToString())) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThanOrEqual", resultA[i + this.ifS_.prItem], (object) 68)) && this.ifS_.regeln[RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prItem])] > 0)
			{
				return false;
			}
			if (RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prEingebaut], RuntimeServices.op_Addition("Frontfluegel ", car.ToString())) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThanOrEqual", resultA[i + this.ifS_.prItem], (object) 68)) && this.ifS_.regeln[RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prItem])] > 0)
			{
				return false;
			}
			if (RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prEingebaut], RuntimeServices.op_Addition("Nase ", car.ToString())) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThanOrEqual", resultA[i + this.ifS_.prItem], (object) 68)) && this.ifS_.regeln[RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prItem])] > 0)
			{
				return false;
			}
			if (RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prEingebaut], RuntimeServices.op_Addition("Airbox ", car.ToString())) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThanOrEqual", resultA[i + this.ifS_.prItem], (object) 68)) && this.ifS_.regeln[RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prItem])] > 0)
			{
				return false;
			}
			if (RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prEingebaut], RuntimeServices.op_Addition("Deflektor ", car.ToString())) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThanOrEqual", resultA[i + this.ifS_.prItem], (object) 68)) && this.ifS_.regeln[RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prItem])] > 0)
			{
				return false;
			}
			if (RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prEingebaut], RuntimeServices.op_Addition("Unterboden ", car.ToString())) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThanOrEqual", resultA[i + this.ifS_.prItem], (object) 68)) && this.ifS_.regeln[RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prItem])] > 0)
			{
				return false;
			}
			if (RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prEingebaut], RuntimeServices.op_Addition("Flipup ", car.ToString())) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThanOrEqual", resultA[i + this.ifS_.prItem], (object) 68)) && this.ifS_.regeln[RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prItem])] > 0)
			{
				return false;
			}
			if (RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prEingebaut], RuntimeServices.op_Addition("Seitenkasten ", car.ToString())) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThanOrEqual", resultA[i + this.ifS_.prItem], (object) 68)) && this.ifS_.regeln[RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prItem])] > 0)
			{
				return false;
			}
			if (RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prEingebaut], RuntimeServices.op_Addition("Heckfluegel ", car.ToString())) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThanOrEqual", resultA[i + this.ifS_.prItem], (object) 68)) && this.ifS_.regeln[RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prItem])] > 0)
			{
				return false;
			}
		}
		return true;
	}

	//Slot jedes Items (Index = Item, Name textD[799 + Item]); leer = Forschung ohne Bauteil
	private static readonly string[] komponentenSlot = (",,Frontfluegel,Unterboden,Nase,Heckfluegel,Flipup,Deflektor,Seitenkasten,Airbox,Frontfluegel,Flipup,Heckfluegel,Unterboden,Seitenkasten,Airbox,Nase,,"
		+ "Frontfluegel,Heckfluegel,Deflektor,Seitenkasten,Nase,Unterboden,Airbox,Flipup,Deflektor,Frontfluegel,Heckfluegel,Seitenkasten,Unterboden,Airbox,Nase,Deflektor,Flipup,,"
		+ "Bremssystem,Getriebe,Aufhaengung,Lenksystem,Elektronik,Tank,Abgassystem,Kers,Bremssystem,Elektronik,Aufhaengung,Tank,Getriebe,Lenksystem,Kers,,"
		+ "Bremssystem,Tank,Aufhaengung,Kers,Getriebe,Lenksystem,Elektronik,Aufhaengung,Bremssystem,Lenksystem,Tank,Elektronik,Abgassystem,Abgassystem,Getriebe,Kers,Abgassystem"
		+ ",,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,Motor,Airbox,Airbox,Deflektor,Deflektor,Frontfluegel,Frontfluegel,Heckfluegel,Heckfluegel,Nase,Nase,Unterboden,Unterboden,"
		+ "Seitenkasten,Seitenkasten,Flipup,Flipup,Elektronik,Elektronik,Getriebe,Getriebe,Lenksystem,Lenksystem,Abgassystem,Abgassystem,Tank,Tank,Bremssystem,Bremssystem,"
		+ "Kers,Kers,Aufhaengung,Aufhaengung,Motor,Motor,Motor,Motor,Motor,Motor,Motor").Split(',');

	//Slots und ihre Beschriftung (textD)
	private static readonly string[] aeroSlots = { "Nase", "Airbox", "Deflektor", "Unterboden", "Flipup", "Seitenkasten", "Frontfluegel", "Heckfluegel" };
	/// <summary>
	/// Text index of each aeroSlots label in the same order; MenueKomponenten reads texte[s] for
	/// slots[s], so both arrays must keep equal length and order.
	/// </summary>
	private static readonly int[] aeroTexte = { 374, 368, 369, 1690, 371, 375, 372, 373 };
	/// <summary>
	/// Nine mechanical slots: the first five go in the left column, the last four in the right.
	/// </summary>
	private static readonly string[] mechanikSlots = { "Motor", "Getriebe", "Bremssystem", "Aufhaengung", "Lenksystem", "Elektronik", "Tank", "Abgassystem", "Kers" };
	private static readonly int[] mechanikTexte = { 1699, 1698, 1692, 1691, 1696, 1694, 1693, 1695, 1697 };

	/// <summary>
	/// Eight aero slots, drawn five on the left and three on the right.
	/// </summary>
	public void MenueAerodynamik(int win, int car)
	{
		MenueKomponenten(car, aeroSlots, aeroTexte);
	}

	public void MenueMechanik(int win, int car)
	{
		MenueKomponenten(car, mechanikSlots, mechanikTexte);
	}

	//Slots des Autos links und rechts vom Wireframe, darunter das Lager mit den nicht eingebauten Teilen dieser Art
	private void MenueKomponenten(int car, string[] slots, int[] texte)
	{
		for (int s = 0; s < slots.Length; s++)
		{
			// Slots 0 to 4 stack in the left column and the rest in the right, 66 pixels apart;
			// for example s = 6 gives x 790 and y 256.
			Rect r = new Rect(s < 5 ? 40 : 790, 190 + (s % 5) * 66, 190, 60);
			string eingebaut = slots[s] + " " + car.ToString();
			// teil is the part now in this slot; its first record starts at index 0, so
			// teil[prItem] is that part's item.
			UnityScript.Lang.Array teil = this.dbScript_.GetDatabase("produktion", "WHERE Eingebaut = '" + eingebaut + "'");
			this.ifS_.SetColor(Color.white);
			this.ifS_.Draw(new Rect(r.x, r.y, 48, 48), this.bmpSlot);
			if (teil.length > 0) this.ifS_.Draw(new Rect(r.x, r.y, 48, 48), this.ifS_.forschungIcons[RuntimeServices.UnboxInt32(teil[this.ifS_.prItem])]);
			this.ifS_.SetWrite(1, "UL", Color.white);
			GUI.Label(new Rect(r.x + 52, r.y, 140, 20), this.ifS_.textScript_.textD[texte[s]]);
			if (teil.length > 0) GUI.Label(new Rect(r.x + 52, r.y + 20, 140, 20), this.ifS_.textScript_.textD[799 + RuntimeServices.UnboxInt32(teil[this.ifS_.prItem])]);
			// The empty skin makes the following full-slot button invisible. A click installs only
			// while a part is held and komponentenSlot maps its item to this slot; the mausItem_id
			// test runs first, so mausItem_item is not looked up with nothing held.
			GUI.skin = this.ifS_.guiSkinNull;
			//Das Teil an der Maus wird eingebaut, wenn es in diesen Slot passt; ein eingebautes Teil geht zurueck ins Lager
			if (GUI.Button(r, string.Empty) && this.ifS_.mausItem_id > -1 && komponentenSlot[this.ifS_.mausItem_item] == slots[s])
			{
				int id = this.ifS_.mausItem_id;
				this.dbScript_.OpenDatabase("produktion");
				// Clearing the slot must come before the install: in the reverse order this WHERE
				// would also match the new part and send it back to stock.
				this.dbScript_.UpdateDB("produktion", "Eingebaut = '' WHERE Eingebaut = '" + eingebaut + "'");
				this.dbScript_.UpdateDB("produktion", "Eingebaut = '" + eingebaut + "' WHERE ID = " + id.ToString());
				this.dbScript_.CloseDatabase();
				// Dropping the held part before CheckRegel makes that method's query, which
				// excludes mausItem_id, include the new part.
				this.ifS_.mausItem_id = -1;
				this.ifS_.sS_.PlaySound(7, 1f);
				//Ein Teil, das gegen die Regeln dieser Saison verstoesst, wird nicht eingebaut
				if (!this.CheckRegel(car))
				{
					this.dbScript_.OpenDatabase("produktion");
					// The revert returns the new part to stock and, if the slot held a part
					// before, reinstalls that one by its ID; the rejected part does not go back to
					// the mouse.
					this.dbScript_.UpdateDB("produktion", "Eingebaut = '' WHERE ID = " + id.ToString());
					if (teil.length > 0) this.dbScript_.UpdateDB("produktion", "Eingebaut = '" + eingebaut + "' WHERE ID = " + teil[this.ifS_.prID].ToString());
					this.dbScript_.CloseDatabase();
					this.ifS_.messageBox = "MB_VerboteneKomponente";
				}
			}
		}
		//Lager
		UnityScript.Lang.Array lager = this.dbScript_.GetDatabase("produktion", "WHERE Eingebaut = '' AND ID != " + this.ifS_.mausItem_id.ToString());
		// Counts only parts whose slot belongs to this menu, with the same filter as the drawing
		// loop, so the content width matches what is drawn.
		int anzahl = 0;
		for (int i = 0; i < lager.length; i += this.ifS_.prSize)
			if (System.Array.IndexOf(slots, komponentenSlot[RuntimeServices.UnboxInt32(lager[i + this.ifS_.prItem])]) >= 0) anzahl++;
		GUI.BeginGroup(new Rect(40, 520, 940, 95));
		this.ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
		this.ifS_.Draw(new Rect(0, 0, 940, 95), this.ifS_.liste_bg);
		// Content is 80 pixels per part but at least 920 inside the 940 view: 5 parts fit without
		// scrolling, 14 give 1120 and scroll.
		this.scrollLager = GUI.BeginScrollView(new Rect(0, 0, 940, 95), this.scrollLager, new Rect(0, 0, Mathf.Max(920, anzahl * 80), 80));
		int px = 0;
		for (int i = 0; i < lager.length; i += this.ifS_.prSize)
		{
			// Items whose komponentenSlot entry is empty match no entry of slots, so they are
			// never listed in either menu.
			if (System.Array.IndexOf(slots, komponentenSlot[RuntimeServices.UnboxInt32(lager[i + this.ifS_.prItem])]) < 0) continue;
			this.RenderKomponenteInLager(i, lager, px);
			px += 80;
		}
		GUI.EndScrollView();
		GUI.EndGroup();
	}

	//Setup des Autos car (Index car - 1): drei Bereiche wie selStrings, je Einstellung ein Regler von -5 bis 5
	public void MenueSetup(int win, int car)
	{
		// car is 1-based while the setup arrays are 0-based, so car 2 edits index 1.
		int c = car - 1;
		GUI.BeginGroup(new Rect(40, 190, 940, 330));
		GUI.skin = this.ifS_.guiSkinButton;
		this.ifS_.SetColor(Color.white);
		// Tab 0 shows the aero sliders, tab 1 tyre and suspension sliders, and any other value
		// falls to the brake, gear and engine sliders.
		this.setupMenue = GUI.SelectionGrid(new Rect(0, 0, 600, 25), this.setupMenue, this.selStrings, 3);
		this.ifS_.SetWrite(1, "UL", Color.white);
		if (this.setupMenue == 0)
		{
			this.ifS_.Draw(new Rect(640, 40, 256, 256), this.pfeileAero);
			// Each slider reads the stored value, lets the user move it and writes the result back
			// in the same GUI pass, so changes apply at once.
			this.ifS_.setupFrontfluegel[c] = SetupRegler(0, 631, this.ifS_.setupFrontfluegel[c]);
			this.ifS_.setupHeckfluegel[c] = SetupRegler(1, 634, this.ifS_.setupHeckfluegel[c]);
			this.ifS_.setupDeflektor[c] = SetupRegler(2, 635, this.ifS_.setupDeflektor[c]);
			this.ifS_.setupFlipup[c] = SetupRegler(3, 636, this.ifS_.setupFlipup[c]);
			this.ifS_.setupKuehloeffnung[c] = SetupRegler(4, 637, this.ifS_.setupKuehloeffnung[c]);
			this.ifS_.setupBodenfreiheit[c] = SetupRegler(5, 640, this.ifS_.setupBodenfreiheit[c]);
		}
		else if (this.setupMenue == 1)
		{
			this.ifS_.Draw(new Rect(640, 40, 256, 256), this.pfeileReifen);
			this.ifS_.setupReifendruckVorne[c] = SetupRegler(0, 643, this.ifS_.setupReifendruckVorne[c]);
			this.ifS_.setupReifendruckHinten[c] = SetupRegler(1, 645, this.ifS_.setupReifendruckHinten[c]);
			this.ifS_.setupRadsturzVorne[c] = SetupRegler(2, 646, this.ifS_.setupRadsturzVorne[c]);
			this.ifS_.setupRadsturzHinten[c] = SetupRegler(3, 647, this.ifS_.setupRadsturzHinten[c]);
			this.ifS_.setupFederungVorne[c] = SetupRegler(4, 648, this.ifS_.setupFederungVorne[c]);
			this.ifS_.setupFederungHinten[c] = SetupRegler(5, 649, this.ifS_.setupFederungHinten[c]);
		}
		else
		{
			this.ifS_.Draw(new Rect(640, 40, 256, 256), this.pfeileMotor);
			this.ifS_.setupBremsenVorne[c] = SetupRegler(0, 651, this.ifS_.setupBremsenVorne[c]);
			this.ifS_.setupBremsenHinten[c] = SetupRegler(1, 652, this.ifS_.setupBremsenHinten[c]);
			this.ifS_.setupAchsuebersetzung[c] = SetupRegler(2, 654, this.ifS_.setupAchsuebersetzung[c]);
			this.ifS_.setupUmdrehungen[c] = SetupRegler(3, 655, this.ifS_.setupUmdrehungen[c]);
			this.ifS_.setupKers[c] = SetupRegler(4, 656, this.ifS_.setupKers[c]);
			this.ifS_.setupMotoreinstellung[c] = SetupRegler(5, 657, this.ifS_.setupMotoreinstellung[c]);
		}
		GUI.EndGroup();
	}

	/// <summary>
	/// Draws one labelled slider in row zeile, at y = 40 + zeile * 45 inside the setup group, so
	/// row 5 sits at 265. The float from the slider is rounded with Math.Round, which takes halves
	/// to the even neighbour: 2.5 gives 2 and 3.5 gives 4. The rounded value is shown to the right
	/// and returned.
	/// </summary>
	private int SetupRegler(int zeile, int text, int wert)
	{
		int y = 40 + zeile * 45;
		GUI.Label(new Rect(0, y, 300, 20), this.ifS_.textScript_.textD[text]);
		wert = (int)System.Math.Round(GUI.HorizontalSlider(new Rect(300, y + 3, 200, 20), wert, -5f, 5f));
		GUI.Label(new Rect(520, y, 60, 20), wert.ToString());
		return wert;
	}
}
