/*
 * Closes one month for the team. First, the performance values of the kart and Formel 3000 junior
 * teams move at random, within a band set by each team's funding. Next, the month's fan
 * merchandise totals and finance totals are stored in arrays indexed by monat. The live counters
 * in myTeam are then copied into the tV fields and set to zero. Last, the loans in the kredite
 * table and the investments in the anlagen table are aged by one month and their payments are
 * booked. The order matters: totals are read before the counters are zeroed, so every booking made
 * after the reset counts toward the new month.
 */
using UnityEngine;

public partial class interfaceScript : MonoBehaviour
{
    /// <summary>
    /// monat must be a valid index into fanartikelUmsatz, fanartikelVerkauf and the three
    /// finanzen...Jahr arrays. The method returns nothing and works only by changing myTeam, those
    /// arrays and the two database tables.
    /// </summary>
    public virtual void CalcMonat (int monat) 
    {
        // Scratch value used by both team blocks. Only whole numbers are ever stored in it.
        float tempfloat = 0.0f;
        // Skipped when there is no kart team, so tKartLeistung keeps its value.
        if (
            (int)myTeam[tKartTeam] > 0
        ) 
        {
            // Reset here because a funding of 0 or below matches none of the four bands, and 0 is
            // then written into tKartLeistung below.
            tempfloat = 0.0f;
            if (
                ((int)myTeam[tKartFoerderung] > 0) 
                && ((int)myTeam[tKartFoerderung] <= 5000)
            ) 
            {
                // Unity's integer Random.Range leaves out its upper bound, so a value from -5 to 1
                // is subtracted and the result moves by +5 to -1. For example, a Leistung of 10
                // becomes 9 to 15.
                tempfloat = (int)myTeam[tKartLeistung];
                tempfloat -= Random.Range (-5, 2);
                // Clamped to the range 1 to 25. A value already at 25 stays at 25 whenever the
                // roll would push it higher.
                if (tempfloat > 25) tempfloat = 25;
                if (tempfloat < 1) tempfloat = 1;
            }
            if (
                ((int)myTeam[tKartFoerderung] > 5000) 
                && ((int)myTeam[tKartFoerderung] <= 10000)
            ) 
            {
                tempfloat = (int)myTeam[tKartLeistung];
                // Subtracts a value from -3 to 2, so a Leistung of 10 becomes 8 to 13.
                tempfloat -= Random.Range (-3, 3);
                if (tempfloat > 25) tempfloat = 25;
                if (tempfloat < 1) tempfloat = 1;
            }
            if (
                ((int)myTeam[tKartFoerderung] > 10000) 
                && ((int)myTeam[tKartFoerderung] <= 15000)
            ) 
            {
                tempfloat = (int)myTeam[tKartLeistung];
                // Subtracts a value from -2 to 4, so a Leistung of 10 becomes 6 to 12.
                tempfloat -= Random.Range (-2, 5);
                if (tempfloat > 25) tempfloat = 25;
                if (tempfloat < 1) tempfloat = 1;
            }
            // The bands do not overlap, so at most one of them applies. Each higher band moves the
            // range of possible results one step lower.
            if ((int)myTeam[tKartFoerderung] > 15000) 
            {
                tempfloat = (int)myTeam[tKartLeistung];
                // Subtracts a value from -1 to 5, so a Leistung of 10 becomes 5 to 11.
                tempfloat -= Random.Range (-1, 6);
                if (tempfloat > 25) tempfloat = 25;
                if (tempfloat < 1) tempfloat = 1;
            }
            // The cast cannot lose a fraction, because tempfloat only ever holds whole numbers.
            myTeam[tKartLeistung] = (int)tempfloat;
        }
        // Same rule as the kart team, with band limits at 25000, 50000 and 75000 instead of 5000,
        // 10000 and 15000.
        if (
            (int)myTeam[tFormel3000Team] > 0
        ) 
        {
            tempfloat = 0.0f;
            if (
                ((int)myTeam[tFormel3000Foerderung] > 0) 
                && ((int)myTeam[tFormel3000Foerderung] <= 25000)
            ) 
            {
                // Here a Leistung of 10 becomes 9 to 15.
                tempfloat = (int)myTeam[tFormel3000Leistung];
                tempfloat -= Random.Range (-5, 2);
                if (tempfloat > 25) tempfloat = 25;
                if (tempfloat < 1) tempfloat = 1;
            }
            if (
                ((int)myTeam[tFormel3000Foerderung] > 25000) 
                && ((int)myTeam[tFormel3000Foerderung] <= 50000)
            ) 
            {
                tempfloat = (int)myTeam[tFormel3000Leistung];
                tempfloat -= Random.Range (-3, 3);
                if (tempfloat > 25) tempfloat = 25;
                if (tempfloat < 1) tempfloat = 1;
            }
            if (
                ((int)myTeam[tFormel3000Foerderung] > 50000) 
                && ((int)myTeam[tFormel3000Foerderung] <= 75000)
            ) 
            {
                tempfloat = (int)myTeam[tFormel3000Leistung];
                tempfloat -= Random.Range (-2, 5);
                if (tempfloat > 25) tempfloat = 25;
                if (tempfloat < 1) tempfloat = 1;
            }
            if ((int)myTeam[tFormel3000Foerderung] > 75000) 
            {
                tempfloat = (int)myTeam[tFormel3000Leistung];
                tempfloat -= Random.Range (-1, 6);
                if (tempfloat > 25) tempfloat = 25;
                if (tempfloat < 1) tempfloat = 1;
            }
            // Written back even when no band matched, which stores 0.
            myTeam[tFormel3000Leistung] = (int)tempfloat;
        }
        // Set to zero before summing, so a second call for the same monat overwrites the entry
        // instead of adding to it.
        fanartikelUmsatz[monat] = 0;
        fanartikelUmsatz[monat] += (int)myTeam[tUmsatzAufkleber];
        fanartikelUmsatz[monat] += (int)myTeam[tUmsatzMuetzen];
        fanartikelUmsatz[monat] += (int)myTeam[tUmsatzBettwaesche];
        fanartikelUmsatz[monat] += (int)myTeam[tUmsatzFahnen];
        fanartikelUmsatz[monat] += (int)myTeam[tUmsatzGlaeser];
        fanartikelUmsatz[monat] += (int)myTeam[tUmsatzHandtuecher];
        fanartikelUmsatz[monat] += (int)myTeam[tUmsatzKalender];
        fanartikelUmsatz[monat] += (int)myTeam[tUmsatzKaffeetassen];
        fanartikelUmsatz[monat] += (int)myTeam[tUmsatzKugelschreiber];
        fanartikelUmsatz[monat] += (int)myTeam[tUmsatzMausmatten];
        fanartikelUmsatz[monat] += (int)myTeam[tUmsatzPoster];
        fanartikelUmsatz[monat] += (int)myTeam[tUmsatzRegenschirme];
        fanartikelUmsatz[monat] += (int)myTeam[tUmsatzSchals];
        fanartikelUmsatz[monat] += (int)myTeam[tUmsatzSocken];
        fanartikelUmsatz[monat] += (int)myTeam[tUmsatzSparschweine];
        fanartikelUmsatz[monat] += (int)myTeam[tUmsatzSpielzeugautos];
        fanartikelUmsatz[monat] += (int)myTeam[tUmsatzTShirts];
        fanartikelUmsatz[monat] += (int)myTeam[tUmsatzWimpel];
        // Sales counts are summed the same way over the same 18 items.
        fanartikelVerkauf[monat] = 0;
        fanartikelVerkauf[monat] += (int)myTeam[tVerkaufAufkleber];
        fanartikelVerkauf[monat] += (int)myTeam[tVerkaufMuetzen];
        fanartikelVerkauf[monat] += (int)myTeam[tVerkaufBettwaesche];
        fanartikelVerkauf[monat] += (int)myTeam[tVerkaufFahnen];
        fanartikelVerkauf[monat] += (int)myTeam[tVerkaufGlaeser];
        fanartikelVerkauf[monat] += (int)myTeam[tVerkaufHandtuecher];
        fanartikelVerkauf[monat] += (int)myTeam[tVerkaufKalender];
        fanartikelVerkauf[monat] += (int)myTeam[tVerkaufKaffeetassen];
        fanartikelVerkauf[monat] += (int)myTeam[tVerkaufKugelschreiber];
        fanartikelVerkauf[monat] += (int)myTeam[tVerkaufMausmatten];
        fanartikelVerkauf[monat] += (int)myTeam[tVerkaufPoster];
        fanartikelVerkauf[monat] += (int)myTeam[tVerkaufRegenschirme];
        fanartikelVerkauf[monat] += (int)myTeam[tVerkaufSchals];
        fanartikelVerkauf[monat] += (int)myTeam[tVerkaufSocken];
        fanartikelVerkauf[monat] += (int)myTeam[tVerkaufSparschweine];
        fanartikelVerkauf[monat] += (int)myTeam[tVerkaufSpielzeugautos];
        fanartikelVerkauf[monat] += (int)myTeam[tVerkaufTShirts];
        fanartikelVerkauf[monat] += (int)myTeam[tVerkaufWimpel];
        // The counters are zeroed only after both sums above have read them; moving this block
        // earlier would store zeros for the month.
        myTeam[tUmsatzAufkleber] = 0;
        myTeam[tUmsatzMuetzen] = 0;
        myTeam[tUmsatzBettwaesche] = 0;
        myTeam[tUmsatzFahnen] = 0;
        myTeam[tUmsatzGlaeser] = 0;
        myTeam[tUmsatzHandtuecher] = 0;
        myTeam[tUmsatzKalender] = 0;
        myTeam[tUmsatzKaffeetassen] = 0;
        myTeam[tUmsatzKugelschreiber] = 0;
        myTeam[tUmsatzMausmatten] = 0;
        myTeam[tUmsatzPoster] = 0;
        myTeam[tUmsatzRegenschirme] = 0;
        myTeam[tUmsatzSchals] = 0;
        myTeam[tUmsatzSocken] = 0;
        myTeam[tUmsatzSparschweine] = 0;
        myTeam[tUmsatzSpielzeugautos] = 0;
        myTeam[tUmsatzTShirts] = 0;
        myTeam[tUmsatzWimpel] = 0;
        myTeam[tVerkaufAufkleber] = 0;
        myTeam[tVerkaufMuetzen] = 0;
        myTeam[tVerkaufBettwaesche] = 0;
        myTeam[tVerkaufFahnen] = 0;
        myTeam[tVerkaufGlaeser] = 0;
        myTeam[tVerkaufHandtuecher] = 0;
        myTeam[tVerkaufKalender] = 0;
        myTeam[tVerkaufKaffeetassen] = 0;
        myTeam[tVerkaufKugelschreiber] = 0;
        myTeam[tVerkaufMausmatten] = 0;
        myTeam[tVerkaufPoster] = 0;
        myTeam[tVerkaufRegenschirme] = 0;
        myTeam[tVerkaufSchals] = 0;
        myTeam[tVerkaufSocken] = 0;
        myTeam[tVerkaufSparschweine] = 0;
        myTeam[tVerkaufSpielzeugautos] = 0;
        myTeam[tVerkaufTShirts] = 0;
        myTeam[tVerkaufWimpel] = 0;
        // Snapshot of tGeld taken before the loan rates, investment payouts and junior funding
        // below change it, so those changes are not part of this month's figure.
        finanzenVermoegenJahr[monat] = (int)myTeam[tGeld];
        finanzenAusgabenJahr[monat] = 0;
        finanzenAusgabenJahr[monat] += (int)myTeam[tAusgabenFahrer];
        finanzenAusgabenJahr[monat] += (int)myTeam[tAusgabenMechaniker];
        finanzenAusgabenJahr[monat] += (int)myTeam[tAusgabenDesigner];
        finanzenAusgabenJahr[monat] += (int)myTeam[tAusgabenBueropersonal];
        finanzenAusgabenJahr[monat] += (int)myTeam[tAusgabenBoxencrew];
        finanzenAusgabenJahr[monat] += (int)myTeam[tAusgabenLieferanten];
        finanzenAusgabenJahr[monat] += (int)myTeam[tAusgabenFuE];
        finanzenAusgabenJahr[monat] += (int)myTeam[tAusgabenTeamgelaende];
        finanzenAusgabenJahr[monat] += (int)myTeam[tAusgabenFanartikel];
        finanzenAusgabenJahr[monat] += (int)myTeam[tAusgabenBank];
        finanzenAusgabenJahr[monat] += (int)myTeam[tAusgabenSonstiges];
        finanzenAusgabenJahr[monat] += (int)myTeam[tAusgabenNachwuchs];
        finanzenAusgabenJahr[monat] += (int)myTeam[tAusgabenTrainer];
        finanzenAusgabenJahr[monat] += (int)myTeam[tAusgabenRenningenieur];
        finanzenAusgabenJahr[monat] += (int)myTeam[tAusgabenFanbetreuer];
        finanzenEinnahmenJahr[monat] = 0;
        finanzenEinnahmenJahr[monat] += (int)myTeam[tEinnahmenSponsoren];
        finanzenEinnahmenJahr[monat] += (int)myTeam[tEinnahmenFanartikel];
        finanzenEinnahmenJahr[monat] += (int)myTeam[tEinnahmenBank];
        finanzenEinnahmenJahr[monat] += (int)myTeam[tEinnahmenRennpraemien];
        finanzenEinnahmenJahr[monat] += (int)myTeam[tEinnahmenSonstiges];
        // The tV fields keep the figures of the month just closed after the live counters are
        // zeroed below. For example, tVAusgabenBank keeps last month's bank costs while
        // tAusgabenBank starts again at 0.
        myTeam[tVAusgabenFahrer] = myTeam[tAusgabenFahrer];
        myTeam[tVAusgabenMechaniker] = myTeam[tAusgabenMechaniker];
        myTeam[tVAusgabenDesigner] = myTeam[tAusgabenDesigner];
        myTeam[tVAusgabenBueropersonal] = myTeam[tAusgabenBueropersonal];
        myTeam[tVAusgabenBoxencrew] = myTeam[tAusgabenBoxencrew];
        myTeam[tVAusgabenLieferanten] = myTeam[tAusgabenLieferanten];
        myTeam[tVAusgabenFuE] = myTeam[tAusgabenFuE];
        myTeam[tVAusgabenTeamgelaende] = myTeam[tAusgabenTeamgelaende];
        myTeam[tVAusgabenFanartikel] = myTeam[tAusgabenFanartikel];
        myTeam[tVAusgabenBank] = myTeam[tAusgabenBank];
        myTeam[tVAusgabenSonstiges] = myTeam[tAusgabenSonstiges];
        myTeam[tVAusgabenNachwuchs] = myTeam[tAusgabenNachwuchs];
        myTeam[tVAusgabenTrainer] = myTeam[tAusgabenTrainer];
        myTeam[tVAusgabenRenningenieur] = myTeam[tAusgabenRenningenieur];
        myTeam[tVAusgabenFanbetreuer] = myTeam[tAusgabenFanbetreuer];
        myTeam[tVEinnahmenSponsoren] = myTeam[tEinnahmenSponsoren];
        myTeam[tVEinnahmenFanartikel] = myTeam[tEinnahmenFanartikel];
        myTeam[tVEinnahmenBank] = myTeam[tEinnahmenBank];
        myTeam[tVEinnahmenRennpraemien] = myTeam[tEinnahmenRennpraemien];
        myTeam[tVEinnahmenSonstiges] = myTeam[tEinnahmenSonstiges];
        // Zeroed before the loan, investment and funding bookings below, so those bookings count
        // toward the new month and not toward the totals already stored.
        myTeam[tAusgabenFahrer] = 0;
        myTeam[tAusgabenMechaniker] = 0;
        myTeam[tAusgabenDesigner] = 0;
        myTeam[tAusgabenBueropersonal] = 0;
        myTeam[tAusgabenBoxencrew] = 0;
        myTeam[tAusgabenLieferanten] = 0;
        myTeam[tAusgabenFuE] = 0;
        myTeam[tAusgabenTeamgelaende] = 0;
        myTeam[tAusgabenFanartikel] = 0;
        myTeam[tAusgabenBank] = 0;
        myTeam[tAusgabenSonstiges] = 0;
        myTeam[tAusgabenNachwuchs] = 0;
        myTeam[tAusgabenTrainer] = 0;
        myTeam[tAusgabenRenningenieur] = 0;
        myTeam[tAusgabenFanbetreuer] = 0;
        myTeam[tEinnahmenSponsoren] = 0;
        myTeam[tEinnahmenFanartikel] = 0;
        myTeam[tEinnahmenBank] = 0;
        myTeam[tEinnahmenRennpraemien] = 0;
        myTeam[tEinnahmenSonstiges] = 0;
        // Every loan's remaining term drops by one. The database is opened for the update and
        // closed again before GetDatabase reads from it.
        dbScript_.OpenDatabase ("kredite");
        string muster = " WHERE ID > 0";
        dbScript_.UpdateDB ("kredite", "Laufzeit = Laufzeit-1" + muster);
        dbScript_.CloseDatabase ();
        // dbrows is a flat array holding kSize entries per loan, so the loop steps by kSize and
        // reads the rate at offset kRate.
        UnityScript.Lang.Array dbrows = dbScript_.GetDatabase ("kredite", "WHERE ID > 0");
        for (int ii = 0; ii < dbrows.length; ii += kSize) 
        {
            // Every loan still in the table pays its rate. This includes a loan whose term has
            // just reached 0, because the deletion happens after this loop.
            myTeam[tGeld] = (int)myTeam[tGeld] - (int)dbrows[ii + kRate];
            myTeam[tAusgabenBank] = (int)myTeam[tAusgabenBank] + (int)dbrows[ii + kRate];
        }
        // Only one notice is sent, however many loans ended this month.
        dbrows = dbScript_.GetDatabase ("kredite", "WHERE Laufzeit = 0");
        if (dbrows.length > 0) AddEmail (
            textScript_.textD[482], 
            textScript_.textD[483], 
            GetDatum (aktTag, true) + " " + aktJahr, 
            textScript_.textD[484]
        );
        // Loans that have ended are removed only after their last rate has been charged above.
        dbScript_.OpenDatabase ("kredite");
        dbScript_.DeleteDB ("kredite", "WHERE Laufzeit = 0");
        dbScript_.CloseDatabase ();
        // Investments age the same way, but only the rows that have matured are read.
        dbScript_.OpenDatabase ("anlagen");
        muster = " WHERE ID > 0";
        dbScript_.UpdateDB ("anlagen", "Laufzeit = Laufzeit-1" + muster);
        dbScript_.CloseDatabase ();
        dbrows = dbScript_.GetDatabase ("anlagen", "WHERE Laufzeit = 0");
        // The rows are flat as well, with aSize entries per investment.
        for (int ii = 0; ii < dbrows.length; ii += aSize) 
        {
            // Each matured investment pays out its own payout (offset aAuszahlung of its row), with
            // its own notice.
            myTeam[tGeld] = (int)myTeam[tGeld] + (int)dbrows[ii + aAuszahlung];
            myTeam[tEinnahmenBank] = (int)myTeam[tEinnahmenBank] + (int)dbrows[ii + aAuszahlung];
            AddEmail (
                textScript_.textD[485], 
                textScript_.textD[486], 
                GetDatum (aktTag, true) + " " + aktJahr, 
                textScript_.textD[487]
            );
        }
        // Matured investments are deleted after they pay out, so each one pays only once.
        dbScript_.OpenDatabase ("anlagen");
        dbScript_.DeleteDB ("anlagen", "WHERE Laufzeit = 0");
        dbScript_.CloseDatabase ();
        // Kart funding is charged every month the kart team exists. It counts under
        // tAusgabenNachwuchs for the new month, because that counter was zeroed above.
        if (
            (int)myTeam[tKartTeam] > 0
        ) 
        {
            myTeam[tGeld] = (int)myTeam[tGeld] - (int)myTeam[tKartFoerderung];
            myTeam[tAusgabenNachwuchs] = (int)myTeam[tAusgabenNachwuchs] + (int)myTeam[tKartFoerderung];
        }
        // Formel 3000 funding is charged the same way.
        if (
            (int)myTeam[tFormel3000Team] > 0
        ) 
        {
            myTeam[tGeld] = (int)myTeam[tGeld] - (int)myTeam[tFormel3000Foerderung];
            myTeam[tAusgabenNachwuchs] = (int)myTeam[tAusgabenNachwuchs] + (int)myTeam[tFormel3000Foerderung];
        }
    }
}
