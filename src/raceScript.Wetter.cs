/*
 * Runs the race weather display and the pre-race tyre and fuel setup box. InitWetter picks the
 * starting air temperature and humidity from value ranges chosen by the track number in
 * ifS_.streckenkalender[ifS_.nextRace]. It then derives wind and track temperature and stores the
 * start temperature that later drift is measured from. RenderWetter draws the weather panel and
 * then runs raceSpeed simulation steps, which count down the race clock, detect finishers,
 * randomly drift the weather and push humidity to every car. MB_RaceSetup edits the selected
 * driver's car, hides the 3D scene while open and sets raceSpeed to 0, which stops those steps
 * until something raises it again.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

public partial class raceScript : MonoBehaviour
{
	/// <summary>
	/// Its GUI calls only work during Unity's OnGUI pass, and the simulation loop sits in the same
	/// method, so race steps run once per call rather than once per frame.
	/// </summary>
	public virtual void RenderWetter()
	{
		// Every rect until EndGroup is relative to this group, so the whole panel starts 400
		// pixels from the left.
		GUI.BeginGroup(new Rect(400, 0, 1024, 768));
		ifS_.SetColor(Color.black);
		ifS_.Draw(new Rect(61, 6, 160, 69), ifS_.liste_balken);
		ifS_.SetColor(Color.white);
		// The four humidity bands do not overlap and cover all integers, so exactly one icon is
		// drawn: below 50 sunny, 50 to 69 cloudy, 70 to 79 drizzle, 80 and up rain (75 draws the
		// drizzle icon).
		if (wetterLuftfeuchtigkeit < 50)
		{
			ifS_.Draw(new Rect(0, 10, 64, 64), bmpWetterSonnig);
		}
		if (wetterLuftfeuchtigkeit >= 50 && wetterLuftfeuchtigkeit < 70)
		{
			ifS_.Draw(new Rect(0, 10, 64, 64), bmpWetterBewoelkt);
		}
		if (wetterLuftfeuchtigkeit >= 70 && wetterLuftfeuchtigkeit < 80)
		{
			ifS_.Draw(new Rect(0, 10, 64, 64), bmpWetterNiesel);
		}
		if (wetterLuftfeuchtigkeit >= 80)
		{
			ifS_.Draw(new Rect(0, 10, 64, 64), bmpWetterRegen);
		}
		// The trend marker is drawn small over the weather icon's corner; a wetterTendenz outside
		// 0 to 2 draws no marker and, below, no trend text.
		switch (wetterTendenz)
		{
		case 0:
			ifS_.Draw(new Rect(0, 10, 18, 18), bmpTendenzUnveraendert);
			break;
		case 1:
			ifS_.Draw(new Rect(0, 10, 18, 18), bmpTendenzSteigend);
			break;
		case 2:
			ifS_.Draw(new Rect(0, 10, 18, 18), bmpTendenzSinkend);
			break;
		}
		// Captions are left-aligned in a 300-wide column and values are right-aligned in a
		// 150-wide column on the same rows (y 8, 21, 34, 47, 60), so each value ends beside its
		// caption.
		ifS_.SetWrite(5, "UL", Color.white);
		GUI.Label(new Rect(64, 8, 300, 20), ifS_.textScript_.textD[1620]);
		GUI.Label(new Rect(64, 21, 300, 20), ifS_.textScript_.textD[1621]);
		GUI.Label(new Rect(64, 34, 300, 20), ifS_.textScript_.textD[1622]);
		GUI.Label(new Rect(64, 47, 300, 20), ifS_.textScript_.textD[1623]);
		GUI.Label(new Rect(64, 60, 300, 20), ifS_.textScript_.textD[1625]);
		ifS_.SetWrite(5, "UR", Color.yellow);
		// RuntimeServices.op_Addition concatenates the number with the unit, so an air temperature
		// of 27 shows as "27°".
		GUI.Label(new Rect(64, 8, 150, 20), RuntimeServices.op_Addition(wetterTemperaturLuft, "°"));
		GUI.Label(new Rect(64, 21, 150, 20), RuntimeServices.op_Addition(wetterTemperaturStrecke, "°"));
		GUI.Label(new Rect(64, 34, 150, 20), RuntimeServices.op_Addition(wetterLuftfeuchtigkeit, "%"));
		// Wind speed, a space and a unit text from the text table, joined left to right.
		GUI.Label(new Rect(64, 47, 150, 20), RuntimeServices.op_Addition(RuntimeServices.op_Addition(wetterWindgeschwindigkeit, " "), ifS_.textScript_.textD[1624]));
		switch (wetterTendenz)
		{
		case 0:
			GUI.Label(new Rect(64, 60, 150, 20), ifS_.textScript_.textD[1704]);
			break;
		case 1:
			GUI.Label(new Rect(64, 60, 150, 20), ifS_.textScript_.textD[1705]);
			break;
		case 2:
			GUI.Label(new Rect(64, 60, 150, 20), ifS_.textScript_.textD[1706]);
			break;
		}
		GUI.EndGroup();
		// The step count equals raceSpeed, so a higher speed advances the clock and the weather
		// faster per call; a speed of 0 pauses both.
		int i;
		for (i = 0; i < raceSpeed; i++)
		{
			// Events 0 and 1 are timed: each step removes 100 from raceTime. Once it reaches 0 it
			// is held there, and every later step marks all cars as over again and rechecks
			// whether each has reached ziel.
			if (ifS_.nextEvent == 0 || ifS_.nextEvent == 1)
			{
				raceTime -= 100;
				if (raceTime <= 0)
				{
					raceTime = 0;
					raceOver = true;
					bool alleImZiel = true;
					for (int j = 0; j < cars.Length; j++)
					{
						carIconScript carIconScript = (carIconScript)cars[j].transform.GetComponent(typeof(carIconScript));
						carIconScript.raceOver = true;
						if (!carIconScript.ziel)
						{
							alleImZiel = false;
						}
					}
					// The end-of-event message box opens only when all cars report ziel; with an
					// empty cars array alleImZiel stays true and the box opens at once.
					if (alleImZiel)
					{
						ifS_.messageBox = "MB_EventEnde";
					}
				}
			}
			// Event 2 is lap-based: a car's lap count ends the race, and afterwards each step
			// waits for every car to report ziel before opening the end box.
			if (ifS_.nextEvent == 2)
			{
				if (raceOver)
				{
					bool alleImZiel = true;
					for (int k = 0; k < cars.Length; k++)
					{
						carIconScript carIconScript = (carIconScript)cars[k].transform.GetComponent(typeof(carIconScript));
						carIconScript.raceOver = true;
						if (!carIconScript.ziel)
						{
							alleImZiel = false;
						}
					}
					if (alleImZiel)
					{
						ifS_.messageBox = "MB_EventEnde";
					}
				}
				else
				{
					for (int l = 0; l < cars.Length; l++)
					{
						carIconScript carIconScript = (carIconScript)cars[l].transform.GetComponent(typeof(carIconScript));
						// A car finishes after one lap more than GetRunden gives for the track: if
						// GetRunden returns 50, runden 51 sets ziel, and the first such car also
						// sets raceOver.
						if (carIconScript.runden >= GetRunden(ifS_.streckenkalender[ifS_.nextRace]) + 1)
						{
							carIconScript.ziel = true;
							raceOver = true;
						}
					}
				}
			}
			// Range with int bounds excludes the maximum, so this hits 1 time in 14000 per step
			// and rolls a new trend of 0, 1 or 2. Tracks 0 and 18 are forced back to trend 0.
			if (UnityEngine.Random.Range(0, 14000) == 1)
			{
				wetterTendenz = UnityEngine.Random.Range(0, 3);
				if (ifS_.streckenkalender[ifS_.nextRace] == 0 || ifS_.streckenkalender[ifS_.nextRace] == 18)
				{
					wetterTendenz = 0;
				}
			}
			// Weather drifts 1 time in 300 per step.
			if (UnityEngine.Random.Range(0, 300) == 1)
			{
				switch (wetterTendenz)
				{
				case 0:
					// Air temperature is recomputed from wetterStartTemperatur rather than
					// accumulated, so it stays in a narrow band: trend 0 gives start -1 to +1,
					// trend 1 gives -1 to +2, trend 2 gives -2 to +1.
					wetterTemperaturLuft = wetterStartTemperatur + UnityEngine.Random.Range(-1, 2);
					break;
				case 1:
					wetterTemperaturLuft = wetterStartTemperatur + UnityEngine.Random.Range(-1, 3);
					break;
				case 2:
					wetterTemperaturLuft = wetterStartTemperatur + UnityEngine.Random.Range(-2, 2);
					break;
				}
				// Track temperature is always the new air temperature plus 3 or 4.
				wetterTemperaturStrecke = wetterTemperaturLuft + UnityEngine.Random.Range(3, 5);
				// Humidity, unlike temperature, accumulates: trend 0 moves by -1, 0 or +1, trend 1
				// by -1 or 0 (it only dries), trend 2 by 0 or +1 (it only gets wetter).
				switch (wetterTendenz)
				{
				case 0:
					wetterLuftfeuchtigkeit += UnityEngine.Random.Range(-1, 2);
					break;
				case 1:
					wetterLuftfeuchtigkeit += UnityEngine.Random.Range(-1, 1);
					break;
				case 2:
					wetterLuftfeuchtigkeit += UnityEngine.Random.Range(0, 2);
					break;
				}
				// Humidity is kept between 0 and 93, so a long wet spell stays in the rain icon
				// band.
				if (wetterLuftfeuchtigkeit < 0)
				{
					wetterLuftfeuchtigkeit = 0;
				}
				if (wetterLuftfeuchtigkeit > 93)
				{
					wetterLuftfeuchtigkeit = 93;
				}
				// Wind walks by -1, 0 or +1 and is floored at 0; there is no upper limit.
				wetterWindgeschwindigkeit += UnityEngine.Random.Range(-1, 2);
				if (wetterWindgeschwindigkeit < 0)
				{
					wetterWindgeschwindigkeit = 0;
				}
				// Every car receives the new humidity after each drift, so the cars always see the
				// value shown in the panel.
				for (int m = 0; m < cars.Length; m++)
				{
					carIconScript carIconScript = (carIconScript)cars[m].transform.GetComponent(typeof(carIconScript));
					carIconScript.luftfeuchtigkeit = wetterLuftfeuchtigkeit;
				}
				// The 70 threshold matches the drizzle band. Unity's object-to-bool conversion is
				// false for a missing or destroyed object, so rain is spawned once when humidity
				// crosses upward and can be spawned again after a drop below 70 destroyed it.
				if (wetterLuftfeuchtigkeit >= 70 && (!rain_))
				{
					rain_ = (GameObject)UnityEngine.Object.Instantiate(rain, new Vector3(0, 10, 0), Quaternion.Euler(-90, 0, 0));
				}
				if (wetterLuftfeuchtigkeit < 70 && (bool)rain_)
				{
					UnityEngine.Object.Destroy(rain_);
				}
			}
		}
	}

	/// <summary>
	/// Sets the starting weather for the next race's track; call it before RenderWetter steps so
	/// drift has a start temperature. Track numbers outside 0 to 18 leave air temperature and
	/// humidity at their previous values.
	/// </summary>
	public virtual void InitWetter()
	{
		int strecke = ifS_.streckenkalender[ifS_.nextRace];
		if (strecke == 0)
		{
			// Range maximums are exclusive, so track 0 starts at 25 to 34 degrees with humidity 10
			// to 19, which always shows the sunny icon.
			wetterTemperaturLuft = UnityEngine.Random.Range(25, 35);
			wetterLuftfeuchtigkeit = UnityEngine.Random.Range(10, 20);
		}
		else
		{
			if (strecke == 1)
			{
				wetterTemperaturLuft = UnityEngine.Random.Range(15, 25);
				wetterLuftfeuchtigkeit = UnityEngine.Random.Range(10, 90);
			}
			else
			{
				if (strecke == 2)
				{
					wetterTemperaturLuft = UnityEngine.Random.Range(25, 30);
					wetterLuftfeuchtigkeit = UnityEngine.Random.Range(50, 90);
				}
				else
				{
					if (strecke == 3)
					{
						wetterTemperaturLuft = UnityEngine.Random.Range(15, 25);
						wetterLuftfeuchtigkeit = UnityEngine.Random.Range(10, 90);
					}
					else
					{
						if (strecke == 4)
						{
							wetterTemperaturLuft = UnityEngine.Random.Range(15, 30);
							wetterLuftfeuchtigkeit = UnityEngine.Random.Range(10, 90);
						}
						else
						{
							if (strecke == 5)
							{
								wetterTemperaturLuft = UnityEngine.Random.Range(15, 30);
								wetterLuftfeuchtigkeit = UnityEngine.Random.Range(10, 90);
							}
							else
							{
								if (strecke == 6)
								{
									wetterTemperaturLuft = UnityEngine.Random.Range(15, 30);
									wetterLuftfeuchtigkeit = UnityEngine.Random.Range(10, 90);
								}
								else
								{
									if (strecke == 7)
									{
										wetterTemperaturLuft = UnityEngine.Random.Range(15, 25);
										wetterLuftfeuchtigkeit = UnityEngine.Random.Range(10, 90);
									}
									else
									{
										if (strecke == 8)
										{
											wetterTemperaturLuft = UnityEngine.Random.Range(15, 25);
											wetterLuftfeuchtigkeit = UnityEngine.Random.Range(10, 90);
										}
										else
										{
											if (strecke == 9)
											{
												wetterTemperaturLuft = UnityEngine.Random.Range(15, 25);
												wetterLuftfeuchtigkeit = UnityEngine.Random.Range(40, 90);
											}
											else
											{
												if (strecke == 10)
												{
													wetterTemperaturLuft = UnityEngine.Random.Range(15, 25);
													wetterLuftfeuchtigkeit = UnityEngine.Random.Range(30, 90);
												}
												else
												{
													if (strecke == 11)
													{
														wetterTemperaturLuft = UnityEngine.Random.Range(15, 25);
														wetterLuftfeuchtigkeit = UnityEngine.Random.Range(30, 90);
													}
													else
													{
														if (strecke == 12)
														{
															wetterTemperaturLuft = UnityEngine.Random.Range(15, 25);
															wetterLuftfeuchtigkeit = UnityEngine.Random.Range(30, 90);
														}
														else
														{
															if (strecke == 13)
															{
																wetterTemperaturLuft = UnityEngine.Random.Range(15, 30);
																wetterLuftfeuchtigkeit = UnityEngine.Random.Range(10, 90);
															}
															else
															{
																if (strecke == 14)
																{
																	wetterTemperaturLuft = UnityEngine.Random.Range(15, 25);
																	wetterLuftfeuchtigkeit = UnityEngine.Random.Range(40, 90);
																}
																else
																{
																	if (strecke == 15)
																	{
																		wetterTemperaturLuft = UnityEngine.Random.Range(15, 25);
																		wetterLuftfeuchtigkeit = UnityEngine.Random.Range(30, 90);
																	}
																	else
																	{
																		if (strecke == 16)
																		{
																			wetterTemperaturLuft = UnityEngine.Random.Range(15, 25);
																			wetterLuftfeuchtigkeit = UnityEngine.Random.Range(30, 90);
																		}
																		else
																		{
																			if (strecke == 17)
																			{
																				wetterTemperaturLuft = UnityEngine.Random.Range(20, 35);
																				wetterLuftfeuchtigkeit = UnityEngine.Random.Range(10, 50);
																			}
																			else
																			{
																				if (strecke == 18)
																				{
																					wetterTemperaturLuft = UnityEngine.Random.Range(20, 35);
																					wetterLuftfeuchtigkeit = UnityEngine.Random.Range(10, 30);
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		// Wind starts at 0 to 29, track temperature at air plus 3 or 4. The start temperature is
		// saved because RenderWetter recomputes air temperature around it.
		wetterWindgeschwindigkeit = UnityEngine.Random.Range(0, 30);
		wetterTemperaturStrecke = wetterTemperaturLuft + UnityEngine.Random.Range(3, 5);
		wetterStartTemperatur = wetterTemperaturLuft;
		// Only tracks 0 and 18 have their trend reset; on other tracks wetterTendenz keeps
		// whatever value it already had.
		if (ifS_.streckenkalender[ifS_.nextRace] == 0 || ifS_.streckenkalender[ifS_.nextRace] == 18)
		{
			wetterTendenz = 0;
		}
	}

	/// <summary>
	/// Draws the setup box for the selectedDriver's car on each GUI pass. Tyre choice and fuel are
	/// written straight into that car's carIconScript, so changes take effect without a confirm
	/// step.
	/// </summary>
	public virtual void MB_RaceSetup()
	{
		string table = "driver";
		// Single quotes in the team name are doubled so the name stays one SQL string literal in
		// the WHERE clause.
		string teamName = Convert.ToString(ifS_.myTeam[ifS_.tName]).Replace("'", "''");
		string whereClause = "WHERE Fahrerposition = " + selectedDriver + " AND AktTeam = '" + teamName + "'";
		UnityScript.Lang.Array array = dbScript_.GetDatabase(table, whereClause);
		// The car object is found by the name stored in column fID of the driver row, and the
		// component is fetched only when such an object exists.
		GameObject gameObject = GameObject.Find(array[ifS_.fID].ToString());
		carIconScript carIconScript = default(carIconScript);
		if ((bool)gameObject)
		{
			carIconScript = (carIconScript)gameObject.transform.GetComponent(typeof(carIconScript));
		}
		// -1 is a sentinel: on the first pass the car's current fuel is recorded as the minimum,
		// so the slider and buttons can only add fuel. Closing resets it to -1, so the next
		// opening reads the fuel again.
		if (mindestBenzin <= -1)
		{
			mindestBenzin = (int)carIconScript.benzin;
		}
		// startFunction is true only for the duration of this SF_MenueSetup1 call.
		ifS_.startFunction = true;
		fsS_.SF_MenueSetup1();
		ifS_.startFunction = false;
		// While the box is open, the track, lights, start icon and all car models are hidden (cars
		// scaled to zero). The close button restores them.
		ifS_.car1_.transform.position = new Vector3(0, 0, 0);
		trackModel_.SetActiveRecursively(false);
		raceLights_.SetActiveRecursively(false);
		iconStart_.SetActiveRecursively(false);
		for (int i = 0; i < cars.Length; i++)
		{
			cars[i].transform.localScale = new Vector3(0, 0, 0);
		}
		// Setting raceSpeed to 0 makes RenderWetter run no race or weather steps while the box is
		// shown; closing the box does not change raceSpeed.
		raceSpeed = 0;
		// A 1024x768 group centred on the screen; all later groups nest inside it.
		GUI.BeginGroup(new Rect(Screen.width / 2 - 512, Screen.height / 2 - 384, 1024, 768));
		GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(Color.white);
		GUI.Box(new Rect(0, 0, 1024, 768), string.Empty);
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorGrey);
		GUI.Label(new Rect(40, 45, 1024, 50), ifS_.textScript_.textD[499]);
		ifS_.SetWrite(3, "UL", ifS_.colorGrey);
		ifS_.Absatz(ifS_.textScript_.textD[1631], 90, 540);
		ifS_.SetWrite(3, "UL", ifS_.colorGrey);
		ifS_.Absatz(ifS_.textScript_.textD[1632], 550, 540);
		// The nested group is shifted by (20, -50), so the close button at (925, 100) appears at
		// (945, 50) within the box.
		GUI.BeginGroup(new Rect(20, -50, 1024, 768));
		fsS_.MenueSetup(2, selectedDriver);
		GUI.skin = ifS_.guiSkinCloseButton;
		ifS_.SetColor(Color.white);
		// Closing clears the box, resets the fuel minimum and moves car1_ far out of view before
		// showing the scene again.
		if (GUI.Button(new Rect(925, 100, 48, 48), string.Empty))
		{
			mindestBenzin = -1;
			ifS_.messageBox = string.Empty;
			ifS_.sS_.PlaySound(8, 1f);
			ifS_.car1_.transform.position = new Vector3(9999999, 9999999, 9999999);
			trackModel_.SetActiveRecursively(true);
			raceLights_.SetActiveRecursively(true);
			iconStart_.SetActiveRecursively(true);
			for (int j = 0; j < cars.Length; j++)
			{
				cars[j].transform.localScale = new Vector3(1, 1, 1);
			}
		}
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(160, 540, 1024, 768));
		ifS_.SetColor(Color.blue);
		ifS_.Draw(new Rect(0, 128, 162, 19), ifS_.liste_balken);
		ifS_.SetColor(Color.grey);
		ifS_.Draw(new Rect(0, 148, 162, 24), ifS_.liste_balken);
		ifS_.SetColor(Color.white);
		// The tyre index here comes from the previous pass, which the clamps below held to 0..11,
		// so it is a valid index into bmpReifen.
		ifS_.Draw(new Rect(45, 30, 69, 90), bmpReifen[carIconScript.aktReifen]);
		carIconScript.aktReifen = (int)GUI.HorizontalSlider(new Rect(5, 155, 100, 20), carIconScript.aktReifen, 0, 11);
		ifS_.SetWrite(1, "MC", Color.black);
		// Tyre names sit at consecutive text entries 1633 to 1644, one per tyre index 0 to 11.
		GUI.Label(new Rect(0, 128, 162, 19), ifS_.textScript_.textD[1633 + carIconScript.aktReifen]);
		ifS_.SetColor(Color.white);
		GUI.skin = ifS_.guiSkinButton;
		if (GUI.Button(new Rect(115, 150, 20, 20), string.Empty))
		{
			carIconScript.aktReifen = carIconScript.aktReifen - 1;
			ifS_.sS_.PlaySound(8, 1f);
		}
		ifS_.Draw(new Rect(115, 152, 16, 16), mmS_.bmpMinus);
		if (GUI.Button(new Rect(138, 150, 20, 20), string.Empty))
		{
			carIconScript.aktReifen = carIconScript.aktReifen + 1;
			ifS_.sS_.PlaySound(8, 1f);
		}
		ifS_.Draw(new Rect(138, 152, 16, 16), mmS_.bmpPlus);
		// The minus and plus buttons can step past the slider range, to -1 or 12; these clamps
		// bring the value back to 0 or 11 in the same pass.
		if (carIconScript.aktReifen < 0)
		{
			carIconScript.aktReifen = 0;
		}
		if (carIconScript.aktReifen > 11)
		{
			carIconScript.aktReifen = 11;
		}
		// Driver 1 and driver 2 read separate tyre condition arrays; any other selectedDriver
		// shows no temperature.
		switch (selectedDriver)
		{
		case 1:
			ShowTemperatur((int)ifS_.reifenZustand_1[carIconScript.aktReifen], 45, 120);
			break;
		case 2:
			ShowTemperatur((int)ifS_.reifenZustand_2[carIconScript.aktReifen], 45, 120);
			break;
		}
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(640, 540, 1024, 768));
		ifS_.SetColor(Color.blue);
		ifS_.Draw(new Rect(0, 128, 162, 19), ifS_.liste_balken);
		ifS_.SetColor(Color.grey);
		ifS_.Draw(new Rect(0, 148, 162, 24), ifS_.liste_balken);
		ifS_.SetColor(Color.white);
		// The fuel slider runs from the recorded minimum to 350, and the label shows GetBenzin's
		// value with an " l" suffix.
		carIconScript.benzin = GUI.HorizontalSlider(new Rect(5, 155, 100, 20), carIconScript.benzin, mindestBenzin, 350);
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(new Rect(0, 128, 162, 19), RuntimeServices.op_Addition(GetBenzin(carIconScript.benzin), " l"));
		ifS_.SetColor(Color.white);
		GUI.skin = ifS_.guiSkinButton;
		if (GUI.Button(new Rect(115, 150, 20, 20), string.Empty))
		{
			carIconScript.benzin = carIconScript.benzin - 1;
			ifS_.sS_.PlaySound(8, 1f);
		}
		ifS_.Draw(new Rect(115, 152, 16, 16), mmS_.bmpMinus);
		if (GUI.Button(new Rect(138, 150, 20, 20), string.Empty))
		{
			carIconScript.benzin = carIconScript.benzin + 1;
			ifS_.sS_.PlaySound(8, 1f);
		}
		ifS_.Draw(new Rect(138, 152, 16, 16), mmS_.bmpPlus);
		// These clamps undo button steps past the limits. For example, with a minimum of 120,
		// pressing minus at 120 gives 119, which is set back to 120.
		if (!(carIconScript.benzin >= (float)mindestBenzin))
		{
			carIconScript.benzin = mindestBenzin;
		}
		if (!(carIconScript.benzin <= (float)350))
		{
			carIconScript.benzin = 350f;
		}
		GUI.EndGroup();
		GUI.EndGroup();
	}
}
