/*
 * Runs one race-weekend session, from the start box to the return to the game. MB_StartEvent
 * checks that both of the team's race seats are filled, and StartEvent then copies the track,
 * lights and start icon. StartEvent also makes one car per filled seat of every team from the
 * teams and driver tables and sets the grid. Menue_Race draws the running session each frame and
 * passes raceSpeed to every car. The MB_ boxes, chosen through ifS_.messageBox, stop and restart
 * the session by parking the tempo in raceSpeedSave. After MB_EventEnde, the result boxes write
 * POS or the points to the tables and hand over to EventVerlassen, which clears the session and
 * moves the calendar on one day.
 */
using System;
using System.Collections;
using UnityEngine;
using Boo.Lang.Runtime;

public partial class raceScript : MonoBehaviour
{
	//Runden je Strecke (Strecken-ID wie textD[700 + ID])
	private static readonly int[] rundenStrecke = { 57, 58, 56, 56, 66, 78, 58, 70, 57, 52, 67, 70, 44, 53, 61, 53, 55, 71, 55 };
	//Startplatz jedes Fahrers (Fahrer-ID -> Startposition) fuer die Poles
	private Hashtable startPositionen = new Hashtable();
	//Menue vor dem Event, dorthin geht es nach dem Event zurueck
	private string menueVorEvent = "Menue_EmailEingang";

	/// <summary>
	/// track must be from 0 to 18, since rundenStrecke has 19 entries.
	/// </summary>
	public virtual int GetRunden(int track)
	{
		return rundenStrecke[track];
	}

	//Zeit in ms als m:ss.fff (digits 6) oder ss.f (digits 4); 99999999 = noch keine Runde
	public virtual string GetRundenzeit(int time, int digits)
	{
		// Anything from 99999999 up, and any negative time, shows as "-".
		if (time >= 99999999 || time < 0) return "-";
		// For example, 83456 ms gives m = 1, s = 83 % 60 = 23 and ms = 456, so six digits print
		// "1:23.456".
		int m = time / 60000, s = time / 1000 % 60, ms = time % 1000;
		if (digits >= 6) return m.ToString() + ":" + s.ToString("00") + "." + ms.ToString("000");
		// The short form counts whole seconds without minutes, so 83456 prints as "83.4".
		return (time / 1000).ToString() + "." + (ms / 100).ToString();
	}

	public virtual string GetBenzin(float benzin)
	{
		// One decimal place; the decimal sign follows the current culture.
		return benzin.ToString("0.0");
	}

	//Zustand (0..100) als Balken und Zahl
	public virtual void ShowTemperatur(int temp, int x, int y)
	{
		// Above 60 is green, 31 to 60 is yellow, and 30 or less is red.
		ifS_.SetColor(temp > 60 ? Color.green : temp > 30 ? Color.yellow : Color.red);
		// A full bar is 70 px at 100. Negative values are clamped to 0, but values above 100 are
		// not, so 120 draws 84 px.
		ifS_.Draw(new Rect(x, y, 70 * Mathf.Max(0, temp) / 100f, 6), ifS_.liste_balken);
		ifS_.SetWrite(0, "UL", Color.white);
		GUI.Label(new Rect(x + 74, y - 7, 60, 20), temp.ToString() + "%");
	}

	//Die Autos der anderen Teams bekommen das durchsichtige Material (iconMaterials[1]), die eigenen das normale
	public virtual void SetAllCarsTransparent()
	{
		foreach (GameObject car in cars)
		{
			carIconScript ciS_ = (carIconScript)car.transform.GetComponent(typeof(carIconScript));
			// Cars without a renderer are skipped.
			if (car.renderer) car.renderer.material = iconMaterials[ciS_.npc ? 1 : 0];
		}
	}

	public virtual void SetAllCarsUntransparent()
	{
		foreach (GameObject car in cars)
			if (car.renderer) car.renderer.material = iconMaterials[0];
	}

	public virtual void HideAusgeschiedeneCars()
	{
		foreach (GameObject car in cars)
		{
			carIconScript ciS_ = (carIconScript)car.transform.GetComponent(typeof(carIconScript));
			// A scale of zero hides a car but keeps it in cars, so the loops over cars still reach
			// it.
			if (ciS_.ausgeschieden > 0) car.transform.localScale = new Vector3(0, 0, 0);
		}
	}

	//Kopf einer Message-Box: Hintergrund, Box 500x300, Titel
	private void BoxAnfang(string titel)
	{
		ifS_.SetColor(new Color(0.1f, 0.1f, 0.1f, 1f));
		ifS_.Draw(new Rect(0, 0, Screen.width, Screen.height), ifS_.liste_balken);
		// The group stays open after this method returns; every caller must close it with
		// GUI.EndGroup.
		GUI.BeginGroup(new Rect(Screen.width / 2 - 250, Screen.height / 2 - 150, 500, 300));
		GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(Color.white);
		GUI.Box(new Rect(0, 0, 500, 300), string.Empty);
		ifS_.SetWrite(3, "UC", ifS_.colorGrey);
		GUI.Label(new Rect(0, 30, 500, 300), titel);
	}

	private bool BoxButton(Rect r, string text)
	{
		GUI.skin = ifS_.guiSkinButton;
		ifS_.SetColor(Color.white);
		// The button has no text, and the label is drawn over it so the text uses the label's
		// style.
		bool klick = GUI.Button(r, string.Empty);
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(r, text);
		if (klick) ifS_.sS_.PlaySound(8, 1f);
		return klick;
	}

	//Event nextEvent (0 Training, 1 Qualifikation, 2 Rennen) an Strecke streckenkalender[nextRace]
	public virtual void MB_StartEvent(int id)
	{
		int strecke = ifS_.streckenkalender[ifS_.nextRace];
		BoxAnfang(ifS_.textScript_.textD[216 + ifS_.nextEvent]);
		ifS_.SetWrite(1, "UC", ifS_.colorGrey);
		GUI.Label(new Rect(0, 80, 500, 30), ifS_.textScript_.textD[700 + strecke]);
		GUI.Label(new Rect(0, 105, 500, 30), ifS_.GetDatum(ifS_.aktTag, false) + " " + ifS_.aktJahr.ToString());
		string team = Convert.ToString(ifS_.myTeam[ifS_.tName]).Replace("'", "''");
		// Seats 1 and 2 must each have a driver who is not a junior. If either is empty, the
		// warning text replaces the start button.
		bool fahrerDa = dbScript_.GetDatabase("driver", "WHERE Nachwuchs = 0 AND Fahrerposition = 1 AND AktTeam = '" + team + "'").length > 0
			&& dbScript_.GetDatabase("driver", "WHERE Nachwuchs = 0 AND Fahrerposition = 2 AND AktTeam = '" + team + "'").length > 0;
		if (!fahrerDa)
		{
			ifS_.SetWrite(0, "UC", Color.red);
			GUI.Label(new Rect(25, 140, 450, 60), ifS_.textScript_.textD[1629]);
		}
		else if (BoxButton(new Rect(200, 240, 100, 25), ifS_.textScript_.textD[454]))
		{
			StartEvent(strecke);
		}
		// This closes the group opened by BoxAnfang, on both paths.
		GUI.EndGroup();
	}

	private void StartEvent(int strecke)
	{
		ifS_.messageBox = string.Empty;
		// EventVerlassen returns to the menu saved here.
		menueVorEvent = ifS_.menue;
		ifS_.menue = "Menue_Race";
		ifS_.raceOn = true;
		InitWetter();
		trackModel_ = (GameObject)UnityEngine.Object.Instantiate(raceTracks[strecke], new Vector3(0, 0, 0), Quaternion.identity);
		raceLights_ = (GameObject)UnityEngine.Object.Instantiate(raceLights, new Vector3(0, 0, 0), Quaternion.identity);
		iconStart_ = (GameObject)UnityEngine.Object.Instantiate(iconStart, new Vector3(0, 0, 0), Quaternion.identity);
		// The first waypoint is the spawn point for every car, so it has to be looked up after the
		// track copy exists.
		GameObject start = GameObject.Find("wayPoint_0");
		//Die neuen Reifensaetze des Wochenendes
		for (int i = 0; i < 12; i++) { ifS_.reifenZustand_1[i] = 100f; ifS_.reifenZustand_2[i] = 100f; }
		// Team rows arrive flat and are stepped through tSize fields at a time.
		UnityScript.Lang.Array teams = dbScript_.GetDatabase("teams", "WHERE ID > 0");
		int nr = 0;
		for (int t = 0; t < teams.length; t += ifS_.tSize)
		{
			for (int p = 1; p <= 2; p++)
			{
				UnityScript.Lang.Array f = dbScript_.GetDatabase("driver", "WHERE Nachwuchs = 0 AND Fahrerposition = " + p.ToString() + " AND AktTeam = '" + Convert.ToString(teams[t + ifS_.tName]).Replace("'", "''") + "'");
				// An empty seat makes no car, so nr counts only the cars actually made.
				if (f.length <= 0) continue;
				nr++;
				GameObject car = (GameObject)UnityEngine.Object.Instantiate(iconCar, start.transform.position, Quaternion.identity);
				// Each car object is named after its driver's ID.
				car.name = f[ifS_.fID].ToString();
				car.tag = "car";
				carIconScript ciS_ = (carIconScript)car.transform.GetComponent(typeof(carIconScript));
				ciS_.id = RuntimeServices.UnboxInt32(f[ifS_.fID]);
				ciS_.name_ = Convert.ToString(f[ifS_.fName]);
				ciS_.vorname = Convert.ToString(f[ifS_.fVorname]);
				ciS_.team = Convert.ToString(teams[t + ifS_.tName]);
				ciS_.fahrerposition = p;
				// Only a team with Spieler = 1 drives player cars; all other cars are NPCs.
				ciS_.npc = RuntimeServices.UnboxInt32(teams[t + ifS_.tSpieler]) != 1;
				ciS_.aktEvent = ifS_.nextEvent;
				ciS_.luftfeuchtigkeit = wetterLuftfeuchtigkeit;
				// For example, Staerke 80 gives 3 + 80 / 200 = 3.4.
				ciS_.max_speed = 3f + Convert.ToSingle(teams[t + ifS_.tStaerke]) / 200f;
				ciS_.handling = RuntimeServices.UnboxInt32(f[ifS_.fTalent]);
				ciS_.fTalent = Convert.ToSingle(f[ifS_.fTalent]);
				ciS_.fKurvenfahrt = Convert.ToSingle(f[ifS_.fKurvenfahrt]);
				ciS_.fStarter = Convert.ToSingle(f[ifS_.fStarter]);
				ciS_.fVorsichtig = Convert.ToSingle(f[ifS_.fVorsichtig]);
				ciS_.fUeberholexperte = Convert.ToSingle(f[ifS_.fUeberholexperte]);
				ciS_.fBlocker = Convert.ToSingle(f[ifS_.fBlocker]);
				ciS_.fRegenfahrer = Convert.ToSingle(f[ifS_.fRegenfahrer]);
				ciS_.fTeamgeist = Convert.ToSingle(f[ifS_.fTeamgeist]);
				ciS_.fReifenschonend = Convert.ToSingle(f[ifS_.fReifenschonend]);
				ciS_.fSpritsparend = Convert.ToSingle(f[ifS_.fSpritsparend]);
				ciS_.fQualifikationsexperte = Convert.ToSingle(f[ifS_.fQualifikationsexperte]);
				ciS_.fSponsormagnet = Convert.ToSingle(f[ifS_.fSponsormagnet]);
				ciS_.fFanliebling = Convert.ToSingle(f[ifS_.fFanliebling]);
				ciS_.fSiegeswillen = Convert.ToSingle(f[ifS_.fSiegeswillen]);
				ciS_.fEgoist = Convert.ToSingle(f[ifS_.fEgoist]);
				ciS_.fReifenliebhaber = Convert.ToSingle(f[ifS_.fReifenliebhaber]);
				ciS_.fTeamduellant = Convert.ToSingle(f[ifS_.fTeamduellant]);
				ciS_.benzin = 100;
				ciS_.anweisung = 4;
				//Startplatz im Rennen aus der Qualifikation (POS), sonst in der Reihenfolge der Teams
				int grid = RuntimeServices.UnboxInt32(f[ifS_.fPos]);
				// In the race, a stored qualifying place wins, for example POS 3 gives pos 3.
				// Training, qualifying, and a POS of 0 fall back to nr, the order of the team
				// rows.
				ciS_.pos = (ifS_.nextEvent == 2 && grid > 0) ? grid : nr;
				// This is kept for the pole count in RennergebnisSpeichern.
				startPositionen[ciS_.id] = ciS_.pos;
				// Only the player's cars get the durability of their installed parts.
				if (!ciS_.npc) SetHaltbarkeit(ciS_, p);
			}
		}
		// cars is rebuilt from the car tag after all the copies are made.
		cars = GameObject.FindGameObjectsWithTag("car");
		foreach (GameObject car in cars) ((carIconScript)car.transform.GetComponent(typeof(carIconScript))).CreateCarList();
		// 90 minutes in ms is 5400000, which GetRundenzeit shows as "90:00.000".
		raceTime = 90 * 60 * 1000;
		raceOver = false;
		ranking = false;
		raceSpeed = 1;
		raceSpeedSave = 1;
		// -1 makes MB_Box take the car's fuel on its first frame as the lowest slider value.
		mindestBenzin = -1;
		selStrings = new string[] { ifS_.textScript_.textD[1675], ifS_.textScript_.textD[1676], ifS_.textScript_.textD[1677], ifS_.textScript_.textD[1710] };
	}

	//Haltbarkeit der eingebauten Teile (produktion.Eingebaut = '<Slot> <Auto>'); ein Slot ohne eigenes Teil faehrt mit 100
	private void SetHaltbarkeit(carIconScript ciS_, int car)
	{
		// car is the driver seat, 1 or 2, which matches the number in Eingebaut.
		ciS_.h_frontfluegel = Haltbarkeit("Frontfluegel", car); ciS_.h_nase = Haltbarkeit("Nase", car); ciS_.h_airbox = Haltbarkeit("Airbox", car);
		ciS_.h_deflektor = Haltbarkeit("Deflektor", car); ciS_.h_unterboden = Haltbarkeit("Unterboden", car); ciS_.h_flipup = Haltbarkeit("Flipup", car);
		ciS_.h_seitenkasten = Haltbarkeit("Seitenkasten", car); ciS_.h_heckfluegel = Haltbarkeit("Heckfluegel", car);
		ciS_.h_aufhaengung = Haltbarkeit("Aufhaengung", car); ciS_.h_bremssystem = Haltbarkeit("Bremssystem", car); ciS_.h_tank = Haltbarkeit("Tank", car);
		ciS_.h_elektronik = Haltbarkeit("Elektronik", car); ciS_.h_abgassystem = Haltbarkeit("Abgassystem", car);
		ciS_.h_lenksystem = Haltbarkeit("Lenksystem", car); ciS_.h_kers = Haltbarkeit("Kers", car); ciS_.h_getriebe = Haltbarkeit("Getriebe", car);
		ciS_.h_motor = Haltbarkeit("Motor", car);
	}

	private float Haltbarkeit(string slot, int car)
	{
		// Eingebaut holds text such as "Motor 1". If several rows match, the value is read from
		// the first row.
		UnityScript.Lang.Array teil = dbScript_.GetDatabase("produktion", "WHERE Eingebaut = '" + slot + " " + car.ToString() + "'");
		return teil.length > 0 ? Convert.ToSingle(teil[ifS_.prHaltbarkeit]) : 100f;
	}

	private carIconScript SpielerAuto(int fahrerposition)
	{
		foreach (GameObject car in cars)
		{
			carIconScript ciS_ = (carIconScript)car.transform.GetComponent(typeof(carIconScript));
			// This is the first player car in that seat, or null when there is none.
			if (!ciS_.npc && ciS_.fahrerposition == fahrerposition) return ciS_;
		}
		return null;
	}

	//Die laufende Session: Wetter und Uhr, Tempo, Rangliste, die beiden eigenen Autos
	public virtual void Menue_Race(int id)
	{
		// The chosen tempo is pushed into every car each frame, so a click takes effect on the
		// next frame.
		foreach (GameObject car in cars) ((carIconScript)car.transform.GetComponent(typeof(carIconScript))).raceSpeed = raceSpeed;
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0, 0, 1024, 768), ifS_.menueRace_bg);
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(30, 20, 400, 50), ifS_.textScript_.textD[216 + ifS_.nextEvent]);
		ifS_.SetWrite(1, "UL", Color.white);
		GUI.Label(new Rect(30, 60, 400, 25), ifS_.textScript_.textD[700 + ifS_.streckenkalender[ifS_.nextRace]]);
		// The race shows its lap count; training and qualifying show the clock from raceTime.
		if (ifS_.nextEvent == 2) GUI.Label(new Rect(30, 80, 400, 25), ifS_.textScript_.textD[221] + ": " + GetRunden(ifS_.streckenkalender[ifS_.nextRace]).ToString());
		else GUI.Label(new Rect(30, 80, 400, 25), GetRundenzeit(raceTime, 6));
		RenderWetter();
		//Tempo 0 (Pause) bis 3
		Texture2D[] icons = { bmpRaceSpeedIcon0, bmpRaceSpeedIcon1, bmpRaceSpeedIcon2, bmpRaceSpeedIcon3 };
		for (int i = 0; i < 4; i++)
		{
			ifS_.SetColor(raceSpeed == i ? Color.yellow : Color.white);
			ifS_.Draw(new Rect(700 + i * 40, 20, 32, 32), icons[i]);
			GUI.skin = ifS_.guiSkinNull;
			// Tempo 0 stops the session; the active tempo is drawn in yellow.
			if (GUI.Button(new Rect(700 + i * 40, 20, 32, 32), i.ToString()))
			{
				raceSpeed = i;
				ifS_.sS_.PlaySound(8, 1f);
			}
		}
		//Rangliste
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(30, 120, 120, 25), ranking ? bmpTabRankingPressed : bmpTabRanking);
		GUI.skin = ifS_.guiSkinNull;
		if (GUI.Button(new Rect(30, 120, 120, 25), ifS_.textScript_.textD[1675]))
		{
			ranking = !ranking;
			ifS_.sS_.PlaySound(8, 1f);
		}
		GUI.skin = ifS_.guiSkinButton;
		selMonitor = GUI.SelectionGrid(new Rect(160, 120, 480, 25), selMonitor, selStrings, 4);
		RenderCheckboxes();
		RenderAuto(1, 40);
		RenderAuto(2, 540);
	}

	private void RenderAuto(int fahrerposition, int x)
	{
		carIconScript ciS_ = SpielerAuto(fahrerposition);
		if (ciS_ == null) return;
		GUI.BeginGroup(new Rect(x, 390, 460, 150));
		ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
		ifS_.Draw(new Rect(0, 0, 460, 150), ifS_.liste_bg);
		ifS_.SetWrite(1, "UL", Color.white);
		GUI.Label(new Rect(5, 0, 300, 20), ciS_.vorname + " " + ciS_.name_);
		ifS_.SetWrite(0, "UL", Color.white);
		// A negative lap counter is shown as 0.
		GUI.Label(new Rect(5, 20, 200, 20), ifS_.textScript_.textD[1626] + ": " + (ciS_.runden < 0 ? 0 : ciS_.runden).ToString());
		GUI.Label(new Rect(5, 35, 200, 20), ifS_.textScript_.textD[1627] + ": " + GetRundenzeit(ciS_.lastLap, 6));
		GUI.Label(new Rect(5, 50, 200, 20), ifS_.textScript_.textD[1628] + ": " + GetRundenzeit(ciS_.bestLap, 6));
		GUI.Label(new Rect(5, 65, 200, 20), ifS_.textScript_.textD[1656] + ": " + GetBenzin(ciS_.benzin) + " l");
		GUI.Label(new Rect(5, 80, 200, 20), ifS_.textScript_.textD[1633 + ciS_.aktReifen]);
		if (ciS_.ausgeschieden > 0) GUI.Label(new Rect(210, 20, 100, 20), ifS_.textScript_.textD[1613]);
		else if (ciS_.inBox) GUI.Label(new Rect(210, 20, 100, 20), ifS_.textScript_.textD[1614]);
		// This is the condition of the current tire set, from the array for this seat.
		ShowTemperatur((int)(fahrerposition == 1 ? ifS_.reifenZustand_1[ciS_.aktReifen] : ifS_.reifenZustand_2[ciS_.aktReifen]), 210, 85);
		//Anweisung an den Fahrer (textD[1600 + anweisung])
		int anweisung = (int)GUI.HorizontalSlider(new Rect(5, 103, 200, 20), ciS_.anweisung, 0, 10);
		// A new instruction also sets anweisungCount to 100.
		if (anweisung != ciS_.anweisung) { ciS_.anweisung = anweisung; ciS_.anweisungCount = 100; }
		GUI.Label(new Rect(210, 100, 250, 20), ifS_.textScript_.textD[1600 + ciS_.anweisung]);
		ifS_.SetColor(Color.white);
		GUI.skin = ifS_.guiSkinNull;
		// The box button is shown only for a car on track that is neither out nor finished.
		if (!ciS_.inBox && ciS_.ausgeschieden == 0 && !ciS_.ziel)
		{
			ifS_.Draw(new Rect(5, 122, 120, 25), ciS_.goBox ? bmpGoBoxPressedButton : bmpGoBoxButton);
			if (GUI.Button(new Rect(5, 122, 120, 25), ifS_.textScript_.textD[1652])) { ciS_.goBox = true; ifS_.sS_.PlaySound(8, 1f); }
		}
		// Outside the race, a car can leave the box with this button. In the race, the way out
		// runs through MB_Box.
		if (ciS_.inBox && ciS_.ausgeschieden == 0 && !raceOver && ifS_.nextEvent != 2)
		{
			ifS_.Draw(new Rect(5, 122, 120, 25), bmpLeaveBoxButton);
			if (GUI.Button(new Rect(5, 122, 120, 25), ifS_.textScript_.textD[1614] + " >")) { ciS_.LeaveBox(); ifS_.sS_.PlaySound(8, 1f); }
		}
		ifS_.Draw(new Rect(130, 122, 120, 25), bmpSetupButton);
		if (GUI.Button(new Rect(130, 122, 120, 25), ifS_.textScript_.textD[1519]))
		{
			// MB_RaceSetup works on the car in the seat stored here.
			selectedDriver = fahrerposition;
			ifS_.messageBox = "MB_RaceSetup";
			ifS_.sS_.PlaySound(8, 1f);
		}
		GUI.EndGroup();
	}

	//Alle Autos sind im Ziel oder die Zeit ist um
	public virtual void MB_EventEnde(int id)
	{
		// The tempo stays at 0 for as long as this box is shown.
		raceSpeed = 0;
		BoxAnfang(ifS_.textScript_.textD[1645]);
		if (BoxButton(new Rect(200, 240, 100, 25), ifS_.textScript_.textD[96]))
		{
			ranking = true;
			// The race goes to its own result box; training and qualifying share the other one.
			ifS_.messageBox = ifS_.nextEvent == 2 ? "MB_RennErgebnisRace" : "MB_RennErgebnis";
		}
		GUI.EndGroup();
	}

	//Ergebnis von Training und Qualifikation; die Qualifikation setzt die Startplaetze (POS) fuer das Rennen
	public virtual void MB_RennErgebnis(int id)
	{
		ifS_.SetWrite(4, "UL", Color.white);
		GUI.Label(new Rect(450, 140, 500, 50), ifS_.textScript_.textD[1646]);
		RenderEndListeQuali();
		if (BoxButton(new Rect(450, 500, 150, 25), ifS_.textScript_.textD[96]))
		{
			// Only qualifying writes POS, which StartEvent reads as the race grid; training writes
			// nothing.
			if (ifS_.nextEvent == 1)
			{
				// One connection is held for all the updates of this loop.
				dbScript_.OpenDatabase("driver");
				foreach (GameObject car in cars)
				{
					carIconScript ciS_ = (carIconScript)car.transform.GetComponent(typeof(carIconScript));
					dbScript_.UpdateDB("driver", "POS = " + ciS_.pos.ToString() + " WHERE ID = " + ciS_.id.ToString());
				}
				dbScript_.CloseDatabase();
			}
			ifS_.messageBox = string.Empty;
			EventVerlassen();
		}
	}

	//Ergebnis des Rennens: Platz, Punkte, Starts, Siege, Poles, schnellste Runden fuer Fahrer und Teams, dann die Siegpraemien
	public virtual void MB_RennErgebnisRace(int id)
	{
		ifS_.SetWrite(4, "UL", Color.white);
		GUI.Label(new Rect(450, 140, 500, 50), ifS_.textScript_.textD[1653]);
		RenderEndListeRace();
		if (BoxButton(new Rect(450, 500, 150, 25), ifS_.textScript_.textD[96]))
		{
			// Results are saved before EventVerlassen marks the cars for removal and moves the day
			// on.
			RennergebnisSpeichern();
			ifS_.messageBox = "MB_Siegpraemien";
			EventVerlassen();
		}
	}

	private void RennergebnisSpeichern()
	{
		// The in-memory team row is written to the table first; MyTeam is called only after all
		// the increments below.
		ifS_.SaveMyTeam();
		int schnellste = 99999999;
		// schnellste stays 99999999 when no car set a lap.
		foreach (GameObject car in cars) schnellste = Math.Min(schnellste, ((carIconScript)car.transform.GetComponent(typeof(carIconScript))).bestLap);
		ifS_.reifenregel = false;
		foreach (GameObject car in cars)
		{
			carIconScript ciS_ = (carIconScript)car.transform.GetComponent(typeof(carIconScript));
			//Wer die Reifenregel nicht erfuellt hat, wird disqualifiziert: kein Platz, keine Punkte
			bool dq = ciS_.ausgeschieden == 0 && (!ciS_.useReifenSoft || !ciS_.useReifenHard);
			if (dq && !ciS_.npc) ifS_.reifenregel = true;
			// A disqualified car gets place 0 and the points GetPunkte gives for 0.
			int pos = dq ? 0 : ciS_.pos;
			int punkte = ifS_.GetPunkte(pos);
			int sieg = pos == 1 ? 1 : 0;
			// A pole is counted only for a car that started from place 1.
			int pole = startPositionen[ciS_.id] != null && (int)startPositionen[ciS_.id] == 1 ? 1 : 0;
			// If several cars tie on the fastest lap, each of them gets the credit.
			int runde = ciS_.bestLap == schnellste && schnellste < 99999999 ? 1 : 0;
			if (sieg == 1) ifS_.streckensieger[ifS_.nextRace] = ciS_.vorname + " " + ciS_.name_;
			// The driver and the team get the same increments, so a team's totals add up both of
			// its drivers.
			string plus = "AktPunkte = AktPunkte + " + punkte + ", Gesamtpunkte = Gesamtpunkte + " + punkte + ", Starts = Starts + 1, Siege = Siege + " + sieg
				+ ", AktSiege = AktSiege + " + sieg + ", Poles = Poles + " + pole + ", SchnellsteRunden = SchnellsteRunden + " + runde;
			dbScript_.OpenDatabase("driver");
			dbScript_.UpdateDB("driver", "POS = " + pos + ", " + plus + " WHERE ID = " + ciS_.id);
			dbScript_.CloseDatabase();
			dbScript_.OpenDatabase("teams");
			// Quotes in the team name are doubled so it fits inside the SQL text.
			dbScript_.UpdateDB("teams", plus + " WHERE Name = '" + ciS_.team.Replace("'", "''") + "'");
			dbScript_.CloseDatabase();
		}
		ifS_.MyTeam();
		ifS_.fahrerWMStand.Clear();
		ifS_.teamWMStand.Clear();
	}

	//Die Autos fahren zur Startaufstellung; der Start gibt das Rennen frei
	public virtual void MB_StartRennen(int id)
	{
		// The tempo is saved only while it is above 0, so later frames at 0 do not overwrite the
		// saved value.
		if (raceSpeed > 0) { raceSpeedSave = raceSpeed; raceSpeed = 0; }
		BoxAnfang(ifS_.textScript_.textD[1650]);
		ifS_.SetWrite(0, "UC", ifS_.colorGrey);
		GUI.Label(new Rect(25, 100, 450, 60), ifS_.textScript_.textD[1651]);
		if (BoxButton(new Rect(200, 240, 100, 25), ifS_.textScript_.textD[1650]))
		{
			// Every car gets its start signal at the same moment.
			foreach (GameObject car in cars) ((carIconScript)car.transform.GetComponent(typeof(carIconScript))).raceStart = true;
			ifS_.messageBox = string.Empty;
			// The saved tempo comes back, or 1 if none was saved.
			raceSpeed = raceSpeedSave > 0 ? raceSpeedSave : 1;
		}
		GUI.EndGroup();
	}

	//Boxenstopp eines eigenen Autos im Rennen: Reifen und Benzin wie im Setup, die Zeit der Boxencrew, dann wieder hinaus
	public virtual void MB_Box(int id)
	{
		carIconScript ciS_ = SpielerAuto(selectedDriver);
		// If no player car is in that seat, the box closes right away.
		if (ciS_ == null) { ifS_.messageBox = string.Empty; return; }
		BoxAnfang(ifS_.textScript_.textD[1652]);
		ifS_.SetWrite(1, "UC", ifS_.colorGrey);
		GUI.Label(new Rect(0, 60, 500, 25), ciS_.vorname + " " + ciS_.name_);
		ifS_.SetWrite(0, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(40, 100, 200, 20), ifS_.textScript_.textD[1631] + ": " + ifS_.textScript_.textD[1633 + ciS_.aktReifen]);
		// Tire types run from 0 to 11, matching the 12 entries of the reifenZustand arrays.
		ciS_.aktReifen = (int)GUI.HorizontalSlider(new Rect(40, 125, 180, 20), ciS_.aktReifen, 0, 11);
		ShowTemperatur((int)(selectedDriver == 1 ? ifS_.reifenZustand_1[ciS_.aktReifen] : ifS_.reifenZustand_2[ciS_.aktReifen]), 40, 150);
		GUI.Label(new Rect(270, 100, 200, 20), ifS_.textScript_.textD[1632] + ": " + GetBenzin(ciS_.benzin) + " l");
		// The minimum is fixed on the box's first frame, so fuel can only be added, up to 350.
		if (mindestBenzin <= -1) mindestBenzin = (int)ciS_.benzin;
		ciS_.benzin = GUI.HorizontalSlider(new Rect(270, 125, 180, 20), ciS_.benzin, mindestBenzin, 350);
		if (BoxButton(new Rect(200, 240, 100, 25), ifS_.textScript_.textD[96]))
		{
			bcS_.GetBoxenzeit();
			// boxtimeComplete is converted from seconds to ms.
			ciS_.timeInBox = bcS_.boxtimeComplete * 1000;
			ciS_.lastBoxTime = ciS_.timeInBox;
			ciS_.LeaveBox();
			// The minimum is reset so the next stop takes the fuel it finds.
			mindestBenzin = -1;
			ifS_.messageBox = string.Empty;
			raceSpeed = raceSpeedSave > 0 ? raceSpeedSave : 1;
		}
		GUI.EndGroup();
	}

	//Eine Rennszene hat das Rennen angehalten (carIconScript): die Meldung, dann weiter mit dem alten Tempo
	public virtual void MB_RaceScene(int id)
	{
		BoxAnfang(ifS_.textScript_.textD[1615]);
		ifS_.SetWrite(0, "UC", ifS_.colorGrey);
		GUI.Label(new Rect(25, 100, 450, 60), ifS_.raceSceneMessage);
		if (BoxButton(new Rect(200, 240, 100, 25), ifS_.textScript_.textD[96]))
		{
			ifS_.messageBox = string.Empty;
			raceSpeed = raceSpeedSave > 0 ? raceSpeedSave : 1;
		}
		GUI.EndGroup();
	}

	//Nach dem Event: Autos und Strecke weg, zurueck ins Spiel, ein Tag weiter (wie MB_WMKuerenTeam)
	private void EventVerlassen()
	{
		// Cars are only flagged here with kill; they are not destroyed in this method.
		foreach (GameObject car in cars) ((carIconScript)car.transform.GetComponent(typeof(carIconScript))).kill = true;
		UnityEngine.Object.Destroy(trackModel_);
		UnityEngine.Object.Destroy(raceLights_);
		UnityEngine.Object.Destroy(iconStart_);
		// rain_ exists only when the weather created it.
		if (rain_) UnityEngine.Object.Destroy(rain_);
		ifS_.raceOn = false;
		ranking = false;
		raceSpeed = 0;
		ifS_.menue = menueVorEvent;
		// startFunction is set together with the return to the saved menu and the day change
		// through CalcDay.
		ifS_.startFunction = true;
		ifS_.aktTag++;
		ifS_.CalcDay();
	}
}
