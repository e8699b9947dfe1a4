/*
 * Sets up the game's main interface object and moves the in-game calendar forward. The constructor
 * fills in default values and assigns the column numbers used to index row-style arrays for
 * drivers, teams, emails, loans, investments, history, staff and production. Start gets the
 * sibling components and the two car components, reads the saved player settings, lays out the
 * window rectangles and opens the main menu. Each Update then re-centres most windows, fills empty
 * data rows while a game is running, handles input and calls TageVergehenLassen.
 * TageVergehenLassen advances at most one day per frame until a stop condition is met.
 */
using UnityEngine;
using System;
using Boo.Lang;

using Object = UnityEngine.Object;

public partial class interfaceScript : MonoBehaviour
{
    /// <summary>
    /// Only sets defaults, because component lookups and screen-dependent layout wait until Start.
    /// Every array is created at a fixed length, so later code indexing past these sizes fails.
    /// </summary>
    public interfaceScript()
    {
        spielstandName = string.Empty;
        // The room number starts at 1, and the day counter aktTag further down also starts at 1
        // instead of 0.
        room = 1;
        menue = string.Empty;
        messageBox = string.Empty;
        hintString = string.Empty;
        sceneTeam1 = string.Empty;
        sceneTeam2 = string.Empty;
        raceSceneMessage = string.Empty;
        // Many arrays below share the length 19 with flagbars and tracks, including the track
        // calendar, winners, the training, qualifying and race dates, and the yearly finance
        // figures.
        flagbars = new Texture2D[19];
        tracks = new Texture2D[19];
        selStrings = new string[] { "Grid 1", "Grid 2", "Grid 3", "Grid 4" };
        toolbarStrings = new string[] { "Tool 1", "Tool 2", "Tool 3" };
        toggleText = true;
        scrollPosition = Vector2.zero;
        tutorials = new string[50];
        musicOn = true;
        shadowsOn = true;
        startFunction = true;
        tutorialText = string.Empty;
        aktTag = 1;
        aktJahr = 2011;
        // Interest rates are stored as floats, for example 9.8 for loans and 4.2 for investments.
        // The credit limit of 10,000,000 matches the -10,000,000 balance at which
        // TageVergehenLassen stops advancing days.
        kreditZins = 9.8f;
        kreditlimit = 10000000;
        anlageZins = 4.2f;
        fanclubNeed = 100;
        gebaeudeFortschritt = new int[8];
        streckenkalender = new int[19];
        streckensieger = new string[19];
        fanartikelUmsatz = new int[12];
        fanartikelVerkauf = new int[12];
        dateTraining = new int[19];
        dateQuali = new int[19];
        dateRace = new int[19];
        finanzenAusgabenJahr = new int[19];
        finanzenEinnahmenJahr = new int[19];
        finanzenVermoegenJahr = new int[19];
        boxenaufstellung = new int[14];
        // The sponsor care, bonus and interest arrays hold 30 entries each. The base amount,
        // race-start, win-bonus and term arrays hold 5, the same count as the tSponsor1 to
        // tSponsor5 slots in a team row.
        sponsorPflege = new int[30];
        sponsorBonus = new int[30];
        sponsorInteresse = new float[30];
        sponsorGrundbetrag = new int[5];
        sponsorRennantritt = new int[5];
        sponsorSiegpraemie = new int[5];
        sponsorLaufzeit = new int[5];
        reifenZustand_1 = new float[12];
        reifenZustand_2 = new float[12];
        // The research selection and the four mausItem_ fields below all start at -1 rather than
        // 0.
        aktForschung = -1;
        notizen = "Notizen...";
        // Each setup value gets a two-entry array, and all eighteen setup arrays use this same
        // length.
        setupFrontfluegel = new int[2];
        setupHeckfluegel = new int[2];
        setupDeflektor = new int[2];
        setupFlipup = new int[2];
        setupKuehloeffnung = new int[2];
        setupBodenfreiheit = new int[2];
        setupReifendruckVorne = new int[2];
        setupReifendruckHinten = new int[2];
        setupRadsturzVorne = new int[2];
        setupRadsturzHinten = new int[2];
        setupFederungVorne = new int[2];
        setupFederungHinten = new int[2];
        setupBremsenVorne = new int[2];
        setupBremsenHinten = new int[2];
        setupAchsuebersetzung = new int[2];
        setupUmdrehungen = new int[2];
        setupKers = new int[2];
        setupMotoreinstellung = new int[2];
        mausItem_id = -1;
        mausItem_item = -1;
        mausItem_need = -1;
        mausItem_haltbarkeit = -1;
        // These three rows start empty. Update calls MyTeam, FahrerWMStand and TeamWMStand to fill
        // any that still have length 0 once inGame is true.
        myTeam = new UnityScript.Lang.Array();
        fahrerWMStand = new UnityScript.Lang.Array();
        teamWMStand = new UnityScript.Lang.Array();
        // Thirty window rectangles are created here but left as empty rectangles until Start sets
        // their positions.
        windows = new Rect[30];

        // FAHRER
        fSize = 67;
        // Driver column numbers start at 1, so no named column uses index 0. fSize is 67, one more
        // than the highest column, fPos at 66. A new column must take the next free number and
        // raise fSize to match.
        fName = 1;
        fVorname = 2;
        fNation = 3;
        fTalent = 4;
        fAktTeam = 5;
        fKlasse = 6;
        fAge = 7;
        fGeburtstag = 8;
        fVertragsende = 9;
        fFahrerposition = 10;
        fPic = 11;
        fAktPunkte = 12;
        fStarts = 13;
        fSiege = 14;
        fPoles = 15;
        fSchnellsteRunden = 16;
        fWMs = 17;
        fGesamtpunkte = 18;
        fGehalt = 19;
        fWMPraemie = 20;
        fSiegpraemie = 21;
        fGewicht = 22;
        fVertragsendeNext = 23;
        fGehaltNext = 24;
        fWMPraemieNext = 25;
        fSiegpraemieNext = 26;
        fAktTeamNext = 27;
        fVertragsangebot = 28;
        fNachwuchs = 29;
        fAktSiege = 30;
        fRenningenieur = 31;
        fKurvenfahrt = 32;
        fStarter = 33;
        fVorsichtig = 34;
        fUeberholexperte = 35;
        fBlocker = 36;
        fRegenfahrer = 37;
        fTeamgeist = 38;
        fReifenschonend = 39;
        fSpritsparend = 40;
        fQualifikationsexperte = 41;
        fSponsormagnet = 42;
        fFanliebling = 43;
        fSiegeswillen = 44;
        fEgoist = 45;
        fReifenliebhaber = 46;
        fTeamduellant = 47;
        fTalentFortschritt = 48;
        fTrainingKurvenfahrt = 49;
        fTrainingStarter = 50;
        fTrainingVorsichtig = 51;
        fTrainingUeberholexperte = 52;
        fTrainingBlocker = 53;
        fTrainingRegenfahrer = 54;
        fTrainingTeamgeist = 55;
        fTrainingReifenschonend = 56;
        fTrainingSpritsparend = 57;
        fTrainingQualifikationsexperte = 58;
        fTrainingSponsormagnet = 59;
        fTrainingFanliebling = 60;
        fTrainingSiegeswillen = 61;
        fTrainingEgoist = 62;
        fTrainingReifenliebhaber = 63;
        fTrainingTeamduellant = 64;
        fTrainingTalent = 65;
        fPos = 66;

        // TEAM
        tSize = 181;
        // Team columns run from 1 to 180, with tSize at 181. The data comes in parallel blocks:
        // stock of each fan article from 22, its price from 40, its sales from 58 and its revenue
        // from 76, so each article's columns are 18 apart. For example, tAufkleber is 22,
        // tPreisAufkleber is 40, tVerkaufAufkleber is 58 and tUmsatzAufkleber is 76.
        tName = 1;
        tLogo = 2;
        tNation = 3;
        tGeld = 4;
        tSpielername = 5;
        tSpieler = 6;
        tStaerke = 7;
        tAktPunkte = 8;
        tStarts = 9;
        tSiege = 10;
        tPoles = 11;
        tSchnellsteRunden = 12;
        tWMs = 13;
        tGesamtpunkte = 14;
        tStandort = 15;
        tKartTeam = 16;
        tFormel3000Team = 17;
        tKartFoerderung = 18;
        tFormel3000Foerderung = 19;
        tKartLeistung = 20;
        tFormel3000Leistung = 21;
        tAufkleber = 22;
        tMuetzen = 23;
        tBettwaesche = 24;
        tFahnen = 25;
        tGlaeser = 26;
        tHandtuecher = 27;
        tKalender = 28;
        tKaffeetassen = 29;
        tKugelschreiber = 30;
        tMausmatten = 31;
        tPoster = 32;
        tRegenschirme = 33;
        tSchals = 34;
        tSocken = 35;
        tSparschweine = 36;
        tSpielzeugautos = 37;
        tTShirts = 38;
        tWimpel = 39;
        tPreisAufkleber = 40;
        tPreisMuetzen = 41;
        tPreisBettwaesche = 42;
        tPreisFahnen = 43;
        tPreisGlaeser = 44;
        tPreisHandtuecher = 45;
        tPreisKalender = 46;
        tPreisKaffeetassen = 47;
        tPreisKugelschreiber = 48;
        tPreisMausmatten = 49;
        tPreisPoster = 50;
        tPreisRegenschirme = 51;
        tPreisSchals = 52;
        tPreisSocken = 53;
        tPreisSparschweine = 54;
        tPreisSpielzeugautos = 55;
        tPreisTShirts = 56;
        tPreisWimpel = 57;
        tVerkaufAufkleber = 58;
        tVerkaufMuetzen = 59;
        tVerkaufBettwaesche = 60;
        tVerkaufFahnen = 61;
        tVerkaufGlaeser = 62;
        tVerkaufHandtuecher = 63;
        tVerkaufKalender = 64;
        tVerkaufKaffeetassen = 65;
        tVerkaufKugelschreiber = 66;
        tVerkaufMausmatten = 67;
        tVerkaufPoster = 68;
        tVerkaufRegenschirme = 69;
        tVerkaufSchals = 70;
        tVerkaufSocken = 71;
        tVerkaufSparschweine = 72;
        tVerkaufSpielzeugautos = 73;
        tVerkaufTShirts = 74;
        tVerkaufWimpel = 75;
        tUmsatzAufkleber = 76;
        tUmsatzMuetzen = 77;
        tUmsatzBettwaesche = 78;
        tUmsatzFahnen = 79;
        tUmsatzGlaeser = 80;
        tUmsatzHandtuecher = 81;
        tUmsatzKalender = 82;
        tUmsatzKaffeetassen = 83;
        tUmsatzKugelschreiber = 84;
        tUmsatzMausmatten = 85;
        tUmsatzPoster = 86;
        tUmsatzRegenschirme = 87;
        tUmsatzSchals = 88;
        tUmsatzSocken = 89;
        tUmsatzSparschweine = 90;
        tUmsatzSpielzeugautos = 91;
        tUmsatzTShirts = 92;
        tUmsatzWimpel = 93;
        tAktSiege = 94;
        tAusgabenFahrer = 95;
        tAusgabenMechaniker = 96;
        tAusgabenDesigner = 97;
        tAusgabenBueropersonal = 98;
        tAusgabenBoxencrew = 99;
        tAusgabenLieferanten = 100;
        tAusgabenFuE = 101;
        tAusgabenTeamgelaende = 102;
        tAusgabenFanartikel = 103;
        tAusgabenBank = 104;
        tAusgabenSonstiges = 105;
        // Expense and income categories repeat in blocks: the plain names from 95, the V-prefixed
        // names from 111 and the B-prefixed names from 129. The Nachwuchs, Trainer, Renningenieur
        // and Fanbetreuer columns were added later at 127/128/145 and 153 to 161, so their columns
        // do not follow the block spacing.
        tEinnahmenSponsoren = 106;
        tEinnahmenFanartikel = 107;
        tEinnahmenBank = 108;
        tEinnahmenRennpraemien = 109;
        tEinnahmenSonstiges = 110;
        tVAusgabenFahrer = 111;
        tVAusgabenMechaniker = 112;
        tVAusgabenDesigner = 113;
        tVAusgabenBueropersonal = 114;
        tVAusgabenBoxencrew = 115;
        tVAusgabenLieferanten = 116;
        tVAusgabenFuE = 117;
        tVAusgabenTeamgelaende = 118;
        tVAusgabenFanartikel = 119;
        tVAusgabenBank = 120;
        tVAusgabenSonstiges = 121;
        tVEinnahmenSponsoren = 122;
        tVEinnahmenFanartikel = 123;
        tVEinnahmenBank = 124;
        tVEinnahmenRennpraemien = 125;
        tVEinnahmenSonstiges = 126;
        tAusgabenNachwuchs = 127;
        tVAusgabenNachwuchs = 128;
        tBAusgabenFahrer = 129;
        tBAusgabenMechaniker = 130;
        tBAusgabenDesigner = 131;
        tBAusgabenBueropersonal = 132;
        tBAusgabenBoxencrew = 133;
        tBAusgabenLieferanten = 134;
        tBAusgabenFuE = 135;
        tBAusgabenTeamgelaende = 136;
        tBAusgabenFanartikel = 137;
        tBAusgabenBank = 138;
        tBAusgabenSonstiges = 139;
        tBEinnahmenSponsoren = 140;
        tBEinnahmenFanartikel = 141;
        tBEinnahmenBank = 142;
        tBEinnahmenRennpraemien = 143;
        tBEinnahmenSonstiges = 144;
        tBAusgabenNachwuchs = 145;
        tLeistungDesigner = 146;
        tLeistungMechaniker = 147;
        tLeistungMarketing = 148;
        tLeistungTrainer = 149;
        tLeistungRenningenieur = 150;
        tLeistungFanbetreuer = 151;
        tLeistungBoxencrew = 152;
        tAusgabenTrainer = 153;
        tAusgabenRenningenieur = 154;
        tAusgabenFanbetreuer = 155;
        tVAusgabenTrainer = 156;
        tVAusgabenRenningenieur = 157;
        tVAusgabenFanbetreuer = 158;
        tBAusgabenTrainer = 159;
        tBAusgabenRenningenieur = 160;
        tBAusgabenFanbetreuer = 161;
        tColorAirbox = 162;
        tColorDeflektor = 163;
        tColorDiffusor = 164;
        tColorFlipup = 165;
        tColorFrontfluegel = 166;
        tColorHeckfluegel = 167;
        tColorNase = 168;
        tColorSeitenkasten = 169;
        tColorSpiegel = 170;
        tSponsor1 = 171;
        tSponsor2 = 172;
        tSponsor3 = 173;
        tSponsor4 = 174;
        tSponsor5 = 175;
        tMotorlieferant = 176;
        tStartGeld = 177;
        tStartTech = 178;
        tStartGebaeude = 179;
        tStartFanclubs = 180;

        // EMAILS
        eSize = 7;
        // The email, loan, investment, history, staff and production layouts below follow the same
        // rule: columns start at 1 and Size is the last column plus one.
        eBetreff = 1;
        eAbsender = 2;
        eEingangsdatum = 3;
        eUngelesen = 4;
        eGeloescht = 5;
        eInhalt = 6;

        // KREDITE
        kSize = 5;
        kHoehe = 1;
        kLaufzeit = 2;
        kRate = 3;
        kZins = 4;

        // ANLAGEN
        aSize = 5;
        aHoehe = 1;
        aLaufzeit = 2;
        aZins = 3;
        aAuszahlung = 4;

        // HISTORIE TEAMS
        htSize = 5;
        htSaison = 1;
        htGold = 2;
        htSilber = 3;
        htBronze = 4;

        // HISTORIE FAHRER
        hdSize = 5;
        hdSaison = 1;
        hdGold = 2;
        hdSilber = 3;
        hdBronze = 4;

        // PERSONAL
        pSize = 8;
        pName = 1;
        pTalent = 2;
        pAktTeam = 3;
        pAge = 4;
        pGeburtstag = 5;
        pJob = 6;
        pGehalt = 7;

        // PRODUKTION
        prSize = 7;
        prItem = 1;
        prNeed = 2;
        prHaltbarkeit = 3;
        prLeistung = 4;
        prGewicht = 5;
        prEingebaut = 6;

        // All four scroll positions start at the top-left, so each scroll view first shows its
        // beginning.
        scrollWMDriver = Vector2.zero;
        scrollWMTeams = Vector2.zero;
        scrollBudget = Vector2.zero;
        scrollSpielpunkte = Vector2.zero;
    }

    #region Awake/Start/Update
    /// <summary>
    /// Every sibling script is read through GetComponent on this GameObject and cast to its type. A
    /// missing component leaves its field null until something uses it.
    /// </summary>
    public void Start()
    {
        // SCRIPTS
        forschungScript_ = (forschungScript)gameObject.transform.GetComponent(typeof(forschungScript));
        produktionScript_ = (produktionScript)gameObject.transform.GetComponent(typeof(produktionScript));
        tgS_ = (teamgelaendeScript)gameObject.transform.GetComponent(typeof(teamgelaendeScript));
        textScript_ = (textScript)gameObject.transform.GetComponent(typeof(textScript));
        dbScript_ = (dbScript)gameObject.transform.GetComponent(typeof(dbScript));
        faS_ = (fanartikelScript)gameObject.transform.GetComponent(typeof(fanartikelScript));
        sS_ = (soundScript)gameObject.transform.GetComponent(typeof(soundScript));
        mmS_ = (mainmenueScript)gameObject.transform.GetComponent(typeof(mainmenueScript));
        saisonS_ = (saisonScript)gameObject.transform.GetComponent(typeof(saisonScript));

        // If no volume has been saved, the master volume defaults to 0.5, which is half of
        // AudioListener's 0 to 1 range.
        AudioListener.volume = PlayerPrefs.GetFloat("Gesamtlautstaerke", 0.5F);

        // Both toggles are stored as ints with a default of 1, so a new install starts with music
        // and shadows on.
        int mu = PlayerPrefs.GetInt("musicOn", 1);
        int sh = PlayerPrefs.GetInt("shadowsOn", 1);

        // Only a saved 0 turns a toggle off, and any other stored number counts as on.
        if (mu == 0) musicOn = false; else musicOn = true;
        if (sh == 0) shadowsOn = false; else shadowsOn = true;

        // This call gives no default, so a missing key yields 0.
        selectedBackground = PlayerPrefs.GetInt("Background");

        // CAR_1
        car1CarColorScript = (carColorScript)car1_.transform.GetComponent(typeof(carColorScript));
        car1CarTeileScript = (carTeileScript)car1_.transform.GetComponent(typeof(carTeileScript));

        // CAR_2
        car2CarColorScript = (carColorScript)car2_.transform.GetComponent(typeof(carColorScript));
        // Both car objects must be assigned before Start runs, because their colour and part
        // scripts are read from car1_ and car2_ directly.
        car2CarTeileScript = (carTeileScript)car2_.transform.GetComponent(typeof(carTeileScript));

        #region Windows
        // Windows 0, 1, 7 and 8 are 1024 pixels wide and centred horizontally with integer
        // division. For example, at 1280×720 the x position is (1280-1024)/2 = 128 and window 0's
        // y is 360-384 = -24. On screens narrower than 1024 the x position goes negative.
        windows[00] = new Rect(0 + ((Screen.width - 1024) / 2), (Screen.height / 2) - 384, 1024, 160);
        windows[01] = new Rect(0 + ((Screen.width - 1024) / 2), (Screen.height / 2) + 315, 1024, 160);
        // Windows 2 to 6, 10 and 16 get fixed positions against the left or right screen edge.
        // Update does not reposition them, so they keep their Start layout after a resolution
        // change.
        windows[02] = new Rect(0, 60, 260, 409);
        windows[03] = new Rect(0, 270, 256, 128);
        windows[04] = new Rect(0, 480, 256, 128);
        windows[05] = new Rect(0 + Screen.width - 256, 60, 256, 128);
        windows[06] = new Rect(0 + Screen.width - 256, 270, 256, 128);
        windows[07] = new Rect(0 + ((Screen.width - 1024) / 2), (Screen.height / 2) - 478, 1024, 160);
        windows[08] = new Rect(0 + ((Screen.width - 1024) / 2), (Screen.height / 2) + 380, 1024, 160);
        windows[09] = new Rect(Mouse.x + 3, Mouse.x + 3, 256, 256);
        windows[10] = new Rect(0 + Screen.width - 256, 270, 256, 128);
        // Windows 11 to 15 and 17 to 29 cover the whole screen at startup and are resized every
        // frame in Update.
        windows[11] = new Rect(0, 0, Screen.width, Screen.height);
        windows[12] = new Rect(0, 0, Screen.width, Screen.height);
        windows[13] = new Rect(0, 0, Screen.width, Screen.height);
        windows[14] = new Rect(0, 0, Screen.width, Screen.height);
        windows[15] = new Rect(0, 0, Screen.width, Screen.height);
        windows[16] = new Rect(0 + Screen.width - 256, 270, 256, 128);
        windows[17] = new Rect(0, 0, Screen.width, Screen.height);
        windows[18] = new Rect(0, 0, Screen.width, Screen.height);
        windows[19] = new Rect(0, 0, Screen.width, Screen.height);
        windows[20] = new Rect(0, 0, Screen.width, Screen.height);
        windows[21] = new Rect(0, 0, Screen.width, Screen.height);
        windows[22] = new Rect(0, 0, Screen.width, Screen.height);
        windows[23] = new Rect(0, 0, Screen.width, Screen.height);
        windows[24] = new Rect(0, 0, Screen.width, Screen.height);
        windows[25] = new Rect(0, 0, Screen.width, Screen.height);
        windows[26] = new Rect(0, 0, Screen.width, Screen.height);
        windows[27] = new Rect(0, 0, Screen.width, Screen.height);
        windows[28] = new Rect(0, 0, Screen.width, Screen.height);
        windows[29] = new Rect(0, 0, Screen.width, Screen.height);
        #endregion

        // The interface opens on the main menu page after all references and layouts are ready.
        menue = "Menue_Mainmenue";
    }

    /// <summary>
    /// Runs once per frame. Window layout comes first, then data loading, input and day
    /// advancement, and finally music.
    /// </summary>
    public void Update()
    {
        #region Update Windows Re-Alignment
        // Rebuilding these rectangles from Screen.width and Screen.height each frame keeps the
        // centred and full-screen windows correct after a resolution or window-size change.
        windows[00] = new Rect(0 + ((Screen.width - 1024) / 2), (Screen.height / 2) - 384, 1024, 160);
        windows[01] = new Rect(0 + ((Screen.width - 1024) / 2), (Screen.height / 2) + 315, 1024, 160);
        windows[07] = new Rect(0 + ((Screen.width - 1024) / 2), (Screen.height / 2) - 478, 1024, 160);
        windows[08] = new Rect(0 + ((Screen.width - 1024) / 2), (Screen.height / 2) + 380, 1024, 160);
        // Window 9 (the part held at the mouse) sits three pixels right of and below the pointer.
        windows[09] = new Rect(Mouse.x + 3, Mouse.y + 3, 256, 256);
        windows[11] = new Rect(0, 0, Screen.width, Screen.height);
        windows[12] = new Rect(0, 0, Screen.width, Screen.height);
        windows[13] = new Rect(0, 0, Screen.width, Screen.height);
        windows[14] = new Rect(0, 0, Screen.width, Screen.height);
        windows[15] = new Rect(0, 0, Screen.width, Screen.height);
        windows[17] = new Rect(0, 0, Screen.width, Screen.height);
        windows[18] = new Rect(0, 0, Screen.width, Screen.height);
        windows[19] = new Rect(0, 0, Screen.width, Screen.height);
        windows[20] = new Rect(0, 0, Screen.width, Screen.height);
        windows[21] = new Rect(0, 0, Screen.width, Screen.height);
        windows[22] = new Rect(0, 0, Screen.width, Screen.height);
        windows[23] = new Rect(0, 0, Screen.width, Screen.height);
        windows[24] = new Rect(0, 0, Screen.width, Screen.height);
        windows[25] = new Rect(0, 0, Screen.width, Screen.height);
        windows[26] = new Rect(0, 0, Screen.width, Screen.height);
        windows[27] = new Rect(0, 0, Screen.width, Screen.height);
        windows[28] = new Rect(0, 0, Screen.width, Screen.height);
        windows[29] = new Rect(0, 0, Screen.width, Screen.height);
        #endregion

        #region LagerarrayQuasiUpdate
        // Data is loaded here only while a game is running. Any row found empty is rebuilt, so
        // clearing a row's contents makes it reload on the next frame.
        if (inGame == true)
        {
            if (myTeam.length <= 0) MyTeam();
            if (fahrerWMStand.length <= 0) FahrerWMStand();
            if (teamWMStand.length <= 0) TeamWMStand();
        }
        #endregion

        // Input is handled before the calendar step, so input in a frame takes effect before that
        // frame's day is advanced.
        UpdateInput();

        // At most one day passes per frame, so a wait of many days is spread over that many
        // frames.
        TageVergehenLassen();

        // The timer adds up frame time and wraps to 0 once it passes 2. Despite its name it cycles
        // through roughly 0 to 2 seconds.
        oneSec = oneSec + Time.deltaTime;
        if (oneSec > 2) oneSec = 0;

        // The music check runs every frame while music is on and the main menu's playMovie is -1.
        // The integer Random.Range(1, 11) excludes its upper bound, so the chosen track number is
        // 1 to 10.
        if (musicOn == true && mmS_.playMovie == -1) sS_.PlayMusic(UnityEngine.Random.Range(1, 11), 1.00f);
    }
    #endregion

    #region TageVergehenLassen
    /// <summary>
    /// Uses daysToGo as a countdown that other code sets. Each call either stops the countdown or
    /// advances exactly one day, and it does nothing once the countdown is 0.
    /// </summary>
    public virtual void TageVergehenLassen()
    {
        if (daysToGo > 0)
        {
            // Stop conditions are checked in this order before any day is added, so they take
            // effect on the call after the condition was reached. Reaching day 319 stops
            // everything regardless of money or races.
            if (aktTag == 319)
            {
                // The message box name selects the dialog that is shown, and clearing daysToGo
                // ends the wait at the same moment.
                messageBox = "MB_WMKueren";
                daysToGo = 0;
            }
            else if (Convert.ToDouble(myTeam[tGeld]) <= -10000000)
            {
                // The team's money is read from the tGeld column of the myTeam row and converted
                // to double. A balance of exactly -10,000,000 or lower stops the wait.
                messageBox = "MB_ZuWenigGeld";
                daysToGo = 0;
            }
            else if (IsTodayARace() == true) daysToGo = 0;
            else
            {
                // The waiting message is set before CalcDay runs, so a message that CalcDay sets
                // replaces it for this day.
                messageBox = "MB_Warten";

                // The day moves forward before CalcDay runs, so CalcDay works on the new day.
                aktTag += 1;
                CalcDay();

                // For example, daysToGo = 3 at aktTag 10 gives days 11, 12 and 13 over three
                // frames. The third call brings the count to 0.
                daysToGo -= 1;
                // The clamp at <= 0 also covers a countdown that another piece of code pushed
                // below zero during CalcDay.
                if (daysToGo <= 0)
                {
                    daysToGo = 0;
                    // The waiting message is cleared only if it is still present. A different
                    // message set during CalcDay on the last day stays visible.
                    if (messageBox == "MB_Warten") messageBox = string.Empty;
                }
            }
        }
    }
    #endregion
}
