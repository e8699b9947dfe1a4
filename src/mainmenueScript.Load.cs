public partial class mainmenueScript : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Restores one save slot: it reads every stored value for that slot from PlayerPrefs into the
	/// matching fields and arrays of ifS_, then copies the slot's .sqdb files from the Save folder
	/// over the files in the Database folder. Each key is the field name followed by "_" and the
	/// slot number, and array elements add the index before the underscore. Nothing is checked or
	/// validated. A key that was never written gives PlayerPrefs' default for that type, which for
	/// GetInt is 0. Loading an empty slot therefore still fills ifS_ with defaults.
	/// </summary>
	public virtual void Load(int slot)
	{
		// Keys are built as name + "_" + slot, so slot 3 reads "emailsUngelesen_3". The same slot
		// value must have been used when the data was stored, or every read falls back to its
		// default.
		ifS_.emailsUngelesen = UnityEngine.PlayerPrefs.GetInt("emailsUngelesen_" + slot.ToString());
		ifS_.aktTag = UnityEngine.PlayerPrefs.GetInt("aktTag_" + slot.ToString());
		ifS_.aktJahr = UnityEngine.PlayerPrefs.GetInt("aktJahr_" + slot.ToString());
		// The two interest rates are read with GetFloat. A rate that was stored under the same key
		// as an int would not come back through this call.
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
		// The player profile values are restored as plain ints, with no range checks against any
		// lookup they may index.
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
		// Notes are the only scalar read as a string. A missing key yields GetString's default
		// rather than null-checked data.
		ifS_.notizen = UnityEngine.PlayerPrefs.GetString("notizen_" + slot.ToString());
		// The widget values are read back exactly as stored. Code that reads them later sees
		// whatever was saved for this slot.
		ifS_.widgetPlayer = UnityEngine.PlayerPrefs.GetInt("widgetPlayer_" + slot.ToString());
		ifS_.widgetFahrertabelle = UnityEngine.PlayerPrefs.GetInt("widgetFahrertabelle_" + slot.ToString());
		ifS_.widgetTeamtabelle = UnityEngine.PlayerPrefs.GetInt("widgetTeamtabelle_" + slot.ToString());
		ifS_.widgetNextEvent = UnityEngine.PlayerPrefs.GetInt("widgetNextEvent_" + slot.ToString());
		ifS_.widgetBudget = UnityEngine.PlayerPrefs.GetInt("widgetBudget_" + slot.ToString());
		ifS_.widgetNotizen = UnityEngine.PlayerPrefs.GetInt("widgetNotizen_" + slot.ToString());
		ifS_.widgetForschung = UnityEngine.PlayerPrefs.GetInt("widgetForschung_" + slot.ToString());
		ifS_.aktForschung = UnityEngine.PlayerPrefs.GetInt("aktForschung_" + slot.ToString());
		// Array loops read index i from key name + i + "_" + slot. Each target array must be at
		// least as long as its loop bound, or the assignment throws IndexOutOfRangeException
		// partway through and leaves ifS_ half loaded.
		for (int i = 0; i < 50; i++)
		{
			// For slot 2 and i = 7 the key is "tutorials7_2". All 50 entries are read even if
			// fewer were ever stored; missing ones take the default.
			ifS_.tutorials[i] = UnityEngine.PlayerPrefs.GetString("tutorials" + i.ToString() + "_" + slot.ToString());
		}
		// The eight arrays in this loop share a bound of 19 entries, so each of them must hold at
		// least 19 elements.
		for (int i = 0; i < 19; i++)
		{
			// Calendar, winner, session dates and yearly finance figures are all restored index by
			// index for the same 19 positions.
			ifS_.streckenkalender[i] = UnityEngine.PlayerPrefs.GetInt("streckenkalender" + i.ToString() + "_" + slot.ToString());
			ifS_.streckensieger[i] = UnityEngine.PlayerPrefs.GetString("streckensieger" + i.ToString() + "_" + slot.ToString());
			ifS_.dateTraining[i] = UnityEngine.PlayerPrefs.GetInt("dateTraining" + i.ToString() + "_" + slot.ToString());
			ifS_.dateQuali[i] = UnityEngine.PlayerPrefs.GetInt("dateQuali" + i.ToString() + "_" + slot.ToString());
			ifS_.dateRace[i] = UnityEngine.PlayerPrefs.GetInt("dateRace" + i.ToString() + "_" + slot.ToString());
			ifS_.finanzenAusgabenJahr[i] = UnityEngine.PlayerPrefs.GetInt("finanzenAusgabenJahr" + i.ToString() + "_" + slot.ToString());
			ifS_.finanzenEinnahmenJahr[i] = UnityEngine.PlayerPrefs.GetInt("finanzenEinnahmenJahr" + i.ToString() + "_" + slot.ToString());
			ifS_.finanzenVermoegenJahr[i] = UnityEngine.PlayerPrefs.GetInt("finanzenVermoegenJahr" + i.ToString() + "_" + slot.ToString());
		}
		// The sponsor contract values use 5 entries per array. The four arrays are filled
		// together, so the data at one index stays aligned across all of them.
		for (int i = 0; i < 5; i++)
		{
			ifS_.sponsorGrundbetrag[i] = UnityEngine.PlayerPrefs.GetInt("sponsorGrundbetrag" + i.ToString() + "_" + slot.ToString());
			ifS_.sponsorRennantritt[i] = UnityEngine.PlayerPrefs.GetInt("sponsorRennantritt" + i.ToString() + "_" + slot.ToString());
			ifS_.sponsorSiegpraemie[i] = UnityEngine.PlayerPrefs.GetInt("sponsorSiegpraemie" + i.ToString() + "_" + slot.ToString());
			ifS_.sponsorLaufzeit[i] = UnityEngine.PlayerPrefs.GetInt("sponsorLaufzeit" + i.ToString() + "_" + slot.ToString());
		}
		// Each setup parameter holds 2 entries, indices 0 and 1. All eighteen setup arrays must
		// allow at least that length.
		for (int i = 0; i < 2; i++)
		{
			ifS_.setupFrontfluegel[i] = UnityEngine.PlayerPrefs.GetInt("setupFrontfluegel" + i.ToString() + "_" + slot.ToString());
			ifS_.setupHeckfluegel[i] = UnityEngine.PlayerPrefs.GetInt("setupHeckfluegel" + i.ToString() + "_" + slot.ToString());
			ifS_.setupDeflektor[i] = UnityEngine.PlayerPrefs.GetInt("setupDeflektor" + i.ToString() + "_" + slot.ToString());
			ifS_.setupFlipup[i] = UnityEngine.PlayerPrefs.GetInt("setupFlipup" + i.ToString() + "_" + slot.ToString());
			ifS_.setupKuehloeffnung[i] = UnityEngine.PlayerPrefs.GetInt("setupKuehloeffnung" + i.ToString() + "_" + slot.ToString());
			ifS_.setupBodenfreiheit[i] = UnityEngine.PlayerPrefs.GetInt("setupBodenfreiheit" + i.ToString() + "_" + slot.ToString());
			ifS_.setupReifendruckVorne[i] = UnityEngine.PlayerPrefs.GetInt("setupReifendruckVorne" + i.ToString() + "_" + slot.ToString());
			ifS_.setupReifendruckHinten[i] = UnityEngine.PlayerPrefs.GetInt("setupReifendruckHinten" + i.ToString() + "_" + slot.ToString());
			ifS_.setupRadsturzVorne[i] = UnityEngine.PlayerPrefs.GetInt("setupRadsturzVorne" + i.ToString() + "_" + slot.ToString());
			ifS_.setupRadsturzHinten[i] = UnityEngine.PlayerPrefs.GetInt("setupRadsturzHinten" + i.ToString() + "_" + slot.ToString());
			ifS_.setupFederungVorne[i] = UnityEngine.PlayerPrefs.GetInt("setupFederungVorne" + i.ToString() + "_" + slot.ToString());
			ifS_.setupFederungHinten[i] = UnityEngine.PlayerPrefs.GetInt("setupFederungHinten" + i.ToString() + "_" + slot.ToString());
			ifS_.setupBremsenVorne[i] = UnityEngine.PlayerPrefs.GetInt("setupBremsenVorne" + i.ToString() + "_" + slot.ToString());
			ifS_.setupBremsenHinten[i] = UnityEngine.PlayerPrefs.GetInt("setupBremsenHinten" + i.ToString() + "_" + slot.ToString());
			ifS_.setupAchsuebersetzung[i] = UnityEngine.PlayerPrefs.GetInt("setupAchsuebersetzung" + i.ToString() + "_" + slot.ToString());
			ifS_.setupUmdrehungen[i] = UnityEngine.PlayerPrefs.GetInt("setupUmdrehungen" + i.ToString() + "_" + slot.ToString());
			ifS_.setupKers[i] = UnityEngine.PlayerPrefs.GetInt("setupKers" + i.ToString() + "_" + slot.ToString());
			ifS_.setupMotoreinstellung[i] = UnityEngine.PlayerPrefs.GetInt("setupMotoreinstellung" + i.ToString() + "_" + slot.ToString());
		}
		// Twelve entries are read for the merchandise figures and for both tyre-condition arrays.
		for (int i = 0; i < 12; i++)
		{
			ifS_.fanartikelUmsatz[i] = UnityEngine.PlayerPrefs.GetInt("fanartikelUmsatz" + i.ToString() + "_" + slot.ToString());
			ifS_.fanartikelVerkauf[i] = UnityEngine.PlayerPrefs.GetInt("fanartikelVerkauf" + i.ToString() + "_" + slot.ToString());
			// The tyre key names already end in a digit before the index is appended. For i = 0
			// and slot 2 the key is "reifenZustand_10_2", and for i = 10 it is
			// "reifenZustand_110_2". Saving must build the keys in exactly the same way to match.
			ifS_.reifenZustand_1[i] = UnityEngine.PlayerPrefs.GetFloat("reifenZustand_1" + i.ToString() + "_" + slot.ToString());
			ifS_.reifenZustand_2[i] = UnityEngine.PlayerPrefs.GetFloat("reifenZustand_2" + i.ToString() + "_" + slot.ToString());
		}
		// Thirty sponsor-relation entries are read. Pflege and Bonus come back as ints, while
		// Interesse is read as a float.
		for (int i = 0; i < 30; i++)
		{
			ifS_.sponsorPflege[i] = UnityEngine.PlayerPrefs.GetInt("sponsorPflege" + i.ToString() + "_" + slot.ToString());
			ifS_.sponsorBonus[i] = UnityEngine.PlayerPrefs.GetInt("sponsorBonus" + i.ToString() + "_" + slot.ToString());
			ifS_.sponsorInteresse[i] = UnityEngine.PlayerPrefs.GetFloat("sponsorInteresse" + i.ToString() + "_" + slot.ToString());
		}
		// Fourteen entries are read into boxenaufstellung.
		for (int i = 0; i < 14; i++)
		{
			ifS_.boxenaufstellung[i] = UnityEngine.PlayerPrefs.GetInt("boxenaufstellung" + i.ToString() + "_" + slot.ToString());
		}
		// Eight entries are read into gebaeudeFortschritt.
		for (int i = 0; i < 8; i++)
		{
			ifS_.gebaeudeFortschritt[i] = UnityEngine.PlayerPrefs.GetInt("gebaeudeFortschritt" + i.ToString() + "_" + slot.ToString());
		}
		// The forschung and regeln arrays share a bound of 107, so both must have at least 107
		// elements.
		for (int i = 0; i < 107; i++)
		{
			// Research and rule entries at the same index are read in the same pass. The order
			// between the two arrays does not matter, because neither read depends on the other.
			ifS_.forschung[i] = UnityEngine.PlayerPrefs.GetInt("forschung" + i.ToString() + "_" + slot.ToString());
			ifS_.regeln[i] = UnityEngine.PlayerPrefs.GetInt("regeln" + i.ToString() + "_" + slot.ToString());
		}
		// The file phase starts only after all PlayerPrefs reads have finished. File.Copy with
		// overwrite set to true replaces the working Database file with the slot's copy. For slot
		// 1 the source is dataPath + "/Save/mitarbeiter1.sqdb". Unlike the PlayerPrefs keys, these
		// file names put the slot number straight after the name with no underscore.
		System.IO.File.Copy(UnityEngine.Application.dataPath + "/Save/mitarbeiter" + slot.ToString() + ".sqdb", UnityEngine.Application.dataPath + "/Database/mitarbeiter.sqdb", true);
		// Each copy is independent and there is no try/catch. If a source file is missing,
		// File.Copy throws FileNotFoundException. The Database files copied before it are already
		// replaced, the ones after it are not, and the ifS_ fields stay loaded.
		System.IO.File.Copy(UnityEngine.Application.dataPath + "/Save/history_teams" + slot.ToString() + ".sqdb", UnityEngine.Application.dataPath + "/Database/history_teams.sqdb", true);
		System.IO.File.Copy(UnityEngine.Application.dataPath + "/Save/history_driver" + slot.ToString() + ".sqdb", UnityEngine.Application.dataPath + "/Database/history_driver.sqdb", true);
		System.IO.File.Copy(UnityEngine.Application.dataPath + "/Save/produktion" + slot.ToString() + ".sqdb", UnityEngine.Application.dataPath + "/Database/produktion.sqdb", true);
		System.IO.File.Copy(UnityEngine.Application.dataPath + "/Save/emails" + slot.ToString() + ".sqdb", UnityEngine.Application.dataPath + "/Database/emails.sqdb", true);
		System.IO.File.Copy(UnityEngine.Application.dataPath + "/Save/kredite" + slot.ToString() + ".sqdb", UnityEngine.Application.dataPath + "/Database/kredite.sqdb", true);
		System.IO.File.Copy(UnityEngine.Application.dataPath + "/Save/anlagen" + slot.ToString() + ".sqdb", UnityEngine.Application.dataPath + "/Database/anlagen.sqdb", true);
		System.IO.File.Copy(UnityEngine.Application.dataPath + "/Save/driver" + slot.ToString() + ".sqdb", UnityEngine.Application.dataPath + "/Database/driver.sqdb", true);
		// The teams database is the last of the nine copies. After this line the Database folder
		// holds only this slot's data, as long as no earlier copy threw.
		System.IO.File.Copy(UnityEngine.Application.dataPath + "/Save/teams" + slot.ToString() + ".sqdb", UnityEngine.Application.dataPath + "/Database/teams.sqdb", true);
	}
}
