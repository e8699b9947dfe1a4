/*
 * Writes the in-memory team record held in myTeam back to the "teams" table, one column at a time.
 * SaveMyTeam opens the database and builds a single WHERE clause from the team's ID. It then
 * issues a separate UpdateDB call for each stored field, pairing a column name written as a string
 * literal with the myTeam slot chosen by the matching index constant. Only the Standort value is
 * quoted and escaped; every other value is inserted as its plain ToString text. The database is
 * closed after the last column has been written.
 */
using UnityEngine;

public partial class interfaceScript : MonoBehaviour 
{

/// <summary>
/// Persists the current contents of myTeam to the row whose ID equals myTeam[tID]. It returns
/// nothing and reads only dbScript_, myTeam and the index constants, so callers must have filled
/// myTeam, at least its ID slot, before calling. Because it is virtual, a derived class can replace
/// the whole save sequence.
/// </summary>
public virtual void SaveMyTeam (){
		// The database is opened once for the whole batch and closed only at the end, so every
		// UpdateDB call below runs between this call and CloseDatabase. An UpdateDB call moved
		// before this line or after the close would fall outside that window.
		dbScript_.OpenDatabase("teams");
		// The clause is built once and appended to every assignment, so all updates target the
		// same row. The leading space keeps the assignment and the keyword apart: with an ID of 7,
		// sWhere is " WHERE ID = 7".
		var sWhere = " WHERE ID = " + myTeam[tID].ToString();
		// Each call passes the table name and a string made of "Column = value" followed by
		// sWhere. With myTeam[tNation] equal to 3 and the ID 7, the second argument reads "Nation
		// = 3 WHERE ID = 7". The column name is plain text, so it must match the table's column
		// exactly, and nothing ties it to the index constant except this line.
		dbScript_.UpdateDB("teams","Nation = " + myTeam[tNation].ToString() + sWhere);
		// Values like this one are concatenated without quotes, so their ToString output has to be
		// text the database reads as a literal for that column. A value of 5000 produces "Geld =
		// 5000 WHERE ID = 7".
		dbScript_.UpdateDB("teams","Geld = " + myTeam[tGeld].ToString() + sWhere);
		dbScript_.UpdateDB("teams","Staerke = " + myTeam[tStaerke].ToString() + sWhere);
		dbScript_.UpdateDB("teams","AktPunkte = " + myTeam[tAktPunkte].ToString() + sWhere);
		dbScript_.UpdateDB("teams","Starts = " + myTeam[tStarts].ToString() + sWhere);
		dbScript_.UpdateDB("teams","Poles = " + myTeam[tPoles].ToString() + sWhere);
		dbScript_.UpdateDB("teams","SchnellsteRunden = " + myTeam[tSchnellsteRunden].ToString() + sWhere);
		dbScript_.UpdateDB("teams","WMs = " + myTeam[tWMs].ToString() + sWhere);
		dbScript_.UpdateDB("teams","Gesamtpunkte = " + myTeam[tGesamtpunkte].ToString() + sWhere);
		// Standort is the one field written as a quoted string. Convert.ToString turns the slot
		// into text, and each single quote is doubled, the standard SQL escape inside a quoted
		// literal, before the value is wrapped in quotes. A stored value of a'b becomes 'a''b', so
		// the full argument is "Standort = 'a''b' WHERE ID = 7".
		dbScript_.UpdateDB("teams","Standort = '" + System.Convert.ToString(myTeam[tStandort]).Replace("'", "''") + "'" + sWhere);
		// Values are unquoted again from here on. A new text column would need the quoting and
		// escaping used for Standort above, not this pattern.
		dbScript_.UpdateDB("teams","KartTeam = " + myTeam[tKartTeam].ToString() + sWhere);
		dbScript_.UpdateDB("teams","Formel3000Team = " + myTeam[tFormel3000Team].ToString() + sWhere);
		dbScript_.UpdateDB("teams","KartFoerderung = " + myTeam[tKartFoerderung].ToString() + sWhere);
		dbScript_.UpdateDB("teams","Formel3000Foerderung = " + myTeam[tFormel3000Foerderung].ToString() + sWhere);
		dbScript_.UpdateDB("teams","KartLeistung = " + myTeam[tKartLeistung].ToString() + sWhere);
		dbScript_.UpdateDB("teams","Formel3000Leistung = " + myTeam[tFormel3000Leistung].ToString() + sWhere);
		// The next blocks repeat one item list, Aufkleber through Wimpel, without a prefix and
		// then under the Preis, Verkauf and Umsatz prefixes. Adding an item means adding a line to
		// each of these blocks, each with its own index constant and column name.
		dbScript_.UpdateDB("teams","Aufkleber = " + myTeam[tAufkleber].ToString() + sWhere);
		dbScript_.UpdateDB("teams","Muetzen = " + myTeam[tMuetzen].ToString() + sWhere);
		dbScript_.UpdateDB("teams","Bettwaesche = " + myTeam[tBettwaesche].ToString() + sWhere);
		dbScript_.UpdateDB("teams","Fahnen = " + myTeam[tFahnen].ToString() + sWhere);
		dbScript_.UpdateDB("teams","Glaeser = " + myTeam[tGlaeser].ToString() + sWhere);
		dbScript_.UpdateDB("teams","Handtuecher = " + myTeam[tHandtuecher].ToString() + sWhere);
		dbScript_.UpdateDB("teams","Kalender = " + myTeam[tKalender].ToString() + sWhere);
		dbScript_.UpdateDB("teams","Kaffeetassen = " + myTeam[tKaffeetassen].ToString() + sWhere);
		dbScript_.UpdateDB("teams","Kugelschreiber = " + myTeam[tKugelschreiber].ToString() + sWhere);
		dbScript_.UpdateDB("teams","Mausmatten = " + myTeam[tMausmatten].ToString() + sWhere);
		dbScript_.UpdateDB("teams","Poster = " + myTeam[tPoster].ToString() + sWhere);
		dbScript_.UpdateDB("teams","Regenschirme = " + myTeam[tRegenschirme].ToString() + sWhere);
		dbScript_.UpdateDB("teams","Schals = " + myTeam[tSchals].ToString() + sWhere);
		dbScript_.UpdateDB("teams","Socken = " + myTeam[tSocken].ToString() + sWhere);
		dbScript_.UpdateDB("teams","Sparschweine = " + myTeam[tSparschweine].ToString() + sWhere);
		dbScript_.UpdateDB("teams","Spielzeugautos = " + myTeam[tSpielzeugautos].ToString() + sWhere);
		dbScript_.UpdateDB("teams","TShirts = " + myTeam[tTShirts].ToString() + sWhere);
		dbScript_.UpdateDB("teams","Wimpel = " + myTeam[tWimpel].ToString() + sWhere);
		// The Preis block follows the same item order as above, each column paired with its tPreis
		// constant.
		dbScript_.UpdateDB("teams","PreisAufkleber = " + myTeam[tPreisAufkleber].ToString() + sWhere);
		dbScript_.UpdateDB("teams","PreisMuetzen = " + myTeam[tPreisMuetzen].ToString() + sWhere);
		dbScript_.UpdateDB("teams","PreisBettwaesche = " + myTeam[tPreisBettwaesche].ToString() + sWhere);
		dbScript_.UpdateDB("teams","PreisFahnen = " + myTeam[tPreisFahnen].ToString() + sWhere);
		dbScript_.UpdateDB("teams","PreisGlaeser = " + myTeam[tPreisGlaeser].ToString() + sWhere);
		dbScript_.UpdateDB("teams","PreisHandtuecher = " + myTeam[tPreisHandtuecher].ToString() + sWhere);
		dbScript_.UpdateDB("teams","PreisKalender = " + myTeam[tPreisKalender].ToString() + sWhere);
		dbScript_.UpdateDB("teams","PreisKaffeetassen = " + myTeam[tPreisKaffeetassen].ToString() + sWhere);
		dbScript_.UpdateDB("teams","PreisKugelschreiber = " + myTeam[tPreisKugelschreiber].ToString() + sWhere);
		dbScript_.UpdateDB("teams","PreisMausmatten = " + myTeam[tPreisMausmatten].ToString() + sWhere);
		dbScript_.UpdateDB("teams","PreisPoster = " + myTeam[tPreisPoster].ToString() + sWhere);
		dbScript_.UpdateDB("teams","PreisRegenschirme = " + myTeam[tPreisRegenschirme].ToString() + sWhere);
		dbScript_.UpdateDB("teams","PreisSchals = " + myTeam[tPreisSchals].ToString() + sWhere);
		dbScript_.UpdateDB("teams","PreisSocken = " + myTeam[tPreisSocken].ToString() + sWhere);
		dbScript_.UpdateDB("teams","PreisSparschweine = " + myTeam[tPreisSparschweine].ToString() + sWhere);
		dbScript_.UpdateDB("teams","PreisSpielzeugautos = " + myTeam[tPreisSpielzeugautos].ToString() + sWhere);
		dbScript_.UpdateDB("teams","PreisTShirts = " + myTeam[tPreisTShirts].ToString() + sWhere);
		dbScript_.UpdateDB("teams","PreisWimpel = " + myTeam[tPreisWimpel].ToString() + sWhere);
		// The Verkauf block follows, again in the same item order.
		dbScript_.UpdateDB("teams","VerkaufAufkleber = " + myTeam[tVerkaufAufkleber].ToString() + sWhere);
		dbScript_.UpdateDB("teams","VerkaufMuetzen = " + myTeam[tVerkaufMuetzen].ToString() + sWhere);
		dbScript_.UpdateDB("teams","VerkaufBettwaesche = " + myTeam[tVerkaufBettwaesche].ToString() + sWhere);
		dbScript_.UpdateDB("teams","VerkaufFahnen = " + myTeam[tVerkaufFahnen].ToString() + sWhere);
		dbScript_.UpdateDB("teams","VerkaufGlaeser = " + myTeam[tVerkaufGlaeser].ToString() + sWhere);
		dbScript_.UpdateDB("teams","VerkaufHandtuecher = " + myTeam[tVerkaufHandtuecher].ToString() + sWhere);
		dbScript_.UpdateDB("teams","VerkaufKalender = " + myTeam[tVerkaufKalender].ToString() + sWhere);
		dbScript_.UpdateDB("teams","VerkaufKaffeetassen = " + myTeam[tVerkaufKaffeetassen].ToString() + sWhere);
		dbScript_.UpdateDB("teams","VerkaufKugelschreiber = " + myTeam[tVerkaufKugelschreiber].ToString() + sWhere);
		dbScript_.UpdateDB("teams","VerkaufMausmatten = " + myTeam[tVerkaufMausmatten].ToString() + sWhere);
		dbScript_.UpdateDB("teams","VerkaufPoster = " + myTeam[tVerkaufPoster].ToString() + sWhere);
		dbScript_.UpdateDB("teams","VerkaufRegenschirme = " + myTeam[tVerkaufRegenschirme].ToString() + sWhere);
		dbScript_.UpdateDB("teams","VerkaufSchals = " + myTeam[tVerkaufSchals].ToString() + sWhere);
		dbScript_.UpdateDB("teams","VerkaufSocken = " + myTeam[tVerkaufSocken].ToString() + sWhere);
		dbScript_.UpdateDB("teams","VerkaufSparschweine = " + myTeam[tVerkaufSparschweine].ToString() + sWhere);
		dbScript_.UpdateDB("teams","VerkaufSpielzeugautos = " + myTeam[tVerkaufSpielzeugautos].ToString() + sWhere);
		dbScript_.UpdateDB("teams","VerkaufTShirts = " + myTeam[tVerkaufTShirts].ToString() + sWhere);
		dbScript_.UpdateDB("teams","VerkaufWimpel = " + myTeam[tVerkaufWimpel].ToString() + sWhere);
		// The Umsatz block is the last of the per-item groups.
		dbScript_.UpdateDB("teams","UmsatzAufkleber = " + myTeam[tUmsatzAufkleber].ToString() + sWhere);
		dbScript_.UpdateDB("teams","UmsatzMuetzen = " + myTeam[tUmsatzMuetzen].ToString() + sWhere);
		dbScript_.UpdateDB("teams","UmsatzBettwaesche = " + myTeam[tUmsatzBettwaesche].ToString() + sWhere);
		dbScript_.UpdateDB("teams","UmsatzFahnen = " + myTeam[tUmsatzFahnen].ToString() + sWhere);
		dbScript_.UpdateDB("teams","UmsatzGlaeser = " + myTeam[tUmsatzGlaeser].ToString() + sWhere);
		dbScript_.UpdateDB("teams","UmsatzHandtuecher = " + myTeam[tUmsatzHandtuecher].ToString() + sWhere);
		dbScript_.UpdateDB("teams","UmsatzKalender = " + myTeam[tUmsatzKalender].ToString() + sWhere);
		dbScript_.UpdateDB("teams","UmsatzKaffeetassen = " + myTeam[tUmsatzKaffeetassen].ToString() + sWhere);
		dbScript_.UpdateDB("teams","UmsatzKugelschreiber = " + myTeam[tUmsatzKugelschreiber].ToString() + sWhere);
		dbScript_.UpdateDB("teams","UmsatzMausmatten = " + myTeam[tUmsatzMausmatten].ToString() + sWhere);
		dbScript_.UpdateDB("teams","UmsatzPoster = " + myTeam[tUmsatzPoster].ToString() + sWhere);
		dbScript_.UpdateDB("teams","UmsatzRegenschirme = " + myTeam[tUmsatzRegenschirme].ToString() + sWhere);
		dbScript_.UpdateDB("teams","UmsatzSchals = " + myTeam[tUmsatzSchals].ToString() + sWhere);
		dbScript_.UpdateDB("teams","UmsatzSocken = " + myTeam[tUmsatzSocken].ToString() + sWhere);
		dbScript_.UpdateDB("teams","UmsatzSparschweine = " + myTeam[tUmsatzSparschweine].ToString() + sWhere);
		dbScript_.UpdateDB("teams","UmsatzSpielzeugautos = " + myTeam[tUmsatzSpielzeugautos].ToString() + sWhere);
		dbScript_.UpdateDB("teams","UmsatzTShirts = " + myTeam[tUmsatzTShirts].ToString() + sWhere);
		dbScript_.UpdateDB("teams","UmsatzWimpel = " + myTeam[tUmsatzWimpel].ToString() + sWhere);
		// Each call is its own statement, and this method opens no transaction and has no
		// try/finally. If UpdateDB throws partway through, columns written before it keep their
		// new values and later ones keep their old values. CloseDatabase below is then not
		// reached.
		dbScript_.UpdateDB("teams","AktSiege = " + myTeam[tAktSiege].ToString() + sWhere);
		// The Ausgaben and Einnahmen columns follow. The same category names recur below under the
		// V and B prefixes, so a new category needs lines in all three groups.
		dbScript_.UpdateDB("teams","AusgabenFahrer = " + myTeam[tAusgabenFahrer].ToString() + sWhere);
		dbScript_.UpdateDB("teams","AusgabenMechaniker = " + myTeam[tAusgabenMechaniker].ToString() + sWhere);
		dbScript_.UpdateDB("teams","AusgabenDesigner = " + myTeam[tAusgabenDesigner].ToString() + sWhere);
		dbScript_.UpdateDB("teams","AusgabenBueropersonal = " + myTeam[tAusgabenBueropersonal].ToString() + sWhere);
		dbScript_.UpdateDB("teams","AusgabenBoxencrew = " + myTeam[tAusgabenBoxencrew].ToString() + sWhere);
		dbScript_.UpdateDB("teams","AusgabenLieferanten = " + myTeam[tAusgabenLieferanten].ToString() + sWhere);
		dbScript_.UpdateDB("teams","AusgabenFuE = " + myTeam[tAusgabenFuE].ToString() + sWhere);
		dbScript_.UpdateDB("teams","AusgabenTeamgelaende = " + myTeam[tAusgabenTeamgelaende].ToString() + sWhere);
		dbScript_.UpdateDB("teams","AusgabenFanartikel = " + myTeam[tAusgabenFanartikel].ToString() + sWhere);
		dbScript_.UpdateDB("teams","AusgabenBank = " + myTeam[tAusgabenBank].ToString() + sWhere);
		dbScript_.UpdateDB("teams","AusgabenSonstiges = " + myTeam[tAusgabenSonstiges].ToString() + sWhere);
		dbScript_.UpdateDB("teams","EinnahmenSponsoren = " + myTeam[tEinnahmenSponsoren].ToString() + sWhere);
		dbScript_.UpdateDB("teams","EinnahmenFanartikel = " + myTeam[tEinnahmenFanartikel].ToString() + sWhere);
		dbScript_.UpdateDB("teams","EinnahmenBank = " + myTeam[tEinnahmenBank].ToString() + sWhere);
		dbScript_.UpdateDB("teams","EinnahmenRennpraemien = " + myTeam[tEinnahmenRennpraemien].ToString() + sWhere);
		dbScript_.UpdateDB("teams","EinnahmenSonstiges = " + myTeam[tEinnahmenSonstiges].ToString() + sWhere);
		// The V-prefixed group mirrors the Ausgaben and Einnahmen categories above, in the same
		// order.
		dbScript_.UpdateDB("teams","VAusgabenFahrer = " + myTeam[tVAusgabenFahrer].ToString() + sWhere);
		dbScript_.UpdateDB("teams","VAusgabenMechaniker = " + myTeam[tVAusgabenMechaniker].ToString() + sWhere);
		dbScript_.UpdateDB("teams","VAusgabenDesigner = " + myTeam[tVAusgabenDesigner].ToString() + sWhere);
		dbScript_.UpdateDB("teams","VAusgabenBueropersonal = " + myTeam[tVAusgabenBueropersonal].ToString() + sWhere);
		dbScript_.UpdateDB("teams","VAusgabenBoxencrew = " + myTeam[tVAusgabenBoxencrew].ToString() + sWhere);
		dbScript_.UpdateDB("teams","VAusgabenLieferanten = " + myTeam[tVAusgabenLieferanten].ToString() + sWhere);
		dbScript_.UpdateDB("teams","VAusgabenFuE = " + myTeam[tVAusgabenFuE].ToString() + sWhere);
		dbScript_.UpdateDB("teams","VAusgabenTeamgelaende = " + myTeam[tVAusgabenTeamgelaende].ToString() + sWhere);
		dbScript_.UpdateDB("teams","VAusgabenFanartikel = " + myTeam[tVAusgabenFanartikel].ToString() + sWhere);
		dbScript_.UpdateDB("teams","VAusgabenBank = " + myTeam[tVAusgabenBank].ToString() + sWhere);
		dbScript_.UpdateDB("teams","VAusgabenSonstiges = " + myTeam[tVAusgabenSonstiges].ToString() + sWhere);
		dbScript_.UpdateDB("teams","VEinnahmenSponsoren = " + myTeam[tVEinnahmenSponsoren].ToString() + sWhere);
		dbScript_.UpdateDB("teams","VEinnahmenFanartikel = " + myTeam[tVEinnahmenFanartikel].ToString() + sWhere);
		dbScript_.UpdateDB("teams","VEinnahmenBank = " + myTeam[tVEinnahmenBank].ToString() + sWhere);
		dbScript_.UpdateDB("teams","VEinnahmenRennpraemien = " + myTeam[tVEinnahmenRennpraemien].ToString() + sWhere);
		dbScript_.UpdateDB("teams","VEinnahmenSonstiges = " + myTeam[tVEinnahmenSonstiges].ToString() + sWhere);
		// Nachwuchs is written here for the unprefixed and V groups, after those groups rather
		// than inside them; its B counterpart sits at the end of the B group. The order matters
		// only for reading, since each update stands alone.
		dbScript_.UpdateDB("teams","AusgabenNachwuchs = " + myTeam[tAusgabenNachwuchs].ToString() + sWhere);
		dbScript_.UpdateDB("teams","VAusgabenNachwuchs = " + myTeam[tVAusgabenNachwuchs].ToString() + sWhere);
		// The B-prefixed group mirrors the same categories once more.
		dbScript_.UpdateDB("teams","BAusgabenFahrer = " + myTeam[tBAusgabenFahrer].ToString() + sWhere);
		dbScript_.UpdateDB("teams","BAusgabenMechaniker = " + myTeam[tBAusgabenMechaniker].ToString() + sWhere);
		dbScript_.UpdateDB("teams","BAusgabenDesigner = " + myTeam[tBAusgabenDesigner].ToString() + sWhere);
		dbScript_.UpdateDB("teams","BAusgabenBueropersonal = " + myTeam[tBAusgabenBueropersonal].ToString() + sWhere);
		dbScript_.UpdateDB("teams","BAusgabenBoxencrew = " + myTeam[tBAusgabenBoxencrew].ToString() + sWhere);
		dbScript_.UpdateDB("teams","BAusgabenLieferanten = " + myTeam[tBAusgabenLieferanten].ToString() + sWhere);
		dbScript_.UpdateDB("teams","BAusgabenFuE = " + myTeam[tBAusgabenFuE].ToString() + sWhere);
		dbScript_.UpdateDB("teams","BAusgabenTeamgelaende = " + myTeam[tBAusgabenTeamgelaende].ToString() + sWhere);
		dbScript_.UpdateDB("teams","BAusgabenFanartikel = " + myTeam[tBAusgabenFanartikel].ToString() + sWhere);
		dbScript_.UpdateDB("teams","BAusgabenBank = " + myTeam[tBAusgabenBank].ToString() + sWhere);
		dbScript_.UpdateDB("teams","BAusgabenSonstiges = " + myTeam[tBAusgabenSonstiges].ToString() + sWhere);
		dbScript_.UpdateDB("teams","BEinnahmenSponsoren = " + myTeam[tBEinnahmenSponsoren].ToString() + sWhere);
		dbScript_.UpdateDB("teams","BEinnahmenFanartikel = " + myTeam[tBEinnahmenFanartikel].ToString() + sWhere);
		dbScript_.UpdateDB("teams","BEinnahmenBank = " + myTeam[tBEinnahmenBank].ToString() + sWhere);
		dbScript_.UpdateDB("teams","BEinnahmenRennpraemien = " + myTeam[tBEinnahmenRennpraemien].ToString() + sWhere);
		dbScript_.UpdateDB("teams","BEinnahmenSonstiges = " + myTeam[tBEinnahmenSonstiges].ToString() + sWhere);
		dbScript_.UpdateDB("teams","BAusgabenNachwuchs = " + myTeam[tBAusgabenNachwuchs].ToString() + sWhere);
		// The Leistung columns come next, using the same unquoted pattern as the rest.
		dbScript_.UpdateDB("teams","LeistungDesigner = " + myTeam[tLeistungDesigner].ToString() + sWhere);
		dbScript_.UpdateDB("teams","LeistungMechaniker = " + myTeam[tLeistungMechaniker].ToString() + sWhere);
		dbScript_.UpdateDB("teams","LeistungMarketing = " + myTeam[tLeistungMarketing].ToString() + sWhere);
		dbScript_.UpdateDB("teams","LeistungTrainer = " + myTeam[tLeistungTrainer].ToString() + sWhere);
		dbScript_.UpdateDB("teams","LeistungRenningenieur = " + myTeam[tLeistungRenningenieur].ToString() + sWhere);
		dbScript_.UpdateDB("teams","LeistungFanbetreuer = " + myTeam[tLeistungFanbetreuer].ToString() + sWhere);
		dbScript_.UpdateDB("teams","LeistungBoxencrew = " + myTeam[tLeistungBoxencrew].ToString() + sWhere);
		// Trainer, Renningenieur and Fanbetreuer get their unprefixed, V and B Ausgaben columns
		// here, apart from the earlier groups. A search for every column of a category should
		// cover both places.
		dbScript_.UpdateDB("teams","AusgabenTrainer = " + myTeam[tAusgabenTrainer].ToString() + sWhere);
		dbScript_.UpdateDB("teams","AusgabenRenningenieur = " + myTeam[tAusgabenRenningenieur].ToString() + sWhere);
		dbScript_.UpdateDB("teams","AusgabenFanbetreuer = " + myTeam[tAusgabenFanbetreuer].ToString() + sWhere);
		dbScript_.UpdateDB("teams","VAusgabenTrainer = " + myTeam[tVAusgabenTrainer].ToString() + sWhere);
		dbScript_.UpdateDB("teams","VAusgabenRenningenieur = " + myTeam[tVAusgabenRenningenieur].ToString() + sWhere);
		dbScript_.UpdateDB("teams","VAusgabenFanbetreuer = " + myTeam[tVAusgabenFanbetreuer].ToString() + sWhere);
		dbScript_.UpdateDB("teams","BAusgabenTrainer = " + myTeam[tBAusgabenTrainer].ToString() + sWhere);
		dbScript_.UpdateDB("teams","BAusgabenRenningenieur = " + myTeam[tBAusgabenRenningenieur].ToString() + sWhere);
		dbScript_.UpdateDB("teams","BAusgabenFanbetreuer = " + myTeam[tBAusgabenFanbetreuer].ToString() + sWhere);
		// Like the other columns, the Color columns are written unquoted, so each slot's ToString
		// text goes straight into the statement.
		dbScript_.UpdateDB("teams","ColorAirbox = " + myTeam[tColorAirbox].ToString() + sWhere);
		dbScript_.UpdateDB("teams","ColorDeflektor = " + myTeam[tColorDeflektor].ToString() + sWhere);
		dbScript_.UpdateDB("teams","ColorDiffusor = " + myTeam[tColorDiffusor].ToString() + sWhere);
		dbScript_.UpdateDB("teams","ColorFlipup = " + myTeam[tColorFlipup].ToString() + sWhere);
		dbScript_.UpdateDB("teams","ColorFrontfluegel = " + myTeam[tColorFrontfluegel].ToString() + sWhere);
		dbScript_.UpdateDB("teams","ColorHeckfluegel = " + myTeam[tColorHeckfluegel].ToString() + sWhere);
		dbScript_.UpdateDB("teams","ColorNase = " + myTeam[tColorNase].ToString() + sWhere);
		dbScript_.UpdateDB("teams","ColorSeitenkasten = " + myTeam[tColorSeitenkasten].ToString() + sWhere);
		dbScript_.UpdateDB("teams","ColorSpiegel = " + myTeam[tColorSpiegel].ToString() + sWhere);
		// Sponsor1 to Sponsor5 each have a separate slot and column. A sixth would need both a new
		// index constant and a new line.
		dbScript_.UpdateDB("teams","Sponsor1 = " + myTeam[tSponsor1].ToString() + sWhere);
		dbScript_.UpdateDB("teams","Sponsor2 = " + myTeam[tSponsor2].ToString() + sWhere);
		dbScript_.UpdateDB("teams","Sponsor3 = " + myTeam[tSponsor3].ToString() + sWhere);
		dbScript_.UpdateDB("teams","Sponsor4 = " + myTeam[tSponsor4].ToString() + sWhere);
		dbScript_.UpdateDB("teams","Sponsor5 = " + myTeam[tSponsor5].ToString() + sWhere);
		// This is the last column written. Nothing after this line touches the row.
		dbScript_.UpdateDB("teams","Motorlieferant = " + myTeam[tMotorlieferant].ToString() + sWhere);
		// Closes the database opened at the start. Every update has to be issued before this line,
		// and the method leaves the database closed for whatever runs next.
		dbScript_.CloseDatabase();
}

}
