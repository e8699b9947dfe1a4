/*
 * Advances the game by one day, with each step in a fixed order. CalcDay first runs a periodic
 * CalcMonat call on twelve trigger days and rolls a rare random event. It then ages, creates and
 * removes staff and driver rows, restocks and sells eighteen article stocks, and counts down
 * research, production, sponsor interest, fanclub growth, building progress and driver training.
 * State is shared through fields of the partial class, chiefly the boxed myTeam slots indexed by
 * t* constants, and through tables read and written via dbScript_ by name. Results the player
 * should see go out through AddEmail, stamped with GetDatum(aktTag, true) and aktJahr. The day
 * ends with CalcPersonalLeistung, CheckUngeleseneEmails and CalcNextRace, and on aktTag 365 with a
 * season rollover that reruns this method.
 */
using UnityEngine;
using Boo.Lang.Runtime;

public partial class interfaceScript : MonoBehaviour
{
    /// <summary>
    /// Takes no arguments and returns nothing. Every input comes from fields, the database and
    /// Random, and every result goes back to fields, table rows and the email list, so a second
    /// call on the same aktTag would apply events, sales and countdowns twice. The steps depend on
    /// their order, for example restocking before selling and the season rollover last.
    /// </summary>
    public virtual void CalcDay()
    {
        // Fixed at true and read only in the comparison with faS_.toggleAutobestellung, so the
        // restock section runs exactly when that toggle is true.
        bool autoOrder = true;
        // Reused for two head counts: the youth drivers of one class, and later the drivers
        // already holding an AktTeam_next entry for an AI team.
        int count = 0;
        // Reused SQL suffix. Each use assigns it fresh before concatenation, so no WHERE clause
        // from an earlier step carries into a later statement.
        string where = string.Empty;
        // Both name parts are drawn from textScript_.textVorname, independently of each other, so
        // a generated person can get the same string twice.
        string surname = string.Empty;
        string forename = string.Empty;
        // Reused for a new row's ID, then as a random age in the staff purge, and finally as the
        // selected free driver, where -1 means none was picked.
        int id = 0;
        // Job code for a generated staff row, drawn from 1 to 6; it also scales the amount passed
        // to AddMitarbeiter.
        int job = 0;
        // CalcMonat fires only on the trigger days 1, 32, 60, 91, 121, 152, 182, 213, 244, 274,
        // 305 and 335, which lie 28 to 31 days apart. Each call passes the index of the period
        // that just ended. Day 32 closes the period that began on day 1 and passes 0, while day 1
        // passes 11 for the period that began on day 335. These calls run before today's events
        // and sales.
        if ((aktTag == 1)) CalcMonat(11);
        if ((aktTag == 32)) CalcMonat(0);
        if ((aktTag == 60)) CalcMonat(1);
        if ((aktTag == 91)) CalcMonat(2);
        if ((aktTag == 121)) CalcMonat(3);
        if ((aktTag == 152)) CalcMonat(4);
        if ((aktTag == 182)) CalcMonat(5);
        if ((aktTag == 213)) CalcMonat(6);
        if ((aktTag == 244)) CalcMonat(7);
        if ((aktTag == 274)) CalcMonat(8);
        if ((aktTag == 305)) CalcMonat(9);
        if ((aktTag == 335)) CalcMonat(10);
        // Unity's integer Random.Range leaves out the upper bound, so this yields 0 to 364. Only
        // the values 0 to 10 start an event, an 11-in-365 chance per day; every other value
        // matches no branch of the chain below.
        int randomEvent = Random.Range(0, 365);
        // Each branch below sends textD[1730] and textD[1731] with today's date. The body text is
        // textD[1719 + eventId], so event 0 uses 1719 and event 10 uses 1729.
        int eventId = randomEvent;
        if ((eventId == 0))
        {
            AddEmail(textScript_.textD[1730], textScript_.textD[1731], (GetDatum(aktTag, true) + (" " + aktJahr.ToString())), textScript_.textD[1719]);
            // The sum is computed on the boxed value and stored back into the slot. The same
            // amount goes into tEinnahmenSonstiges, so that running total grows in step with every
            // event credit to tGeld.
            myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tGeld], 50);
            myTeam[tEinnahmenSonstiges] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tEinnahmenSonstiges], 50);
        }
        else
        {
            if ((eventId == 1))
            {
                AddEmail(textScript_.textD[1730], textScript_.textD[1731], (GetDatum(aktTag, true) + (" " + aktJahr.ToString())), textScript_.textD[1720]);
                // Event 1 carries the largest amount of the chain, 500000, booked the same way as
                // event 0.
                myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tGeld], 500000);
                myTeam[tEinnahmenSonstiges] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tEinnahmenSonstiges], 500000);
            }
            else
            {
                if ((eventId == 2))
                {
                    AddEmail(textScript_.textD[1730], textScript_.textD[1731], (GetDatum(aktTag, true) + (" " + aktJahr.ToString())), textScript_.textD[1721]);
                    // Debits lower tGeld and raise tAusgabenSonstiges, so that total holds costs
                    // as positive numbers; for example, 150000 moves tGeld from 400000 to 250000
                    // and the total from 0 to 150000.
                    myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", myTeam[tGeld], 150000);
                    myTeam[tAusgabenSonstiges] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tAusgabenSonstiges], 150000);
                }
                else
                {
                    if ((eventId == 3))
                    {
                        AddEmail(textScript_.textD[1730], textScript_.textD[1731], (GetDatum(aktTag, true) + (" " + aktJahr.ToString())), textScript_.textD[1722]);
                        // Event 3 costs 48000, booked like event 2.
                        myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", myTeam[tGeld], 48000);
                        myTeam[tAusgabenSonstiges] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tAusgabenSonstiges], 48000);
                    }
                    else
                    {
                        if ((eventId == 4))
                        {
                            AddEmail(textScript_.textD[1730], textScript_.textD[1731], (GetDatum(aktTag, true) + (" " + aktJahr.ToString())), textScript_.textD[1723]);
                            // Event 4 credits 75000, booked like event 0.
                            myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tGeld], 75000);
                            myTeam[tEinnahmenSonstiges] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tEinnahmenSonstiges], 75000);
                        }
                        else
                        {
                            if ((eventId == 5))
                            {
                                AddEmail(textScript_.textD[1730], textScript_.textD[1731], (GetDatum(aktTag, true) + (" " + aktJahr.ToString())), textScript_.textD[1724]);
                                // Event 5 costs 25000, booked like event 2.
                                myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", myTeam[tGeld], 25000);
                                myTeam[tAusgabenSonstiges] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tAusgabenSonstiges], 25000);
                            }
                            else
                            {
                                if ((eventId == 6))
                                {
                                    AddEmail(textScript_.textD[1730], textScript_.textD[1731], (GetDatum(aktTag, true) + (" " + aktJahr.ToString())), textScript_.textD[1725]);
                                    // Event 6 costs 250, booked like event 2.
                                    myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", myTeam[tGeld], 250);
                                    myTeam[tAusgabenSonstiges] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tAusgabenSonstiges], 250);
                                }
                                else
                                {
                                    if ((eventId == 7))
                                    {
                                        AddEmail(textScript_.textD[1730], textScript_.textD[1731], (GetDatum(aktTag, true) + (" " + aktJahr.ToString())), textScript_.textD[1726]);
                                        // Events 7 and 10 lower fanclubs and can take it below
                                        // zero here; the clamp after the chain brings it back to
                                        // 0.
                                        fanclubs = (fanclubs - 10);
                                    }
                                    else
                                    {
                                        if ((eventId == 8))
                                        {
                                            AddEmail(textScript_.textD[1730], textScript_.textD[1731], (GetDatum(aktTag, true) + (" " + aktJahr.ToString())), textScript_.textD[1727]);
                                            // Event 8 changes only fanclubs and leaves myTeam
                                            // untouched.
                                            fanclubs = (fanclubs + 5);
                                        }
                                        else
                                        {
                                            if ((eventId == 9))
                                            {
                                                AddEmail(textScript_.textD[1730], textScript_.textD[1731], (GetDatum(aktTag, true) + (" " + aktJahr.ToString())), textScript_.textD[1728]);
                                                // Event 9 is the only one that both costs 50000 and
                                                // adds 10 fanclubs.
                                                myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", myTeam[tGeld], 50000);
                                                myTeam[tAusgabenSonstiges] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tAusgabenSonstiges], 50000);
                                                fanclubs = (fanclubs + 10);
                                            }
                                            else
                                            {
                                                if ((eventId == 10))
                                                {
                                                    AddEmail(textScript_.textD[1730], textScript_.textD[1731], (GetDatum(aktTag, true) + (" " + aktJahr.ToString())), textScript_.textD[1729]);
                                                    // Event 10 removes 5 fanclubs; for example, with 3
                                                    // fanclubs this gives -2, which the clamp then sets
                                                    // to 0.
                                                    fanclubs = (fanclubs - 5);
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

        // Keeps fanclubs at zero or more after events 7 and 10. The sales formulas below multiply
        // by fanclubs, so a negative count would cut every article's sales.
        if ((fanclubs < 0)) fanclubs = 0;
        // Each database write in this method sits between OpenDatabase and CloseDatabase on the
        // same table name, while GetDatabase reads are made with no table opened here.
        dbScript_.OpenDatabase("mitarbeiter");
        where = (" WHERE Geburtstag = " + aktTag.ToString());
        // Ages every mitarbeiter row whose Geburtstag equals today in one SQL statement. For
        // example, on aktTag 200 a row with Geburtstag 200 and Age 34 becomes 35, and any number
        // of rows, including none, may match.
        dbScript_.UpdateDB("mitarbeiter", ("Age = Age+1" + where));
        dbScript_.CloseDatabase();
        // A 1-in-15 daily chance, since 0 to 14 are drawn and only 1 matches, to add one generated
        // staff row.
        if ((Random.Range(0, 15) == 1))
        {
            dbScript_.OpenDatabase("mitarbeiter");
            // Indices 0 to 1006, so textVorname needs at least 1007 entries.
            surname = textScript_.textVorname[Random.Range(0, 1007)];
            forename = textScript_.textVorname[Random.Range(0, 1007)];
            // Drawn from 1 to 1999999999 without any check against existing IDs.
            id = Random.Range(1, 2000000000);
            job = Random.Range(1, 7);
            // The random arguments span 20 to 59, 1 to 364 and 1 to 7, and the last one is job
            // times 1850. For example, job 4 passes 7400, and the slot after the job code gets an
            // empty string.
            dbScript_.AddMitarbeiter(id, (forename + (" " + surname)), job, string.Empty, Random.Range(20, 60), Random.Range(1, 365), Random.Range(1, 8), (job * 1850), "mitarbeiter");
            dbScript_.CloseDatabase();
        }

        // A 1-in-10 daily chance to run the purge. id is reused here as a target age from 20 to
        // 79.
        if ((Random.Range(0, 10) == 1))
        {
            id = Random.Range(20, 80);
            dbScript_.OpenDatabase("mitarbeiter");
            // Removes every mitarbeiter row with an empty AktTeam and exactly that Age. Depending
            // on the data this may delete several rows or none.
            dbScript_.DeleteDB("mitarbeiter", ("WHERE AktTeam = '' AND Age = " + id.ToString()));
            dbScript_.CloseDatabase();
        }

        // GetDatabase results are flat arrays: each row takes a fixed number of slots (fSize for
        // driver, prSize for produktion, tSize for teams), and a column is read at row start plus
        // its offset.
        UnityScript.Lang.Array rows;
        // This youth section runs only while the tKartTeam slot is above zero.
        if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", myTeam[tKartTeam], 0)))
        {
            dbScript_.OpenDatabase("driver");
            where = " WHERE Nachwuchs > 0 AND Klasse = 2";
            // The chance that this step fires equals tKartFoerderung out of 200000. For example,
            // 50000 beats the draws 0 to 49999, a 25 percent chance. Random.Range(1, 2) always
            // yields 1, so each matching row gains one Talent point. The WHERE clause filters on
            // Nachwuchs and Klasse only.
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", myTeam[tKartFoerderung], Random.Range(0, 200000)))) dbScript_.UpdateDB("driver", ("Talent = Talent + " + Random.Range(1, 2).ToString() + where));
            dbScript_.CloseDatabase();
            // Read after CloseDatabase, so the count reflects today's Talent update.
            rows = dbScript_.GetDatabase("driver", "WHERE Nachwuchs > 0 AND Klasse = 2");
            // Rows times fSize slots make up the array, so dividing by fSize gives the row count;
            // for example, 30 slots with fSize 10 mean 3 drivers.
            count = (rows.length / fSize);
            // New Klasse 2 youth appear only while fewer than 10 exist, and even then only with a
            // 1-in-30 chance per day.
            if (((count < 10) && (Random.Range(0, 30) == 1)))
            {
                dbScript_.OpenDatabase("driver");
                surname = textScript_.textVorname[Random.Range(0, 1007)];
                forename = textScript_.textVorname[Random.Range(0, 1007)];
                id = Random.Range(1, 2000000000);
                // AddDriver creates the row under the new id. Each following UpdateDB sets one
                // column on that row through the ID filter in where.
                dbScript_.AddDriver(id, forename, surname, "driver");
                where = (" WHERE ID = " + id.ToString());
                // Age from 14 to 17.
                dbScript_.UpdateDB("driver", ("Age = " + Random.Range(14, 18).ToString() + where));
                // Doubling every single quote keeps the team name one SQL string literal; for
                // example, a name containing O'Neil is written as O''Neil inside the quotes.
                dbScript_.UpdateDB("driver", ("AktTeam = '" + System.Convert.ToString(myTeam[tName]).Replace("'", "''") + "'" + where));
                dbScript_.UpdateDB("driver", ("Klasse = 2" + where));
                // Geburtstag from 1 to 349, so days 350 to 365 are never chosen for a generated
                // driver.
                dbScript_.UpdateDB("driver", ("Geburtstag = " + Random.Range(1, 350).ToString() + where));
                // Talent from 1 to 24, lower than the 10 to 49 given to Klasse 3 youth below.
                dbScript_.UpdateDB("driver", ("Talent = " + Random.Range(1, 25).ToString() + where));
                dbScript_.UpdateDB("driver", ("Pic = " + Random.Range(0, 199).ToString() + where));
                dbScript_.UpdateDB("driver", ("Nachwuchs = 1" + where));
                // Gewicht from 50 to 88; the Pic and Nation lines around it draw 0 to 198 and 0 to
                // 39.
                dbScript_.UpdateDB("driver", ("Gewicht = " + Random.Range(50, 89).ToString() + where));
                dbScript_.UpdateDB("driver", ("Nation = " + Random.Range(0, 40).ToString() + where));
                dbScript_.CloseDatabase();
                // The name in the email puts surname before forename, the reverse of the order
                // passed to AddDriver.
                AddEmail(textScript_.textD[488], (surname + (" " + forename)), (GetDatum(aktTag, true) + (" " + aktJahr.ToString())), textScript_.textD[489]);
            }

        }

        // Mirrors the Klasse 2 section for Klasse 3, gated on the tFormel3000Team slot.
        if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", myTeam[tFormel3000Team], 0)))
        {
            dbScript_.OpenDatabase("driver");
            where = " WHERE Nachwuchs > 0 AND Klasse = 3";
            // The chance that this step fires equals tFormel3000Foerderung out of 800000. For
            // example, 200000 gives 25 percent, so the same funding buys a quarter of the Klasse 2
            // chance.
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", myTeam[tFormel3000Foerderung], Random.Range(0, 800000)))) dbScript_.UpdateDB("driver", ("Talent = Talent + " + Random.Range(1, 2).ToString() + where));
            dbScript_.CloseDatabase();
            rows = dbScript_.GetDatabase("driver", "WHERE Nachwuchs > 0 AND Klasse = 3");
            count = (rows.length / fSize);
            // Same cap of 10 existing rows and same 1-in-30 daily chance as Klasse 2.
            if (((count < 10) && (Random.Range(0, 30) == 1)))
            {
                dbScript_.OpenDatabase("driver");
                surname = textScript_.textVorname[Random.Range(0, 1007)];
                forename = textScript_.textVorname[Random.Range(0, 1007)];
                id = Random.Range(1, 2000000000);
                dbScript_.AddDriver(id, forename, surname, "driver");
                where = (" WHERE ID = " + id.ToString());
                // Age 18 or 19 only, since 20 is left out.
                dbScript_.UpdateDB("driver", ("Age = " + Random.Range(18, 20).ToString() + where));
                dbScript_.UpdateDB("driver", ("AktTeam = '" + System.Convert.ToString(myTeam[tName]).Replace("'", "''") + "'" + where));
                dbScript_.UpdateDB("driver", ("Klasse = 3" + where));
                dbScript_.UpdateDB("driver", ("Geburtstag = " + Random.Range(1, 350).ToString() + where));
                // Talent from 10 to 49.
                dbScript_.UpdateDB("driver", ("Talent = " + Random.Range(10, 50).ToString() + where));
                dbScript_.UpdateDB("driver", ("Pic = " + Random.Range(0, 199).ToString() + where));
                dbScript_.UpdateDB("driver", ("Nachwuchs = 1" + where));
                dbScript_.UpdateDB("driver", ("Gewicht = " + Random.Range(50, 89).ToString() + where));
                dbScript_.UpdateDB("driver", ("Nation = " + Random.Range(0, 40).ToString() + where));
                dbScript_.CloseDatabase();
                // Uses the same textD[488] and textD[489] pair as the Klasse 2 arrival.
                AddEmail(textScript_.textD[488], (surname + (" " + forename)), (GetDatum(aktTag, true) + (" " + aktJahr.ToString())), textScript_.textD[489]);
            }

        }

        dbScript_.OpenDatabase("driver");
        // Youth rows leave once they are too old for their class: Klasse 2 above age 22, Klasse 3
        // above 25. This runs every day whether or not the team has either program, and it covers
        // all Nachwuchs = 1 rows in those classes.
        dbScript_.DeleteDB("driver", "WHERE Age > 22 AND Nachwuchs = 1 AND Klasse = 2");
        dbScript_.DeleteDB("driver", "WHERE Age > 25 AND Nachwuchs = 1 AND Klasse = 3");
        dbScript_.CloseDatabase();
        // A 1-in-30 daily chance to add one non-youth driver.
        if ((Random.Range(0, 30) == 1))
        {
            dbScript_.OpenDatabase("driver");
            surname = textScript_.textVorname[Random.Range(0, 1007)];
            forename = textScript_.textVorname[Random.Range(0, 1007)];
            id = Random.Range(1, 2000000000);
            dbScript_.AddDriver(id, forename, surname, "driver");
            where = (" WHERE ID = " + id.ToString());
            // Age from 18 to 27.
            dbScript_.UpdateDB("driver", ("Age = " + Random.Range(18, 28).ToString() + where));
            // Klasse from 4 to 10, since 11 is left out. Unlike the youth sections, no AktTeam or
            // Nachwuchs value is written here, so those columns keep whatever AddDriver stored.
            dbScript_.UpdateDB("driver", ("Klasse = " + Random.Range(4, 11) + where));
            dbScript_.UpdateDB("driver", ("Geburtstag = " + Random.Range(1, 350).ToString() + where));
            // Talent from 1 to 79, the widest range of the three generators.
            dbScript_.UpdateDB("driver", ("Talent = " + Random.Range(1, 80).ToString() + where));
            dbScript_.UpdateDB("driver", ("Pic = " + Random.Range(0, 199).ToString() + where));
            dbScript_.UpdateDB("driver", ("Gewicht = " + Random.Range(50, 89).ToString() + where));
            dbScript_.UpdateDB("driver", ("Nation = " + Random.Range(0, 40).ToString() + where));
            dbScript_.CloseDatabase();
            // Uses textD[490] and textD[491] instead of the youth texts.
            AddEmail(textScript_.textD[490], (surname + (" " + forename)), (GetDatum(aktTag, true) + (" " + aktJahr.ToString())), textScript_.textD[491]);
        }

        dbScript_.OpenDatabase("driver");
        where = " WHERE Vertragsangebot > 0";
        // Counts every pending Vertragsangebot value down by one per day. The > 0 filter keeps the
        // value from dropping below zero, so 3 becomes 2, then 1, then 0 and then stays.
        dbScript_.UpdateDB("driver", ("Vertragsangebot = Vertragsangebot-1" + where));
        dbScript_.CloseDatabase();
        // Automatic restocking runs only while faS_.toggleAutobestellung is true. It happens
        // before today's sales, so an empty stock can be refilled and sold from on the same day.
        if ((faS_.toggleAutobestellung == autoOrder))
        {
            // Each of the eighteen stocks is topped up by one batch of 100 when it falls below
            // 100, at most once per day. A stock at 0 therefore reaches 100, and one at 99 reaches
            // 199.
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", myTeam[tAufkleber], 100)))
            {
                // A batch costs 100 times the einkauf price. For example, einkaufAufkleber 2 takes
                // 200 from tGeld and adds 200 to tAusgabenFanartikel, which all eighteen articles
                // share.
                myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", myTeam[tGeld], (einkaufAufkleber * 100));
                myTeam[tAufkleber] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tAufkleber], 100);
                myTeam[tAusgabenFanartikel] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tAusgabenFanartikel], (einkaufAufkleber * 100));
            }

            // The same batch rule for tMuetzen at einkaufMuetzen each; for example, a stock of 30
            // at price 4 costs 400 and becomes 130.
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", myTeam[tMuetzen], 100)))
            {
                myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", myTeam[tGeld], (einkaufMuetzen * 100));
                myTeam[tMuetzen] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tMuetzen], 100);
                myTeam[tAusgabenFanartikel] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tAusgabenFanartikel], (einkaufMuetzen * 100));
            }

            // No check against the tGeld balance happens before a purchase, so tGeld can drop
            // below zero here.
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", myTeam[tBettwaesche], 100)))
            {
                myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", myTeam[tGeld], (einkaufBettwaesche * 100));
                myTeam[tBettwaesche] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tBettwaesche], 100);
                myTeam[tAusgabenFanartikel] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tAusgabenFanartikel], (einkaufBettwaesche * 100));
            }

            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", myTeam[tFahnen], 100)))
            {
                myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", myTeam[tGeld], (einkaufFahnen * 100));
                myTeam[tFahnen] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tFahnen], 100);
                myTeam[tAusgabenFanartikel] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tAusgabenFanartikel], (einkaufFahnen * 100));
            }

            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", myTeam[tGlaeser], 100)))
            {
                myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", myTeam[tGeld], (einkaufGlaeser * 100));
                myTeam[tGlaeser] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tGlaeser], 100);
                myTeam[tAusgabenFanartikel] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tAusgabenFanartikel], (einkaufGlaeser * 100));
            }

            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", myTeam[tHandtuecher], 100)))
            {
                myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", myTeam[tGeld], (einkaufHandtuecher * 100));
                myTeam[tHandtuecher] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tHandtuecher], 100);
                myTeam[tAusgabenFanartikel] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tAusgabenFanartikel], (einkaufHandtuecher * 100));
            }

            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", myTeam[tKalender], 100)))
            {
                myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", myTeam[tGeld], (einkaufKalender * 100));
                myTeam[tKalender] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tKalender], 100);
                myTeam[tAusgabenFanartikel] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tAusgabenFanartikel], (einkaufKalender * 100));
            }

            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", myTeam[tKaffeetassen], 100)))
            {
                myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", myTeam[tGeld], (einkaufKaffeetassen * 100));
                myTeam[tKaffeetassen] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tKaffeetassen], 100);
                myTeam[tAusgabenFanartikel] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tAusgabenFanartikel], (einkaufKaffeetassen * 100));
            }

            // The eighteen blocks differ only in their stock slot and einkauf price, and each adds
            // its cost into the shared tAusgabenFanartikel slot.
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", myTeam[tKugelschreiber], 100)))
            {
                myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", myTeam[tGeld], (einkaufKugelschreiber * 100));
                myTeam[tKugelschreiber] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tKugelschreiber], 100);
                myTeam[tAusgabenFanartikel] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tAusgabenFanartikel], (einkaufKugelschreiber * 100));
            }

            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", myTeam[tMausmatten], 100)))
            {
                myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", myTeam[tGeld], (einkaufMausmatten * 100));
                myTeam[tMausmatten] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tMausmatten], 100);
                myTeam[tAusgabenFanartikel] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tAusgabenFanartikel], (einkaufMausmatten * 100));
            }

            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", myTeam[tPoster], 100)))
            {
                myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", myTeam[tGeld], (einkaufPoster * 100));
                myTeam[tPoster] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tPoster], 100);
                myTeam[tAusgabenFanartikel] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tAusgabenFanartikel], (einkaufPoster * 100));
            }

            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", myTeam[tRegenschirme], 100)))
            {
                myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", myTeam[tGeld], (einkaufRegenschirme * 100));
                myTeam[tRegenschirme] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tRegenschirme], 100);
                myTeam[tAusgabenFanartikel] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tAusgabenFanartikel], (einkaufRegenschirme * 100));
            }

            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", myTeam[tSchals], 100)))
            {
                myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", myTeam[tGeld], (einkaufSchals * 100));
                myTeam[tSchals] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tSchals], 100);
                myTeam[tAusgabenFanartikel] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tAusgabenFanartikel], (einkaufSchals * 100));
            }

            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", myTeam[tSocken], 100)))
            {
                myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", myTeam[tGeld], (einkaufSocken * 100));
                myTeam[tSocken] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tSocken], 100);
                myTeam[tAusgabenFanartikel] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tAusgabenFanartikel], (einkaufSocken * 100));
            }

            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", myTeam[tSparschweine], 100)))
            {
                myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", myTeam[tGeld], (einkaufSparschweine * 100));
                myTeam[tSparschweine] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tSparschweine], 100);
                myTeam[tAusgabenFanartikel] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tAusgabenFanartikel], (einkaufSparschweine * 100));
            }

            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", myTeam[tSpielzeugautos], 100)))
            {
                myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", myTeam[tGeld], (einkaufSpielzeugautos * 100));
                myTeam[tSpielzeugautos] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tSpielzeugautos], 100);
                myTeam[tAusgabenFanartikel] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tAusgabenFanartikel], (einkaufSpielzeugautos * 100));
            }

            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", myTeam[tTShirts], 100)))
            {
                myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", myTeam[tGeld], (einkaufTShirts * 100));
                myTeam[tTShirts] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tTShirts], 100);
                myTeam[tAusgabenFanartikel] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tAusgabenFanartikel], (einkaufTShirts * 100));
            }

            // Last restock block; its stock slot is tWimpel.
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", myTeam[tWimpel], 100)))
            {
                myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", myTeam[tGeld], (einkaufWimpel * 100));
                myTeam[tWimpel] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tWimpel], 100);
                myTeam[tAusgabenFanartikel] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tAusgabenFanartikel], (einkaufWimpel * 100));
            }

        }

        // Carries each article's planned sales across all eighteen blocks; each block assigns it
        // again before use.
        float amount = 0;
        // With fanFactor 0.2, each article's random bonus draw is multiplied by fanclubs * 0.2 /
        // 100. For example, 50 fanclubs give a multiplier of 0.1, and 500 give 1.0.
        float fanFactor = 0.2f;
        int sold = 0;
        // Each article sells only while its stock is above zero. The planned amount depends on the
        // price in five tiers: below a base price, equal to it, one above, two above, and higher
        // still. In each tier a fixed base is added to a random draw times the fanclub multiplier,
        // then capped by stock.
        if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", myTeam[tAufkleber], 0)))
        {
            // Price below 2: 750 plus a 0 to 74 draw. For example, with 50 fanclubs and a draw of
            // 60, this gives 750 + 60 * 0.1 = 756. A price of 0 also lands here and sells at zero
            // revenue.
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", myTeam[tPreisAufkleber], 2))) amount = (750 + (Random.Range(0, 75) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisAufkleber], 2)) amount = (500 + (Random.Range(0, 50) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisAufkleber], 3)) amount = (250 + (Random.Range(0, 25) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisAufkleber], 4)) amount = (50 + (Random.Range(0, 5) * (fanclubs * fanFactor / 100)));
            // Random.Range(0, 1) always yields 0, so the top tier sells a flat 5 no matter the
            // fanclubs.
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", myTeam[tPreisAufkleber], 4))) amount = (5 + (Random.Range(0, 1) * (fanclubs * fanFactor / 100)));
            // Caps the plan at the stock on hand; for example, 756 planned against 120 in stock
            // gives 120, which empties the stock.
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", amount, myTeam[tAufkleber]))) amount = RuntimeServices.UnboxInt32(myTeam[tAufkleber]);
            // The float plan is truncated, so 756.9 sells 756.
            sold = (int)(amount);
            myTeam[tAufkleber] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", myTeam[tAufkleber], sold);
            myTeam[tVerkaufAufkleber] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tVerkaufAufkleber], sold);
            // Revenue is sold times the current price. It is added to the article's own tUmsatz
            // slot, to tGeld and to the shared tEinnahmenFanartikel slot; for example, 756 at
            // price 1 adds 756 to each.
            myTeam[tUmsatzAufkleber] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tUmsatzAufkleber], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisAufkleber]));
            myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tGeld], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisAufkleber]));
            myTeam[tEinnahmenFanartikel] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tEinnahmenFanartikel], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisAufkleber]));
        }

        // Tiers for tPreisMuetzen: below 9 sells 300 plus a 0 to 29 draw, 9 sells 200, 10 sells
        // 100, 11 sells 50, and above 11 a flat 5.
        if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", myTeam[tMuetzen], 0)))
        {
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", myTeam[tPreisMuetzen], 9))) amount = (300 + (Random.Range(0, 30) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisMuetzen], 9)) amount = (200 + (Random.Range(0, 20) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisMuetzen], 10)) amount = (100 + (Random.Range(0, 10) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisMuetzen], 11)) amount = (50 + (Random.Range(0, 5) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", myTeam[tPreisMuetzen], 11))) amount = (5 + (Random.Range(0, 1) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", amount, myTeam[tMuetzen]))) amount = RuntimeServices.UnboxInt32(myTeam[tMuetzen]);
            sold = (int)(amount);
            myTeam[tMuetzen] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", myTeam[tMuetzen], sold);
            myTeam[tVerkaufMuetzen] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tVerkaufMuetzen], sold);
            myTeam[tUmsatzMuetzen] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tUmsatzMuetzen], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisMuetzen]));
            myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tGeld], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisMuetzen]));
            myTeam[tEinnahmenFanartikel] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tEinnahmenFanartikel], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisMuetzen]));
        }

        // Tiers for tPreisBettwaesche: below 15 sells 100, 15 sells 80, 16 sells 50, 17 sells 30,
        // and above 17 a flat 5, each with a draw of a tenth of its base.
        if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", myTeam[tBettwaesche], 0)))
        {
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", myTeam[tPreisBettwaesche], 15))) amount = (100 + (Random.Range(0, 10) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisBettwaesche], 15)) amount = (80 + (Random.Range(0, 8) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisBettwaesche], 16)) amount = (50 + (Random.Range(0, 5) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisBettwaesche], 17)) amount = (30 + (Random.Range(0, 3) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", myTeam[tPreisBettwaesche], 17))) amount = (5 + (Random.Range(0, 1) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", amount, myTeam[tBettwaesche]))) amount = RuntimeServices.UnboxInt32(myTeam[tBettwaesche]);
            sold = (int)(amount);
            myTeam[tBettwaesche] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", myTeam[tBettwaesche], sold);
            myTeam[tVerkaufBettwaesche] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tVerkaufBettwaesche], sold);
            myTeam[tUmsatzBettwaesche] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tUmsatzBettwaesche], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisBettwaesche]));
            myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tGeld], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisBettwaesche]));
            myTeam[tEinnahmenFanartikel] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tEinnahmenFanartikel], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisBettwaesche]));
        }

        // Tiers for tPreisFahnen: below 9 sells 1000 plus a 0 to 99 draw, 9 sells 800, 10 sells
        // 500, 11 sells 300. Above 11 sells a flat 25, the highest top-tier floor apart from the
        // 50 for tPoster.
        if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", myTeam[tFahnen], 0)))
        {
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", myTeam[tPreisFahnen], 9))) amount = (1000 + (Random.Range(0, 100) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisFahnen], 9)) amount = (800 + (Random.Range(0, 50) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisFahnen], 10)) amount = (500 + (Random.Range(0, 46) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisFahnen], 11)) amount = (300 + (Random.Range(0, 41) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", myTeam[tPreisFahnen], 11))) amount = (25 + (Random.Range(0, 1) * (fanclubs * fanFactor / 100)));
            // For example, with 1000 flags planned at price 8 and 400 in stock, sold is 400, and
            // 3200 is added to tGeld.
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", amount, myTeam[tFahnen]))) amount = RuntimeServices.UnboxInt32(myTeam[tFahnen]);
            sold = (int)(amount);
            myTeam[tFahnen] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", myTeam[tFahnen], sold);
            myTeam[tVerkaufFahnen] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tVerkaufFahnen], sold);
            myTeam[tUmsatzFahnen] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tUmsatzFahnen], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisFahnen]));
            myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tGeld], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisFahnen]));
            myTeam[tEinnahmenFanartikel] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tEinnahmenFanartikel], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisFahnen]));
        }

        // Tiers for tPreisGlaeser: below 5 sells 150, 5 sells 100, 6 sells 50, 7 sells 30, and
        // above 7 a flat 5.
        if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", myTeam[tGlaeser], 0)))
        {
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", myTeam[tPreisGlaeser], 5))) amount = (150 + (Random.Range(0, 15) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisGlaeser], 5)) amount = (100 + (Random.Range(0, 10) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisGlaeser], 6)) amount = (50 + (Random.Range(0, 5) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisGlaeser], 7)) amount = (30 + (Random.Range(0, 5) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", myTeam[tPreisGlaeser], 7))) amount = (5 + (Random.Range(0, 1) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", amount, myTeam[tGlaeser]))) amount = RuntimeServices.UnboxInt32(myTeam[tGlaeser]);
            sold = (int)(amount);
            myTeam[tGlaeser] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", myTeam[tGlaeser], sold);
            myTeam[tVerkaufGlaeser] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tVerkaufGlaeser], sold);
            myTeam[tUmsatzGlaeser] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tUmsatzGlaeser], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisGlaeser]));
            myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tGeld], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisGlaeser]));
            myTeam[tEinnahmenFanartikel] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tEinnahmenFanartikel], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisGlaeser]));
        }

        // Tiers for tPreisHandtuecher: below 13 sells 150, 13 sells 100, 14 sells 50, 15 sells 30,
        // and above 15 a flat 5.
        if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", myTeam[tHandtuecher], 0)))
        {
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", myTeam[tPreisHandtuecher], 13))) amount = (150 + (Random.Range(0, 15) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisHandtuecher], 13)) amount = (100 + (Random.Range(0, 10) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisHandtuecher], 14)) amount = (50 + (Random.Range(0, 5) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisHandtuecher], 15)) amount = (30 + (Random.Range(0, 5) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", myTeam[tPreisHandtuecher], 15))) amount = (5 + (Random.Range(0, 1) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", amount, myTeam[tHandtuecher]))) amount = RuntimeServices.UnboxInt32(myTeam[tHandtuecher]);
            sold = (int)(amount);
            myTeam[tHandtuecher] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", myTeam[tHandtuecher], sold);
            myTeam[tVerkaufHandtuecher] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tVerkaufHandtuecher], sold);
            myTeam[tUmsatzHandtuecher] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tUmsatzHandtuecher], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisHandtuecher]));
            myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tGeld], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisHandtuecher]));
            myTeam[tEinnahmenFanartikel] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tEinnahmenFanartikel], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisHandtuecher]));
        }

        // Tiers for tPreisKalender: below 7 sells 180 plus a 0 to 17 draw, 7 sells 120, 8 sells
        // 60, 9 sells 40, and above 9 a flat 5.
        if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", myTeam[tKalender], 0)))
        {
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", myTeam[tPreisKalender], 7))) amount = (180 + (Random.Range(0, 18) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisKalender], 7)) amount = (120 + (Random.Range(0, 12) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisKalender], 8)) amount = (60 + (Random.Range(0, 6) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisKalender], 9)) amount = (40 + (Random.Range(0, 5) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", myTeam[tPreisKalender], 9))) amount = (5 + (Random.Range(0, 1) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", amount, myTeam[tKalender]))) amount = RuntimeServices.UnboxInt32(myTeam[tKalender]);
            sold = (int)(amount);
            myTeam[tKalender] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", myTeam[tKalender], sold);
            myTeam[tVerkaufKalender] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tVerkaufKalender], sold);
            myTeam[tUmsatzKalender] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tUmsatzKalender], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisKalender]));
            myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tGeld], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisKalender]));
            myTeam[tEinnahmenFanartikel] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tEinnahmenFanartikel], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisKalender]));
        }

        // tKaffeetassen uses the same bases as tKalender, but its price thresholds sit two lower,
        // at 5, 6 and 7.
        if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", myTeam[tKaffeetassen], 0)))
        {
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", myTeam[tPreisKaffeetassen], 5))) amount = (180 + (Random.Range(0, 18) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisKaffeetassen], 5)) amount = (120 + (Random.Range(0, 12) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisKaffeetassen], 6)) amount = (60 + (Random.Range(0, 6) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisKaffeetassen], 7)) amount = (40 + (Random.Range(0, 5) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", myTeam[tPreisKaffeetassen], 7))) amount = (5 + (Random.Range(0, 1) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", amount, myTeam[tKaffeetassen]))) amount = RuntimeServices.UnboxInt32(myTeam[tKaffeetassen]);
            sold = (int)(amount);
            myTeam[tKaffeetassen] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", myTeam[tKaffeetassen], sold);
            myTeam[tVerkaufKaffeetassen] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tVerkaufKaffeetassen], sold);
            myTeam[tUmsatzKaffeetassen] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tUmsatzKaffeetassen], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisKaffeetassen]));
            myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tGeld], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisKaffeetassen]));
            myTeam[tEinnahmenFanartikel] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tEinnahmenFanartikel], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisKaffeetassen]));
        }

        // Tiers for tPreisKugelschreiber: below 4 sells 300, 4 sells 250, 5 sells 150, 6 sells 40,
        // and above 6 a flat 5.
        if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", myTeam[tKugelschreiber], 0)))
        {
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", myTeam[tPreisKugelschreiber], 4))) amount = (300 + (Random.Range(0, 30) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisKugelschreiber], 4)) amount = (250 + (Random.Range(0, 24) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisKugelschreiber], 5)) amount = (150 + (Random.Range(0, 13) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisKugelschreiber], 6)) amount = (40 + (Random.Range(0, 5) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", myTeam[tPreisKugelschreiber], 6))) amount = (5 + (Random.Range(0, 1) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", amount, myTeam[tKugelschreiber]))) amount = RuntimeServices.UnboxInt32(myTeam[tKugelschreiber]);
            sold = (int)(amount);
            myTeam[tKugelschreiber] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", myTeam[tKugelschreiber], sold);
            myTeam[tVerkaufKugelschreiber] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tVerkaufKugelschreiber], sold);
            myTeam[tUmsatzKugelschreiber] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tUmsatzKugelschreiber], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisKugelschreiber]));
            myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tGeld], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisKugelschreiber]));
            myTeam[tEinnahmenFanartikel] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tEinnahmenFanartikel], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisKugelschreiber]));
        }

        // tMausmatten uses nearly the same bases as tKugelschreiber, but at prices 9, 10 and 11.
        if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", myTeam[tMausmatten], 0)))
        {
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", myTeam[tPreisMausmatten], 9))) amount = (300 + (Random.Range(0, 30) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisMausmatten], 9)) amount = (250 + (Random.Range(0, 24) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisMausmatten], 10)) amount = (150 + (Random.Range(0, 12) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisMausmatten], 11)) amount = (40 + (Random.Range(0, 5) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", myTeam[tPreisMausmatten], 11))) amount = (5 + (Random.Range(0, 1) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", amount, myTeam[tMausmatten]))) amount = RuntimeServices.UnboxInt32(myTeam[tMausmatten]);
            sold = (int)(amount);
            myTeam[tMausmatten] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", myTeam[tMausmatten], sold);
            myTeam[tVerkaufMausmatten] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tVerkaufMausmatten], sold);
            myTeam[tUmsatzMausmatten] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tUmsatzMausmatten], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisMausmatten]));
            myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tGeld], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisMausmatten]));
            myTeam[tEinnahmenFanartikel] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tEinnahmenFanartikel], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisMausmatten]));
        }

        // Tiers for tPreisPoster: below 4 sells 800 plus a 0 to 74 draw, 4 sells 750, 5 sells 500,
        // 6 sells 200. Above 6 sells a flat 50, so posters always sell at least 50 while stock
        // lasts.
        if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", myTeam[tPoster], 0)))
        {
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", myTeam[tPreisPoster], 4))) amount = (800 + (Random.Range(0, 75) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisPoster], 4)) amount = (750 + (Random.Range(0, 50) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisPoster], 5)) amount = (500 + (Random.Range(0, 25) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisPoster], 6)) amount = (200 + (Random.Range(0, 5) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", myTeam[tPreisPoster], 6))) amount = (50 + (Random.Range(0, 1) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", amount, myTeam[tPoster]))) amount = RuntimeServices.UnboxInt32(myTeam[tPoster]);
            sold = (int)(amount);
            myTeam[tPoster] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", myTeam[tPoster], sold);
            myTeam[tVerkaufPoster] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tVerkaufPoster], sold);
            myTeam[tUmsatzPoster] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tUmsatzPoster], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisPoster]));
            myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tGeld], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisPoster]));
            myTeam[tEinnahmenFanartikel] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tEinnahmenFanartikel], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisPoster]));
        }

        // Tiers for tPreisRegenschirme: below 8 sells 100 plus a 0 to 10 draw, 8 sells 80, 9 sells
        // 50, 10 sells 30, and above 10 a flat 5.
        if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", myTeam[tRegenschirme], 0)))
        {
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", myTeam[tPreisRegenschirme], 8))) amount = (100 + (Random.Range(0, 11) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisRegenschirme], 8)) amount = (80 + (Random.Range(0, 8) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisRegenschirme], 9)) amount = (50 + (Random.Range(0, 4) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisRegenschirme], 10)) amount = (30 + (Random.Range(0, 5) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", myTeam[tPreisRegenschirme], 10))) amount = (5 + (Random.Range(0, 1) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", amount, myTeam[tRegenschirme]))) amount = RuntimeServices.UnboxInt32(myTeam[tRegenschirme]);
            sold = (int)(amount);
            myTeam[tRegenschirme] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", myTeam[tRegenschirme], sold);
            myTeam[tVerkaufRegenschirme] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tVerkaufRegenschirme], sold);
            myTeam[tUmsatzRegenschirme] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tUmsatzRegenschirme], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisRegenschirme]));
            myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tGeld], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisRegenschirme]));
            myTeam[tEinnahmenFanartikel] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tEinnahmenFanartikel], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisRegenschirme]));
        }

        // Tiers for tPreisSchals: below 8 sells 300, 8 sells 200, 9 sells 100, 10 sells 50, and
        // above 10 a flat 5.
        if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", myTeam[tSchals], 0)))
        {
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", myTeam[tPreisSchals], 8))) amount = (300 + (Random.Range(0, 30) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisSchals], 8)) amount = (200 + (Random.Range(0, 29) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisSchals], 9)) amount = (100 + (Random.Range(0, 15) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisSchals], 10)) amount = (50 + (Random.Range(0, 5) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", myTeam[tPreisSchals], 10))) amount = (5 + (Random.Range(0, 1) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", amount, myTeam[tSchals]))) amount = RuntimeServices.UnboxInt32(myTeam[tSchals]);
            sold = (int)(amount);
            myTeam[tSchals] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", myTeam[tSchals], sold);
            myTeam[tVerkaufSchals] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tVerkaufSchals], sold);
            myTeam[tUmsatzSchals] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tUmsatzSchals], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisSchals]));
            myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tGeld], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisSchals]));
            myTeam[tEinnahmenFanartikel] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tEinnahmenFanartikel], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisSchals]));
        }

        // Tiers for tPreisSocken: below 5 sells 300 plus a 0 to 30 draw, 5 sells 200, 6 sells 100,
        // 7 sells 50, and above 7 a flat 5.
        if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", myTeam[tSocken], 0)))
        {
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", myTeam[tPreisSocken], 5))) amount = (300 + (Random.Range(0, 31) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisSocken], 5)) amount = (200 + (Random.Range(0, 23) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisSocken], 6)) amount = (100 + (Random.Range(0, 12) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisSocken], 7)) amount = (50 + (Random.Range(0, 5) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", myTeam[tPreisSocken], 7))) amount = (5 + (Random.Range(0, 1) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", amount, myTeam[tSocken]))) amount = RuntimeServices.UnboxInt32(myTeam[tSocken]);
            sold = (int)(amount);
            myTeam[tSocken] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", myTeam[tSocken], sold);
            myTeam[tVerkaufSocken] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tVerkaufSocken], sold);
            myTeam[tUmsatzSocken] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tUmsatzSocken], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisSocken]));
            myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tGeld], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisSocken]));
            myTeam[tEinnahmenFanartikel] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tEinnahmenFanartikel], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisSocken]));
        }

        // Tiers for tPreisSparschweine: below 9 sells 150, 9 sells 110, 10 sells 50, 11 sells 30,
        // and above 11 a flat 5.
        if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", myTeam[tSparschweine], 0)))
        {
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", myTeam[tPreisSparschweine], 9))) amount = (150 + (Random.Range(0, 15) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisSparschweine], 9)) amount = (110 + (Random.Range(0, 11) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisSparschweine], 10)) amount = (50 + (Random.Range(0, 5) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisSparschweine], 11)) amount = (30 + (Random.Range(0, 5) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", myTeam[tPreisSparschweine], 11))) amount = (5 + (Random.Range(0, 1) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", amount, myTeam[tSparschweine]))) amount = RuntimeServices.UnboxInt32(myTeam[tSparschweine]);
            sold = (int)(amount);
            myTeam[tSparschweine] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", myTeam[tSparschweine], sold);
            myTeam[tVerkaufSparschweine] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tVerkaufSparschweine], sold);
            myTeam[tUmsatzSparschweine] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tUmsatzSparschweine], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisSparschweine]));
            myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tGeld], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisSparschweine]));
            myTeam[tEinnahmenFanartikel] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tEinnahmenFanartikel], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisSparschweine]));
        }

        // Tiers for tPreisSpielzeugautos sit highest of all the articles: below 20 sells 150, 20
        // sells 110, 21 sells 50, 22 sells 30, and above 22 a flat 5.
        if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", myTeam[tSpielzeugautos], 0)))
        {
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", myTeam[tPreisSpielzeugautos], 20))) amount = (150 + (Random.Range(0, 16) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisSpielzeugautos], 20)) amount = (110 + (Random.Range(0, 11) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisSpielzeugautos], 21)) amount = (50 + (Random.Range(0, 5) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisSpielzeugautos], 22)) amount = (30 + (Random.Range(0, 5) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", myTeam[tPreisSpielzeugautos], 22))) amount = (5 + (Random.Range(0, 1) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", amount, myTeam[tSpielzeugautos]))) amount = RuntimeServices.UnboxInt32(myTeam[tSpielzeugautos]);
            sold = (int)(amount);
            myTeam[tSpielzeugautos] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", myTeam[tSpielzeugautos], sold);
            myTeam[tVerkaufSpielzeugautos] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tVerkaufSpielzeugautos], sold);
            myTeam[tUmsatzSpielzeugautos] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tUmsatzSpielzeugautos], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisSpielzeugautos]));
            myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tGeld], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisSpielzeugautos]));
            myTeam[tEinnahmenFanartikel] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tEinnahmenFanartikel], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisSpielzeugautos]));
        }

        // Tiers for tPreisTShirts: below 12 sells 400 plus a 0 to 44 draw, 12 sells 300, 13 sells
        // 220, 14 sells 100, and above 14 a flat 15.
        if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", myTeam[tTShirts], 0)))
        {
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", myTeam[tPreisTShirts], 12))) amount = (400 + (Random.Range(0, 45) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisTShirts], 12)) amount = (300 + (Random.Range(0, 34) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisTShirts], 13)) amount = (220 + (Random.Range(0, 22) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisTShirts], 14)) amount = (100 + (Random.Range(0, 5) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", myTeam[tPreisTShirts], 14))) amount = (15 + (Random.Range(0, 1) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", amount, myTeam[tTShirts]))) amount = RuntimeServices.UnboxInt32(myTeam[tTShirts]);
            sold = (int)(amount);
            myTeam[tTShirts] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", myTeam[tTShirts], sold);
            myTeam[tVerkaufTShirts] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tVerkaufTShirts], sold);
            myTeam[tUmsatzTShirts] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tUmsatzTShirts], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisTShirts]));
            myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tGeld], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisTShirts]));
            myTeam[tEinnahmenFanartikel] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tEinnahmenFanartikel], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisTShirts]));
        }

        // Tiers for tPreisWimpel: below 3 sells 400, 3 sells 300, 4 sells 220, 5 sells 100, and
        // above 5 a flat 15.
        if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", myTeam[tWimpel], 0)))
        {
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", myTeam[tPreisWimpel], 3))) amount = (400 + (Random.Range(0, 41) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisWimpel], 3)) amount = (300 + (Random.Range(0, 31) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisWimpel], 4)) amount = (220 + (Random.Range(0, 25) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.EqualityOperator(myTeam[tPreisWimpel], 5)) amount = (100 + (Random.Range(0, 5) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", myTeam[tPreisWimpel], 5))) amount = (15 + (Random.Range(0, 1) * (fanclubs * fanFactor / 100)));
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", amount, myTeam[tWimpel]))) amount = RuntimeServices.UnboxInt32(myTeam[tWimpel]);
            sold = (int)(amount);
            myTeam[tWimpel] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", myTeam[tWimpel], sold);
            myTeam[tVerkaufWimpel] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tVerkaufWimpel], sold);
            myTeam[tUmsatzWimpel] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tUmsatzWimpel], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisWimpel]));
            myTeam[tGeld] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tGeld], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisWimpel]));
            myTeam[tEinnahmenFanartikel] = RuntimeServices.InvokeBinaryOperator("op_Addition", myTeam[tEinnahmenFanartikel], RuntimeServices.InvokeBinaryOperator("op_Multiply", sold, myTeam[tPreisWimpel]));
        }

        // playerAlter rises once when aktTag equals playerGeburtstag, and a textD[463] to
        // textD[465] email is sent.
        if ((playerGeburtstag == aktTag))
        {
            playerAlter++;
            AddEmail(textScript_.textD[463], textScript_.textD[464], (GetDatum(aktTag, true) + (" " + aktJahr.ToString())), textScript_.textD[465]);
        }

        // An aktForschung of -1 means no active entry. Otherwise, the tLeistungDesigner slot is
        // taken from that entry's remaining forschung each day.
        if ((aktForschung > -1))
        {
            forschung[aktForschung] = (forschung[aktForschung] - RuntimeServices.UnboxInt32(myTeam[tLeistungDesigner]));
            // For example, 120 remaining with a tLeistungDesigner value of 50 leaves 70, then 20,
            // and then -30, which completes on the third day and is stored as 0.
            if ((forschung[aktForschung] <= 0))
            {
                forschung[aktForschung] = 0;
                // Clearing aktForschung stops further deductions until something else picks a new
                // entry. punkteForschung grows by 10 per completion.
                aktForschung = -1;
                punkteForschung = (punkteForschung + 10);
                AddEmail(textScript_.textD[467], textScript_.textD[468], (GetDatum(aktTag, true) + (" " + aktJahr.ToString())), textScript_.textD[469]);
            }

        }

        // The tLeistungMechaniker slot is the day's capacity, spent on produktion rows with open
        // Need in the order GetDatabase returns them.
        int capacity = RuntimeServices.UnboxInt32(myTeam[tLeistungMechaniker]);
        rows = dbScript_.GetDatabase("produktion", "WHERE Need > 0");
        int index = 0;
        int need = 0;
        string whereId = string.Empty;
        // Steps through the flat array one row at a time, prSize slots apart.
        while ((index < rows.length))
        {
            // The row keeps whatever capacity cannot cover, never below 0. For example, with
            // capacity 50 and Needs of 30 and 40, the first row drops to 0 with 20 left, and the
            // second drops to 20 with capacity at -20.
            need = (System.Convert.ToInt32(rows[(index + prNeed)]) - capacity);
            if ((need < 0)) need = 0;
            // Capacity is reduced by the row's full Need even when only part of it was covered; it
            // goes negative only at the row that used up the rest.
            capacity = (capacity - System.Convert.ToInt32(rows[(index + prNeed)]));
            dbScript_.OpenDatabase("produktion");
            whereId = (" WHERE ID =" + rows[(index + prID)]);
            dbScript_.UpdateDB("produktion", ("Need = " + need + whereId));
            dbScript_.CloseDatabase();
            // Stops once capacity is used up, so later rows keep their Need unchanged. With a
            // starting capacity of 0, only the first row is rewritten, with its Need unchanged.
            if ((capacity <= 0)) break;
            index += prSize;
        }

        // A float counter over sponsor slots 0 to 29, so the divisor below is computed in floating
        // point.
        float sponsor = 0;
        for (sponsor = 0; (sponsor < 30); sponsor = (sponsor + 1))
        {
            if (((sponsorPflege[(int)sponsor] > 0) && (sponsorInteresse[(int)sponsor] < 100)))
            {
                // Interest gains sponsorPflege / (35 - sponsor), so slot 0 divides by 35 and slot
                // 29 by 6; for example, a sponsorPflege of 70 adds 2 in slot 0 and about 11.7 in
                // slot 29.
                float gain = (sponsorPflege[(int)sponsor] / (35 - sponsor));
                sponsorInteresse[(int)sponsor] = (sponsorInteresse[(int)sponsor] + gain);
                // Only a gain that overshoots 100 is cut back to 100 and sends the textD[470]
                // email; landing exactly on 100 sends none. Either way the < 100 guard above stops
                // further gains.
                if ((sponsorInteresse[(int)sponsor] > 100))
                {
                    sponsorInteresse[(int)sponsor] = 100;
                    AddEmail(textScript_.textD[470], textScript_.textD[471], (GetDatum(aktTag, true) + (" " + aktJahr.ToString())), textScript_.textD[472]);
                }

            }

            if ((sponsorBonus[(int)sponsor] > 0))
            {
                // sponsorBonus decays by 5 to 29 per day and stops at 0. For example, 20 minus a
                // draw of 25 gives -5, which is stored as 0.
                sponsorBonus[(int)sponsor] = (sponsorBonus[(int)sponsor] - Random.Range(5, 30));
                if ((sponsorBonus[(int)sponsor] < 0)) sponsorBonus[(int)sponsor] = 0;
            }

        }

        // The tLeistungFanbetreuer slot counts fanclubNeed down. At 0 or below, one fanclub is
        // added and the counter restarts at exactly 100, so any overshoot is dropped.
        fanclubNeed = (fanclubNeed - RuntimeServices.UnboxInt32(myTeam[tLeistungFanbetreuer]));
        if ((fanclubNeed <= 0))
        {
            fanclubs++;
            fanclubNeed = 100;
            AddEmail(textScript_.textD[473], textScript_.textD[474], (GetDatum(aktTag, true) + (" " + aktJahr.ToString())), textScript_.textD[475]);
        }

        index = 0;
        // Eight building slots. A progress of 0 means not started, values from 1 to
        // GetGebaeudeBauzeit(index) count days, and GetGebaeudeBauzeit(index) + 1 marks done.
        for (; (index < 8); index++)
        {
            // Finished slots are skipped by the != test, so their completion email goes out only
            // once.
            if (((gebaeudeFortschritt[index] > 0) && (gebaeudeFortschritt[index] != (tgS_.GetGebaeudeBauzeit(index) + 1))))
            {
                gebaeudeFortschritt[index] = (gebaeudeFortschritt[index] + 1);
                // For example, with a Bauzeit of 10, progress started at 1 reaches 11 after ten
                // calls; it is then held at 11 and the textD[476] email is sent.
                if ((gebaeudeFortschritt[index] >= (tgS_.GetGebaeudeBauzeit(index) + 1)))
                {
                    gebaeudeFortschritt[index] = (tgS_.GetGebaeudeBauzeit(index) + 1);
                    AddEmail(textScript_.textD[476], textScript_.textD[477], (GetDatum(aktTag, true) + (" " + aktJahr.ToString())), textScript_.textD[478]);
                }

            }

        }

        int value = 0;
        // This snapshot is taken after today's inserts and deletions above, so drivers created
        // today are included and removed ones are not.
        rows = dbScript_.GetDatabase("driver", "WHERE ID > 0");
        // One open connection covers every driver write in the loop, up to the CloseDatabase after
        // it.
        dbScript_.OpenDatabase("driver");
        // Collects one name per finished training value. A driver finishing several values on the
        // same day is listed once per value.
        string finished = string.Empty;
        index = 0;
        float talent = 0;
        while ((index < rows.length))
        {
            whereId = (" WHERE ID =" + rows[(index + fID)]);
            // Ages the driver from the snapshot's Age value, written per row by ID, unlike the
            // single SQL statement for staff.
            if ((System.Convert.ToInt32(rows[(index + fGeburtstag)]) == aktTag))
            {
                value = (System.Convert.ToInt32(rows[(index + fAge)]) + 1);
                dbScript_.UpdateDB("driver", ("Age = " + value.ToString() + whereId));
            }

            // All training countdowns pause on days when IsTodayARaceOnlyCheck returns true;
            // birthdays still apply.
            if ((!(IsTodayARaceOnlyCheck())))
            {
                // Each trait column is a countdown reduced by its training column. The block runs
                // only while both are above zero, so a trait already at 0 is neither reduced nor
                // reported again.
                if (((System.Convert.ToSingle(rows[(index + fTrainingKurvenfahrt)]) > 0) && (System.Convert.ToSingle(rows[(index + fKurvenfahrt)]) > 0)))
                {
                    // For example, a Kurvenfahrt of 12 with training 5 becomes 7, then 2, then 0
                    // with a report on the third day.
                    value = (System.Convert.ToInt32(rows[(index + fKurvenfahrt)]) - System.Convert.ToInt32(rows[(index + fTrainingKurvenfahrt)]));
                    if ((value <= 0))
                    {
                        value = 0;
                        finished = (finished + (rows[(index + fVorname)] + (" " + (rows[(index + fName)] + " , "))));
                    }

                    dbScript_.UpdateDB("driver", ("Kurvenfahrt = " + value.ToString() + whereId));
                }

                // Starter follows the same countdown and report rule as Kurvenfahrt.
                if (((System.Convert.ToSingle(rows[(index + fTrainingStarter)]) > 0) && (System.Convert.ToSingle(rows[(index + fStarter)]) > 0)))
                {
                    value = (System.Convert.ToInt32(rows[(index + fStarter)]) - System.Convert.ToInt32(rows[(index + fTrainingStarter)]));
                    if ((value <= 0))
                    {
                        value = 0;
                        finished = (finished + (rows[(index + fVorname)] + (" " + (rows[(index + fName)] + " , "))));
                    }

                    dbScript_.UpdateDB("driver", ("Starter = " + value.ToString() + whereId));
                }

                // Vorsichtig follows the same rule.
                if (((System.Convert.ToSingle(rows[(index + fTrainingVorsichtig)]) > 0) && (System.Convert.ToSingle(rows[(index + fVorsichtig)]) > 0)))
                {
                    value = (System.Convert.ToInt32(rows[(index + fVorsichtig)]) - System.Convert.ToInt32(rows[(index + fTrainingVorsichtig)]));
                    if ((value <= 0))
                    {
                        value = 0;
                        finished = (finished + (rows[(index + fVorname)] + (" " + (rows[(index + fName)] + " , "))));
                    }

                    dbScript_.UpdateDB("driver", ("Vorsichtig = " + value.ToString() + whereId));
                }

                if (((System.Convert.ToSingle(rows[(index + fTrainingUeberholexperte)]) > 0) && (System.Convert.ToSingle(rows[(index + fUeberholexperte)]) > 0)))
                {
                    value = (System.Convert.ToInt32(rows[(index + fUeberholexperte)]) - System.Convert.ToInt32(rows[(index + fTrainingUeberholexperte)]));
                    if ((value <= 0))
                    {
                        value = 0;
                        finished = (finished + (rows[(index + fVorname)] + (" " + (rows[(index + fName)] + " , "))));
                    }

                    dbScript_.UpdateDB("driver", ("Ueberholexperte = " + value.ToString() + whereId));
                }

                // Blocker follows the same rule, as do all remaining trait columns down to
                // Teamduellant.
                if (((System.Convert.ToSingle(rows[(index + fTrainingBlocker)]) > 0) && (System.Convert.ToSingle(rows[(index + fBlocker)]) > 0)))
                {
                    value = (System.Convert.ToInt32(rows[(index + fBlocker)]) - System.Convert.ToInt32(rows[(index + fTrainingBlocker)]));
                    if ((value <= 0))
                    {
                        value = 0;
                        finished = (finished + (rows[(index + fVorname)] + (" " + (rows[(index + fName)] + " , "))));
                    }

                    dbScript_.UpdateDB("driver", ("Blocker = " + value.ToString() + whereId));
                }

                if (((System.Convert.ToSingle(rows[(index + fTrainingRegenfahrer)]) > 0) && (System.Convert.ToSingle(rows[(index + fRegenfahrer)]) > 0)))
                {
                    value = (System.Convert.ToInt32(rows[(index + fRegenfahrer)]) - System.Convert.ToInt32(rows[(index + fTrainingRegenfahrer)]));
                    if ((value <= 0))
                    {
                        value = 0;
                        finished = (finished + (rows[(index + fVorname)] + (" " + (rows[(index + fName)] + " , "))));
                    }

                    dbScript_.UpdateDB("driver", ("Regenfahrer = " + value.ToString() + whereId));
                }

                if (((System.Convert.ToSingle(rows[(index + fTrainingTeamgeist)]) > 0) && (System.Convert.ToSingle(rows[(index + fTeamgeist)]) > 0)))
                {
                    value = (System.Convert.ToInt32(rows[(index + fTeamgeist)]) - System.Convert.ToInt32(rows[(index + fTrainingTeamgeist)]));
                    if ((value <= 0))
                    {
                        value = 0;
                        finished = (finished + (rows[(index + fVorname)] + (" " + (rows[(index + fName)] + " , "))));
                    }

                    dbScript_.UpdateDB("driver", ("Teamgeist = " + value.ToString() + whereId));
                }

                if (((System.Convert.ToSingle(rows[(index + fTrainingReifenschonend)]) > 0) && (System.Convert.ToSingle(rows[(index + fReifenschonend)]) > 0)))
                {
                    value = (System.Convert.ToInt32(rows[(index + fReifenschonend)]) - System.Convert.ToInt32(rows[(index + fTrainingReifenschonend)]));
                    if ((value <= 0))
                    {
                        value = 0;
                        finished = (finished + (rows[(index + fVorname)] + (" " + (rows[(index + fName)] + " , "))));
                    }

                    dbScript_.UpdateDB("driver", ("Reifenschonend = " + value.ToString() + whereId));
                }

                if (((System.Convert.ToSingle(rows[(index + fTrainingSpritsparend)]) > 0) && (System.Convert.ToSingle(rows[(index + fSpritsparend)]) > 0)))
                {
                    value = (System.Convert.ToInt32(rows[(index + fSpritsparend)]) - System.Convert.ToInt32(rows[(index + fTrainingSpritsparend)]));
                    if ((value <= 0))
                    {
                        value = 0;
                        finished = (finished + (rows[(index + fVorname)] + (" " + (rows[(index + fName)] + " , "))));
                    }

                    dbScript_.UpdateDB("driver", ("Spritsparend = " + value.ToString() + whereId));
                }

                if (((System.Convert.ToSingle(rows[(index + fTrainingQualifikationsexperte)]) > 0) && (System.Convert.ToSingle(rows[(index + fQualifikationsexperte)]) > 0)))
                {
                    value = (System.Convert.ToInt32(rows[(index + fQualifikationsexperte)]) - System.Convert.ToInt32(rows[(index + fTrainingQualifikationsexperte)]));
                    if ((value <= 0))
                    {
                        value = 0;
                        finished = (finished + (rows[(index + fVorname)] + (" " + (rows[(index + fName)] + " , "))));
                    }

                    dbScript_.UpdateDB("driver", ("Qualifikationsexperte = " + value.ToString() + whereId));
                }

                // Sponsormagnet follows the same rule.
                if (((System.Convert.ToSingle(rows[(index + fTrainingSponsormagnet)]) > 0) && (System.Convert.ToSingle(rows[(index + fSponsormagnet)]) > 0)))
                {
                    value = (System.Convert.ToInt32(rows[(index + fSponsormagnet)]) - System.Convert.ToInt32(rows[(index + fTrainingSponsormagnet)]));
                    if ((value <= 0))
                    {
                        value = 0;
                        finished = (finished + (rows[(index + fVorname)] + (" " + (rows[(index + fName)] + " , "))));
                    }

                    dbScript_.UpdateDB("driver", ("Sponsormagnet = " + value.ToString() + whereId));
                }

                if (((System.Convert.ToSingle(rows[(index + fTrainingFanliebling)]) > 0) && (System.Convert.ToSingle(rows[(index + fFanliebling)]) > 0)))
                {
                    value = (System.Convert.ToInt32(rows[(index + fFanliebling)]) - System.Convert.ToInt32(rows[(index + fTrainingFanliebling)]));
                    if ((value <= 0))
                    {
                        value = 0;
                        finished = (finished + (rows[(index + fVorname)] + (" " + (rows[(index + fName)] + " , "))));
                    }

                    dbScript_.UpdateDB("driver", ("Fanliebling = " + value.ToString() + whereId));
                }

                if (((System.Convert.ToSingle(rows[(index + fTrainingSiegeswillen)]) > 0) && (System.Convert.ToSingle(rows[(index + fSiegeswillen)]) > 0)))
                {
                    value = (System.Convert.ToInt32(rows[(index + fSiegeswillen)]) - System.Convert.ToInt32(rows[(index + fTrainingSiegeswillen)]));
                    if ((value <= 0))
                    {
                        value = 0;
                        finished = (finished + (rows[(index + fVorname)] + (" " + (rows[(index + fName)] + " , "))));
                    }

                    dbScript_.UpdateDB("driver", ("Siegeswillen = " + value.ToString() + whereId));
                }

                if (((System.Convert.ToSingle(rows[(index + fTrainingEgoist)]) > 0) && (System.Convert.ToSingle(rows[(index + fEgoist)]) > 0)))
                {
                    value = (System.Convert.ToInt32(rows[(index + fEgoist)]) - System.Convert.ToInt32(rows[(index + fTrainingEgoist)]));
                    if ((value <= 0))
                    {
                        value = 0;
                        finished = (finished + (rows[(index + fVorname)] + (" " + (rows[(index + fName)] + " , "))));
                    }

                    dbScript_.UpdateDB("driver", ("Egoist = " + value.ToString() + whereId));
                }

                if (((System.Convert.ToSingle(rows[(index + fTrainingReifenliebhaber)]) > 0) && (System.Convert.ToSingle(rows[(index + fReifenliebhaber)]) > 0)))
                {
                    value = (System.Convert.ToInt32(rows[(index + fReifenliebhaber)]) - System.Convert.ToInt32(rows[(index + fTrainingReifenliebhaber)]));
                    if ((value <= 0))
                    {
                        value = 0;
                        finished = (finished + (rows[(index + fVorname)] + (" " + (rows[(index + fName)] + " , "))));
                    }

                    dbScript_.UpdateDB("driver", ("Reifenliebhaber = " + value.ToString() + whereId));
                }

                // Teamduellant is the last trait column under the shared rule.
                if (((System.Convert.ToSingle(rows[(index + fTrainingTeamduellant)]) > 0) && (System.Convert.ToSingle(rows[(index + fTeamduellant)]) > 0)))
                {
                    value = (System.Convert.ToInt32(rows[(index + fTeamduellant)]) - System.Convert.ToInt32(rows[(index + fTrainingTeamduellant)]));
                    if ((value <= 0))
                    {
                        value = 0;
                        finished = (finished + (rows[(index + fVorname)] + (" " + (rows[(index + fName)] + " , "))));
                    }

                    dbScript_.UpdateDB("driver", ("Teamduellant = " + value.ToString() + whereId));
                }

                // TalentFortschritt differs from the trait columns: only the training column is
                // checked. The progress counter therefore runs every day while TrainingTalent is
                // above zero and restarts on completion.
                if ((System.Convert.ToSingle(rows[(index + fTrainingTalent)]) > 0))
                {
                    // For example, a TalentFortschritt of 100 with TrainingTalent 10 reaches 0 on
                    // the tenth day.
                    value = (System.Convert.ToInt32(rows[(index + fTalentFortschritt)]) - System.Convert.ToInt32(rows[(index + fTrainingTalent)]));
                    if ((value <= 0))
                    {
                        value = 0;
                        finished = (finished + (rows[(index + fVorname)] + (" " + (rows[(index + fName)] + " , "))));
                    }

                    // The counter is first written as 0. On completion the next two updates
                    // overwrite Talent and reset the counter, so the row never stays at 0.
                    dbScript_.UpdateDB("driver", ("TalentFortschritt = " + value.ToString() + whereId));
                    if ((value <= 0))
                    {
                        // Each completion adds 0.1 to Talent; for example, 42.3 becomes 42.4.
                        talent = (System.Convert.ToSingle(rows[(index + fTalent)], System.Globalization.CultureInfo.InvariantCulture) + 0.1f);
                        // talent is read and written with the invariant culture, so the SQL text
                        // always holds a decimal point.
                        dbScript_.UpdateDB("driver", ("Talent = " + talent.ToString(System.Globalization.CultureInfo.InvariantCulture) + whereId));
                        // Restarts the cycle at 100, so a driver keeps gaining 0.1 Talent each
                        // time the counter runs out.
                        dbScript_.UpdateDB("driver", ("TalentFortschritt = 100" + whereId));
                    }

                }

            }

            // Moves to the next driver row, fSize slots on.
            index += fSize;
        }

        dbScript_.CloseDatabase();
        // All finished names go out in one email, after textD[684], each followed by " , ".
        if ((finished.Length > 0)) AddEmail(textScript_.textD[682], textScript_.textD[683], (GetDatum(aktTag, true) + (" " + aktJahr.ToString())), (textScript_.textD[684] + (" " + finished)));
        // AI teams are the teams rows with Spieler = 0. Each one gets its own 1-in-30 daily chance
        // to sign a driver for the next season.
        rows = dbScript_.GetDatabase("teams", "WHERE ID > 0 AND Spieler = 0");
        index = 0;
        UnityScript.Lang.Array drivers;
        for (; (index < rows.length); index += tSize)
        {
            if ((Random.Range(0, 30) == 1))
            {
                drivers = dbScript_.GetDatabase("driver", ("WHERE ID > 0 AND AktTeam_next = '" + System.Convert.ToString(rows[(index + tName)]).Replace("'", "''") + "'"));
                // Teams with three or more drivers already holding their name in AktTeam_next are
                // skipped.
                count = (drivers.length / fSize);
                if ((count < 3))
                {
                    id = -1;
                    // The pool is read again for each team, so a driver taken by one team leaves
                    // it for later teams in the same call. Candidates need an empty AktTeam_next,
                    // Nachwuchs 0, Age above 17, Talent above 0, and Vertragsende no later than
                    // aktJahr.
                    drivers = dbScript_.GetDatabase("driver", ("WHERE ID > 0 AND AktTeam_next = '' AND Nachwuchs = 0 AND Age > 17 AND Talent > 0 AND Vertragsende <= " + aktJahr.ToString()));
                    value = 0;
                    // Each candidate overwrites id with a 1-in-30 chance, so the last hit in row
                    // order wins. With 60 candidates, about 13 percent of passes pick nobody and
                    // id stays -1.
                    for (; (value < drivers.length); value += fSize)
                    {
                        if ((Random.Range(0, 30) == 1)) id = System.Convert.ToInt32(drivers[(value + fID)]);
                    }

                    if ((id > -1))
                    {
                        dbScript_.OpenDatabase("driver");
                        where = (" WHERE ID = " + id.ToString());
                        dbScript_.UpdateDB("driver", ("AktTeam_next = '" + System.Convert.ToString(rows[(index + tName)]).Replace("'", "''") + "'" + where));
                        // The next contract ends one or two years after aktJahr, since
                        // Random.Range(1, 3) yields 1 or 2.
                        dbScript_.UpdateDB("driver", ("Vertragsende_next = " + (aktJahr + Random.Range(1, 3)).ToString() + where));
                        // The database computes this from the driver's current Gehalt column; for
                        // example, 120000 becomes 150000.
                        dbScript_.UpdateDB("driver", ("Gehalt_next = Gehalt+30000" + where));
                        // Both bonus columns for the next contract start at 0.
                        dbScript_.UpdateDB("driver", ("WMPraemie_next = 0" + where));
                        dbScript_.UpdateDB("driver", ("Siegpraemie_next = 0" + where));
                        dbScript_.CloseDatabase();
                    }

                }

            }

        }

        // These run after all the daily changes above. CalcPersonalLeistung comes after the
        // research, production and fanclub steps have already read the tLeistung slots, so any
        // change it makes to them applies from the next call on.
        CalcPersonalLeistung();
        CheckUngeleseneEmails();
        CalcNextRace();
        // Day 365 closes the season after its own daily pass has finished.
        if ((aktTag == 365))
        {
            InitNewSaison();
            // The nested call runs a full daily pass for the state InitNewSaison leaves behind. It
            // depends on InitNewSaison moving aktTag off 365, or it would reach this branch again.
            CalcDay();
            // Set after the nested pass, so this value replaces any messageBox value set during
            // that pass.
            messageBox = "MB_NeueSaison";
            // punkteSaisons grows by 10 for each completed season.
            punkteSaisons = (punkteSaisons + 10);
        }

    }

}
