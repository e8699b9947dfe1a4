public partial class mainmenueScript : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Restores the given slot into the live game: every PlayerPrefs key is built as name + "_" +
	/// slot, with per-element keys as name + index + "_" + slot. All values go into ifS_ before any
	/// database file is copied, so a copy that throws leaves ifS_ already overwritten while the
	/// databases are only partly replaced.
	/// </summary>
	public virtual void Load(int slot)
	{
		// A key that was never written for this slot does not raise an error: GetInt and GetFloat
		// return 0 and GetString returns its default, so an empty slot loads as a zeroed game.
		ifS_.emailsUngelesen = UnityEngine.PlayerPrefs.GetInt("emailsUngelesen_" + slot.ToString());
		ifS_.aktTag = UnityEngine.PlayerPrefs.GetInt("aktTag_" + slot.ToString());
		ifS_.aktJahr = UnityEngine.PlayerPrefs.GetInt("aktJahr_" + slot.ToString());
		ifS_.kreditZins = UnityEngine.PlayerPrefs.GetFloat("kreditZins_" + slot.ToString());
		ifS_.kreditlimit = UnityEngine.PlayerPrefs.GetInt("kreditlimit_" + slot.ToString());
		ifS_.anlageZins = UnityEngine.PlayerPrefs.GetFloat("anlageZins_" + slot.ToString());
		ifS_.nextRace = UnityEngine.PlayerPrefs.GetInt("nextRace_" + slot.ToString());
		ifS_.nextEvent = UnityEngine.PlayerPrefs.GetInt("nextEvent_" + slot.ToString());
		ifS_.fanclubs = UnityEngine.PlayerPrefs.GetInt("fanclubs_" + slot.ToString());
		ifS_.fanclubNeed = UnityEngine.PlayerPrefs.GetInt("fanclubNeed_" + slot.ToString());
		ifS_.appartment = UnityEngine.PlayerPrefs.GetInt("appartment_" + slot.ToString());
		ifS_.kleinwagen = UnityEngine.PlayerPrefs.GetInt("kleinwagen_" + slot.ToString());
		ifS_.landhaus = UnityEngine.PlayerPrefs.GetInt("landhaus_" + slot.ToString());
		ifS_.luxuswagen = UnityEngine.PlayerPrefs.GetInt("luxuswagen_" + slot.ToString());
		ifS_.privatjet = UnityEngine.PlayerPrefs.GetInt("privatjet_" + slot.ToString());
		ifS_.sportwagen = UnityEngine.PlayerPrefs.GetInt("sportwagen_" + slot.ToString());
		ifS_.villa = UnityEngine.PlayerPrefs.GetInt("villa_" + slot.ToString());
		ifS_.wohnhaus = UnityEngine.PlayerPrefs.GetInt("wohnhaus_" + slot.ToString());
		ifS_.playerFoto = UnityEngine.PlayerPrefs.GetInt("playerFoto_" + slot.ToString());
		ifS_.playerNation = UnityEngine.PlayerPrefs.GetInt("playerNation_" + slot.ToString());
		ifS_.playerAlter = UnityEngine.PlayerPrefs.GetInt("playerAlter_" + slot.ToString());
		ifS_.playerGeburtstag = UnityEngine.PlayerPrefs.GetInt("playerGeburtstag_" + slot.ToString());
		ifS_.punkteEigentum = UnityEngine.PlayerPrefs.GetInt("punkteEigentum_" + slot.ToString());
		ifS_.punkteRaceErster = UnityEngine.PlayerPrefs.GetInt("punkteRaceErster_" + slot.ToString());
		ifS_.punkteRaceZweiter = UnityEngine.PlayerPrefs.GetInt("punkteRaceZweiter_" + slot.ToString());
		ifS_.punkteRaceDritter = UnityEngine.PlayerPrefs.GetInt("punkteRaceDritter_" + slot.ToString());
		ifS_.punkteRaceTop10 = UnityEngine.PlayerPrefs.GetInt("punkteRaceTop10_" + slot.ToString());
		ifS_.punkteQualiErster = UnityEngine.PlayerPrefs.GetInt("punkteQualiErster_" + slot.ToString());
		ifS_.punkteQualiZweiter = UnityEngine.PlayerPrefs.GetInt("punkteQualiZweiter_" + slot.ToString());
		ifS_.punkteQualiDritter = UnityEngine.PlayerPrefs.GetInt("punkteQualiDritter_" + slot.ToString());
		ifS_.punkteQualiTop10 = UnityEngine.PlayerPrefs.GetInt("punkteQualiTop10_" + slot.ToString());
		ifS_.punkteForschung = UnityEngine.PlayerPrefs.GetInt("punkteForschung_" + slot.ToString());
		ifS_.punkteSaisons = UnityEngine.PlayerPrefs.GetInt("punkteSaisons_" + slot.ToString());
		ifS_.punkteDriverWMErster = UnityEngine.PlayerPrefs.GetInt("punkteDriverWMErster_" + slot.ToString());
		ifS_.punkteDriverWMZweiter = UnityEngine.PlayerPrefs.GetInt("punkteDriverWMZweiter_" + slot.ToString());
		ifS_.punkteDriverWMDritter = UnityEngine.PlayerPrefs.GetInt("punkteDriverWMDritter_" + slot.ToString());
		ifS_.punkteDriverWMTop10 = UnityEngine.PlayerPrefs.GetInt("punkteDriverWMTop10_" + slot.ToString());
		ifS_.punkteTeamWMErster = UnityEngine.PlayerPrefs.GetInt("punkteTeamWMErster_" + slot.ToString());
		ifS_.punkteTeamWMZweiter = UnityEngine.PlayerPrefs.GetInt("punkteTeamWMZweiter_" + slot.ToString());
		ifS_.punkteTeamWMDritter = UnityEngine.PlayerPrefs.GetInt("punkteTeamWMDritter_" + slot.ToString());
		ifS_.punkteTeamWMTop10 = UnityEngine.PlayerPrefs.GetInt("punkteTeamWMTop10_" + slot.ToString());
		ifS_.punkteRennen = UnityEngine.PlayerPrefs.GetInt("punkteRennen_" + slot.ToString());
		ifS_.punkteGebaeude = UnityEngine.PlayerPrefs.GetInt("punkteGebaeude_" + slot.ToString());
		ifS_.testfahrten = UnityEngine.PlayerPrefs.GetInt("testfahrten_" + slot.ToString());
		ifS_.notizen = UnityEngine.PlayerPrefs.GetString("notizen_" + slot.ToString());
		ifS_.widgetPlayer = UnityEngine.PlayerPrefs.GetInt("widgetPlayer_" + slot.ToString());
		ifS_.widgetFahrertabelle = UnityEngine.PlayerPrefs.GetInt("widgetFahrertabelle_" + slot.ToString());
		ifS_.widgetTeamtabelle = UnityEngine.PlayerPrefs.GetInt("widgetTeamtabelle_" + slot.ToString());
		ifS_.widgetNextEvent = UnityEngine.PlayerPrefs.GetInt("widgetNextEvent_" + slot.ToString());
		ifS_.widgetBudget = UnityEngine.PlayerPrefs.GetInt("widgetBudget_" + slot.ToString());
		ifS_.widgetNotizen = UnityEngine.PlayerPrefs.GetInt("widgetNotizen_" + slot.ToString());
		ifS_.widgetForschung = UnityEngine.PlayerPrefs.GetInt("widgetForschung_" + slot.ToString());
		ifS_.aktForschung = UnityEngine.PlayerPrefs.GetInt("aktForschung_" + slot.ToString());
		int num = 0;
		for ( ; num < 50; num++)
		{
			// Example: index 7 in slot 2 reads "tutorials7_2". The index comes before the
			// underscore and the slot after it, so "tutorials12_3" and "tutorials1" index 2 in
			// slot 3 ("tutorials12_3"?) differ only if the save side uses the same pattern; keep
			// both sides identical.
			ifS_.tutorials[num] = UnityEngine.PlayerPrefs.GetString("tutorials" + num.ToString() + "_" + slot.ToString());
		}
		// num is reused from the tutorials loop and has to be reset here, or this loop would start
		// at 50 and read nothing.
		num = 0;
		// The 19 calendar entries, their session dates and the per-entry finance totals share one
		// index, so all eight arrays need at least 19 elements.
		for ( ; num < 19; num++)
		{
			ifS_.streckenkalender[num] = UnityEngine.PlayerPrefs.GetInt("streckenkalender" + num.ToString() + "_" + slot.ToString());
			ifS_.streckensieger[num] = UnityEngine.PlayerPrefs.GetString("streckensieger" + num.ToString() + "_" + slot.ToString());
			ifS_.dateTraining[num] = UnityEngine.PlayerPrefs.GetInt("dateTraining" + num.ToString() + "_" + slot.ToString());
			ifS_.dateQuali[num] = UnityEngine.PlayerPrefs.GetInt("dateQuali" + num.ToString() + "_" + slot.ToString());
			ifS_.dateRace[num] = UnityEngine.PlayerPrefs.GetInt("dateRace" + num.ToString() + "_" + slot.ToString());
			ifS_.finanzenAusgabenJahr[num] = UnityEngine.PlayerPrefs.GetInt("finanzenAusgabenJahr" + num.ToString() + "_" + slot.ToString());
			ifS_.finanzenEinnahmenJahr[num] = UnityEngine.PlayerPrefs.GetInt("finanzenEinnahmenJahr" + num.ToString() + "_" + slot.ToString());
			ifS_.finanzenVermoegenJahr[num] = UnityEngine.PlayerPrefs.GetInt("finanzenVermoegenJahr" + num.ToString() + "_" + slot.ToString());
		}
		// Each bound below must match the count used when the slot was saved and must not exceed
		// the array length in ifS_. An array that is too short throws IndexOutOfRangeException
		// partway through, leaving earlier fields loaded and later ones stale.
		for (int num2 = 0; num2 < 5; num2++)
		{
			ifS_.sponsorGrundbetrag[num2] = UnityEngine.PlayerPrefs.GetInt("sponsorGrundbetrag" + num2.ToString() + "_" + slot.ToString());
			ifS_.sponsorRennantritt[num2] = UnityEngine.PlayerPrefs.GetInt("sponsorRennantritt" + num2.ToString() + "_" + slot.ToString());
			ifS_.sponsorSiegpraemie[num2] = UnityEngine.PlayerPrefs.GetInt("sponsorSiegpraemie" + num2.ToString() + "_" + slot.ToString());
			ifS_.sponsorLaufzeit[num2] = UnityEngine.PlayerPrefs.GetInt("sponsorLaufzeit" + num2.ToString() + "_" + slot.ToString());
		}
		// Two setups are read, one per index 0 and 1, with the same eighteen settings for each.
		for (int num3 = 0; num3 < 2; num3++)
		{
			ifS_.setupFrontfluegel[num3] = UnityEngine.PlayerPrefs.GetInt("setupFrontfluegel" + num3.ToString() + "_" + slot.ToString());
			ifS_.setupHeckfluegel[num3] = UnityEngine.PlayerPrefs.GetInt("setupHeckfluegel" + num3.ToString() + "_" + slot.ToString());
			ifS_.setupDeflektor[num3] = UnityEngine.PlayerPrefs.GetInt("setupDeflektor" + num3.ToString() + "_" + slot.ToString());
			ifS_.setupFlipup[num3] = UnityEngine.PlayerPrefs.GetInt("setupFlipup" + num3.ToString() + "_" + slot.ToString());
			ifS_.setupKuehloeffnung[num3] = UnityEngine.PlayerPrefs.GetInt("setupKuehloeffnung" + num3.ToString() + "_" + slot.ToString());
			ifS_.setupBodenfreiheit[num3] = UnityEngine.PlayerPrefs.GetInt("setupBodenfreiheit" + num3.ToString() + "_" + slot.ToString());
			ifS_.setupReifendruckVorne[num3] = UnityEngine.PlayerPrefs.GetInt("setupReifendruckVorne" + num3.ToString() + "_" + slot.ToString());
			ifS_.setupReifendruckHinten[num3] = UnityEngine.PlayerPrefs.GetInt("setupReifendruckHinten" + num3.ToString() + "_" + slot.ToString());
			ifS_.setupRadsturzVorne[num3] = UnityEngine.PlayerPrefs.GetInt("setupRadsturzVorne" + num3.ToString() + "_" + slot.ToString());
			ifS_.setupRadsturzHinten[num3] = UnityEngine.PlayerPrefs.GetInt("setupRadsturzHinten" + num3.ToString() + "_" + slot.ToString());
			ifS_.setupFederungVorne[num3] = UnityEngine.PlayerPrefs.GetInt("setupFederungVorne" + num3.ToString() + "_" + slot.ToString());
			ifS_.setupFederungHinten[num3] = UnityEngine.PlayerPrefs.GetInt("setupFederungHinten" + num3.ToString() + "_" + slot.ToString());
			ifS_.setupBremsenVorne[num3] = UnityEngine.PlayerPrefs.GetInt("setupBremsenVorne" + num3.ToString() + "_" + slot.ToString());
			ifS_.setupBremsenHinten[num3] = UnityEngine.PlayerPrefs.GetInt("setupBremsenHinten" + num3.ToString() + "_" + slot.ToString());
			ifS_.setupAchsuebersetzung[num3] = UnityEngine.PlayerPrefs.GetInt("setupAchsuebersetzung" + num3.ToString() + "_" + slot.ToString());
			ifS_.setupUmdrehungen[num3] = UnityEngine.PlayerPrefs.GetInt("setupUmdrehungen" + num3.ToString() + "_" + slot.ToString());
			ifS_.setupKers[num3] = UnityEngine.PlayerPrefs.GetInt("setupKers" + num3.ToString() + "_" + slot.ToString());
			ifS_.setupMotoreinstellung[num3] = UnityEngine.PlayerPrefs.GetInt("setupMotoreinstellung" + num3.ToString() + "_" + slot.ToString());
		}
		for (int num4 = 0; num4 < 12; num4++)
		{
			ifS_.fanartikelUmsatz[num4] = UnityEngine.PlayerPrefs.GetInt("fanartikelUmsatz" + num4.ToString() + "_" + slot.ToString());
			ifS_.fanartikelVerkauf[num4] = UnityEngine.PlayerPrefs.GetInt("fanartikelVerkauf" + num4.ToString() + "_" + slot.ToString());
			// The base name already ends in "_1", so element 10 of slot 2 reads
			// "reifenZustand_110_2"; only the last underscore separates the slot.
			ifS_.reifenZustand_1[num4] = UnityEngine.PlayerPrefs.GetFloat("reifenZustand_1" + num4.ToString() + "_" + slot.ToString());
			ifS_.reifenZustand_2[num4] = UnityEngine.PlayerPrefs.GetFloat("reifenZustand_2" + num4.ToString() + "_" + slot.ToString());
		}
		for (int num5 = 0; num5 < 30; num5++)
		{
			ifS_.sponsorPflege[num5] = UnityEngine.PlayerPrefs.GetInt("sponsorPflege" + num5.ToString() + "_" + slot.ToString());
			ifS_.sponsorBonus[num5] = UnityEngine.PlayerPrefs.GetInt("sponsorBonus" + num5.ToString() + "_" + slot.ToString());
			ifS_.sponsorInteresse[num5] = UnityEngine.PlayerPrefs.GetFloat("sponsorInteresse" + num5.ToString() + "_" + slot.ToString());
		}
		for (int num6 = 0; num6 < 14; num6++)
		{
			ifS_.boxenaufstellung[num6] = UnityEngine.PlayerPrefs.GetInt("boxenaufstellung" + num6.ToString() + "_" + slot.ToString());
		}
		for (int num7 = 0; num7 < 8; num7++)
		{
			ifS_.gebaeudeFortschritt[num7] = UnityEngine.PlayerPrefs.GetInt("gebaeudeFortschritt" + num7.ToString() + "_" + slot.ToString());
		}
		// Research and rules share one index range, so forschung and regeln both need at least 107
		// elements.
		for (int num8 = 0; num8 < 107; num8++)
		{
			ifS_.forschung[num8] = UnityEngine.PlayerPrefs.GetInt("forschung" + num8.ToString() + "_" + slot.ToString());
			ifS_.regeln[num8] = UnityEngine.PlayerPrefs.GetInt("regeln" + num8.ToString() + "_" + slot.ToString());
		}
		// The database files are restored only after all PlayerPrefs values are in ifS_. Each copy
		// overwrites the live file under Database (overwrite is true). A missing slot file throws,
		// which stops the remaining copies and leaves earlier databases from this slot mixed with
		// later ones from the previous game.
		System.IO.File.Copy(UnityEngine.Application.dataPath + "/Save/mitarbeiter" + slot.ToString() + ".sqdb", UnityEngine.Application.dataPath + "/Database/mitarbeiter.sqdb", true);
		System.IO.File.Copy(UnityEngine.Application.dataPath + "/Save/history_teams" + slot.ToString() + ".sqdb", UnityEngine.Application.dataPath + "/Database/history_teams.sqdb", true);
		System.IO.File.Copy(UnityEngine.Application.dataPath + "/Save/history_driver" + slot.ToString() + ".sqdb", UnityEngine.Application.dataPath + "/Database/history_driver.sqdb", true);
		System.IO.File.Copy(UnityEngine.Application.dataPath + "/Save/produktion" + slot.ToString() + ".sqdb", UnityEngine.Application.dataPath + "/Database/produktion.sqdb", true);
		System.IO.File.Copy(UnityEngine.Application.dataPath + "/Save/emails" + slot.ToString() + ".sqdb", UnityEngine.Application.dataPath + "/Database/emails.sqdb", true);
		System.IO.File.Copy(UnityEngine.Application.dataPath + "/Save/kredite" + slot.ToString() + ".sqdb", UnityEngine.Application.dataPath + "/Database/kredite.sqdb", true);
		System.IO.File.Copy(UnityEngine.Application.dataPath + "/Save/anlagen" + slot.ToString() + ".sqdb", UnityEngine.Application.dataPath + "/Database/anlagen.sqdb", true);
		System.IO.File.Copy(UnityEngine.Application.dataPath + "/Save/driver" + slot.ToString() + ".sqdb", UnityEngine.Application.dataPath + "/Database/driver.sqdb", true);
		System.IO.File.Copy(UnityEngine.Application.dataPath + "/Save/teams" + slot.ToString() + ".sqdb", UnityEngine.Application.dataPath + "/Database/teams.sqdb", true);
	}
}
