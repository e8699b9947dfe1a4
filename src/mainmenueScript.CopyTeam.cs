/*
 * Writes one team, taken from a flat UnityScript Array, into the given database as a row keyed by
 * id. CopyTeam first has dbScript_ add a row for id, then closes and reopens the database. It then
 * issues one UpdateDB call per column, each setting that column to the array element at i plus a
 * per-column offset read from ifS_. All calls share the open state held by dbScript_, so the open
 * must come before the updates and the close after the last one. Three text columns are quoted
 * with their apostrophes doubled, and every other value goes into the statement as its plain
 * string form.
 */
using UnityEngine;
using System;
using Boo.Lang;
using UnityScript.Lang;

public partial class mainmenueScript : MonoBehaviour {
    /// <summary>
    /// Copies the record whose fields sit at offsets from index i of array into database under the
    /// team id. i is a base index, not a team number: every column is read from array[i + offset],
    /// so the same offsets serve any record placed at any base. For example, with i = 40 and an
    /// offset of 3 for a column, that column's value comes from array[43]. Nothing is returned; the
    /// result is the state of the row in the database. The id argument alone decides which row is
    /// written, and no element of the array is used for the ID.
    /// </summary>
    public virtual void  CopyTeam ( string  database , int  id , UnityScript.Lang.Array array , int i  ){
        // This first open serves only the AddTeam call below; the database is closed again before
        // the column updates start.
        dbScript_.OpenDatabase(database);
        // Creates the row that every later UPDATE targets. Unless a row with this id already
        // exists, skipping this call leaves each WHERE ID = id matching nothing. The name unknown
        // given here does not last, because the Name update below replaces it with the array's
        // value.
        dbScript_.AddTeam(id,"unknown",database);
        dbScript_.CloseDatabase();
        // Reopened for the run of updates. The same database string is passed to OpenDatabase and
        // to every UpdateDB call below.
        dbScript_.OpenDatabase(database);
        // Built once and appended to every assignment, with a leading space. For id = 7, a call
        // passes text such as Geld = 500 WHERE ID = 7. Because id is an int, the clause holds only
        // digits and at most a minus sign.
        string  WHEREID = (" WHERE ID = "+id);
        // Every later statement finds the row with WHERE ID = id. The ID column keeps id, so they
        // all reach this row whatever ID the array holds. If no row matched, SQLite would not
        // raise an error for the UPDATE; it would simply change zero rows.
        dbScript_.UpdateDB(database,("ID = "+id+WHEREID));
        // Name is a text column. The element is turned into a string, and a null element gives an
        // empty string. Every apostrophe is then doubled and the result is wrapped in single
        // quotes. An element A'B becomes Name = 'A''B', which SQL reads back as A'B.
        dbScript_.UpdateDB(database,("Name = '"+(""+array[(i+ifS_.tName)]).Replace("'","''")+"'"+WHEREID));
        // Logo and the other unquoted columns put the element's string form straight into the
        // statement. For an element 12, the call passes Logo = 12 WHERE ID = 7.
        dbScript_.UpdateDB(database,("Logo = "+array[(i+ifS_.tLogo)]+WHEREID));
        dbScript_.UpdateDB(database,("Nation = "+array[(i+ifS_.tNation)]+WHEREID));
        dbScript_.UpdateDB(database,("Geld = "+array[(i+ifS_.tGeld)]+WHEREID));
        // Spielername is quoted and escaped the same way as Name, so an apostrophe in it stays
        // part of the value instead of ending the literal.
        dbScript_.UpdateDB(database,("Spielername = '"+(""+array[(i+ifS_.tSpielername)]).Replace("'","''")+"'"+WHEREID));
        // Spieler through Gesamtpunkte follow the unquoted pattern. Each call reads its own
        // offset, so the order of these lines does not decide which element lands in which column.
        dbScript_.UpdateDB(database,("Spieler = "+array[(i+ifS_.tSpieler)]+WHEREID));
        dbScript_.UpdateDB(database,("Staerke = "+array[(i+ifS_.tStaerke)]+WHEREID));
        dbScript_.UpdateDB(database,("AktPunkte = "+array[(i+ifS_.tAktPunkte)]+WHEREID));
        dbScript_.UpdateDB(database,("Starts = "+array[(i+ifS_.tStarts)]+WHEREID));
        dbScript_.UpdateDB(database,("Siege = "+array[(i+ifS_.tSiege)]+WHEREID));
        dbScript_.UpdateDB(database,("Poles = "+array[(i+ifS_.tPoles)]+WHEREID));
        dbScript_.UpdateDB(database,("SchnellsteRunden = "+array[(i+ifS_.tSchnellsteRunden)]+WHEREID));
        dbScript_.UpdateDB(database,("WMs = "+array[(i+ifS_.tWMs)]+WHEREID));
        dbScript_.UpdateDB(database,("Gesamtpunkte = "+array[(i+ifS_.tGesamtpunkte)]+WHEREID));
        // Standort is the third and last text column handled with quotes and doubled apostrophes.
        // Without the doubling, an apostrophe in the value would end the SQL literal early.
        dbScript_.UpdateDB(database,("Standort = '"+(""+array[(i+ifS_.tStandort)]).Replace("'","''")+"'"+WHEREID));
        // The Kart and Formel3000 columns, six in all, are copied as unquoted values.
        dbScript_.UpdateDB(database,("KartTeam = "+array[(i+ifS_.tKartTeam)]+WHEREID));
        dbScript_.UpdateDB(database,("Formel3000Team = "+array[(i+ifS_.tFormel3000Team)]+WHEREID));
        dbScript_.UpdateDB(database,("KartFoerderung = "+array[(i+ifS_.tKartFoerderung)]+WHEREID));
        dbScript_.UpdateDB(database,("Formel3000Foerderung = "+array[(i+ifS_.tFormel3000Foerderung)]+WHEREID));
        dbScript_.UpdateDB(database,("KartLeistung = "+array[(i+ifS_.tKartLeistung)]+WHEREID));
        dbScript_.UpdateDB(database,("Formel3000Leistung = "+array[(i+ifS_.tFormel3000Leistung)]+WHEREID));
        // Aufkleber to Wimpel are eighteen columns in a fixed item order. The Preis, Verkauf and
        // Umsatz groups below repeat that order with a prefix, and each column has its own offset
        // in ifS_.
        dbScript_.UpdateDB(database,("Aufkleber = "+array[(i+ifS_.tAufkleber)]+WHEREID));
        dbScript_.UpdateDB(database,("Muetzen = "+array[(i+ifS_.tMuetzen)]+WHEREID));
        dbScript_.UpdateDB(database,("Bettwaesche = "+array[(i+ifS_.tBettwaesche)]+WHEREID));
        dbScript_.UpdateDB(database,("Fahnen = "+array[(i+ifS_.tFahnen)]+WHEREID));
        dbScript_.UpdateDB(database,("Glaeser = "+array[(i+ifS_.tGlaeser)]+WHEREID));
        dbScript_.UpdateDB(database,("Handtuecher = "+array[(i+ifS_.tHandtuecher)]+WHEREID));
        dbScript_.UpdateDB(database,("Kalender = "+array[(i+ifS_.tKalender)]+WHEREID));
        dbScript_.UpdateDB(database,("Kaffeetassen = "+array[(i+ifS_.tKaffeetassen)]+WHEREID));
        dbScript_.UpdateDB(database,("Kugelschreiber = "+array[(i+ifS_.tKugelschreiber)]+WHEREID));
        dbScript_.UpdateDB(database,("Mausmatten = "+array[(i+ifS_.tMausmatten)]+WHEREID));
        dbScript_.UpdateDB(database,("Poster = "+array[(i+ifS_.tPoster)]+WHEREID));
        dbScript_.UpdateDB(database,("Regenschirme = "+array[(i+ifS_.tRegenschirme)]+WHEREID));
        dbScript_.UpdateDB(database,("Schals = "+array[(i+ifS_.tSchals)]+WHEREID));
        dbScript_.UpdateDB(database,("Socken = "+array[(i+ifS_.tSocken)]+WHEREID));
        dbScript_.UpdateDB(database,("Sparschweine = "+array[(i+ifS_.tSparschweine)]+WHEREID));
        dbScript_.UpdateDB(database,("Spielzeugautos = "+array[(i+ifS_.tSpielzeugautos)]+WHEREID));
        dbScript_.UpdateDB(database,("TShirts = "+array[(i+ifS_.tTShirts)]+WHEREID));
        dbScript_.UpdateDB(database,("Wimpel = "+array[(i+ifS_.tWimpel)]+WHEREID));
        // These are the eighteen Preis columns, one for each item above and in the same item
        // order.
        dbScript_.UpdateDB(database,("PreisAufkleber = "+array[(i+ifS_.tPreisAufkleber)]+WHEREID));
        dbScript_.UpdateDB(database,("PreisMuetzen = "+array[(i+ifS_.tPreisMuetzen)]+WHEREID));
        dbScript_.UpdateDB(database,("PreisBettwaesche = "+array[(i+ifS_.tPreisBettwaesche)]+WHEREID));
        dbScript_.UpdateDB(database,("PreisFahnen = "+array[(i+ifS_.tPreisFahnen)]+WHEREID));
        dbScript_.UpdateDB(database,("PreisGlaeser = "+array[(i+ifS_.tPreisGlaeser)]+WHEREID));
        dbScript_.UpdateDB(database,("PreisHandtuecher = "+array[(i+ifS_.tPreisHandtuecher)]+WHEREID));
        dbScript_.UpdateDB(database,("PreisKalender = "+array[(i+ifS_.tPreisKalender)]+WHEREID));
        dbScript_.UpdateDB(database,("PreisKaffeetassen = "+array[(i+ifS_.tPreisKaffeetassen)]+WHEREID));
        dbScript_.UpdateDB(database,("PreisKugelschreiber = "+array[(i+ifS_.tPreisKugelschreiber)]+WHEREID));
        dbScript_.UpdateDB(database,("PreisMausmatten = "+array[(i+ifS_.tPreisMausmatten)]+WHEREID));
        dbScript_.UpdateDB(database,("PreisPoster = "+array[(i+ifS_.tPreisPoster)]+WHEREID));
        dbScript_.UpdateDB(database,("PreisRegenschirme = "+array[(i+ifS_.tPreisRegenschirme)]+WHEREID));
        dbScript_.UpdateDB(database,("PreisSchals = "+array[(i+ifS_.tPreisSchals)]+WHEREID));
        dbScript_.UpdateDB(database,("PreisSocken = "+array[(i+ifS_.tPreisSocken)]+WHEREID));
        dbScript_.UpdateDB(database,("PreisSparschweine = "+array[(i+ifS_.tPreisSparschweine)]+WHEREID));
        dbScript_.UpdateDB(database,("PreisSpielzeugautos = "+array[(i+ifS_.tPreisSpielzeugautos)]+WHEREID));
        dbScript_.UpdateDB(database,("PreisTShirts = "+array[(i+ifS_.tPreisTShirts)]+WHEREID));
        dbScript_.UpdateDB(database,("PreisWimpel = "+array[(i+ifS_.tPreisWimpel)]+WHEREID));
        // These are the eighteen Verkauf columns, again in the same item order, each reading its
        // own offset rather than one shared with the Preis column of the same item.
        dbScript_.UpdateDB(database,("VerkaufAufkleber = "+array[(i+ifS_.tVerkaufAufkleber)]+WHEREID));
        dbScript_.UpdateDB(database,("VerkaufMuetzen = "+array[(i+ifS_.tVerkaufMuetzen)]+WHEREID));
        dbScript_.UpdateDB(database,("VerkaufBettwaesche = "+array[(i+ifS_.tVerkaufBettwaesche)]+WHEREID));
        dbScript_.UpdateDB(database,("VerkaufFahnen = "+array[(i+ifS_.tVerkaufFahnen)]+WHEREID));
        dbScript_.UpdateDB(database,("VerkaufGlaeser = "+array[(i+ifS_.tVerkaufGlaeser)]+WHEREID));
        dbScript_.UpdateDB(database,("VerkaufHandtuecher = "+array[(i+ifS_.tVerkaufHandtuecher)]+WHEREID));
        dbScript_.UpdateDB(database,("VerkaufKalender = "+array[(i+ifS_.tVerkaufKalender)]+WHEREID));
        dbScript_.UpdateDB(database,("VerkaufKaffeetassen = "+array[(i+ifS_.tVerkaufKaffeetassen)]+WHEREID));
        dbScript_.UpdateDB(database,("VerkaufKugelschreiber = "+array[(i+ifS_.tVerkaufKugelschreiber)]+WHEREID));
        dbScript_.UpdateDB(database,("VerkaufMausmatten = "+array[(i+ifS_.tVerkaufMausmatten)]+WHEREID));
        dbScript_.UpdateDB(database,("VerkaufPoster = "+array[(i+ifS_.tVerkaufPoster)]+WHEREID));
        dbScript_.UpdateDB(database,("VerkaufRegenschirme = "+array[(i+ifS_.tVerkaufRegenschirme)]+WHEREID));
        dbScript_.UpdateDB(database,("VerkaufSchals = "+array[(i+ifS_.tVerkaufSchals)]+WHEREID));
        dbScript_.UpdateDB(database,("VerkaufSocken = "+array[(i+ifS_.tVerkaufSocken)]+WHEREID));
        dbScript_.UpdateDB(database,("VerkaufSparschweine = "+array[(i+ifS_.tVerkaufSparschweine)]+WHEREID));
        dbScript_.UpdateDB(database,("VerkaufSpielzeugautos = "+array[(i+ifS_.tVerkaufSpielzeugautos)]+WHEREID));
        dbScript_.UpdateDB(database,("VerkaufTShirts = "+array[(i+ifS_.tVerkaufTShirts)]+WHEREID));
        dbScript_.UpdateDB(database,("VerkaufWimpel = "+array[(i+ifS_.tVerkaufWimpel)]+WHEREID));
        // The eighteen Umsatz columns close the per-item groups, following the same item order as
        // the three groups before them.
        dbScript_.UpdateDB(database,("UmsatzAufkleber = "+array[(i+ifS_.tUmsatzAufkleber)]+WHEREID));
        dbScript_.UpdateDB(database,("UmsatzMuetzen = "+array[(i+ifS_.tUmsatzMuetzen)]+WHEREID));
        dbScript_.UpdateDB(database,("UmsatzBettwaesche = "+array[(i+ifS_.tUmsatzBettwaesche)]+WHEREID));
        dbScript_.UpdateDB(database,("UmsatzFahnen = "+array[(i+ifS_.tUmsatzFahnen)]+WHEREID));
        dbScript_.UpdateDB(database,("UmsatzGlaeser = "+array[(i+ifS_.tUmsatzGlaeser)]+WHEREID));
        dbScript_.UpdateDB(database,("UmsatzHandtuecher = "+array[(i+ifS_.tUmsatzHandtuecher)]+WHEREID));
        dbScript_.UpdateDB(database,("UmsatzKalender = "+array[(i+ifS_.tUmsatzKalender)]+WHEREID));
        dbScript_.UpdateDB(database,("UmsatzKaffeetassen = "+array[(i+ifS_.tUmsatzKaffeetassen)]+WHEREID));
        dbScript_.UpdateDB(database,("UmsatzKugelschreiber = "+array[(i+ifS_.tUmsatzKugelschreiber)]+WHEREID));
        dbScript_.UpdateDB(database,("UmsatzMausmatten = "+array[(i+ifS_.tUmsatzMausmatten)]+WHEREID));
        dbScript_.UpdateDB(database,("UmsatzPoster = "+array[(i+ifS_.tUmsatzPoster)]+WHEREID));
        dbScript_.UpdateDB(database,("UmsatzRegenschirme = "+array[(i+ifS_.tUmsatzRegenschirme)]+WHEREID));
        dbScript_.UpdateDB(database,("UmsatzSchals = "+array[(i+ifS_.tUmsatzSchals)]+WHEREID));
        dbScript_.UpdateDB(database,("UmsatzSocken = "+array[(i+ifS_.tUmsatzSocken)]+WHEREID));
        dbScript_.UpdateDB(database,("UmsatzSparschweine = "+array[(i+ifS_.tUmsatzSparschweine)]+WHEREID));
        dbScript_.UpdateDB(database,("UmsatzSpielzeugautos = "+array[(i+ifS_.tUmsatzSpielzeugautos)]+WHEREID));
        dbScript_.UpdateDB(database,("UmsatzTShirts = "+array[(i+ifS_.tUmsatzTShirts)]+WHEREID));
        dbScript_.UpdateDB(database,("UmsatzWimpel = "+array[(i+ifS_.tUmsatzWimpel)]+WHEREID));
        // AktSiege stands alone between the per-item groups and the Ausgaben and Einnahmen
        // columns.
        dbScript_.UpdateDB(database,("AktSiege = "+array[(i+ifS_.tAktSiege)]+WHEREID));
        // These are eleven Ausgaben columns followed by five Einnahmen columns, all unquoted.
        dbScript_.UpdateDB(database,("AusgabenFahrer = "+array[(i+ifS_.tAusgabenFahrer)]+WHEREID));
        dbScript_.UpdateDB(database,("AusgabenMechaniker = "+array[(i+ifS_.tAusgabenMechaniker)]+WHEREID));
        dbScript_.UpdateDB(database,("AusgabenDesigner = "+array[(i+ifS_.tAusgabenDesigner)]+WHEREID));
        dbScript_.UpdateDB(database,("AusgabenBueropersonal = "+array[(i+ifS_.tAusgabenBueropersonal)]+WHEREID));
        dbScript_.UpdateDB(database,("AusgabenBoxencrew = "+array[(i+ifS_.tAusgabenBoxencrew)]+WHEREID));
        dbScript_.UpdateDB(database,("AusgabenLieferanten = "+array[(i+ifS_.tAusgabenLieferanten)]+WHEREID));
        dbScript_.UpdateDB(database,("AusgabenFuE = "+array[(i+ifS_.tAusgabenFuE)]+WHEREID));
        dbScript_.UpdateDB(database,("AusgabenTeamgelaende = "+array[(i+ifS_.tAusgabenTeamgelaende)]+WHEREID));
        dbScript_.UpdateDB(database,("AusgabenFanartikel = "+array[(i+ifS_.tAusgabenFanartikel)]+WHEREID));
        dbScript_.UpdateDB(database,("AusgabenBank = "+array[(i+ifS_.tAusgabenBank)]+WHEREID));
        dbScript_.UpdateDB(database,("AusgabenSonstiges = "+array[(i+ifS_.tAusgabenSonstiges)]+WHEREID));
        dbScript_.UpdateDB(database,("EinnahmenSponsoren = "+array[(i+ifS_.tEinnahmenSponsoren)]+WHEREID));
        dbScript_.UpdateDB(database,("EinnahmenFanartikel = "+array[(i+ifS_.tEinnahmenFanartikel)]+WHEREID));
        dbScript_.UpdateDB(database,("EinnahmenBank = "+array[(i+ifS_.tEinnahmenBank)]+WHEREID));
        dbScript_.UpdateDB(database,("EinnahmenRennpraemien = "+array[(i+ifS_.tEinnahmenRennpraemien)]+WHEREID));
        dbScript_.UpdateDB(database,("EinnahmenSonstiges = "+array[(i+ifS_.tEinnahmenSonstiges)]+WHEREID));
        // These are the V-prefixed forms of the same eleven Ausgaben and five Einnahmen names, in
        // the same order. Each still reads a separate offset, so a V column and its unprefixed
        // partner can receive different elements.
        dbScript_.UpdateDB(database,("VAusgabenFahrer = "+array[(i+ifS_.tVAusgabenFahrer)]+WHEREID));
        dbScript_.UpdateDB(database,("VAusgabenMechaniker = "+array[(i+ifS_.tVAusgabenMechaniker)]+WHEREID));
        dbScript_.UpdateDB(database,("VAusgabenDesigner = "+array[(i+ifS_.tVAusgabenDesigner)]+WHEREID));
        dbScript_.UpdateDB(database,("VAusgabenBueropersonal = "+array[(i+ifS_.tVAusgabenBueropersonal)]+WHEREID));
        dbScript_.UpdateDB(database,("VAusgabenBoxencrew = "+array[(i+ifS_.tVAusgabenBoxencrew)]+WHEREID));
        dbScript_.UpdateDB(database,("VAusgabenLieferanten = "+array[(i+ifS_.tVAusgabenLieferanten)]+WHEREID));
        dbScript_.UpdateDB(database,("VAusgabenFuE = "+array[(i+ifS_.tVAusgabenFuE)]+WHEREID));
        dbScript_.UpdateDB(database,("VAusgabenTeamgelaende = "+array[(i+ifS_.tVAusgabenTeamgelaende)]+WHEREID));
        dbScript_.UpdateDB(database,("VAusgabenFanartikel = "+array[(i+ifS_.tVAusgabenFanartikel)]+WHEREID));
        dbScript_.UpdateDB(database,("VAusgabenBank = "+array[(i+ifS_.tVAusgabenBank)]+WHEREID));
        dbScript_.UpdateDB(database,("VAusgabenSonstiges = "+array[(i+ifS_.tVAusgabenSonstiges)]+WHEREID));
        dbScript_.UpdateDB(database,("VEinnahmenSponsoren = "+array[(i+ifS_.tVEinnahmenSponsoren)]+WHEREID));
        dbScript_.UpdateDB(database,("VEinnahmenFanartikel = "+array[(i+ifS_.tVEinnahmenFanartikel)]+WHEREID));
        dbScript_.UpdateDB(database,("VEinnahmenBank = "+array[(i+ifS_.tVEinnahmenBank)]+WHEREID));
        dbScript_.UpdateDB(database,("VEinnahmenRennpraemien = "+array[(i+ifS_.tVEinnahmenRennpraemien)]+WHEREID));
        dbScript_.UpdateDB(database,("VEinnahmenSonstiges = "+array[(i+ifS_.tVEinnahmenSonstiges)]+WHEREID));
        // AusgabenNachwuchs and VAusgabenNachwuchs come after both groups rather than inside them.
        // Their B partner is written at the end of the B run that follows.
        dbScript_.UpdateDB(database,("AusgabenNachwuchs = "+array[(i+ifS_.tAusgabenNachwuchs)]+WHEREID));
        dbScript_.UpdateDB(database,("VAusgabenNachwuchs = "+array[(i+ifS_.tVAusgabenNachwuchs)]+WHEREID));
        // The B-prefixed run repeats the same eleven Ausgaben and five Einnahmen names in the same
        // order, then adds BAusgabenNachwuchs as its last column.
        dbScript_.UpdateDB(database,("BAusgabenFahrer = "+array[(i+ifS_.tBAusgabenFahrer)]+WHEREID));
        dbScript_.UpdateDB(database,("BAusgabenMechaniker = "+array[(i+ifS_.tBAusgabenMechaniker)]+WHEREID));
        dbScript_.UpdateDB(database,("BAusgabenDesigner = "+array[(i+ifS_.tBAusgabenDesigner)]+WHEREID));
        dbScript_.UpdateDB(database,("BAusgabenBueropersonal = "+array[(i+ifS_.tBAusgabenBueropersonal)]+WHEREID));
        dbScript_.UpdateDB(database,("BAusgabenBoxencrew = "+array[(i+ifS_.tBAusgabenBoxencrew)]+WHEREID));
        dbScript_.UpdateDB(database,("BAusgabenLieferanten = "+array[(i+ifS_.tBAusgabenLieferanten)]+WHEREID));
        dbScript_.UpdateDB(database,("BAusgabenFuE = "+array[(i+ifS_.tBAusgabenFuE)]+WHEREID));
        dbScript_.UpdateDB(database,("BAusgabenTeamgelaende = "+array[(i+ifS_.tBAusgabenTeamgelaende)]+WHEREID));
        dbScript_.UpdateDB(database,("BAusgabenFanartikel = "+array[(i+ifS_.tBAusgabenFanartikel)]+WHEREID));
        dbScript_.UpdateDB(database,("BAusgabenBank = "+array[(i+ifS_.tBAusgabenBank)]+WHEREID));
        dbScript_.UpdateDB(database,("BAusgabenSonstiges = "+array[(i+ifS_.tBAusgabenSonstiges)]+WHEREID));
        dbScript_.UpdateDB(database,("BEinnahmenSponsoren = "+array[(i+ifS_.tBEinnahmenSponsoren)]+WHEREID));
        dbScript_.UpdateDB(database,("BEinnahmenFanartikel = "+array[(i+ifS_.tBEinnahmenFanartikel)]+WHEREID));
        dbScript_.UpdateDB(database,("BEinnahmenBank = "+array[(i+ifS_.tBEinnahmenBank)]+WHEREID));
        dbScript_.UpdateDB(database,("BEinnahmenRennpraemien = "+array[(i+ifS_.tBEinnahmenRennpraemien)]+WHEREID));
        dbScript_.UpdateDB(database,("BEinnahmenSonstiges = "+array[(i+ifS_.tBEinnahmenSonstiges)]+WHEREID));
        dbScript_.UpdateDB(database,("BAusgabenNachwuchs = "+array[(i+ifS_.tBAusgabenNachwuchs)]+WHEREID));
        // These are seven Leistung columns, each copied unquoted from its own offset.
        dbScript_.UpdateDB(database,("LeistungDesigner = "+array[(i+ifS_.tLeistungDesigner)]+WHEREID));
        dbScript_.UpdateDB(database,("LeistungMechaniker = "+array[(i+ifS_.tLeistungMechaniker)]+WHEREID));
        dbScript_.UpdateDB(database,("LeistungMarketing = "+array[(i+ifS_.tLeistungMarketing)]+WHEREID));
        dbScript_.UpdateDB(database,("LeistungTrainer = "+array[(i+ifS_.tLeistungTrainer)]+WHEREID));
        dbScript_.UpdateDB(database,("LeistungRenningenieur = "+array[(i+ifS_.tLeistungRenningenieur)]+WHEREID));
        dbScript_.UpdateDB(database,("LeistungFanbetreuer = "+array[(i+ifS_.tLeistungFanbetreuer)]+WHEREID));
        dbScript_.UpdateDB(database,("LeistungBoxencrew = "+array[(i+ifS_.tLeistungBoxencrew)]+WHEREID));
        // Trainer, Renningenieur and Fanbetreuer each get an unprefixed, a V and a B Ausgaben
        // column here, nine in all, set apart from the longer groups above.
        dbScript_.UpdateDB(database,("AusgabenTrainer = "+array[(i+ifS_.tAusgabenTrainer)]+WHEREID));
        dbScript_.UpdateDB(database,("AusgabenRenningenieur = "+array[(i+ifS_.tAusgabenRenningenieur)]+WHEREID));
        dbScript_.UpdateDB(database,("AusgabenFanbetreuer = "+array[(i+ifS_.tAusgabenFanbetreuer)]+WHEREID));
        dbScript_.UpdateDB(database,("VAusgabenTrainer = "+array[(i+ifS_.tVAusgabenTrainer)]+WHEREID));
        dbScript_.UpdateDB(database,("VAusgabenRenningenieur = "+array[(i+ifS_.tVAusgabenRenningenieur)]+WHEREID));
        dbScript_.UpdateDB(database,("VAusgabenFanbetreuer = "+array[(i+ifS_.tVAusgabenFanbetreuer)]+WHEREID));
        dbScript_.UpdateDB(database,("BAusgabenTrainer = "+array[(i+ifS_.tBAusgabenTrainer)]+WHEREID));
        dbScript_.UpdateDB(database,("BAusgabenRenningenieur = "+array[(i+ifS_.tBAusgabenRenningenieur)]+WHEREID));
        dbScript_.UpdateDB(database,("BAusgabenFanbetreuer = "+array[(i+ifS_.tBAusgabenFanbetreuer)]+WHEREID));
        // These are nine Color columns, copied as unquoted values like the rest.
        dbScript_.UpdateDB(database,("ColorAirbox = "+array[(i+ifS_.tColorAirbox)]+WHEREID));
        dbScript_.UpdateDB(database,("ColorDeflektor = "+array[(i+ifS_.tColorDeflektor)]+WHEREID));
        dbScript_.UpdateDB(database,("ColorDiffusor = "+array[(i+ifS_.tColorDiffusor)]+WHEREID));
        dbScript_.UpdateDB(database,("ColorFlipup = "+array[(i+ifS_.tColorFlipup)]+WHEREID));
        dbScript_.UpdateDB(database,("ColorFrontfluegel = "+array[(i+ifS_.tColorFrontfluegel)]+WHEREID));
        dbScript_.UpdateDB(database,("ColorHeckfluegel = "+array[(i+ifS_.tColorHeckfluegel)]+WHEREID));
        dbScript_.UpdateDB(database,("ColorNase = "+array[(i+ifS_.tColorNase)]+WHEREID));
        dbScript_.UpdateDB(database,("ColorSeitenkasten = "+array[(i+ifS_.tColorSeitenkasten)]+WHEREID));
        dbScript_.UpdateDB(database,("ColorSpiegel = "+array[(i+ifS_.tColorSpiegel)]+WHEREID));
        // Sponsor1 to Sponsor5 have numbered column names, but each uses its own named offset in
        // ifS_ rather than a computed one.
        dbScript_.UpdateDB(database,("Sponsor1 = "+array[(i+ifS_.tSponsor1)]+WHEREID));
        dbScript_.UpdateDB(database,("Sponsor2 = "+array[(i+ifS_.tSponsor2)]+WHEREID));
        dbScript_.UpdateDB(database,("Sponsor3 = "+array[(i+ifS_.tSponsor3)]+WHEREID));
        dbScript_.UpdateDB(database,("Sponsor4 = "+array[(i+ifS_.tSponsor4)]+WHEREID));
        dbScript_.UpdateDB(database,("Sponsor5 = "+array[(i+ifS_.tSponsor5)]+WHEREID));
        // Motorlieferant is written unquoted like the other numeric columns.
        dbScript_.UpdateDB(database,("Motorlieferant = "+array[(i+ifS_.tMotorlieferant)]+WHEREID));
        // The four Start columns are the last values copied before the database is closed.
        dbScript_.UpdateDB(database,("StartGeld = "+array[(i+ifS_.tStartGeld)]+WHEREID));
        dbScript_.UpdateDB(database,("StartTech = "+array[(i+ifS_.tStartTech)]+WHEREID));
        dbScript_.UpdateDB(database,("StartGebaeude = "+array[(i+ifS_.tStartGebaeude)]+WHEREID));
        dbScript_.UpdateDB(database,("StartFanclubs = "+array[(i+ifS_.tStartFanclubs)]+WHEREID));
        // Closes the database opened before the updates. If any UpdateDB call throws, none of the
        // later calls run and this close is skipped, because nothing here catches the exception.
        dbScript_.CloseDatabase();
    }
}
