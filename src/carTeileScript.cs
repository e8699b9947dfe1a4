/*
 * Records, for one car object, which parts are shown and which sponsor number sits on which part,
 * each kept in a Hashtable keyed by the part's name. Each Show method stores a bool under its
 * part's fixed key, and each SetSponsor method stores an int. A later call for the same part
 * overwrites the earlier value. No code here reads the tables back, so a part whose method was
 * never called has no key at all.
 */
using System;
using System.Collections;
using UnityEngine;

//Teile des Autos in der Garage: welche sichtbar sind und welcher Sponsor (-1 = keiner) auf welchem Teil klebt
[Serializable]
public class carTeileScript : MonoBehaviour
{
	/// <summary>
	/// Keys are the twenty part names written by the Show methods, and values are boxed bools.
	/// </summary>
	public Hashtable sichtbar = new Hashtable();
	public Hashtable sponsor = new Hashtable();

	public void ShowChassis(bool show) { sichtbar["Chassis"] = show; }
	public void ShowMotor(bool show) { sichtbar["Motor"] = show; }
	public void ShowFelgen(bool show) { sichtbar["Felgen"] = show; }
	public void ShowReifen(bool show) { sichtbar["Reifen"] = show; }
	public void ShowFahrer(bool show) { sichtbar["Fahrer"] = show; }
	public void ShowBremssystem(bool show) { sichtbar["Bremssystem"] = show; }
	public void ShowAufhaengung(bool show) { sichtbar["Aufhaengung"] = show; }
	public void ShowLenksystem(bool show) { sichtbar["Lenksystem"] = show; }
	public void ShowElektronik(bool show) { sichtbar["Elektronik"] = show; }
	public void ShowTank(bool show) { sichtbar["Tank"] = show; }
	public void ShowAbgassystem(bool show) { sichtbar["Abgassystem"] = show; }
	public void ShowKers(bool show) { sichtbar["Kers"] = show; }
	public void ShowNase(bool show) { sichtbar["Nase"] = show; }
	public void ShowAirbox(bool show) { sichtbar["Airbox"] = show; }
	public void ShowDeflektor(bool show) { sichtbar["Deflektor"] = show; }
	public void ShowUnterboden(bool show) { sichtbar["Unterboden"] = show; }
	public void ShowFlipup(bool show) { sichtbar["Flipup"] = show; }
	public void ShowSeitenkasten(bool show) { sichtbar["Seitenkasten"] = show; }
	public void ShowFrontfluegel(bool show) { sichtbar["Frontfluegel"] = show; }
	public void ShowHeckfluegel(bool show) { sichtbar["Heckfluegel"] = show; }

	/// <summary>
	/// Only these five parts can ever get a sponsor key. Each value is stored boxed as an int.
	/// </summary>
	public void SetSponsorHeckfluegel(int nr) { sponsor["Heckfluegel"] = nr; }
	public void SetSponsorAirbox(int nr) { sponsor["Airbox"] = nr; }
	public void SetSponsorSeitenkasten(int nr) { sponsor["Seitenkasten"] = nr; }
	public void SetSponsorNase(int nr) { sponsor["Nase"] = nr; }
	public void SetSponsorFrontfluegel(int nr) { sponsor["Frontfluegel"] = nr; }
}
