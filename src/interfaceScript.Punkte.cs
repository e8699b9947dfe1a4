/*
 * Season helpers on the shared interface component: a score total, random rule flags, inbox
 * insertion, calendar lookups over 19 event indices and two place-to-reward tables. The calendar
 * methods report through nextRace and nextEvent (0 for dateTraining, 1 for dateQuali, 2 for
 * dateRace) instead of a return value, so callers read those fields afterwards.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;
using Mono.Data.Sqlite;

public partial class interfaceScript : MonoBehaviour
{
	public virtual Int32 GetSpielpunkte ()
	{
		// Sums the 21 score categories.
		System.Int32 retVal = 0;
		retVal += punkteEigentum;
		retVal += punkteRaceErster;
		retVal += punkteRaceZweiter;
		retVal += punkteRaceDritter;
		retVal += punkteRaceTop10;
		retVal += punkteQualiErster;
		retVal += punkteQualiZweiter;
		retVal += punkteQualiDritter;
		retVal += punkteQualiTop10;
		retVal += punkteForschung;
		retVal += punkteSaisons;
		retVal += punkteDriverWMErster;
		retVal += punkteDriverWMZweiter;
		retVal += punkteDriverWMDritter;
		retVal += punkteDriverWMTop10;
		retVal += punkteTeamWMErster;
		retVal += punkteTeamWMZweiter;
		retVal += punkteTeamWMDritter;
		retVal += punkteTeamWMTop10;
		retVal += punkteRennen;
		retVal += punkteGebaeude;
		return retVal;
	}
	
	public virtual void  SetNewRegeln ()
	{
		System.Int32 i = 0;
		// Clears every slot first so flags from an earlier call do not carry over.
		for (i = 0; i <= 68; i++)
		{
			regeln [i] = 0;
		}
		for (i = 1; i <= 68; i++)
		{
			// Range(0, 15) with integer bounds excludes 15, so each slot from 1 to 68 is set with
			// a chance of 1 in 15, about 4 or 5 slots per call.
			if (UnityEngine.Random.Range(0, 15) == 0)
			{
				regeln [i] = 1;
			}
		}
		// These slots are forced back to 0 after the draw.
		regeln [0] = 0;
		regeln [1] = 0;
		regeln [17] = 0;
		regeln [35] = 0;
		regeln [51] = 0;
		regeln [69] = 0;
	}
	
	public virtual void  AddEmail (System.String titel, System.String absender, System.String datum, System.String text)
	{
		// The mail id is one above the highest id, so the lists (ORDER BY ID DESC) show the newest
		// mail first.
		UnityScript.Lang.Array last = dbScript_.GetDatabase("emails", "ORDER BY ID DESC");
		// An empty table gives id 1; a highest id of 7 gives 8.
		int id = last.length > 0 ? System.Convert.ToInt32(last[eID]) + 1 : 1;
		dbScript_.OpenDatabase("emails");
		dbScript_.AddEmail(id, titel, absender, datum, text);
		dbScript_.CloseDatabase();
	}
	
	public virtual void  CalcNextRace ()
	{
		// Scans days from aktTag to 364, and the first matching day wins. Within that day,
		// training is tested before quali, and quali before race, for each index. With no match,
		// nextRace and nextEvent keep their old values.
		for (System.Int32 t = aktTag; t < 365; t++)
		{
			for (System.Int32 i = 0; i < 19; i++)
			{
				if (t == dateTraining[i])
				{
					nextRace = i;
					nextEvent = 0;
					return ;
				}
				else if (t == dateQuali[i])
				{
					nextRace = i;
					nextEvent = 1;
					return ;
				}
				else if (t == dateRace[i])
				{
					nextRace = i;
					nextEvent = 2;
					return ;
				}
			}
		}
	}
	
	public virtual Boolean IsTodayARace ()
	{
		// Matches only today, like IsTodayARaceOnlyCheck, but a hit also sets messageBox to
		// MB_StartEvent and daysToGo to 0.
		for (System.Int32 i = 0; i < 19; i++)
		{
			if (aktTag == dateTraining[i])
			{
				nextRace = i;
				nextEvent = 0;
				messageBox = "MB_StartEvent";
				daysToGo = 0;
				return true;
			}
			else if (aktTag == dateQuali[i])
			{
				nextRace = i;
				nextEvent = 1;
				messageBox = "MB_StartEvent";
				daysToGo = 0;
				return true;
			}
			else if (aktTag == dateRace[i])
			{
				nextRace = i;
				nextEvent = 2;
				messageBox = "MB_StartEvent";
				daysToGo = 0;
				return true;
			}
		}
		return false;
	}
	
	public virtual Boolean IsTodayARaceOnlyCheck ()
	{
		for (System.Int32 i = 0; i < 19; i++)
		{
			if (aktTag == dateTraining[i])
			{
				nextRace = i;
				nextEvent = 0;
				return true;
			}
			else if (aktTag == dateQuali[i])
			{
				nextRace = i;
				nextEvent = 1;
				return true;
			}
			else if (aktTag == dateRace[i])
			{
				nextRace = i;
				nextEvent = 2;
				return true;
			}
		}
		return false;
	}
	
	public virtual Int32 GetPunkte (System.Int32 i)
	{
		System.Int32 punkte = i;
		// Place 1 gives 25, place 4 gives 12 and place 10 gives 1; any other value, including 0,
		// gives 0.
		return punkte == 1 ? 25 : punkte == 2 ? 18 : punkte == 3 ? 15 : punkte == 4 ? 12 : punkte == 5 ? 10 : punkte == 6 ? 8 : punkte == 7 ? 6 : punkte == 8 ? 4 : punkte == 9 ? 2 : punkte == 10 ? 1 : 0;
	}
	
	public virtual Int32 GetSiegpraemie (System.Int32 i)
	{
		System.Int32 praemie = i;
		// Place 12 gives 80000; places outside 1 to 30 give 0.
		return praemie == 1 ? 1000000 : praemie == 2 ? 900000 : praemie == 3 ? 800000 : praemie == 4 ? 700000 : praemie == 5 ? 600000 : praemie == 6 ? 500000 : praemie == 7 ? 400000 : praemie == 8 ? 300000 : praemie == 9 ? 200000 : praemie == 10 ? 100000 : praemie == 11 ? 90000 : praemie == 12 ? 80000 : praemie == 13 ? 70000 : praemie == 14 ? 60000 : praemie == 15 ? 50000 : praemie == 16 ? 45000 : praemie == 17 ? 40000 : praemie == 18 ? 38000 : praemie == 19 ? 36000 : praemie == 20 ? 35000 : praemie == 21 ? 34000 : praemie == 22 ? 33000 : praemie == 23 ? 32000 : praemie == 24 ? 31000 : praemie == 25 ? 30000 : praemie == 26 ? 29000 : praemie == 27 ? 28000 : praemie == 28 ? 27000 : praemie == 29 ? 26000 : praemie == 30 ? 25000 : 0;
	}
	
	public virtual void  Main ()
	{
	}
}
