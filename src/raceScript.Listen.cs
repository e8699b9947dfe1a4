/*
 * Draws the race-screen tables of a raceScript with Unity's immediate-mode GUI, one method per
 * view, so each must be called from an OnGUI pass on every frame it should show. Each table method
 * returns at once unless ranking is set. Otherwise it reads a carIconScript from each entry of
 * cars and lays out rows inside a background image, a scroll view and an inner group, which are
 * closed in reverse order. Two views place rows by each car's pos field, which RenderEndListeQuali
 * writes from best-lap rank, and two rank cars by sorting their best laps directly. All six tables
 * share scrollTopList, four of them also draw the selMonitor grid, and RenderCheckboxes applies
 * the car-visibility toggles.
 */
using System.Collections;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

public partial class raceScript : MonoBehaviour
{

/// <summary>
/// Lists every car in the row given by its stored pos. Without team it shows laps, current lap
/// time, best lap and a status text, and with team it shows the team name and best lap.
/// </summary>
public virtual void RenderTopListeRace(bool team)
{
	// Returning before any Begin call keeps GUI group and scroll-view calls paired; returning
	// after them would leave the GUI stack unbalanced.
	if (!ranking)
	{
		return;
	}
	int y = 0;
	GUI.BeginGroup(new Rect(0f, 130f, 1024f, 768f));
	ifS_.SetColor(new Color(1f, 1f, 1f, 0.9f));
	ifS_.Draw(new Rect(10f, 0f, 399f, 389f), bmpRanking);
	// The scrollable content is 320 plus 20 per car, so 10 cars give a 520-high area inside the
	// 320-high view.
	scrollTopList = GUI.BeginScrollView(new Rect(65f, 25f, 280f, 320f), scrollTopList, new Rect(0f, 0f, 260f, 320 + cars.Length * 20));
	// The inner group is 7680 high so rows far down the list are not clipped by the group itself;
	// the scroll view does the visible clipping.
	GUI.BeginGroup(new Rect(5f, 5f, 1024f, 7680f));
	ifS_.SetWrite(0, "UL", Color.yellow);
	GUI.Label(new Rect(0f, y, 200f, 20f), "POS");
	GUI.Label(new Rect(30f, y, 200f, 20f), "NAM");
	// The team flag decides both the header set and, further down, which columns each row fills;
	// the x positions of both must stay in step.
	if (!team)
	{
		GUI.Label(new Rect(120f, y, 200f, 20f), "LAP");
		GUI.Label(new Rect(150f, y, 200f, 20f), "INT");
		GUI.Label(new Rect(191f, y, 200f, 20f), "BLA");
		GUI.Label(new Rect(235f, y, 200f, 20f), "INF");
	}
	else
	{
		GUI.Label(new Rect(120f, y, 220f, 20f), "TEM");
		GUI.Label(new Rect(220f, y, 200f, 20f), "BLA");
	}
	y += 20;
	for (int i = 0; i < cars.Length; i++)
	{
		carIconScript carIconScript = (carIconScript)cars[i].transform.GetComponent(typeof(carIconScript));
		// Rows are placed at pos * 20, not in loop order. Row 0 is the header, so pos is expected
		// to start at 1. Two cars with the same pos draw over each other, and the y += 20 at the
		// end of the loop has no effect on the next row.
		int pos = carIconScript.pos;
		y = pos * 20;
		ifS_.SetWrite(5, "UL", Color.green);
		ifS_.SetColor(Color.cyan);
		GUI.Label(new Rect(0f, y, 200f, 20f), pos.ToString());
		ifS_.SetColor(Color.white);
		// Cars that are not npc get their name in yellow, and npc cars keep the white set just
		// before.
		if (!carIconScript.npc)
		{
			ifS_.SetColor(Color.yellow);
		}
		GUI.Label(new Rect(30f, y, 200f, 20f), carIconScript.name_);
		if (!team)
		{
			ifS_.SetColor(Color.green);
			GUI.Label(new Rect(120f, y, 200f, 20f), carIconScript.runden.ToString());
			// The current lap time is left blank for cars in the box or with ausgeschieden above
			// zero.
			if (!carIconScript.inBox && carIconScript.ausgeschieden == 0)
			{
				ifS_.SetColor(Color.yellow);
				GUI.Label(new Rect(150f, y, 200f, 20f), GetRundenzeit(carIconScript.lapTime, 4));
			}
			ifS_.SetColor(Color.yellow);
			GUI.Label(new Rect(191f, y, 200f, 20f), GetRundenzeit(carIconScript.bestLap, 6));
			// Both status texts use the same rectangle at x 235. If a car is in the box and
			// retired, the retired text drawn second lands over the box text.
			if (carIconScript.inBox == true)
			{
				ifS_.SetColor(Color.magenta);
				GUI.Label(new Rect(235f, y, 200f, 20f), ifS_.textScript_.textD[1614]);
			}
			if (carIconScript.ausgeschieden > 0)
			{
				ifS_.SetColor(Color.red);
				GUI.Label(new Rect(235f, y, 200f, 20f), ifS_.textScript_.textD[1613]);
			}
		}
		else
		{
			ifS_.SetColor(Color.green);
			GUI.Label(new Rect(120f, y, 100f, 18f), carIconScript.team);
			ifS_.SetColor(Color.yellow);
			GUI.Label(new Rect(220f, y, 200f, 20f), GetRundenzeit(carIconScript.bestLap, 4));
		}
		y += 20;
	}
	GUI.EndGroup();
	GUI.EndScrollView();
	GUI.EndGroup();
	// The grid below sits after all three End calls, so its coordinates are relative to the
	// enclosing GUI space and not to the group offset by 130.
	ifS_.SetColor(buttonColor);
	GUI.skin = ifS_.guiSkinButton;
	GUI.contentColor = Color.black;
	// With 2 columns, the 300 by 37 grid splits into four cells of 150 by about 18.5, and
	// selMonitor takes the index the player picks from selStrings.
	selMonitor = GUI.SelectionGrid(new Rect(60f, 484f, 300f, 37f), selMonitor, selStrings, 2);
	// Switching back to guiSkinNull matters, because the labels that follow would otherwise be
	// drawn with the button skin.
	GUI.skin = ifS_.guiSkinNull;
	ifS_.SetWrite(5, "UC", Color.yellow);
	// The four labels sit at x 60 and 210 and at y 484 and 503, so each one lands on one grid cell
	// as its caption.
	GUI.Label(new Rect(60f, 484f, 150f, 20f), ifS_.textScript_.textD[1675]);
	GUI.Label(new Rect(210f, 484f, 150f, 20f), ifS_.textScript_.textD[1676]);
	GUI.Label(new Rect(60f, 503f, 150f, 20f), ifS_.textScript_.textD[1677]);
	GUI.Label(new Rect(210f, 503f, 150f, 20f), ifS_.textScript_.textD[1710]);
}

/// <summary>
/// Shows the same columns as RenderTopListeRace, but it computes each car's row from the sorted
/// best laps this frame and does not read pos.
/// </summary>
public virtual void RenderTopListeBestLap(bool team)
{
	if (!ranking)
	{
		return;
	}
	// The best laps are gathered fresh each call, so the ranking always matches the current
	// bestLap values.
	Array zeiten = new Array();
	for (int i = 0; i < cars.Length; i++)
	{
		carIconScript carIconScript = (carIconScript)cars[i].transform.GetComponent(typeof(carIconScript));
		zeiten.Push(carIconScript.bestLap);
	}
	// After sorting in ascending order, index 0 holds the smallest best-lap value, which becomes
	// rank 1.
	zeiten.Sort();
	int y = 0;
	int rang = 1;
	GUI.BeginGroup(new Rect(0f, 130f, 1024f, 768f));
	ifS_.SetColor(new Color(1f, 1f, 1f, 0.9f));
	ifS_.Draw(new Rect(10f, 0f, 399f, 389f), bmpRanking);
	scrollTopList = GUI.BeginScrollView(new Rect(65f, 25f, 280f, 320f), scrollTopList, new Rect(0f, 0f, 260f, 320 + cars.Length * 20));
	GUI.BeginGroup(new Rect(5f, 5f, 1024f, 7680f));
	ifS_.SetWrite(0, "UL", Color.yellow);
	GUI.Label(new Rect(0f, y, 200f, 20f), "POS");
	GUI.Label(new Rect(30f, y, 200f, 20f), "NAM");
	if (!team)
	{
		GUI.Label(new Rect(120f, y, 200f, 20f), "LAP");
		GUI.Label(new Rect(150f, y, 200f, 20f), "INT");
		GUI.Label(new Rect(191f, y, 200f, 20f), "BLA");
		GUI.Label(new Rect(235f, y, 200f, 20f), "INF");
	}
	else
	{
		GUI.Label(new Rect(120f, y, 200f, 20f), "TEM");
		GUI.Label(new Rect(220f, y, 200f, 20f), "BLA");
	}
	y += 20;
	for (int j = 0; j < cars.Length; j++)
	{
		carIconScript carIconScript = (carIconScript)cars[j].transform.GetComponent(typeof(carIconScript));
		// The rank is the 1-based index of the first sorted entry equal to this car's best lap.
		// With best laps 61000, 59000 and 61000, the sorted list is 59000, 61000, 61000. The first
		// car finds index 1 and gets rank 2, the second car gets rank 1, and the third car gets
		// rank 3 because index 1 has already been zeroed.
		rang = 0;
		IEnumerator enumerator = UnityRuntimeServices.GetEnumerator(zeiten);
		while (enumerator.MoveNext())
		{
			int zeit = RuntimeServices.UnboxInt32(enumerator.Current);
			rang++;
			if (zeit == carIconScript.bestLap)
			{
				// Zeroing the matched slot makes two cars with equal best laps take different
				// ranks rather than the same row. The loop breaks right after the write, so the
				// enumerator is not advanced again.
				zeiten[rang - 1] = 0;
				break;
			}
		}
		// Header sits at y 0, so rank 1 is drawn at y 20. The rang++ and y += 20 after the row
		// are overwritten on the next pass.
		y = rang * 20;
		ifS_.SetWrite(5, "UL", Color.green);
		ifS_.SetColor(Color.cyan);
		GUI.Label(new Rect(0f, y, 200f, 20f), rang.ToString());
		ifS_.SetColor(Color.white);
		if (!carIconScript.npc)
		{
			ifS_.SetColor(Color.yellow);
		}
		GUI.Label(new Rect(30f, y, 200f, 20f), carIconScript.name_);
		if (!team)
		{
			ifS_.SetColor(Color.green);
			GUI.Label(new Rect(120f, y, 200f, 20f), carIconScript.runden.ToString());
			if (!carIconScript.inBox && carIconScript.ausgeschieden == 0)
			{
				ifS_.SetColor(Color.yellow);
				GUI.Label(new Rect(150f, y, 200f, 20f), GetRundenzeit(carIconScript.lapTime, 4));
			}
			ifS_.SetColor(Color.yellow);
			GUI.Label(new Rect(191f, y, 200f, 20f), GetRundenzeit(carIconScript.bestLap, 6));
			if (carIconScript.inBox == true)
			{
				ifS_.SetColor(Color.magenta);
				GUI.Label(new Rect(235f, y, 200f, 20f), ifS_.textScript_.textD[1614]);
			}
			if (carIconScript.ausgeschieden > 0)
			{
				ifS_.SetColor(Color.red);
				GUI.Label(new Rect(235f, y, 200f, 20f), ifS_.textScript_.textD[1613]);
			}
		}
		else
		{
			ifS_.SetColor(Color.green);
			GUI.Label(new Rect(120f, y, 100f, 18f), carIconScript.team);
			ifS_.SetColor(Color.yellow);
			GUI.Label(new Rect(220f, y, 200f, 20f), GetRundenzeit(carIconScript.bestLap, 4));
		}
		rang++;
		y += 20;
	}
	GUI.EndGroup();
	GUI.EndScrollView();
	GUI.EndGroup();
	ifS_.SetColor(buttonColor);
	GUI.skin = ifS_.guiSkinButton;
	GUI.contentColor = Color.black;
	selMonitor = GUI.SelectionGrid(new Rect(60f, 484f, 300f, 37f), selMonitor, selStrings, 2);
	GUI.skin = ifS_.guiSkinNull;
	ifS_.SetWrite(5, "UC", Color.yellow);
	GUI.Label(new Rect(60f, 484f, 150f, 20f), ifS_.textScript_.textD[1675]);
	GUI.Label(new Rect(210f, 484f, 150f, 20f), ifS_.textScript_.textD[1676]);
	GUI.Label(new Rect(60f, 503f, 150f, 20f), ifS_.textScript_.textD[1677]);
	GUI.Label(new Rect(210f, 503f, 150f, 20f), ifS_.textScript_.textD[1710]);
}

/// <summary>
/// Lists only cars whose ausgeschieden is above zero, in cars order, with their lap count and a
/// textD entry in red.
/// </summary>
public virtual void RenderListeOut()
{
	if (!ranking)
	{
		return;
	}
	int y = 0;
	GUI.BeginGroup(new Rect(0f, 130f, 1024f, 768f));
	ifS_.SetColor(new Color(1f, 1f, 1f, 0.9f));
	ifS_.Draw(new Rect(10f, 0f, 399f, 389f), bmpRanking);
	scrollTopList = GUI.BeginScrollView(new Rect(65f, 25f, 280f, 320f), scrollTopList, new Rect(0f, 0f, 260f, 320 + cars.Length * 20));
	GUI.BeginGroup(new Rect(5f, 5f, 1024f, 7680f));
	ifS_.SetWrite(0, "UL", Color.yellow);
	GUI.Label(new Rect(0f, y, 200f, 20f), "NAM");
	GUI.Label(new Rect(120f, y, 200f, 20f), "LAP");
	GUI.Label(new Rect(180f, y, 200f, 20f), "INF");
	y += 20;
	for (int i = 0; i < cars.Length; i++)
	{
		carIconScript carIconScript = (carIconScript)cars[i].transform.GetComponent(typeof(carIconScript));
		// Only retired cars get a row, and y grows only for them, so the list has no gaps. The
		// inner ausgeschieden check is always true here.
		if (carIconScript.ausgeschieden > 0)
		{
			ifS_.SetWrite(5, "UL", Color.green);
			ifS_.SetColor(Color.white);
			if (!carIconScript.npc)
			{
				ifS_.SetColor(Color.yellow);
			}
			GUI.Label(new Rect(0f, y, 200f, 20f), carIconScript.name_);
			ifS_.SetColor(Color.green);
			GUI.Label(new Rect(120f, y, 200f, 20f), carIconScript.runden.ToString());
			if (carIconScript.ausgeschieden > 0)
			{
				ifS_.SetColor(Color.red);
				GUI.Label(new Rect(180f, y, 200f, 20f), ifS_.textScript_.textD[1613]);
			}
			y += 20;
		}
	}
	GUI.EndGroup();
	GUI.EndScrollView();
	GUI.EndGroup();
	ifS_.SetColor(buttonColor);
	GUI.skin = ifS_.guiSkinButton;
	GUI.contentColor = Color.black;
	selMonitor = GUI.SelectionGrid(new Rect(60f, 484f, 300f, 37f), selMonitor, selStrings, 2);
	GUI.skin = ifS_.guiSkinNull;
	ifS_.SetWrite(5, "UC", Color.yellow);
	GUI.Label(new Rect(60f, 484f, 150f, 20f), ifS_.textScript_.textD[1675]);
	GUI.Label(new Rect(210f, 484f, 150f, 20f), ifS_.textScript_.textD[1676]);
	GUI.Label(new Rect(60f, 503f, 150f, 20f), ifS_.textScript_.textD[1677]);
	GUI.Label(new Rect(210f, 503f, 150f, 20f), ifS_.textScript_.textD[1710]);
}

/// <summary>
/// Lists every car in cars order with the lastBoxTime column and the boxenstopps count. Here y
/// simply grows by 20 per row, so no stored position is used.
/// </summary>
public virtual void RenderListeBoxenstopps()
{
	if (!ranking)
	{
		return;
	}
	int y = 0;
	GUI.BeginGroup(new Rect(0f, 130f, 1024f, 768f));
	ifS_.SetColor(new Color(1f, 1f, 1f, 0.9f));
	ifS_.Draw(new Rect(10f, 0f, 399f, 389f), bmpRanking);
	scrollTopList = GUI.BeginScrollView(new Rect(65f, 25f, 280f, 320f), scrollTopList, new Rect(0f, 0f, 260f, 320 + cars.Length * 20));
	GUI.BeginGroup(new Rect(5f, 5f, 1024f, 7680f));
	ifS_.SetWrite(0, "UL", Color.yellow);
	GUI.Label(new Rect(0f, y, 200f, 20f), "NAM");
	GUI.Label(new Rect(120f, y, 200f, 20f), "LBT");
	GUI.Label(new Rect(180f, y, 200f, 20f), "BOX");
	y += 20;
	for (int i = 0; i < cars.Length; i++)
	{
		carIconScript carIconScript = (carIconScript)cars[i].transform.GetComponent(typeof(carIconScript));
		ifS_.SetWrite(5, "UL", Color.green);
		ifS_.SetColor(Color.white);
		if (!carIconScript.npc)
		{
			ifS_.SetColor(Color.yellow);
		}
		GUI.Label(new Rect(0f, y, 200f, 20f), carIconScript.name_);
		ifS_.SetColor(Color.green);
		// The lastBoxTime value is formatted only when ifS_.nextEvent equals 2, and every other
		// value shows the fixed "-:--" placeholder.
		if (ifS_.nextEvent == 2)
		{
			// lastBoxTime is truncated to int before formatting, so any fractional part is
			// dropped.
			GUI.Label(new Rect(120f, y, 200f, 20f), GetRundenzeit((int)carIconScript.lastBoxTime, 4));
		}
		else
		{
			GUI.Label(new Rect(120f, y, 200f, 20f), "-:--");
		}
		ifS_.SetColor(Color.red);
		GUI.Label(new Rect(180f, y, 200f, 20f), carIconScript.boxenstopps.ToString());
		y += 20;
	}
	GUI.EndGroup();
	GUI.EndScrollView();
	GUI.EndGroup();
	ifS_.SetColor(buttonColor);
	GUI.skin = ifS_.guiSkinButton;
	GUI.contentColor = Color.black;
	selMonitor = GUI.SelectionGrid(new Rect(60f, 484f, 300f, 37f), selMonitor, selStrings, 2);
	GUI.skin = ifS_.guiSkinNull;
	ifS_.SetWrite(5, "UC", Color.yellow);
	GUI.Label(new Rect(60f, 484f, 150f, 20f), ifS_.textScript_.textD[1675]);
	GUI.Label(new Rect(210f, 484f, 150f, 20f), ifS_.textScript_.textD[1676]);
	GUI.Label(new Rect(60f, 503f, 150f, 20f), ifS_.textScript_.textD[1677]);
	GUI.Label(new Rect(210f, 503f, 150f, 20f), ifS_.textScript_.textD[1710]);
}

/// <summary>
/// Ranks cars by best lap in the same way as RenderTopListeBestLap and shows laps, best lap and a
/// retired text. It draws no selection grid.
/// </summary>
public virtual void RenderEndListeQuali()
{
	if (!ranking)
	{
		return;
	}
	Array zeiten = new Array();
	for (int i = 0; i < cars.Length; i++)
	{
		carIconScript carIconScript = (carIconScript)cars[i].transform.GetComponent(typeof(carIconScript));
		zeiten.Push(carIconScript.bestLap);
	}
	zeiten.Sort();
	int y = 0;
	int rang = 1;
	GUI.BeginGroup(new Rect(0f, 130f, 1024f, 768f));
	ifS_.SetColor(new Color(1f, 1f, 1f, 0.9f));
	ifS_.Draw(new Rect(10f, 0f, 399f, 389f), bmpRanking);
	scrollTopList = GUI.BeginScrollView(new Rect(65f, 25f, 280f, 320f), scrollTopList, new Rect(0f, 0f, 260f, 320 + cars.Length * 20));
	GUI.BeginGroup(new Rect(5f, 5f, 1024f, 7680f));
	ifS_.SetWrite(0, "UL", Color.yellow);
	GUI.Label(new Rect(0f, y, 200f, 20f), "POS");
	GUI.Label(new Rect(30f, y, 200f, 20f), "NAM");
	GUI.Label(new Rect(150f, y, 200f, 20f), "LAP");
	GUI.Label(new Rect(191f, y, 200f, 20f), "BLA");
	GUI.Label(new Rect(235f, y, 200f, 20f), "INF");
	y += 20;
	for (int j = 0; j < cars.Length; j++)
	{
		carIconScript carIconScript = (carIconScript)cars[j].transform.GetComponent(typeof(carIconScript));
		rang = 0;
		IEnumerator enumerator = UnityRuntimeServices.GetEnumerator(zeiten);
		while (enumerator.MoveNext())
		{
			int zeit = RuntimeServices.UnboxInt32(enumerator.Current);
			rang++;
			if (zeit == carIconScript.bestLap)
			{
				zeiten[rang - 1] = 0;
				break;
			}
		}
		// Row y is again rank times 20, which keeps the header at 0 and rank 1 at 20.
		y = rang * 20;
		ifS_.SetWrite(5, "UL", Color.green);
		ifS_.SetColor(Color.cyan);
		GUI.Label(new Rect(0f, y, 200f, 20f), rang.ToString());
		ifS_.SetColor(Color.white);
		if (!carIconScript.npc)
		{
			ifS_.SetColor(Color.yellow);
		}
		GUI.Label(new Rect(30f, y, 200f, 20f), carIconScript.name_);
		ifS_.SetColor(Color.green);
		GUI.Label(new Rect(150f, y, 200f, 20f), carIconScript.runden.ToString());
		ifS_.SetColor(Color.yellow);
		GUI.Label(new Rect(191f, y, 200f, 20f), GetRundenzeit(carIconScript.bestLap, 6));
		if (carIconScript.ausgeschieden > 0)
		{
			ifS_.SetColor(Color.red);
			GUI.Label(new Rect(235f, y, 200f, 20f), ifS_.textScript_.textD[1613]);
		}
		// Writing the rank into pos is the only place in this code that sets pos.
		// RenderTopListeRace and RenderEndListeRace then place rows by it, so they show the order
		// from the last frame this list was drawn.
		carIconScript.pos = rang;
		rang++;
		y += 20;
	}
	GUI.EndGroup();
	GUI.EndScrollView();
	GUI.EndGroup();
}

/// <summary>
/// Draws the race result in pos order with the same columns as the non-team race list. It adds a
/// tyre check and has no selection grid.
/// </summary>
public virtual void RenderEndListeRace()
{
	if (!ranking)
	{
		return;
	}
	int y = 0;
	GUI.BeginGroup(new Rect(0f, 130f, 1024f, 768f));
	ifS_.SetColor(new Color(1f, 1f, 1f, 0.9f));
	ifS_.Draw(new Rect(10f, 0f, 399f, 389f), bmpRanking);
	scrollTopList = GUI.BeginScrollView(new Rect(65f, 25f, 280f, 320f), scrollTopList, new Rect(0f, 0f, 260f, 320 + cars.Length * 20));
	GUI.BeginGroup(new Rect(5f, 5f, 1024f, 7680f));
	ifS_.SetWrite(0, "UL", Color.yellow);
	GUI.Label(new Rect(0f, y, 200f, 20f), "POS");
	GUI.Label(new Rect(30f, y, 200f, 20f), "NAM");
	GUI.Label(new Rect(120f, y, 200f, 20f), "LAP");
	GUI.Label(new Rect(150f, y, 200f, 20f), "INT");
	GUI.Label(new Rect(191f, y, 200f, 20f), "BLA");
	GUI.Label(new Rect(235f, y, 200f, 20f), "INF");
	y += 20;
	for (int i = 0; i < cars.Length; i++)
	{
		carIconScript carIconScript = (carIconScript)cars[i].transform.GetComponent(typeof(carIconScript));
		int pos = carIconScript.pos;
		y = pos * 20;
		ifS_.SetWrite(5, "UL", Color.green);
		ifS_.SetColor(Color.cyan);
		GUI.Label(new Rect(0f, y, 200f, 20f), pos.ToString());
		ifS_.SetColor(Color.white);
		if (!carIconScript.npc)
		{
			ifS_.SetColor(Color.yellow);
		}
		GUI.Label(new Rect(30f, y, 200f, 20f), carIconScript.name_);
		ifS_.SetColor(Color.green);
		GUI.Label(new Rect(120f, y, 200f, 20f), carIconScript.runden.ToString());
		if (!carIconScript.inBox && carIconScript.ausgeschieden == 0)
		{
			ifS_.SetColor(Color.yellow);
			GUI.Label(new Rect(150f, y, 200f, 20f), GetRundenzeit(carIconScript.lapTime, 4));
		}
		ifS_.SetColor(Color.yellow);
		GUI.Label(new Rect(191f, y, 200f, 20f), GetRundenzeit(carIconScript.bestLap, 6));
		if (carIconScript.inBox == true)
		{
			ifS_.SetColor(Color.magenta);
			GUI.Label(new Rect(235f, y, 200f, 20f), ifS_.textScript_.textD[1614]);
		}
		if (carIconScript.ausgeschieden > 0)
		{
			ifS_.SetColor(Color.red);
			GUI.Label(new Rect(235f, y, 200f, 20f), ifS_.textScript_.textD[1613]);
		}
		// When a car that is not retired has either useReifenSoft or useReifenHard false, the
		// textD entry drawn here at x 235 covers any box text drawn there earlier in the row.
		if (!carIconScript.useReifenSoft || !carIconScript.useReifenHard)
		{
			if (carIconScript.ausgeschieden == 0)
			{
				ifS_.SetColor(Color.red);
				GUI.Label(new Rect(235f, y, 200f, 20f), ifS_.textScript_.textD[1683]);
			}
		}
		y += 20;
	}
	GUI.EndGroup();
	GUI.EndScrollView();
	GUI.EndGroup();
}

/// <summary>
/// Draws three toggles at the lower right, each with its caption to the left, and then applies the
/// car visibility that the toggles ask for.
/// </summary>
public virtual void RenderCheckboxes()
{
	GUI.BeginGroup(new Rect(680f, 545f, 1024f, 768f));
	ifS_.SetColor(Color.white);
	// The empty label makes the toggle a bare 19 by 19 box; its caption is the label drawn at x 20
	// in the next step.
	toggleGegner = GUI.Toggle(new Rect(225f, 0f, 19f, 19f), toggleGegner, string.Empty);
	ifS_.SetWrite(0, "UR", ifS_.colorGrey);
	GUI.Label(new Rect(20f, 0f, 200f, 30f), ifS_.textScript_.textD[1611]);
	ifS_.SetColor(Color.white);
	toggleAusgeschieden = GUI.Toggle(new Rect(225f, 18f, 19f, 19f), toggleAusgeschieden, string.Empty);
	ifS_.SetWrite(0, "UR", ifS_.colorGrey);
	GUI.Label(new Rect(20f, 18f, 200f, 30f), ifS_.textScript_.textD[1612]);
	ifS_.SetColor(Color.white);
	// toggleSzenen is only stored here, and no other method in this code reads it.
	toggleSzenen = GUI.Toggle(new Rect(225f, 36f, 19f, 19f), toggleSzenen, string.Empty);
	ifS_.SetWrite(0, "UR", ifS_.colorGrey);
	GUI.Label(new Rect(20f, 36f, 200f, 30f), ifS_.textScript_.textD[1615]);
	GUI.EndGroup();
	// This check runs on every call, so SetAllCarsTransparent or SetAllCarsUntransparent is
	// applied again each GUI pass, not only when the toggle changes.
	if (toggleGegner == true)
	{
		SetAllCarsTransparent();
	}
	else
	{
		SetAllCarsUntransparent();
	}
	// HideAusgeschiedeneCars is called only while the toggle is on. No call in this method runs
	// when it is off.
	if (toggleAusgeschieden == true)
	{
		HideAusgeschiedeneCars();
	}
}

}
