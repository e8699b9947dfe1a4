/*
 * Season and standings logic for the game interface, working on the flat arrays that dbScript_
 * returns, where each record takes fSize, tSize, pSize or eSize consecutive slots and fields are
 * read at fixed offsets such as fID or tName. FahrerWMStand and TeamWMStand cache the
 * points-ordered tables that GetFahrerWMPos and GetTeamWMPos scan. CalcPersonalLeistung sums staff
 * talent and finished-building bonuses into myTeam and saves it. InitNewSaison rolls the game into
 * a new year: it shuffles the calendar, resets points, applies contract changes and fills
 * computer-run teams. It ends by rebuilding both standings and calling MyTeam, so the cached
 * tables match the updated database.
 */
using Boo.Lang.Runtime;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityScript.Lang;

public partial class interfaceScript : MonoBehaviour
{
    public virtual void FahrerWMStand()
    {
        // Clear empties the old array object itself, so any other reference still holding it sees
        // it empty; the field then points to a new array. The query keeps only class-1 drivers
        // over 17, sorted by points descending, so array order is the standings order that
        // GetFahrerWMPos relies on.
        fahrerWMStand.Clear();
        fahrerWMStand = dbScript_.GetDatabase("driver", "WHERE Age > 17 AND KLASSE = 1 ORDER BY AktPunkte DESC");
    }

    public virtual void TeamWMStand()
    {
        // Same pattern as the driver table, with no filter: every team is ranked by current
        // points, highest first.
        teamWMStand.Clear();
        teamWMStand = dbScript_.GetDatabase("teams", "ORDER BY AktPunkte DESC");
    }

    public virtual string GetKlasse(int klasse)
    {
        // Maps class 0 to text 610 and classes 1 to 10 to texts 600 to 609 in order, so class 4
        // returns textD[603]; any other value returns null, which callers must handle.
        if (klasse == 0)
        {
            return textScript_.textD[610];
        }
        if (klasse == 1)
        {
            return textScript_.textD[600];
        }
        if (klasse == 2)
        {
            return textScript_.textD[601];
        }
        if (klasse == 3)
        {
            return textScript_.textD[602];
        }
        if (klasse == 4)
        {
            return textScript_.textD[603];
        }
        if (klasse == 5)
        {
            return textScript_.textD[604];
        }
        if (klasse == 6)
        {
            return textScript_.textD[605];
        }
        if (klasse == 7)
        {
            return textScript_.textD[606];
        }
        if (klasse == 8)
        {
            return textScript_.textD[607];
        }
        if (klasse == 9)
        {
            return textScript_.textD[608];
        }
        if (klasse != 10)
        {
            return null;
        }
        return textScript_.textD[609];
    }

    public virtual int GetFahrerWMPos(int ID)
    {
        // pos counts records, not array slots, so the result is 1-based: the leader is 1 and 0
        // means the ID is not in the cached standings. With fSize 30 and the match at slot 60 plus
        // fID, the loop returns 3.
        int pos = 0;
        int i = 0;
        while (i < fahrerWMStand.length)
        {
            pos++;
            // The dynamic equality compares the boxed database value with the int ID, so the
            // stored ID must hold the same numeric value; no string-to-number parsing happens
            // here.
            if (RuntimeServices.EqualityOperator(fahrerWMStand[i + fID], ID))
            {
                return pos;
            }
            i += fSize;
        }
        return 0;
    }

    public virtual int GetTeamWMPos(int ID)
    {
        // Same scan as GetFahrerWMPos over teamWMStand with tSize and tID; it is only correct
        // after TeamWMStand has been run for the current points.
        int pos = 0;
        int i = 0;
        while (i < teamWMStand.length)
        {
            pos++;
            if (RuntimeServices.EqualityOperator(teamWMStand[i + tID], ID))
            {
                return pos;
            }
            i += tSize;
        }
        return 0;
    }

    public virtual void CalcPersonalLeistung()
    {
        int designer = 0;
        int mechaniker = 0;
        int marketing = 0;
        int trainer = 0;
        int renningenieur = 0;
        int fanbetreuer = 0;
        int boxencrew = 0;
        // Loads every employee whose AktTeam equals the player team name, passing the name through
        // SqlText so quotes in it cannot end the SQL literal.
        UnityScript.Lang.Array database = dbScript_.GetDatabase("mitarbeiter", "WHERE AktTeam = '" + SqlText(myTeam[tName]) + "'");
        int i = 0;
        while (i < database.length)
        {
            // Job codes 1 to 7 each feed one total; a row with any other code is skipped and adds
            // nothing.
            object job = database[i + pJob];
            if (RuntimeServices.EqualityOperator(job, 1))
            {
                // The talent field is added through the runtime operator and unboxed to int, so it
                // must hold a number. Example: two designers with talent 40 and 55 give designer =
                // 95.
                designer = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", designer, database[i + pTalent]));
            }
            else if (RuntimeServices.EqualityOperator(job, 2))
            {
                mechaniker = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", mechaniker, database[i + pTalent]));
            }
            else if (RuntimeServices.EqualityOperator(job, 3))
            {
                marketing = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", marketing, database[i + pTalent]));
            }
            else if (RuntimeServices.EqualityOperator(job, 4))
            {
                trainer = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", trainer, database[i + pTalent]));
            }
            else if (RuntimeServices.EqualityOperator(job, 5))
            {
                renningenieur = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", renningenieur, database[i + pTalent]));
            }
            else if (RuntimeServices.EqualityOperator(job, 6))
            {
                fanbetreuer = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", fanbetreuer, database[i + pTalent]));
            }
            else if (RuntimeServices.EqualityOperator(job, 7))
            {
                boxencrew = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", boxencrew, database[i + pTalent]));
            }
            i += pSize;
        }
        // A building counts only when its progress is exactly its build time plus one; lower
        // values mean still under construction and add nothing. Buildings 0 and 1 feed designers,
        // 2 and 3 trainers, 4 and 5 mechanics, 6 marketing and 7 fan care; race engineers and pit
        // crew get no bonus.
        if (gebaeudeFortschritt[0] == tgS_.GetGebaeudeBauzeit(0) + 1)
        {
            // Continuing the example, a finished building 0 with effect 10 lifts designer from 95
            // to 105 before it is stored.
            designer += tgS_.GetGebaeudeAuswirkung(0);
        }
        if (gebaeudeFortschritt[1] == tgS_.GetGebaeudeBauzeit(1) + 1)
        {
            designer += tgS_.GetGebaeudeAuswirkung(1);
        }
        if (gebaeudeFortschritt[2] == tgS_.GetGebaeudeBauzeit(2) + 1)
        {
            trainer += tgS_.GetGebaeudeAuswirkung(2);
        }
        if (gebaeudeFortschritt[3] == tgS_.GetGebaeudeBauzeit(3) + 1)
        {
            trainer += tgS_.GetGebaeudeAuswirkung(3);
        }
        if (gebaeudeFortschritt[4] == tgS_.GetGebaeudeBauzeit(4) + 1)
        {
            mechaniker += tgS_.GetGebaeudeAuswirkung(4);
        }
        if (gebaeudeFortschritt[5] == tgS_.GetGebaeudeBauzeit(5) + 1)
        {
            mechaniker += tgS_.GetGebaeudeAuswirkung(5);
        }
        if (gebaeudeFortschritt[6] == tgS_.GetGebaeudeBauzeit(6) + 1)
        {
            marketing += tgS_.GetGebaeudeAuswirkung(6);
        }
        if (gebaeudeFortschritt[7] == tgS_.GetGebaeudeBauzeit(7) + 1)
        {
            fanbetreuer += tgS_.GetGebaeudeAuswirkung(7);
        }
        myTeam[tLeistungDesigner] = designer;
        myTeam[tLeistungMechaniker] = mechaniker;
        myTeam[tLeistungMarketing] = marketing;
        myTeam[tLeistungTrainer] = trainer;
        myTeam[tLeistungRenningenieur] = renningenieur;
        myTeam[tLeistungFanbetreuer] = fanbetreuer;
        myTeam[tLeistungBoxencrew] = boxencrew;
        // With no designer strength, current research is set to -1; this check reads the value
        // just written into myTeam.
        if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThanOrEqual", myTeam[tLeistungDesigner], 0)))
        {
            aktForschung = -1;
        }
        // Writes the new strength values to storage; without this call they would live only in the
        // in-memory myTeam array.
        SaveMyTeam();
    }

    public virtual void SetFont(int i)
    {
        // The font is set on the shared skin object, so it affects every later control drawn with
        // guiSkinNull until changed again.
        guiSkinNull.font = fonts[i];
    }

    public virtual int GetY(int y)
    {
        // Flips a coordinate between bottom-origin and top-origin screen space. With a screen
        // height of 768, y = 100 gives 668; a y above the height gives its distance past the edge
        // instead of a negative value.
        return global::UnityEngine.Mathf.Abs(y - global::UnityEngine.Screen.height);
    }

    public virtual void SetColor(Color c)
    {
        // Both the content colour and the overall GUI colour take the same value, and they stay
        // set for every later GUI call until reset.
        GUI.contentColor = c;
        GUI.color = c;
    }

    public virtual Rect StandardRect()
    {
        // A fixed 1024x600 box placed from the screen centre; on a 1280x720 screen its corner is
        // at (140, 70). Sizes do not scale with resolution.
        return new Rect(global::UnityEngine.Screen.width / 2 - 500, global::UnityEngine.Screen.height / 2 - 290, 1024, 600);
    }

    public virtual Rect StandardRect1024x768()
    {
        // Same idea for a 1024x768 box; on a 1280x1024 screen its corner is at (143, 128).
        return new Rect(global::UnityEngine.Screen.width / 2 - 497, global::UnityEngine.Screen.height / 2 - 384, 1024, 768);
    }

    public virtual void Tutorial(string c)
    {
        // tutorialText is updated on every call, even when the message box is busy and no tutorial
        // is shown.
        tutorialText = c;
        // Any pending message box wins; the tutorial is not queued and will appear only if
        // Tutorial is called again with the same text later.
        if (messageBox.Length > 0)
        {
            return;
        }
        bool bekannt = false;
        // Checks all 50 slots; a text already in the list is known and is not shown again.
        for (int i = 0; i < 50; i++)
        {
            if (tutorials[i] == c)
            {
                bekannt = true;
            }
        }
        if (!bekannt)
        {
            for (int i = 0; i < 50; i++)
            {
                // The new text takes the first slot holding string.Empty. If all 50 are taken it
                // is not recorded, but the message box still opens, so it will show on every call.
                if (tutorials[i] == string.Empty)
                {
                    tutorials[i] = c;
                    break;
                }
            }
            messageBox = "MB_Tutorial";
        }
    }

    public virtual void CheckUngeleseneEmails()
    {
        UnityScript.Lang.Array database = dbScript_.GetDatabase("emails", "WHERE Ungelesen = 1");
        if (database.length > 0)
        {
            emailsUngelesen = database.length / eSize;
        }
        else
        {
            emailsUngelesen = 0;
        }
    }

    public virtual void InitNewSaison()
    {
        int i = 0;
        aktTag = 1;
        aktJahr++;
        // Clears all 19 calendar slots to -1 first, because the shuffle below treats -1 as a free
        // slot.
        for (int t = 0; t < 19; t++)
        {
            streckenkalender[t] = -1;
            streckensieger[t] = string.Empty;
        }
        for (int t = 0; t < 19; t++)
        {
            int slot = -1;
            // Draws random slots from 0 to 18 until a free one is found, so it is a random
            // permutation: each track index t lands in exactly one slot. The loop always ends,
            // since 19 tracks fill 19 slots and at least one slot is still free for every t.
            while (slot == -1)
            {
                int zufall = UnityEngine.Random.Range(0, 19);
                if (streckenkalender[zufall] == -1)
                {
                    slot = zufall;
                }
            }
            streckenkalender[slot] = t;
        }
        SetNewRegeln();
        testfahrten = 8;
        dbScript_.OpenDatabase("driver");
        string str = " WHERE ID > 0";
        // Each update is run between OpenDatabase and CloseDatabase on the same table, and reads
        // with GetDatabase happen only after the close.
        dbScript_.UpdateDB("driver", "AktPunkte = 0" + str);
        dbScript_.UpdateDB("driver", "AktSiege = 0" + str);
        dbScript_.CloseDatabase();
        // This snapshot is taken before the per-driver updates below, so both checks in the loop
        // see the values as they were at the start of the new season.
        UnityScript.Lang.Array database = dbScript_.GetDatabase("driver", "WHERE ID > 0");
        while (i < database.length)
        {
            // aktJahr was already incremented, so this matches contracts that ran out in the year
            // just ended. Those drivers lose their team and class, their training fields reset,
            // and their salary drops to 80 percent.
            if (RuntimeServices.EqualityOperator(database[i + fVertragsende], aktJahr - 1))
            {
                dbScript_.OpenDatabase("driver");
                str = " WHERE ID = " + database[i + fID];
                dbScript_.UpdateDB("driver", "AktTeam = ''" + str);
                dbScript_.UpdateDB("driver", "Vertragsende = 0" + str);
                dbScript_.UpdateDB("driver", "WMPraemie = 0" + str);
                dbScript_.UpdateDB("driver", "Siegpraemie = 0" + str);
                dbScript_.UpdateDB("driver", "Klasse = 0" + str);
                dbScript_.UpdateDB("driver", "Fahrerposition = 0" + str);
                dbScript_.UpdateDB("driver", "TrainingKurvenfahrt = 0" + str);
                dbScript_.UpdateDB("driver", "TrainingStarter = 0" + str);
                dbScript_.UpdateDB("driver", "TrainingVorsichtig = 0" + str);
                dbScript_.UpdateDB("driver", "TrainingUeberholexperte = 0" + str);
                dbScript_.UpdateDB("driver", "TrainingBlocker = 0" + str);
                dbScript_.UpdateDB("driver", "TrainingRegenfahrer = 0" + str);
                dbScript_.UpdateDB("driver", "TrainingTeamgeist = 0" + str);
                dbScript_.UpdateDB("driver", "TrainingReifenschonend = 0" + str);
                dbScript_.UpdateDB("driver", "TrainingSpritsparend = 0" + str);
                dbScript_.UpdateDB("driver", "TrainingQualifikationsexperte = 0" + str);
                dbScript_.UpdateDB("driver", "TrainingSponsormagnet = 0" + str);
                dbScript_.UpdateDB("driver", "TrainingFanliebling = 0" + str);
                dbScript_.UpdateDB("driver", "TrainingSiegeswillen = 0" + str);
                dbScript_.UpdateDB("driver", "TrainingEgoist = 0" + str);
                dbScript_.UpdateDB("driver", "TrainingReifenliebhaber = 0" + str);
                dbScript_.UpdateDB("driver", "TrainingTeamduellant = 0" + str);
                dbScript_.UpdateDB("driver", "TrainingTalent = 0" + str);
                dbScript_.UpdateDB("driver", "Gehalt = Gehalt*0.8" + str);
                dbScript_.CloseDatabase();
            }
            // A non-empty AktTeam_next marks a signed transfer. It runs after the release block
            // for the same row, so a driver with an expired contract and a new one ends up with
            // the new team and the next-season salary, which overwrites the 80 percent cut. The
            // _next fields are then cleared so the move is applied only once.
            if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", UnityRuntimeServices.GetProperty(database[i + fAktTeamNext], "length"), 0)))
            {
                dbScript_.OpenDatabase("driver");
                str = " WHERE ID = " + database[i + fID];
                dbScript_.UpdateDB("driver", "AktTeam = AktTeam_next" + str);
                dbScript_.UpdateDB("driver", "Vertragsende = Vertragsende_next" + str);
                dbScript_.UpdateDB("driver", "Gehalt = Gehalt_next" + str);
                dbScript_.UpdateDB("driver", "WMPraemie = WMPraemie_next" + str);
                dbScript_.UpdateDB("driver", "Siegpraemie = Siegpraemie_next" + str);
                dbScript_.UpdateDB("driver", "Klasse = 1" + str);
                dbScript_.UpdateDB("driver", "Fahrerposition = 0" + str);
                dbScript_.UpdateDB("driver", "TrainingKurvenfahrt = 0" + str);
                dbScript_.UpdateDB("driver", "TrainingStarter = 0" + str);
                dbScript_.UpdateDB("driver", "TrainingVorsichtig = 0" + str);
                dbScript_.UpdateDB("driver", "TrainingUeberholexperte = 0" + str);
                dbScript_.UpdateDB("driver", "TrainingBlocker = 0" + str);
                dbScript_.UpdateDB("driver", "TrainingRegenfahrer = 0" + str);
                dbScript_.UpdateDB("driver", "TrainingTeamgeist = 0" + str);
                dbScript_.UpdateDB("driver", "TrainingReifenschonend = 0" + str);
                dbScript_.UpdateDB("driver", "TrainingSpritsparend = 0" + str);
                dbScript_.UpdateDB("driver", "TrainingQualifikationsexperte = 0" + str);
                dbScript_.UpdateDB("driver", "TrainingSponsormagnet = 0" + str);
                dbScript_.UpdateDB("driver", "TrainingFanliebling = 0" + str);
                dbScript_.UpdateDB("driver", "TrainingSiegeswillen = 0" + str);
                dbScript_.UpdateDB("driver", "TrainingEgoist = 0" + str);
                dbScript_.UpdateDB("driver", "TrainingReifenliebhaber = 0" + str);
                dbScript_.UpdateDB("driver", "TrainingTeamduellant = 0" + str);
                dbScript_.UpdateDB("driver", "TrainingTalent = 0" + str);
                dbScript_.UpdateDB("driver", "AktTeam_next = ''" + str);
                dbScript_.UpdateDB("driver", "Vertragsende_next = 0" + str);
                dbScript_.UpdateDB("driver", "Gehalt_next = 0" + str);
                dbScript_.UpdateDB("driver", "WMPraemie_next = 0" + str);
                dbScript_.UpdateDB("driver", "Siegpraemie_next = 0" + str);
                dbScript_.CloseDatabase();
            }
            i += fSize;
        }
        dbScript_.OpenDatabase("teams");
        str = " WHERE ID > 0";
        dbScript_.UpdateDB("teams", "AktPunkte = 0" + str);
        dbScript_.UpdateDB("teams", "AktSiege = 0" + str);
        dbScript_.UpdateDB("teams", "Motorlieferant = 0" + str);
        // Resets points, wins and engine supplier for every team, and sets both strength fields to
        // 25 as the starting value for the season.
        dbScript_.UpdateDB("teams", "KartLeistung = 25" + str);
        dbScript_.UpdateDB("teams", "Formel3000Leistung = 25" + str);
        dbScript_.CloseDatabase();
        database = dbScript_.GetDatabase("teams", "WHERE ID > 0");
        for (int t = 0; t < database.length; t += tSize)
        {
            // Only teams with tSpieler equal to 0 are refilled here; the player team keeps its
            // sponsors, engine and drivers.
            if (RuntimeServices.EqualityOperator(database[t + tSpieler], 0))
            {
                dbScript_.OpenDatabase("teams");
                str = " WHERE ID = " + database[t + tID].ToString();
                // Range with int arguments excludes the upper bound, so sponsors get 1 to 29 and
                // the engine supplier 1 to 7.
                dbScript_.UpdateDB("teams", "Sponsor1 = " + UnityEngine.Random.Range(1, 30) + str);
                dbScript_.UpdateDB("teams", "Sponsor2 = " + UnityEngine.Random.Range(1, 30) + str);
                dbScript_.UpdateDB("teams", "Sponsor3 = " + UnityEngine.Random.Range(1, 30) + str);
                dbScript_.UpdateDB("teams", "Sponsor4 = " + UnityEngine.Random.Range(1, 30) + str);
                dbScript_.UpdateDB("teams", "Sponsor5 = " + UnityEngine.Random.Range(1, 30) + str);
                dbScript_.UpdateDB("teams", "Motorlieferant = " + UnityEngine.Random.Range(1, 8) + str);
                dbScript_.CloseDatabase();
                // The driver query runs after the transfers above, so the count reflects the new
                // line-up.
                UnityScript.Lang.Array database2 = dbScript_.GetDatabase("driver", "WHERE AktTeam = '" + SqlText(database[t + tName]) + "'");
                int anzahl = database2.length / fSize;
                if (anzahl == 0)
                {
                    // A team with no drivers gets two new ones and a team with one driver gets
                    // one, so both end with two; teams with two or more are not changed.
                    for (int j = 0; j < 2; j += 1)
                    {
                        dbScript_.OpenDatabase("driver");
                        string surname = textScript_.textVorname[UnityEngine.Random.Range(0, 1007)];
                        string forename = textScript_.textVorname[UnityEngine.Random.Range(0, 1007)];
                        // IDs are drawn from 1 to 1999999999, talent from 30 to 49, age from 18 to
                        // 23, and each contract runs to the current year.
                        int id = UnityEngine.Random.Range(1, 2000000000);
                        int talent = UnityEngine.Random.Range(30, 50);
                        dbScript_.AddDriver(id, forename, surname, "driver");
                        str = " WHERE ID = " + id;
                        dbScript_.UpdateDB("driver", "Age = " + UnityEngine.Random.Range(18, 24) + str);
                        dbScript_.UpdateDB("driver", "AktTeam = '" + SqlText(database[t + tName]) + "'" + str);
                        dbScript_.UpdateDB("driver", "Klasse = 1" + str);
                        dbScript_.UpdateDB("driver", "Geburtstag = " + UnityEngine.Random.Range(1, 350) + str);
                        dbScript_.UpdateDB("driver", "Talent = " + talent + str);
                        dbScript_.UpdateDB("driver", "Pic = " + UnityEngine.Random.Range(0, 199) + str);
                        dbScript_.UpdateDB("driver", "Nation = " + UnityEngine.Random.Range(0, 40) + str);
                        dbScript_.UpdateDB("driver", "Vertragsende = " + aktJahr + str);
                        // Salary follows talent linearly: talent 40 gives 10000 + 40 * 1850 =
                        // 84000.
                        int gehalt = 10000 + talent * 1850;
                        dbScript_.UpdateDB("driver", "Gehalt = " + gehalt + str);
                        dbScript_.CloseDatabase();
                    }
                }
                if (anzahl == 1)
                {
                    dbScript_.OpenDatabase("driver");
                    string surname = textScript_.textVorname[UnityEngine.Random.Range(0, 1007)];
                    string forename = textScript_.textVorname[UnityEngine.Random.Range(0, 1007)];
                    int id = UnityEngine.Random.Range(1, 2000000000);
                    int talent = UnityEngine.Random.Range(30, 50);
                    dbScript_.AddDriver(id, forename, surname, "driver");
                    str = " WHERE ID = " + id;
                    dbScript_.UpdateDB("driver", "Age = " + UnityEngine.Random.Range(18, 24) + str);
                    dbScript_.UpdateDB("driver", "AktTeam = '" + SqlText(database[t + tName]) + "'" + str);
                    dbScript_.UpdateDB("driver", "Klasse = 1" + str);
                    dbScript_.UpdateDB("driver", "Geburtstag = " + UnityEngine.Random.Range(1, 350) + str);
                    dbScript_.UpdateDB("driver", "Talent = " + talent + str);
                    dbScript_.UpdateDB("driver", "Pic = " + UnityEngine.Random.Range(0, 199) + str);
                    dbScript_.UpdateDB("driver", "Nation = " + UnityEngine.Random.Range(0, 40) + str);
                    dbScript_.UpdateDB("driver", "Vertragsende = " + aktJahr + str);
                    int gehalt = 10000 + talent * 1850;
                    dbScript_.UpdateDB("driver", "Gehalt = " + gehalt + str);
                    dbScript_.CloseDatabase();
                }
                int platz = 0;
                // Re-reads the team after new drivers are added. In query order the first driver
                // gets position 1, the second position 2 and the third position 0; any later
                // drivers keep their stored position.
                database2 = dbScript_.GetDatabase("driver", "WHERE AktTeam = '" + SqlText(database[t + tName]) + "'");
                int k = 0;
                while (k < database2.length)
                {
                    dbScript_.OpenDatabase("driver");
                    str = " WHERE ID = " + database2[k + fID];
                    if (platz == 0)
                    {
                        dbScript_.UpdateDB("driver", "Fahrerposition = 1" + str);
                    }
                    if (platz == 1)
                    {
                        dbScript_.UpdateDB("driver", "Fahrerposition = 2" + str);
                    }
                    if (platz == 2)
                    {
                        dbScript_.UpdateDB("driver", "Fahrerposition = 0" + str);
                    }
                    dbScript_.CloseDatabase();
                    platz++;
                    k += fSize;
                }
            }
        }
        // The standings are rebuilt last, after all points and line-ups are updated, so the cached
        // tables match the new season.
        messageBox = "MB_NeueSaison";
        FahrerWMStand();
        TeamWMStand();
        MyTeam();
    }

    private static string SqlText(object value)
    {
        // null becomes an empty string; otherwise each single quote is doubled so the value can
        // sit inside a quoted SQL literal. Example: O'Neil becomes O''Neil.
        return value == null ? string.Empty : value.ToString().Replace("'", "''");
    }
}
