/*
 * Writes the current game state into a numbered save slot. Save reads scalar fields and
 * fixed-length arrays from the ifS_ field and stores each under a Unity PlayerPrefs key that ends
 * in the slot number. It then copies nine database files from the Database folder into the Save
 * folder, adding the slot number to each file name. The preference writes all finish before any
 * file copy starts. So if a copy throws, the slot's preference keys already hold the new values,
 * while the copied databases may be a mix of new and older files.
 */
using Boo.Lang.Runtime;
using UnityEngine;

public partial class mainmenueScript : MonoBehaviour
{

/// <summary>
/// Keys take one of two shapes: name plus underscore plus slot for single values, and name plus
/// index plus underscore plus slot for array elements. The same slot number must be used to find
/// the values again, and saving twice to one slot overwrites the earlier values key by key.
/// PlayerPrefs has no numeric slot range, but the file names built at the end must be valid paths.
/// The method returns nothing and catches nothing, so any exception reaches the caller.
/// </summary>
public virtual void  Save (int slot){
           // RuntimeServices.op_Addition concatenates the string with the integer slot. For slot 3
           // this key is "emailsUngelesen_3", so each slot has its own key for the same field.
           PlayerPrefs.SetInt((RuntimeServices.op_Addition("emailsUngelesen_", slot) as string), ifS_.emailsUngelesen);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("aktTag_", slot) as string), ifS_.aktTag);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("aktJahr_", slot) as string), ifS_.aktJahr);
	// This field is stored with SetFloat, so it must be read back with GetFloat. A GetInt call on
	// a key holding a float gets the default value instead of the stored number.
	PlayerPrefs.SetFloat((RuntimeServices.op_Addition("kreditZins_", slot) as string), ifS_.kreditZins);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("kreditlimit_", slot) as string), ifS_.kreditlimit);
	PlayerPrefs.SetFloat((RuntimeServices.op_Addition("anlageZins_", slot) as string), ifS_.anlageZins);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("nextRace_", slot) as string), ifS_.nextRace);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("nextEvent_", slot) as string), ifS_.nextEvent);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("fanclubs_", slot) as string), ifS_.fanclubs);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("fanclubNeed_", slot) as string), ifS_.fanclubNeed);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("appartment_", slot) as string), ifS_.appartment);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("kleinwagen_", slot) as string), ifS_.kleinwagen);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("landhaus_", slot) as string), ifS_.landhaus);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("luxuswagen_", slot) as string), ifS_.luxuswagen);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("privatjet_", slot) as string), ifS_.privatjet);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("sportwagen_", slot) as string), ifS_.sportwagen);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("villa_", slot) as string), ifS_.villa);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("wohnhaus_", slot) as string), ifS_.wohnhaus);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("playerFoto_", slot) as string), ifS_.playerFoto);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("playerNation_", slot) as string), ifS_.playerNation);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("playerAlter_", slot) as string), ifS_.playerAlter);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("playerGeburtstag_", slot) as string), ifS_.playerGeburtstag);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("punkteEigentum_", slot) as string), ifS_.punkteEigentum);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("punkteRaceErster_", slot) as string), ifS_.punkteRaceErster);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("punkteRaceZweiter_", slot) as string), ifS_.punkteRaceZweiter);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("punkteRaceDritter_", slot) as string), ifS_.punkteRaceDritter);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("punkteRaceTop10_", slot) as string), ifS_.punkteRaceTop10);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("punkteQualiErster_", slot) as string), ifS_.punkteQualiErster);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("punkteQualiZweiter_", slot) as string), ifS_.punkteQualiZweiter);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("punkteQualiDritter_", slot) as string), ifS_.punkteQualiDritter);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("punkteQualiTop10_", slot) as string), ifS_.punkteQualiTop10);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("punkteForschung_", slot) as string), ifS_.punkteForschung);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("punkteSaisons_", slot) as string), ifS_.punkteSaisons);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("punkteDriverWMErster_", slot) as string), ifS_.punkteDriverWMErster);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("punkteDriverWMZweiter_", slot) as string), ifS_.punkteDriverWMZweiter);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("punkteDriverWMDritter_", slot) as string), ifS_.punkteDriverWMDritter);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("punkteDriverWMTop10_", slot) as string), ifS_.punkteDriverWMTop10);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("punkteTeamWMErster_", slot) as string), ifS_.punkteTeamWMErster);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("punkteTeamWMZweiter_", slot) as string), ifS_.punkteTeamWMZweiter);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("punkteTeamWMDritter_", slot) as string), ifS_.punkteTeamWMDritter);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("punkteTeamWMTop10_", slot) as string), ifS_.punkteTeamWMTop10);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("punkteRennen_", slot) as string), ifS_.punkteRennen);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("punkteGebaeude_", slot) as string), ifS_.punkteGebaeude);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("testfahrten_", slot) as string), ifS_.testfahrten);
	// This is the only single value stored as a string. Every other single value in this method is
	// stored as an int or a float.
	PlayerPrefs.SetString((RuntimeServices.op_Addition("notizen_", slot) as string), ifS_.notizen);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("widgetPlayer_", slot) as string), ifS_.widgetPlayer);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("widgetFahrertabelle_", slot) as string), ifS_.widgetFahrertabelle);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("widgetTeamtabelle_", slot) as string), ifS_.widgetTeamtabelle);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("widgetNextEvent_", slot) as string), ifS_.widgetNextEvent);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("widgetBudget_", slot) as string), ifS_.widgetBudget);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("widgetNotizen_", slot) as string), ifS_.widgetNotizen);
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("widgetForschung_", slot) as string), ifS_.widgetForschung);
	// This is the last single value. From here on, each block writes whole arrays, one key per
	// element.
	PlayerPrefs.SetInt((RuntimeServices.op_Addition("aktForschung_", slot) as string), ifS_.aktForschung);
	
	{
		// Each loop sits in its own brace block, so i is scoped to that block and the next block
		// can declare i again. This loop requires the tutorials array to have at least 50
		// elements; a shorter array throws IndexOutOfRangeException partway through the save.
		for (int i = 0; i < 50; i++) {
		// The key is built as name, then index, then underscore, then slot. With i = 7 and slot =
		// 2 the key is "tutorials7_2". The underscore keeps index and slot apart: index 1 in slot
		// 12 gives "tutorials1_12", which differs from index 11 in slot 2, "tutorials11_2".
		PlayerPrefs.SetString(((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("tutorials", i), "_"), slot)) as string), ifS_.tutorials[i]);
	} 
	}
	{
		// All eight arrays written in this loop share the index, so each must hold at least 19
		// elements. Element i of every array is written before i moves on.
		for (int i = 0; i < 19; i++) {
		PlayerPrefs.SetInt(((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("streckenkalender", i), "_"), slot)) as string), ifS_.streckenkalender[i]);
		// This is the only string array in this loop; the other seven arrays are stored with
		// SetInt.
		PlayerPrefs.SetString(((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("streckensieger", i), "_"), slot)) as string), ifS_.streckensieger[i]);
		PlayerPrefs.SetInt(((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("dateTraining", i), "_"), slot)) as string), ifS_.dateTraining[i]);
		PlayerPrefs.SetInt(((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("dateQuali", i), "_"), slot)) as string), ifS_.dateQuali[i]);
		PlayerPrefs.SetInt(((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("dateRace", i), "_"), slot)) as string), ifS_.dateRace[i]);
		// The finance arrays use the same 19-element index range as the calendar and date arrays
		// above.
		PlayerPrefs.SetInt(((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("finanzenAusgabenJahr", i), "_"), slot)) as string), ifS_.finanzenAusgabenJahr[i]);
		PlayerPrefs.SetInt(((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("finanzenEinnahmenJahr", i), "_"), slot)) as string), ifS_.finanzenEinnahmenJahr[i]);
		PlayerPrefs.SetInt(((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("finanzenVermoegenJahr", i), "_"), slot)) as string), ifS_.finanzenVermoegenJahr[i]);
	} 
	}
	{
		// The four arrays in this loop are written together by index and must each have at least 5
		// elements.
		for (int i = 0; i < 5; i++) {
		PlayerPrefs.SetInt(((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("sponsorGrundbetrag", i), "_"), slot)) as string), ifS_.sponsorGrundbetrag[i]);
		PlayerPrefs.SetInt(((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("sponsorRennantritt", i), "_"), slot)) as string), ifS_.sponsorRennantritt[i]);
		PlayerPrefs.SetInt(((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("sponsorSiegpraemie", i), "_"), slot)) as string), ifS_.sponsorSiegpraemie[i]);
		PlayerPrefs.SetInt(((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("sponsorLaufzeit", i), "_"), slot)) as string), ifS_.sponsorLaufzeit[i]);
	} 
	}
	{
		// This loop covers eighteen arrays with two entries each, so every one of them must hold
		// at least 2 elements. Element 0 of all eighteen arrays is written before any element 1.
		for (int i = 0; i < 2; i++) {
		PlayerPrefs.SetInt(((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("setupFrontfluegel", i), "_"), slot)) as string), ifS_.setupFrontfluegel[i]);
		PlayerPrefs.SetInt(((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("setupHeckfluegel", i), "_"), slot)) as string), ifS_.setupHeckfluegel[i]);
		PlayerPrefs.SetInt(((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("setupDeflektor", i), "_"), slot)) as string), ifS_.setupDeflektor[i]);
		PlayerPrefs.SetInt(((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("setupFlipup", i), "_"), slot)) as string), ifS_.setupFlipup[i]);
		PlayerPrefs.SetInt(((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("setupKuehloeffnung", i), "_"), slot)) as string), ifS_.setupKuehloeffnung[i]);
		PlayerPrefs.SetInt(((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("setupBodenfreiheit", i), "_"), slot)) as string), ifS_.setupBodenfreiheit[i]);
		PlayerPrefs.SetInt(((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("setupReifendruckVorne", i), "_"), slot)) as string), ifS_.setupReifendruckVorne[i]);
		PlayerPrefs.SetInt(((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("setupReifendruckHinten", i), "_"), slot)) as string), ifS_.setupReifendruckHinten[i]);
		PlayerPrefs.SetInt(((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("setupRadsturzVorne", i), "_"), slot)) as string), ifS_.setupRadsturzVorne[i]);
		PlayerPrefs.SetInt(((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("setupRadsturzHinten", i), "_"), slot)) as string), ifS_.setupRadsturzHinten[i]);
		PlayerPrefs.SetInt(((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("setupFederungVorne", i), "_"), slot)) as string), ifS_.setupFederungVorne[i]);
		PlayerPrefs.SetInt(((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("setupFederungHinten", i), "_"), slot)) as string), ifS_.setupFederungHinten[i]);
		PlayerPrefs.SetInt(((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("setupBremsenVorne", i), "_"), slot)) as string), ifS_.setupBremsenVorne[i]);
		PlayerPrefs.SetInt(((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("setupBremsenHinten", i), "_"), slot)) as string), ifS_.setupBremsenHinten[i]);
		PlayerPrefs.SetInt(((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("setupAchsuebersetzung", i), "_"), slot)) as string), ifS_.setupAchsuebersetzung[i]);
		PlayerPrefs.SetInt(((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("setupUmdrehungen", i), "_"), slot)) as string), ifS_.setupUmdrehungen[i]);
		PlayerPrefs.SetInt(((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("setupKers", i), "_"), slot)) as string), ifS_.setupKers[i]);
		PlayerPrefs.SetInt(((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("setupMotoreinstellung", i), "_"), slot)) as string), ifS_.setupMotoreinstellung[i]);
	} 
	}
	{
		// This loop mixes int and float arrays, all indexed 0 to 11, so each of the four arrays
		// needs at least 12 elements.
		for (int i = 0; i < 12; i++) {
		PlayerPrefs.SetInt(((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("fanartikelUmsatz", i), "_"), slot)) as string), ifS_.fanartikelUmsatz[i]);
		PlayerPrefs.SetInt(((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("fanartikelVerkauf", i), "_"), slot)) as string), ifS_.fanartikelVerkauf[i]);
		// The prefix here already contains an underscore and a digit, so index 3 in slot 2 gives
		// "reifenZustand_13_2". The "_1" and "_2" prefixes keep this array's keys apart from those
		// of the next array.
		PlayerPrefs.SetFloat(((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("reifenZustand_1", i), "_"), slot)) as string), ifS_.reifenZustand_1[i]);
		PlayerPrefs.SetFloat(((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("reifenZustand_2", i), "_"), slot)) as string), ifS_.reifenZustand_2[i]);
	} 
	}
	{
		// The three arrays in this loop run to 30 elements each. Two are stored as ints and one as
		// a float.
		for (int i = 0; i < 30; i++) {
		PlayerPrefs.SetInt(((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("sponsorPflege", i), "_"), slot)) as string), ifS_.sponsorPflege[i]);
		PlayerPrefs.SetInt(((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("sponsorBonus", i), "_"), slot)) as string), ifS_.sponsorBonus[i]);
		// This array is stored with SetFloat, unlike its two int neighbours in the same loop.
		PlayerPrefs.SetFloat(((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("sponsorInteresse", i), "_"), slot)) as string), ifS_.sponsorInteresse[i]);
	} 
	}
	{
		// A single array, so only it needs at least 14 elements.
		for (int i = 0; i < 14; i++) {
		PlayerPrefs.SetInt(((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("boxenaufstellung", i), "_"), slot)) as string), ifS_.boxenaufstellung[i]);
	} 
	}
	{
		// A single array of 8 elements, written one key per element like the blocks above.
		for (int i = 0; i < 8; i++) {
		PlayerPrefs.SetInt(((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("gebaeudeFortschritt", i), "_"), slot)) as string), ifS_.gebaeudeFortschritt[i]);
	} 
	}
	{
		// This is the largest loop, with 107 indices, and it writes two arrays per index. Both
		// arrays must have at least 107 elements, and the loop adds 214 keys to the slot.
		for (int i = 0; i < 107; i++) {
		PlayerPrefs.SetInt(((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("forschung", i), "_"), slot)) as string), ifS_.forschung[i]);
		PlayerPrefs.SetInt(((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("regeln", i), "_"), slot)) as string), ifS_.regeln[i]);
	} 
	}
		// After the preferences, the slot's database snapshots are made by copying whole files.
		// Application.dataPath is the project's Assets folder in the editor and the player's data
		// folder in a build. The overwrite argument of true replaces an existing slot file. For
		// slot 1 the target is ".../Save/mitarbeiter1.sqdb", with no separator before the slot
		// number. File.Copy throws if the source file is missing or the Save folder does not
		// exist.
		System.IO.File.Copy(((RuntimeServices.op_Addition(Application.dataPath as string, "/Database/mitarbeiter.sqdb") as string)), ((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(Application.dataPath as string, "/Save/mitarbeiter"), slot), ".sqdb") as string)), true);
	// Each copy is independent of the others, so if one copy throws, the files copied before it
	// keep the new data and the later slot files stay as they were.
	System.IO.File.Copy(((RuntimeServices.op_Addition(Application.dataPath as string, "/Database/history_teams.sqdb") as string)), ((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(Application.dataPath as string, "/Save/history_teams"), slot), ".sqdb") as string)), true);
	System.IO.File.Copy(((RuntimeServices.op_Addition(Application.dataPath as string, "/Database/history_driver.sqdb") as string)), ((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(Application.dataPath as string, "/Save/history_driver"), slot), ".sqdb") as string)), true);
	System.IO.File.Copy(((RuntimeServices.op_Addition(Application.dataPath as string, "/Database/produktion.sqdb") as string)), ((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(Application.dataPath as string, "/Save/produktion"), slot), ".sqdb") as string)), true);
	// Copying the file takes whatever is on disk at that moment. Data still held elsewhere and not
	// yet written to this file is not included.
	System.IO.File.Copy(((RuntimeServices.op_Addition(Application.dataPath as string, "/Database/emails.sqdb") as string)), ((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(Application.dataPath as string, "/Save/emails"), slot), ".sqdb") as string)), true);
	System.IO.File.Copy(((RuntimeServices.op_Addition(Application.dataPath as string, "/Database/kredite.sqdb") as string)), ((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(Application.dataPath as string, "/Save/kredite"), slot), ".sqdb") as string)), true);
	System.IO.File.Copy(((RuntimeServices.op_Addition(Application.dataPath as string, "/Database/anlagen.sqdb") as string)), ((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(Application.dataPath as string, "/Save/anlagen"), slot), ".sqdb") as string)), true);
	System.IO.File.Copy(((RuntimeServices.op_Addition(Application.dataPath as string, "/Database/driver.sqdb") as string)), ((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(Application.dataPath as string, "/Save/driver"), slot), ".sqdb") as string)), true);
	// This is the last of the nine copies. Once it returns, every preference key and every
	// database file for this slot has been written.
	System.IO.File.Copy(((RuntimeServices.op_Addition(Application.dataPath as string, "/Database/teams.sqdb") as string)), ((RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(Application.dataPath as string, "/Save/teams"), slot), ".sqdb") as string)), true);
}

}
