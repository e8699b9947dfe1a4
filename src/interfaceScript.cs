/*
 * Declares the shared state of a Unity MonoBehaviour: links to other script objects, cameras and
 * the two car objects, IMGUI skins, styles and textures, plus a large block of plain fields for
 * game flow, calendar, finances, sponsors, car setup, widgets and per-record column positions. The
 * code holds only fields and no methods, so it fixes storage, types and defaults but no behaviour.
 * Public fields are serialized by Unity and can be set in the Inspector, where a stored value
 * replaces the field's declared default. Private fields are not serialized and start from their C#
 * defaults each time the component is created.
 */
using UnityEngine;
using Mono.Data.Sqlite;
using System;

	
	[System.Serializable]
	public partial class interfaceScript : MonoBehaviour {
		
	/// <summary>
	/// Links to other script objects; a link not assigned in the Inspector or at runtime stays
	/// null, so any use of it fails until it is wired.
	/// </summary>
	public dbScript	dbScript_;
	public textScript textScript_;
	public forschungScript forschungScript_;
	public produktionScript produktionScript_;
	/// <summary>
	/// Short-named links are used as they stand; their types decide what they expose.
	/// </summary>
	public teamgelaendeScript tgS_;
	public fanartikelScript faS_;
	public soundScript sS_;
	public mainmenueScript mmS_;
	public saisonScript saisonS_;
	
	
	/// <summary>
	/// Plain int with no range check, so any value can be stored; it starts at 0, which is not one
	/// of the listed codes.
	/// </summary>
	public int gameState; //10 = Start, 20 = Hauptmen체, 30 = Spielstand wird geladen, 35 = Spiel beenden, 40 = intro 1 startmenue, 41 = Spiel beendet, 42 = Race beendet, 50 = spielstand laden, 51 = spielstand l철schen, 401 = Intro 1 Startmen체 - letzter spielstand laden clicken, 402 = intro 1 startmenue - credis clicked, 403 = intro 1 startmenue - n채chste team f체hren, 404 = intro 1 startmenue - naechstes intro, 405 = intro 1 startmenue - demoveriosn
	/// <summary>
	/// Both flags start false, so a fresh component is neither in a game nor in a race until
	/// something sets them.
	/// </summary>
	public bool inGame;
	public bool raceOn;
	
	/// <summary>
	/// The name is text and the slot is an int starting at 0; nothing here ties the two together.
	/// </summary>
	public string spielstandName;
	public int saveslot;
	
	
	/// <summary>
	/// Plain int counter tied to the mouse-held item; it starts at 0.
	/// </summary>
	public int timeHasMouseItem;
	
	
	/// <summary>
	/// Private, so Unity neither shows nor saves it; it resets to 0 on every new instance.
	/// </summary>
	private int room; //leere
	
	/// <summary>
	/// The default of 0 lines up with the first entry in the list, so a new instance starts on that
	/// tab unless the Inspector says otherwise.
	/// </summary>
	public int tab; //0 = Garage, 1 = Teamgeb채ude, 2 = Marketing/PR, 3 = Rennstrecke, 4 = Nachwuchs, 5 = Hauptmen체, 6 = Forschung/Entwicklung, 7 = Produktion
	/// <summary>
	/// The menu codes are kept as text rather than numbers, so a check must match the exact string:
	/// "9" and "09" are different values.
	/// </summary>
	public string menue; //0 = boxserver, 1 = reifenservice, 2 = Kalender, 9 = Teamdatenbank, 10 = Lieferantendatenbank, 11 = Marketing, 12 = Fanartikel, 13 = TgButtonScript, ...
	public string messageBox;
	
	/// <summary>
	/// Vector2 fields start at (0, 0); Mouse holds a position and MouseMove a change.
	/// </summary>
	public Vector2 Mouse;
	public Vector2 MouseMove;
	/// <summary>
	/// Press and release are kept as separate flags per button, so a single click can show as Down
	/// in one moment and Up in another.
	/// </summary>
	public bool MBLeftDown;
	public bool MBLeftUp;
	public bool MBRightDown;
	public bool MBRightUp;
	
	/// <summary>
	/// Private flag, not serialized, starting false.
	/// </summary>
	private bool removeMausItem;
	public string hintString;
	public Vector2 hintPos;

	/// <summary>
	/// Two camera objects, the second alongside the renderTexture field below.
	/// </summary>
	public GameObject camera_; 
	public GameObject cameraRTT_; 
	/// <summary>
	/// Each car has its GameObject plus a colour script and a parts script, so the two cars are
	/// handled as matching sets of three fields.
	/// </summary>
	public GameObject car1_;
	public carColorScript car1CarColorScript;
	public carTeileScript car1CarTeileScript;
	public GameObject car2_;
	public carColorScript car2CarColorScript;
	public carTeileScript car2CarTeileScript;
	/// <summary>
	/// Scene names per team as strings; a name that does not match a scene cannot be resolved by
	/// it.
	/// </summary>
	public string sceneTeam1;
	public string sceneTeam2;
	
	public string raceSceneMessage;
	
	public bool raceSceneUeberholt;
	
	/// <summary>
	/// Skins and a style for Unity's immediate-mode GUI, each assigned in the Inspector.
	/// </summary>
	public GUIStyle     guiStyle001;
	public GUISkin      guiSkinNull;
	public GUISkin      guiSkinCloseButton;
	public GUISkin      guiSkinButton;
	public GUISkin      guiSkinHint;
	public GUISkin      guiSkinWidget;
	public GUISkin      guiSkinMessageBox;
	public GUISkin      guiSkinAnim;
	
	/// <summary>
	/// Color is a struct whose default is all zero, meaning transparent black, so an unset colour
	/// draws nothing visible.
	/// </summary>
	public Color colorGrey;
	public Color colorWhite;
	public Color colorBrown;
	
	/// <summary>
	/// Render target texture; it stays null until assigned.
	/// </summary>
	public RenderTexture renderTexture;
	
		
	/// <summary>
	/// Single textures are Inspector-assigned assets; an unset one is null.
	/// </summary>
	public Texture2D button_move;
	
	public Texture2D gui_unten;
	public Texture2D gui_unten_pattern;
	public Texture2D gui_oben;
	public Texture2D gui_oben_pattern;
	public Texture2D gui_button;
	public Texture2D gui_untermenue;
	
	public Texture2D white;
	public Texture2D menue_bg;
	public Texture2D menueRace_bg;
	public Texture2D gui_overlay_oben;
	public Texture2D gui_overlay_unten;
	
	public Texture2D kalender_button;
	public Texture2D kalender_button_active;
	public Texture2D kalender_button_hover;
	
	public Texture2D listenueberschrift;
	public Texture2D ueberschrift;
	public Texture2D liste_balken;
	public Texture2D liste_balken_select;
	
	public Texture2D tab_bg;
	public Texture2D stern;
	public Texture2D stern_grey;
	public Texture2D messageBoxGFX;
	public Texture2D liste_bg;
	public Texture2D foto;
	
	public Texture2D checkbox_active;
	public Texture2D kalenderAbgeschlossen;
	public Texture2D checkbox;
	public Texture2D verbrauchReifen;
	public Texture2D verbrauchBremsen;
	public Texture2D verbrauchBenzin;
	public Texture2D guiEmail;
	public Texture2D pokal;
	public Texture2D forschungTime;
	public Texture2D productionTime;
	
	public Texture2D iconDesigner;
	public Texture2D iconMechaniker;
	public Texture2D iconMarketing;
	public Texture2D iconTrainer;
	public Texture2D iconRenningenieur;
	public Texture2D iconFanbetreuer;
	public Texture2D iconBoxencrew;
	public Texture2D iconEmail;
	public Texture2D iconEmailUngelesen;
	public Texture2D iconAchsuebersetzung;
	public Texture2D iconFederung;
	public Texture2D iconRadsturz;
	public Texture2D iconReifendruck;
	public Texture2D iconUmdrehungen;
	public Texture2D iconUnterboden;
	public Texture2D guiFinanzen;
	public Texture2D guiMotor;
	public Texture2D guiPersonalBar;
	public Texture2D haltbarkeitBG;
	public Texture2D haltbarkeitBar;
	public Texture2D papierkorb;
	public Texture2D komponenteUnerlaubt;
	/// <summary>
	/// Texture arrays are read by index, so an index outside the array's length throws
	/// IndexOutOfRangeException.
	/// </summary>
	public Texture2D[] iconKomponenten;
	
	public Texture2D bmpInfo;
	public Texture2D bmpInfo2;
	public Texture2D bmpMechaniker;
	public Texture2D bmpZahnrad;
	public Texture2D bmpGeld;
	public Texture2D bmpOptions;
	public Texture2D bmpSaven;
	
	public Texture2D iconGewicht;
	public Texture2D iconLeistung;
	public Texture2D iconHandling;
	public Texture2D iconAerodynamik;

	public Texture2D bmpTabletEmail; 
	public Texture2D bmpTabletPCSmall;
	
	public Texture2D bmpFlaggeZiel;
	public Texture2D iconForschung;
	public Texture2D iconSaisonende;
	
	/// <summary>
	/// Parallel asset lists such as logos, flags and pictures are picked by index; each array's
	/// length must cover the highest index used with it.
	/// </summary>
	public Texture2D[] teamlogo;
	public Texture2D[] nation;
	public Texture2D[] bg;
	public Texture2D[] driverPics;
	public Texture2D[] flagbars;
	
	public Texture2D[] tracks;
	public Texture2D[] forschungIcons;
	public Texture2D[] managerFotos;
	public Texture2D[] bmpGebaeude;
	public Texture2D[] bmpIconDriver;
	
	/// <summary>
	/// Float offset for scrolling text, starting at 0.
	/// </summary>
	public float scrollTextX;
	/// <summary>
	/// Each selection index is a plain int with no tie to the length of the string array beside it,
	/// so keeping the index in range is up to the code that sets it.
	/// </summary>
	public int               selGridInt ;
	public string[]              selStrings ;
	public int               toolbarInt ;
	public string[]               toolbarStrings ;
	
	/// <summary>
	/// Plain int flag for a repeat button, starting at 0.
	/// </summary>
	public int repeatButton;
	
	/// <summary>
	/// One of only two fields here with an initializer; Unity replaces this true with whatever
	/// value is stored for the component.
	/// </summary>
	public bool                toggleText = true;
	/// <summary>
	/// Private scroll state, not serialized; the Vector2 starts at (0, 0), the top-left of a scroll
	/// view.
	/// </summary>
	private float scrollbarFloat;
	private Vector2 scrollPosition;
	
		/// <summary>
		/// Inspector-assigned fonts and tutorial strings, read by index.
		/// </summary>
		public Font[] fonts;
	public string[] tutorials; 

	/// <summary>
	/// Option flags and an index, all starting false or 0.
	/// </summary>
	public bool musicOn;
	public bool shadowsOn;
	public int selectedBackground;
	
	/// <summary>
	/// Countdown value and a start flag, both defaulting to 0 and false.
	/// </summary>
	public int daysToGo;
	public bool startFunction;
	
	/// <summary>
	/// Float timer value starting at 0.
	/// </summary>
	public float oneSec;
	
	
	/// <summary>
	/// Count kept as a separate int, so it does not follow the mail data by itself and must be
	/// updated alongside it.
	/// </summary>
	public int emailsUngelesen;
	
	
	/// <summary>
	/// Text shown for the active tutorial step.
	/// </summary>
	public string tutorialText;
	

	
	/// <summary>
	/// Day and year are separate ints, so a date comparison has to check both.
	/// </summary>
	public int aktTag;
	public int aktJahr;
	
	/// <summary>
	/// Interest rates are floats while the credit limit is an int, so money amounts here are capped
	/// by int range at 2,147,483,647.
	/// </summary>
	public float kreditZins;
	public int kreditlimit;
	public float anlageZins;
	
	/// <summary>
	/// Index or ID values for the next race and event, starting at 0.
	/// </summary>
	public int nextRace;
	public int nextEvent;
	
	/// <summary>
	/// Current fan club count and the number needed, both plain ints starting at 0.
	/// </summary>
	public int fanclubs;
	public int fanclubNeed;
	
	
	/// <summary>
	/// Arrays whose lengths are not fixed here; each must be created or loaded before its elements
	/// are read.
	/// </summary>
	public int[] gebaeudeFortschritt;
	public int[] streckenkalender;
	public string[] streckensieger;
	
	//FanArtikel
	public int[] fanartikelUmsatz;
	/// <summary>
	/// Merchandise turnover and sales as int arrays.
	/// </summary>
	public int[] fanartikelVerkauf;

	
	//Spieler
	public int[] dateTraining;
	/// <summary>
	/// Dates for training, qualifying and race sessions, kept in separate arrays.
	/// </summary>
	public int[] dateQuali;
	public int[] dateRace;
	
	
	//Verwaltung
	
	public int[] finanzenAusgabenJahr;
	/// <summary>
	/// Yearly expense, income and wealth histories as int arrays, so a yearly total beyond int
	/// range overflows.
	/// </summary>
	public int[] finanzenEinnahmenJahr;
	public int[] finanzenVermoegenJahr;
	
	/// <summary>
	/// Pit layout values as an int array.
	/// </summary>
	public int[] boxenaufstellung;
	
	/// <summary>
	/// Seven sponsor arrays; only the interest array holds floats, and the others hold ints.
	/// </summary>
	public int[] sponsorPflege;
	public int[] sponsorBonus;
	public float[] sponsorInteresse;
	public int[] sponsorGrundbetrag;
	public int[] sponsorRennantritt;
	public int[] sponsorSiegpraemie;
	public int[] sponsorLaufzeit;
	
	/// <summary>
	/// Tyre wear values, one float per tyre kind in the order the existing comment gives.
	/// </summary>
	public float[] reifenZustand_1; //reifenscript, regen, slick soft, hart
	public float[] reifenZustand_2;
	
	/// <summary>
	/// Research progress and rule values as arrays, plus the index of the current research item.
	/// </summary>
	public int[] forschung;
	public int[] regeln;
	public int aktForschung;

	//Produktion
	public int[] prodCosts;
	/// <summary>
	/// Production costs and needs as int arrays.
	/// </summary>
	public int[] prodNeed;
	
	//Gebäude
	public int appartment;
	/// <summary>
	/// Owned property and vehicle values as single ints, each starting at 0.
	/// </summary>
	public int kleinwagen;
	public int landhaus;
	public int luxuswagen;
	public int privatjet;
	public int sportwagen;
	public int villa;
	public int wohnhaus;

	//Player-Info
	public int playerFoto;
	/// <summary>
	/// Player profile values as ints, including the picture index and birthday.
	/// </summary>
	public int playerNation;
	public int playerAlter;
	public int playerGeburtstag;
	
	
	//Spielpunkte
	public int punkteEigentum;
	/// <summary>
	/// Score parts for race, qualifying, championship, research and property results, each a
	/// separate int starting at 0.
	/// </summary>
	public int punkteRaceErster;
	public int punkteRaceZweiter;
	public int punkteRaceDritter;
	public int punkteRaceTop10;
	public int punkteQualiErster;
	public int punkteQualiZweiter;
	public int punkteQualiDritter;
	public int punkteQualiTop10;
	public int punkteForschung;
	public int punkteSaisons;
	public int punkteDriverWMErster;
	public int punkteDriverWMZweiter;
	public int punkteDriverWMDritter;
	public int punkteDriverWMTop10;
	public int punkteTeamWMErster;
	public int punkteTeamWMZweiter;
	public int punkteTeamWMDritter;
	public int punkteTeamWMTop10;
	public int punkteRennen;
	public int punkteGebaeude;
	
	//Playermenu
	public string notizen;
	/// <summary>
	/// The count of test drives and the flag for a test drive are separate fields with similar
	/// names: testfahrten is an int, testfahrt is a bool.
	/// </summary>
	public int testfahrten;
	public bool testfahrt;
	public bool reifenregel;
	
	//Garage
	public int[] setupFrontfluegel;
	/// <summary>
	/// Car setup values as int arrays, split into front and rear arrays for pressure, camber,
	/// suspension and brakes.
	/// </summary>
	public int[] setupHeckfluegel;
	public int[] setupDeflektor;
	public int[] setupFlipup;
	public int[] setupKuehloeffnung;
	public int[] setupBodenfreiheit;
	public int[] setupReifendruckVorne;
	public int[] setupReifendruckHinten;
	public int[] setupRadsturzVorne;
	public int[] setupRadsturzHinten;
	public int[] setupFederungVorne;
	public int[] setupFederungHinten;
	public int[] setupBremsenVorne;
	public int[] setupBremsenHinten;
	public int[] setupAchsuebersetzung;
	public int[] setupUmdrehungen;
	public int[] setupKers;
	public int[] setupMotoreinstellung;
	
	//Widget
	public int widgetPlayer;
	public int widgetFahrertabelle;
	public int widgetTeamtabelle;
	public int widgetNextEvent; 
	public int widgetBudget;
	public int widgetNotizen;
	public int widgetForschung;
	
	
	
	//f체r mauseingabe
	public int   mausItem_id;      //t_Komponente.ID
	/// <summary>
	/// The existing comments name the table columns these mouse-held values mirror.
	/// </summary>
	public int   mausItem_item;    //t_Komponente.Komponente
	public int   mausItem_need;    //t_Komponente.Benoetigt
	public int   mausItem_haltbarkeit;        //t_player_Komponenten.Restkm
	
	
	/// <summary>
	/// UnityScript arrays hold untyped objects, so elements have to be cast when read, and a wrong
	/// cast fails at runtime.
	/// </summary>
	public UnityScript.Lang.Array myTeam; //Liste der 2er Sitze
	public UnityScript.Lang.Array fahrerWMStand; //WM-Stand
	public UnityScript.Lang.Array teamWMStand; //WM-Stand

	
	
	/// <summary>
	/// Eight Rect slots, all (0, 0, 0, 0) at creation; private, so not serialized, and valid
	/// indices are 0 to 7.
	/// </summary>
	private Rect[] windows = new Rect[8];
	
	//DB-Access IDs
	
	public int fSize; //size of team array
	/// <summary>
	/// These f-prefixed ints have no initializers, so each starts at 0 and two unset fields hold
	/// the same value; nothing here keeps them distinct.
	/// </summary>
	public int fID;
	public int fName;
	public int fVorname;
	public int fNation;
	public int fTalent;
	public int fAktTeam;
	public int fKlasse;
	public int fAge;
	public int fGeburtstag;
	public int fVertragsende;
	public int fFahrerposition;
	public int fPic;
	public int fAktPunkte;
	public int fStarts;
	public int fSiege;
	public int fPoles;
	public int fSchnellsteRunden;
	public int fWMs;
	public int fGesamtpunkte;
	public int fGehalt;
	public int fWMPraemie;
	public int fSiegpraemie;
	public int fGewicht;
	public int fVertragsendeNext;
	public int fGehaltNext;
	public int fWMPraemieNext;
	public int fSiegpraemieNext;
	public int fAktTeamNext;
	public int fVertragsangebot;
	public int fNachwuchs;
	public int fAktSiege;
	public int fRenningenieur;
	
	public int fKurvenfahrt;
	public int fStarter;
	public int fVorsichtig;
	public int fUeberholexperte;
	public int fBlocker;
	public int fRegenfahrer;
	public int fTeamgeist;
	public int fReifenschonend;
	public int fSpritsparend;
	public int fQualifikationsexperte;
	public int fSponsormagnet;
		public int fFanliebling;
	public int fSiegeswillen;
	public int fEgoist;
	public int fReifenliebhaber;
	public int fTeamduellant;
	
	
	
	public int fTalentFortschritt;
	
	public int fTrainingKurvenfahrt;
	public int fTrainingStarter;
	public int fTrainingVorsichtig;
	public int fTrainingUeberholexperte;
	public int fTrainingBlocker;
	public int fTrainingRegenfahrer;
	public int fTrainingTeamgeist;
	public int fTrainingReifenschonend;
	public int fTrainingSpritsparend;
	public int fTrainingQualifikationsexperte;
	public int fTrainingSponsormagnet;
	public int fTrainingFanliebling;
	public int fTrainingSiegeswillen;
	public int fTrainingEgoist;
	public int fTrainingReifenliebhaber;
	public int fTrainingTeamduellant;
	
	public int fTrainingTalent;
	public int fPos;
	
	
	public int tSize; //size of team array
	/// <summary>
	/// Team fields follow the same pattern as the f-group and carry no check that their values
	/// differ.
	/// </summary>
	public int tID;
	public int tName;
	public int tLogo;
	public int tNation;
	public int tGeld;
	public int tSpielername;
	public int tSpieler;
	public int tStaerke;
	public int tAktPunkte;
	public int tStarts;
	public int tSiege;
	public int tPoles;
	public int tSchnellsteRunden;
	public int tWMs;
	public int tGesamtpunkte;
	public int tStandort;
	public int tKartTeam;
	public int tFormel3000Team;
	public int tKartFoerderung;
	public int tFormel3000Foerderung;
	public int tKartLeistung;
	public int tFormel3000Leistung;
	public int tAufkleber;
	public int tMuetzen;
	public int tBettwaesche;
	public int tFahnen;
	public int tGlaeser;
	public int tHandtuecher;
	public int tKalender;
	public int tKaffeetassen;
	public int tKugelschreiber;
	public int tMausmatten;
	public int tPoster;
	public int tRegenschirme;
	public int tSchals;
	public int tSocken;
	public int tSparschweine;
	public int tSpielzeugautos;
	public int tTShirts;
	public int tWimpel;
	/// <summary>
	/// The merchandise list of 18 items repeats in the same order across stock, price, sales and
	/// turnover, and again in the einkauf group, so adding an item means adding a field in each of
	/// the five groups.
	/// </summary>
	public int tPreisAufkleber;
	public int tPreisMuetzen;
	public int tPreisBettwaesche;
	public int tPreisFahnen;
	public int tPreisGlaeser;
	public int tPreisHandtuecher;
	public int tPreisKalender;
	public int tPreisKaffeetassen;
	public int tPreisKugelschreiber;
	public int tPreisMausmatten;
	public int tPreisPoster;
	public int tPreisRegenschirme;
	public int tPreisSchals;
	public int tPreisSocken;
	public int tPreisSparschweine;
	public int tPreisSpielzeugautos;
	public int tPreisTShirts;
	public int tPreisWimpel;
	public int tVerkaufAufkleber;
	public int tVerkaufMuetzen;
	public int tVerkaufBettwaesche;
	public int tVerkaufFahnen;
	public int tVerkaufGlaeser;
	public int tVerkaufHandtuecher;
	public int tVerkaufKalender;
	public int tVerkaufKaffeetassen;
	public int tVerkaufKugelschreiber;
	public int tVerkaufMausmatten;
	public int tVerkaufPoster;
	public int tVerkaufRegenschirme;
	public int tVerkaufSchals;
	public int tVerkaufSocken;
	public int tVerkaufSparschweine;
	public int tVerkaufSpielzeugautos;
	public int tVerkaufTShirts;
	public int tVerkaufWimpel;
	public int tUmsatzAufkleber;
	public int tUmsatzMuetzen;
	public int tUmsatzBettwaesche;
	public int tUmsatzFahnen;
	public int tUmsatzGlaeser;
	public int tUmsatzHandtuecher;
	public int tUmsatzKalender;
	public int tUmsatzKaffeetassen;
	public int tUmsatzKugelschreiber;
	public int tUmsatzMausmatten;
	public int tUmsatzPoster;
	public int tUmsatzRegenschirme;
	public int tUmsatzSchals;
	public int tUmsatzSocken;
	public int tUmsatzSparschweine;
	public int tUmsatzSpielzeugautos;
	public int tUmsatzTShirts;
	public int tUmsatzWimpel;
	public int tAktSiege;
	/// <summary>
	/// Expense and income fields come in three sets with no prefix, V and B; the Nachwuchs,
	/// Trainer, Renningenieur and Fanbetreuer entries are declared apart from the rest of their
	/// sets.
	/// </summary>
	public int tAusgabenFahrer;
	public int tAusgabenMechaniker;
	public int tAusgabenDesigner;
	public int tAusgabenBueropersonal;
	public int tAusgabenBoxencrew;
	public int tAusgabenLieferanten;
	public int tAusgabenFuE;
	public int tAusgabenTeamgelaende;
	public int tAusgabenFanartikel;
	public int tAusgabenBank;
	public int tAusgabenSonstiges;
	public int tEinnahmenSponsoren;
	public int tEinnahmenFanartikel;
	public int tEinnahmenBank;
	public int tEinnahmenRennpraemien;
	public int tEinnahmenSonstiges;
	public int tVAusgabenFahrer;
	public int tVAusgabenMechaniker;
	public int tVAusgabenDesigner;
	public int tVAusgabenBueropersonal;
	public int tVAusgabenBoxencrew;
	public int tVAusgabenLieferanten;
	public int tVAusgabenFuE;
	public int tVAusgabenTeamgelaende;
	public int tVAusgabenFanartikel;
	public int tVAusgabenBank;
	public int tVAusgabenSonstiges;
	public int tVEinnahmenSponsoren;
	public int tVEinnahmenFanartikel;
	public int tVEinnahmenBank;
	public int tVEinnahmenRennpraemien;
	public int tVEinnahmenSonstiges;
	public int tAusgabenNachwuchs;
	public int tVAusgabenNachwuchs;
	public int tBAusgabenFahrer;
	public int tBAusgabenMechaniker;
	public int tBAusgabenDesigner;
	public int tBAusgabenBueropersonal;
	public int tBAusgabenBoxencrew;
	public int tBAusgabenLieferanten;
	public int tBAusgabenFuE;
	public int tBAusgabenTeamgelaende;
	public int tBAusgabenFanartikel;
	public int tBAusgabenBank;
	public int tBAusgabenSonstiges;
	public int tBEinnahmenSponsoren;
	public int tBEinnahmenFanartikel;
	public int tBEinnahmenBank;
	public int tBEinnahmenRennpraemien;
	public int tBEinnahmenSonstiges;
	public int tBAusgabenNachwuchs;
	
	/// <summary>
	/// Staff performance values, one int per role.
	/// </summary>
	public int tLeistungDesigner;
	public int tLeistungMechaniker;
	public int tLeistungMarketing;
	public int tLeistungTrainer;
	public int tLeistungRenningenieur;
	public int tLeistungFanbetreuer;
	public int tLeistungBoxencrew;
	public int tAusgabenTrainer;
	public int tAusgabenRenningenieur;
	public int tAusgabenFanbetreuer;
	public int tVAusgabenTrainer;
	public int tVAusgabenRenningenieur;
	public int tVAusgabenFanbetreuer;
	public int tBAusgabenTrainer;
	public int tBAusgabenRenningenieur;
	public int tBAusgabenFanbetreuer;
	/// <summary>
	/// Colour values for car parts, stored as ints rather than Color.
	/// </summary>
	public int tColorAirbox;
	public int tColorDeflektor;
	public int tColorDiffusor;
	public int tColorFlipup;
	public int tColorFrontfluegel;
	public int tColorHeckfluegel;
	public int tColorNase;
	public int tColorSeitenkasten;
	public int tColorSpiegel;
	/// <summary>
	/// Five numbered sponsor slots as separate ints, not an array.
	/// </summary>
	public int tSponsor1;
	public int tSponsor2;
	public int tSponsor3;
	public int tSponsor4;
	public int tSponsor5;
	/// <summary>
	/// Engine supplier and starting values for money, technology, buildings and fan clubs.
	/// </summary>
	public int tMotorlieferant;
	public int tStartGeld;
	public int tStartTech;
	public int tStartGebaeude;
	public int tStartFanclubs;
	
	//Emails
	public int eSize;//size of array
	/// <summary>
	/// Email record fields follow the same int pattern as the groups above.
	/// </summary>
	public int eID;//ID aus Datenbank
	public int eBetreff;
	public int eAbsender;
	public int eEingangsdatum;
	public int eUngelesen;
	public int eGeloescht;
	public int eInhalt;
	
	//Kredit
	public int kSize;//size of array
	/// <summary>
	/// Loan record fields, each an int, so rates and interest are whole numbers here.
	/// </summary>
	public int kID;//ID aus Datenbank
	public int kHoehe;
	public int kLaufzeit;
	public int kRate;
	public int kZins;
	
	//Anlagen
	public int aSize;//size of array
	/// <summary>
	/// Investment record fields in the same layout as the loan group.
	/// </summary>
	public int aID;//ID aus Datenbank
	public int aHoehe;
	public int aLaufzeit;
	public int aZins;
	public int aAuszahlung;
	
	//WM-Stand-Team
	public int htSize; //größe des WM-Standes
	/// <summary>
	/// Team and driver championship history use matching field sets, with separate names for the
	/// two.
	/// </summary>
	public int htID; //DB-ID
	public int htSaison; //Saison
	public int htGold; //Meister
	public int htSilber; //2. Platz
	public int htBronze; //3. Platz
	
	//WM-Stand-Fahrer
	public int hdSize; //größe des WM-Standes
	public int hdID; //DB-ID
	public int hdSaison; //Saison
	public int hdGold; //Meister
	public int hdSilber; //2. Platz
	public int hdBronze; //3. Platz
	
	//Mitarbeiter
	public int pSize;		//size of array
	/// <summary>
	/// Staff record fields in the same layout.
	/// </summary>
	public int pID;		//ID aus Datenbank
	public int pName;
	public int pTalent;
	public int pAktTeam;
	public int pAge;	
	public int pGeburtstag;
	public int pJob;
	public int pGehalt;
		
	//Produktion
	public int prSize;		//size of array
	/// <summary>
	/// Produced component fields, including durability and an installed marker.
	/// </summary>
	public int prID;		//ID aus Datenbank
	public int prItem;
	public int prNeed;
	public int prHaltbarkeit;
	public int prLeistung;
	public int prGewicht;
	public int prEingebaut;
		
	//Einkauf Fanartikel
	public int einkaufAufkleber;
	/// <summary>
	/// Purchase quantity per merchandise item, one int each, in the same order as the team
	/// merchandise fields.
	/// </summary>
	public int einkaufMuetzen;
	public int einkaufBettwaesche;
	public int einkaufFahnen;
	public int einkaufGlaeser;
	public int einkaufHandtuecher;
	public int einkaufKalender;
	public int einkaufKaffeetassen;
	public int einkaufKugelschreiber; 
	public int einkaufMausmatten;
	public int einkaufPoster;
	public int einkaufRegenschirme;
	public int einkaufSchals;
	public int einkaufSocken;
	public int einkaufSparschweine;
	public int einkaufSpielzeugautos;
	public int einkaufTShirts;
	public int einkaufWimpel;
	
	//eigene Scrollbalken
	
	private Vector2 scrollWMDriver;
	/// <summary>
	/// Private scroll positions, one per scrolled view, each starting at the top-left (0, 0) and
	/// reset whenever a new instance is created.
	/// </summary>
	private Vector2 scrollWMTeams;
	private Vector2 scrollBudget;
	private Vector2 scrollSpielpunkte;
	

}
