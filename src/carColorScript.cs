using System;
using UnityEngine;
using UnityScript.Lang;

//Lackierung des Autos: die 50 Farben, die Lackierer und Teameinstellungen anbieten, und die Farben der Teile
[Serializable]
public class carColorScript : MonoBehaviour
{
	public Color[] colors;
	//Airbox, Deflektor, Diffusor, Flipup, Frontfluegel, Heckfluegel, Nase, Seitenkasten, Spiegel (Reihenfolge der Color*-Spalten)
	public Color[] teilFarben = new Color[9];

	public void Awake()
	{
		if (colors != null && colors.Length >= 50) return;
		//Farbkreis in 40 Toenen, dazu 10 Graustufen von Weiss bis Schwarz
		colors = new Color[50];
		for (int i = 0; i < 40; i++) colors[i] = Farbton(i / 40f);
		for (int i = 0; i < 10; i++) colors[40 + i] = new Color(1f - i / 9f, 1f - i / 9f, 1f - i / 9f, 1f);
	}

	private static Color Farbton(float h)
	{
		float r = Mathf.Abs(h * 6f - 3f) - 1f, g = 2f - Mathf.Abs(h * 6f - 2f), b = 2f - Mathf.Abs(h * 6f - 4f);
		return new Color(Math.Max(0f, Math.Min(1f, r)), Math.Max(0f, Math.Min(1f, g)), Math.Max(0f, Math.Min(1f, b)), 1f);
	}

	//Liest die Color*-Spalten des Teams und faerbt die Teile; das eigene Team im Spiel aus myTeam,
	//das die Wahl des Lackierers schon haelt, bevor SaveMyTeam sie beim naechsten Klick in die Zeile schreibt
	public void SetTeamColor(int teamId, string table)
	{
		dbScript dbScript_ = (dbScript)GameObject.Find("interface").transform.GetComponent(typeof(dbScript));
		interfaceScript ifS_ = (interfaceScript)GameObject.Find("interface").transform.GetComponent(typeof(interfaceScript));
		bool eigenesTeam = ifS_.inGame && table == "teams" && ifS_.myTeam.length >= ifS_.tSize && Convert.ToInt32(ifS_.myTeam[ifS_.tID]) == teamId;
		UnityScript.Lang.Array team = eigenesTeam ? ifS_.myTeam : dbScript_.GetDatabase(table, "WHERE ID = " + teamId.ToString());
		if (team.length < ifS_.tSize) return;
		for (int i = 0; i < 9; i++) teilFarben[i] = colors[Convert.ToInt32(team[ifS_.tColorAirbox + i])];
	}
}
