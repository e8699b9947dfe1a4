public partial class mainmenueScript : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Copies one driver's values from array into the database under id. AddDriver runs first, then
    /// one UpdateDriverField call per column fills the row whose ID equals id. Each value is read
    /// at i plus an ifS_ offset, so i selects where in array this driver's values start; for
    /// example, with i = 20 the Name value is read at index 20 + ifS_.fName.
    /// </summary>
    public virtual void CopyDriver(string database, int id, UnityScript.Lang.Array array, int i)
    {
        dbScript_.OpenDatabase(database);
        // AddDriver receives id, two "unknown" strings and the database name before any column is
        // written. Every later update selects its row by id.
        dbScript_.AddDriver(id, "unknown", "unknown", database);
        // The database is closed after AddDriver and opened again at the next line, so all the
        // updates run inside that second open.
        dbScript_.CloseDatabase();
        dbScript_.OpenDatabase(database);
        // The leading space lets the clause go straight after "column = value". For id = 7 an
        // update reads "Name = 'Smith' WHERE ID = 7".
        string where = " WHERE ID = " + id.ToString();
        // The ID column keeps id, so the WHERE clause built from id still matches the row for every
        // later update.
        UpdateDriverField(database, "ID", id, false, where);
        // Passing true quotes the value as text even when it looks like a number. This is done for
        // Name, Vorname, AktTeam, AktTeam_next and Renningenieur.
        UpdateDriverField(database, "Name", array[i + ifS_.fName], true, where);
        UpdateDriverField(database, "Vorname", array[i + ifS_.fVorname], true, where);
        // With quoted set to false, the value is quoted only if its text is not numeric. So 3 is
        // written bare, while a value such as "GER" is written as 'GER'.
        UpdateDriverField(database, "Nation", array[i + ifS_.fNation], false, where);
        UpdateDriverField(database, "Talent", array[i + ifS_.fTalent], false, where);
        UpdateDriverField(database, "AktTeam", array[i + ifS_.fAktTeam], true, where);
        UpdateDriverField(database, "Klasse", array[i + ifS_.fKlasse], false, where);
        UpdateDriverField(database, "Age", array[i + ifS_.fAge], false, where);
        UpdateDriverField(database, "Geburtstag", array[i + ifS_.fGeburtstag], false, where);
        UpdateDriverField(database, "Vertragsende", array[i + ifS_.fVertragsende], false, where);
        UpdateDriverField(database, "Fahrerposition", array[i + ifS_.fFahrerposition], false, where);
        // Pic is not forced to text, so a numeric value stays unquoted and any other value is
        // quoted.
        UpdateDriverField(database, "Pic", array[i + ifS_.fPic], false, where);
        UpdateDriverField(database, "AktPunkte", array[i + ifS_.fAktPunkte], false, where);
        UpdateDriverField(database, "Starts", array[i + ifS_.fStarts], false, where);
        UpdateDriverField(database, "Siege", array[i + ifS_.fSiege], false, where);
        UpdateDriverField(database, "Poles", array[i + ifS_.fPoles], false, where);
        UpdateDriverField(database, "SchnellsteRunden", array[i + ifS_.fSchnellsteRunden], false, where);
        UpdateDriverField(database, "WMs", array[i + ifS_.fWMs], false, where);
        UpdateDriverField(database, "Gesamtpunkte", array[i + ifS_.fGesamtpunkte], false, where);
        UpdateDriverField(database, "Gehalt", array[i + ifS_.fGehalt], false, where);
        UpdateDriverField(database, "WMPraemie", array[i + ifS_.fWMPraemie], false, where);
        UpdateDriverField(database, "Siegpraemie", array[i + ifS_.fSiegpraemie], false, where);
        UpdateDriverField(database, "Gewicht", array[i + ifS_.fGewicht], false, where);
        UpdateDriverField(database, "Vertragsende_next", array[i + ifS_.fVertragsendeNext], false, where);
        UpdateDriverField(database, "Gehalt_next", array[i + ifS_.fGehaltNext], false, where);
        UpdateDriverField(database, "WMPraemie_next", array[i + ifS_.fWMPraemieNext], false, where);
        UpdateDriverField(database, "Siegpraemie_next", array[i + ifS_.fSiegpraemieNext], false, where);
        UpdateDriverField(database, "AktTeam_next", array[i + ifS_.fAktTeamNext], true, where);
        UpdateDriverField(database, "Vertragsangebot", array[i + ifS_.fVertragsangebot], false, where);
        UpdateDriverField(database, "Nachwuchs", array[i + ifS_.fNachwuchs], false, where);
        UpdateDriverField(database, "AktSiege", array[i + ifS_.fAktSiege], false, where);
        UpdateDriverField(database, "Renningenieur", array[i + ifS_.fRenningenieur], true, where);
        UpdateDriverField(database, "Kurvenfahrt", array[i + ifS_.fKurvenfahrt], false, where);
        UpdateDriverField(database, "Starter", array[i + ifS_.fStarter], false, where);
        UpdateDriverField(database, "Vorsichtig", array[i + ifS_.fVorsichtig], false, where);
        UpdateDriverField(database, "Ueberholexperte", array[i + ifS_.fUeberholexperte], false, where);
        UpdateDriverField(database, "Blocker", array[i + ifS_.fBlocker], false, where);
        UpdateDriverField(database, "Regenfahrer", array[i + ifS_.fRegenfahrer], false, where);
        UpdateDriverField(database, "Teamgeist", array[i + ifS_.fTeamgeist], false, where);
        UpdateDriverField(database, "Reifenschonend", array[i + ifS_.fReifenschonend], false, where);
        UpdateDriverField(database, "Spritsparend", array[i + ifS_.fSpritsparend], false, where);
        UpdateDriverField(database, "Qualifikationsexperte", array[i + ifS_.fQualifikationsexperte], false, where);
        UpdateDriverField(database, "Sponsormagnet", array[i + ifS_.fSponsormagnet], false, where);
        UpdateDriverField(database, "Fanliebling", array[i + ifS_.fFanliebling], false, where);
        UpdateDriverField(database, "Siegeswillen", array[i + ifS_.fSiegeswillen], false, where);
        UpdateDriverField(database, "Egoist", array[i + ifS_.fEgoist], false, where);
        UpdateDriverField(database, "Reifenliebhaber", array[i + ifS_.fReifenliebhaber], false, where);
        UpdateDriverField(database, "Teamduellant", array[i + ifS_.fTeamduellant], false, where);
        UpdateDriverField(database, "TalentFortschritt", array[i + ifS_.fTalentFortschritt], false, where);
        UpdateDriverField(database, "TrainingKurvenfahrt", array[i + ifS_.fTrainingKurvenfahrt], false, where);
        UpdateDriverField(database, "TrainingStarter", array[i + ifS_.fTrainingStarter], false, where);
        UpdateDriverField(database, "TrainingVorsichtig", array[i + ifS_.fTrainingVorsichtig], false, where);
        UpdateDriverField(database, "TrainingUeberholexperte", array[i + ifS_.fTrainingUeberholexperte], false, where);
        UpdateDriverField(database, "TrainingBlocker", array[i + ifS_.fTrainingBlocker], false, where);
        UpdateDriverField(database, "TrainingRegenfahrer", array[i + ifS_.fTrainingRegenfahrer], false, where);
        UpdateDriverField(database, "TrainingTeamgeist", array[i + ifS_.fTrainingTeamgeist], false, where);
        UpdateDriverField(database, "TrainingReifenschonend", array[i + ifS_.fTrainingReifenschonend], false, where);
        UpdateDriverField(database, "TrainingSpritsparend", array[i + ifS_.fTrainingSpritsparend], false, where);
        UpdateDriverField(database, "TrainingQualifikationsexperte", array[i + ifS_.fTrainingQualifikationsexperte], false, where);
        UpdateDriverField(database, "TrainingSponsormagnet", array[i + ifS_.fTrainingSponsormagnet], false, where);
        UpdateDriverField(database, "TrainingFanliebling", array[i + ifS_.fTrainingFanliebling], false, where);
        UpdateDriverField(database, "TrainingSiegeswillen", array[i + ifS_.fTrainingSiegeswillen], false, where);
        UpdateDriverField(database, "TrainingEgoist", array[i + ifS_.fTrainingEgoist], false, where);
        UpdateDriverField(database, "TrainingReifenliebhaber", array[i + ifS_.fTrainingReifenliebhaber], false, where);
        UpdateDriverField(database, "TrainingTeamduellant", array[i + ifS_.fTrainingTeamduellant], false, where);
        UpdateDriverField(database, "TrainingTalent", array[i + ifS_.fTrainingTalent], false, where);
        // Pos is the last column written. All columns use the same WHERE clause, so they all
        // target the single row chosen by id.
        UpdateDriverField(database, "Pos", array[i + ifS_.fPos], false, where);
        // Closes the open made after AddDriver, so every update above runs between the two calls.
        dbScript_.CloseDatabase();
    }

    /// <summary>
    /// Builds one "column = literal WHERE ..." statement and passes it to UpdateDB. The quoted flag
    /// and the text form of value decide whether the literal is bare or in single quotes.
    /// </summary>
    private void UpdateDriverField(string database, string column, object value, bool quoted, string where)
    {
        // A null value becomes an empty string. The empty string fails the numeric pattern, so it
        // is stored as ''.
        string text = value == null ? string.Empty : value.ToString();
        // The pattern accepts a plain decimal number with an optional sign, fraction and exponent,
        // such as "42", "-3.5", ".5", "5." or "1e5". Anything else, such as "abc", "1,5" or "", is
        // treated as text.
        if (quoted || !System.Text.RegularExpressions.Regex.IsMatch(text, @"^[+-]?(\d+(\.\d*)?|\.\d+)([eE][+-]?\d+)?$"))
        {
            // Each single quote inside the text is doubled before the whole value is wrapped in
            // quotes. For example, O'Neil becomes 'O''Neil', so the quote inside the name does not
            // end the literal early.
            text = "'" + text.Replace("'", "''") + "'";
        }
        // The final statement has the form column + " = " + literal + where. For example, for
        // AktSiege = 2 and id = 7 it reads "AktSiege = 2 WHERE ID = 7".
        dbScript_.UpdateDB(database, column + " = " + text + where);
    }
}
