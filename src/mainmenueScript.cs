/*
 * Drives the game's start screens with Unity's immediate-mode GUI: two intro movies play first,
 * then whichever menu window and message box the shared interface component names in its menue and
 * messageBox strings. OnGUI draws the current screen every frame, and each window or box method
 * reacts to clicks by rewriting those strings, so the next frame shows something else. Window
 * rectangles live in one array indexed per screen and are rebuilt from screen size every Update.
 * The save and load screens list ten PlayerPrefs slots, and loading runs a fixed reset, load and
 * recalculate sequence before switching into the game.
 */
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public partial class mainmenueScript : MonoBehaviour
{

    public interfaceScript ifS_; //das Gameobject "manager" über den script nach dem start in IfS_ initialisiert wird (zum auslesen)
    /// <summary>
    /// dbScript_, fS_ and tgS_ are likewise reassigned in Start from components on this same
    /// GameObject, so values set in the Inspector are replaced.
    /// </summary>
    public dbScript dbScript_;
    public forschungScript fS_;
    public teamgelaendeScript tgS_;


    /// <summary>
    /// Window rectangles indexed by screen: OnGUI passes windows[k] with window ID 200 + k, so
    /// index 3 goes with ID 203. Only indices 0 to 12 are filled in this code.
    /// </summary>
    Rect[] windows = new Rect[30];

    Vector2 scrollTeams = Vector2.zero;
    Vector2 scrollFarben = Vector2.zero;

    public Texture2D bmpBackground;
    public Texture2D bmpHauptmenue;

    public Texture2D bmpMenue;

    public Texture2D bmpMinus;
    public Texture2D bmpPlus;
    public Texture2D bmpColor;
    public Texture2D bmpSelect;
    public Texture2D bmpSlotSelect;

    float scrollMitwirkende;

    string inputName = string.Empty;
    string inputVorname = string.Empty;
    string inputTeamname = string.Empty;
    string alterTeamname = string.Empty; //Name des Teams in driver_database, vor dem Umbenennen
    string inputStandort = string.Empty;
    int alter = 0,
    geburtstag = 1,
    nation = 0,
    meinTeam = -1,
    foto = 0,
    geld = 0,
    fanclubs = 0,
    gebaeude = 0,
    tech = 0,
    teamNation = 0,
    teamLogo = 0,
    teamFarbe = 0;

    Resolution selAufloesung;
    public Resolution[] resolutions;

    public MovieTexture movie001;
    public MovieTexture movie002;

    /// <summary>
    /// Intro state used by OnGUI: 0 shows movie001, 1 shows movie002, and any other value (set to
    /// -1 after the second movie) shows the menus.
    /// </summary>
    public int playMovie = 0;
    /// <summary>
    /// Keeps the intro sound from restarting each frame while movie001 plays; it is cleared again
    /// when the movie is clicked away.
    /// </summary>
    public  bool playMovieSound = false;

    // Use this for initialization
    public virtual void Start()
    {
        // Copies the display modes the screen reports into the public resolutions field.
        resolutions = Screen.resolutions;
        //IfS_ wird als "GameObjectname".getComponent(scriptname) auf die Variable aktuelleres Gameobject gesetzt.
        //aktuelleres Gameobject liegt vor, wen dieser Script der aktuelle Script des Obj. ist.
        //dem Obj liegt allerdings mehrere Scripts vor, so kann auf diesen zugegriffen werden.


        ifS_ = (interfaceScript)gameObject.transform.GetComponent(typeof(interfaceScript));
        // All four components are fetched from this GameObject, so they must sit on it, or the
        // casts yield null and later calls through ifS_ fail.
        dbScript_ = (dbScript)gameObject.transform.GetComponent(typeof(dbScript));
        fS_ = (forschungScript)gameObject.transform.GetComponent(typeof(forschungScript));
        tgS_ = (teamgelaendeScript)gameObject.transform.GetComponent(typeof(teamgelaendeScript));


        // Full-screen rectangles (3, 5, 7, 9) are used by the message boxes, which dim the whole
        // screen; the others use the interface's standard 1024x768 rectangle.
        windows[0] = ifS_.StandardRect1024x768();
        windows[1] = ifS_.StandardRect1024x768();
        windows[2] = ifS_.StandardRect1024x768();
        windows[3] = new Rect(0, 0, Screen.width, Screen.height);
        windows[4] = ifS_.StandardRect1024x768();
        windows[5] = new Rect(0, 0, Screen.width, Screen.height);
        windows[6] = ifS_.StandardRect1024x768();
        windows[7] = new Rect(0, 0, Screen.width, Screen.height);
        windows[8] = ifS_.StandardRect1024x768();
        windows[9] = new Rect(0, 0, Screen.width, Screen.height);
        windows[10] = ifS_.StandardRect1024x768();
        windows[11] = ifS_.StandardRect1024x768();
        windows[12] = ifS_.StandardRect1024x768();
    }

    public virtual void Update()
    {
        // Rebuilt every frame, so the rectangles follow changes in screen size and any position
        // GUI.Window returned from a drag is overwritten again.
        windows[0] = ifS_.StandardRect1024x768();
        windows[1] = ifS_.StandardRect1024x768();
        windows[2] = ifS_.StandardRect1024x768();
        windows[3] = new Rect(0, 0, Screen.width, Screen.height);
        windows[4] = ifS_.StandardRect1024x768();
        windows[5] = new Rect(0, 0, Screen.width, Screen.height);
        windows[6] = ifS_.StandardRect1024x768();
        windows[7] = new Rect(0, 0, Screen.width, Screen.height);
        windows[8] = ifS_.StandardRect1024x768();
        windows[9] = new Rect(0, 0, Screen.width, Screen.height);
        windows[10] = ifS_.StandardRect1024x768();
        windows[11] = ifS_.StandardRect1024x768();
        windows[12] = ifS_.StandardRect1024x768();
    }

    public virtual void OnGUI()
    {

        // Movie phase: the movie texture fills the screen and Play is called each frame while this
        // phase lasts.
        if(playMovie == 0)
        {
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), movie001);
            movie001.Play();

            if(!playMovieSound)
            {
                ifS_.sS_.PlaySound(10,1f);
                playMovieSound = true;
            }

            // A left or right mouse release advances the intro; the flags are cleared so the same
            // click is not also seen by the next screen.
            if (ifS_.MBLeftUp ||
                ifS_.MBRightUp)
            {
                playMovie++;
                movie001.Stop();
                ifS_.MBLeftUp = false;
                ifS_.MBRightUp = false;
                playMovieSound = false;
            }
        }
        else if(playMovie == 1)
        {
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), movie002);
            movie002.Play();

            if (ifS_.MBLeftUp ||
                ifS_.MBRightUp)
            {
                // Setting -1 ends the intro for good, since nothing in this code sets playMovie
                // back to 0 or 1.
                playMovie = -1;
                movie002.Stop();
                ifS_.MBLeftUp = false;
                ifS_.MBRightUp = false;
            }
        }
        else
        {

            // The 2048x2048 background is centred and may overhang the screen: at 1920x1080 it
            // starts at (-64, -484).
            if (!ifS_.inGame)
            GUI.DrawTexture(new Rect((Screen.width-2048)/2,(Screen.height-2048)/2, 2048, 2048), bmpBackground, ScaleMode.StretchToFill, true, 0);
    
  
            /// DIE MENUES
            
                switch (ifS_.menue)
                {
                    
                    // At most one menu window is drawn per frame, chosen by the menue string; a
                    // string with no case here draws no menu from this component.
                    case "Menue_Mainmenue":
                        GUI.skin = ifS_.guiSkinNull;
                        windows[0] = GUI.Window(200, windows[0], Menue_Mainmenue, string.Empty);
                        break;
                    case "Menue_ManagerEinstellungen":
                        GUI.skin = ifS_.guiSkinNull;
                        windows[1] = GUI.Window(201, windows[1], Menue_ManagerEinstellungen, string.Empty);
                        break;
                    case "Menue_Mitwirkende":
                        GUI.skin = ifS_.guiSkinNull;
                        windows[2] = GUI.Window(202, windows[2], Menue_Mitwirkende, string.Empty);
                        break;
                    case "Menue_TeamAktivierung":
                        GUI.skin = ifS_.guiSkinNull;
                        windows[4] = GUI.Window(204, windows[4], Menue_TeamAktivierung, string.Empty);
                        break;
                    case "Menue_MeinTeam":
                        GUI.skin = ifS_.guiSkinNull;
                        windows[6] = GUI.Window(206, windows[6], Menue_MeinTeam, string.Empty);
                        break;
                    case "Menue_TeamEinstellungen":
                        GUI.skin = ifS_.guiSkinNull;
                        windows[8] = GUI.Window(208, windows[8], Menue_TeamEinstellungen, string.Empty);
                        break;
                    case "Menue_Optionen":
                        GUI.skin = ifS_.guiSkinNull;
                        windows[10] = GUI.Window(210, windows[10], Menue_Optionen, string.Empty);
                        break;
                    case "Menue_Laden":
                        GUI.skin = ifS_.guiSkinNull;
                        windows[11] = GUI.Window(211, windows[11], Menue_Laden, string.Empty);
                        break;
                    case "Menue_Saven":
                        GUI.skin = ifS_.guiSkinNull;
                        windows[12] = GUI.Window(212, windows[12], Menue_Saven, string.Empty);
                        break;
                }
                // Message boxes are handled after the menu so they are drawn over it, and
                // BringWindowToFront keeps them on top; the lambdas ignore the window id because
                // these methods take none.
                switch (ifS_.messageBox)
                {
                    case "MB_NamenEingeben":
                        GUI.skin = ifS_.guiSkinNull;
                        windows[3] = GUI.Window(203, windows[3], id => MB_NamenEingeben(), string.Empty);
                        GUI.BringWindowToFront(203);
                        break;
                    case "MB_TeamsAktivieren":
                        GUI.skin = ifS_.guiSkinNull;
                        windows[5] = GUI.Window(205, windows[5], id => MB_TeamsEingeben(), string.Empty);
                        GUI.BringWindowToFront(205);
                        break;
                    case "MB_TeamWaehlen":
                        GUI.skin = ifS_.guiSkinNull;
                        windows[7] = GUI.Window(207, windows[7], id => MB_TeamWaehlen(), string.Empty);
                        GUI.BringWindowToFront(207);
                        break;
                    case "MB_WirklichVerlassen":
                        GUI.skin = ifS_.guiSkinNull;
                        windows[9] = GUI.Window(209, windows[9], id => MB_WirklichVerlassen(), string.Empty);
                        GUI.BringWindowToFront(209);
                        break;
                }


            
        }


    }



    /// <summary>
    /// Modal box with a title, a text and two ways to close it: the centred button or the close
    /// button in the corner. Both clear messageBox, which hides the box on the next OnGUI.
    /// </summary>
    public virtual void MB_TeamWaehlen()
    {
        int i = 0;
        string s = string.Empty;
        Rect r = new Rect(0, 0, 1, 1);

        // The whole screen is covered with a near-black bar texture before the group, dimming what
        // lies behind the box.
        ifS_.SetColor(new Color(.1f, .1f, .1f, 1));
        ifS_.Draw(new Rect(0, 0, Screen.width, Screen.height), ifS_.liste_balken);

        // Centres a 500x300 group; on a 1024x768 screen its top left corner is (262, 234), and
        // every rectangle below is relative to it.
        GUI.BeginGroup(new Rect(Screen.width / 2 - 250, Screen.height / 2 - 150, 500, 300));

        GUI.skin = ifS_.guiSkinMessageBox;
        ifS_.SetColor(Color.white);
        GUI.Box(new Rect(0, 0, 500, 300), string.Empty);
        ifS_.SetWrite(3, "UC", ifS_.colorGrey);
        GUI.Label(new Rect(0, 30, 500, 300), ifS_.textScript_.textD[455]);
        ifS_.SetWrite(2, "UC", ifS_.colorGrey);
        GUI.Label(new Rect(20, 70, 460, 300), ifS_.textScript_.textD[461]);

        GUI.skin = ifS_.guiSkinButton;
        r = new Rect(175, 230, 150, 25);
        ifS_.SetColor(Color.white);
       
        // The button is drawn with empty text and the caption is drawn afterwards as a label on
        // the same rectangle, so the text lies on top of the button.
        if (GUI.Button(r, string.Empty))
        {
            ifS_.messageBox = string.Empty;
            ifS_.sS_.PlaySound(8, 1);
        }

        ifS_.SetWrite(1, "MC", Color.black);
        GUI.Label(r, ifS_.textScript_.textD[96]);

        GUI.skin = ifS_.guiSkinCloseButton;
        ifS_.SetColor(Color.white);
        if (GUI.Button(new Rect(440, 15, 48, 48), string.Empty))
        {
            ifS_.messageBox = string.Empty;
            ifS_.sS_.PlaySound(8, 1);
        }

        GUI.EndGroup();
    }


    /// <summary>
    /// Exit confirmation: the left button quits the application, the right one only closes the box.
    /// </summary>
    public virtual void MB_WirklichVerlassen()
    {
        int i = 0;
        string s = string.Empty;
        Rect r = new Rect(0, 0, 1, 1);


        ifS_.SetColor(new Color(.1f, .1f, .1f, 1));
        ifS_.Draw(new Rect(0, 0, Screen.width, Screen.height), ifS_.liste_balken);

        GUI.BeginGroup(new Rect(Screen.width / 2 - 250, Screen.height / 2 - 150, 500, 300));

        GUI.skin = ifS_.guiSkinMessageBox;
        ifS_.SetColor(Color.white);
        GUI.Box(new Rect(0, 0, 500, 300), string.Empty);
        ifS_.SetWrite(3, "UC", ifS_.colorGrey);
        GUI.Label(new Rect(0, 50, 500, 300), ifS_.textScript_.textD[455]);
        ifS_.SetWrite(2, "UC", ifS_.colorGrey);
        GUI.Label(new Rect(0, 83, 500, 300), ifS_.textScript_.textD[660]);

        GUI.skin = ifS_.guiSkinButton;
        r = new Rect(80, 200, 150, 25);
        ifS_.SetColor(Color.white);

        if (GUI.Button(r, string.Empty))
        {
            ifS_.sS_.PlaySound(8, 1);
            ifS_.messageBox = string.Empty;
            // startFunction is set before quitting, so if the application keeps running the next
            // screen whose start function checks the flag will run it once.
            ifS_.startFunction = true;
            Application.Quit();
        }

        ifS_.SetWrite(1, "MC", Color.black);
        GUI.Label(r, ifS_.textScript_.textD[61]);

        GUI.skin = ifS_.guiSkinButton;
        r = new Rect(280, 200, 150, 25);
        ifS_.SetColor(Color.white);

        if (GUI.Button(r, string.Empty))
        {
            ifS_.messageBox = string.Empty;
            ifS_.sS_.PlaySound(8, 1);
        }

        ifS_.SetWrite(1, "MC", Color.black);
        GUI.Label(r, ifS_.textScript_.textD[62]);

        GUI.EndGroup();


    }




    /// <summary>
    /// Same layout and closing rules as MB_TeamWaehlen; only the body text index differs.
    /// </summary>
    public virtual void MB_NamenEingeben()
    {
        int i = 0;
        string s = string.Empty;
        Rect r = new Rect(0, 0, 1, 1);

        ifS_.SetColor(new Color(.1f, .1f, .1f, 1));
        ifS_.Draw(new Rect(0, 0, Screen.width, Screen.height), ifS_.liste_balken);

        GUI.BeginGroup(new Rect(Screen.width / 2 - 250, Screen.height / 2 - 150, 500, 300));

        GUI.skin = ifS_.guiSkinMessageBox;
        ifS_.SetColor(Color.white);
        GUI.Box(new Rect(0, 0, 500, 300), string.Empty);
        ifS_.SetWrite(3, "UC", ifS_.colorGrey);
        GUI.Label(new Rect(0, 30, 500, 300), ifS_.textScript_.textD[455]);
        ifS_.SetWrite(2, "UC", ifS_.colorGrey);
        GUI.Label(new Rect(20, 70, 460, 300), ifS_.textScript_.textD[456]);

        GUI.skin = ifS_.guiSkinButton;
        r = new Rect(175, 230, 150, 25);
        ifS_.SetColor(Color.white);

        if (GUI.Button(r, string.Empty))
        {
            ifS_.messageBox = string.Empty;
            ifS_.sS_.PlaySound(8, 1);

        }
        ifS_.SetWrite(1, "MC", Color.black);
        GUI.Label(r, ifS_.textScript_.textD[96]);

        GUI.skin = ifS_.guiSkinCloseButton;
        ifS_.SetColor(Color.white);
        if (GUI.Button(new Rect(440, 15, 48, 48), string.Empty))
        {
            ifS_.messageBox = string.Empty;
            ifS_.sS_.PlaySound(8, 1);
        }

        GUI.EndGroup();
    }



    /// <summary>
    /// Same layout and closing rules as MB_TeamWaehlen, with its own body text index; OnGUI shows
    /// it for the MB_TeamsAktivieren box.
    /// </summary>
    public virtual void MB_TeamsEingeben()
    {
        int i = 0;
        string s = string.Empty;
        Rect r = new Rect(0, 0, 1, 1);

        ifS_.SetColor(new Color(.1f, .1f, .1f, 1));
        ifS_.Draw(new Rect(0, 0, Screen.width, Screen.height), ifS_.liste_balken);

        GUI.BeginGroup(new Rect(Screen.width / 2 - 250, Screen.height / 2 - 150, 500, 300));

        GUI.skin = ifS_.guiSkinMessageBox;
        ifS_.SetColor(Color.white);
        GUI.Box(new Rect(0, 0, 500, 300), string.Empty);
        ifS_.SetWrite(3, "UC", ifS_.colorGrey);
        GUI.Label(new Rect(0, 30, 500, 300), ifS_.textScript_.textD[455]);
        ifS_.SetWrite(2, "UC", ifS_.colorGrey);
        GUI.Label(new Rect(20, 70, 460, 300), ifS_.textScript_.textD[459]);

        GUI.skin = ifS_.guiSkinButton;
        r = new Rect(175, 230, 150, 25);
        ifS_.SetColor(Color.white);

        if (GUI.Button(r, string.Empty))
        {
            ifS_.messageBox = string.Empty;
            ifS_.sS_.PlaySound(8, 1);

        }
        ifS_.SetWrite(1, "MC", Color.black);
        GUI.Label(r, ifS_.textScript_.textD[96]);

        GUI.skin = ifS_.guiSkinCloseButton;
        ifS_.SetColor(Color.white);
        if (GUI.Button(new Rect(440, 15, 48, 48), string.Empty))
        {
            ifS_.messageBox = string.Empty;
            ifS_.sS_.PlaySound(8, 1);
        }

        GUI.EndGroup();
    }



    /// <summary>
    /// One-shot guard: runs past the check only while startFunction is true and then clears it, so
    /// later frames return at once until something sets the flag again.
    /// </summary>
    public virtual void SF_Saven()
    {
        if (!ifS_.startFunction)
            return;
        ifS_.startFunction = false;
    }

    /// <summary>
    /// Save screen: calls its start function, then draws a header and ten slot buttons whose
    /// captions come from PlayerPrefs.
    /// </summary>
    public virtual void Menue_Saven(int windowID)
    {
        SF_Saven();

        int i = 0;
        Rect r = new Rect(0, 0, 1, 1);

        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(0, 0, 1024, 768), bmpMenue);

        ifS_.SetWrite(4, "UL", ifS_.colorGrey);
        ifS_.SetColor(ifS_.colorWhite);
        GUI.Label(new Rect(30, 190, 1024, 50), ifS_.textScript_.textD[1716]); //Spielstand speichern

        GUI.BeginGroup(new Rect(30, 260, 1024, 768));
        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(0, 0, 400, 20), ifS_.listenueberschrift);
        ifS_.SetWrite(1, "UL", Color.white);
        GUI.Label(new Rect(5, 0, 300, 20), ifS_.textScript_.textD[1717]); //Spielstand
        GUI.EndGroup();

        GUI.BeginGroup(new Rect(30, 280, 1024, 768));
        // Ten slots, 22 pixels apart with 20-pixel rows, leaving 2 pixels between them; slot 9
        // sits at y 198 within the group, 478 on the 1024x768 layout.
        for (i = 0; i < 10; i++)
        {
            ifS_.SetColor(Color.white);
            GUI.skin = ifS_.guiSkinButton;
            if (GUI.Button(new Rect(0, 0 + i * 22, 400, 20), string.Empty))
            {
                ifS_.sS_.PlaySound(8, 1);
                // Save runs at once for the clicked slot; after it the MB_Savename box is
                // requested and the slot index is stored in saveslot.
                Save(i);
                ifS_.messageBox = "MB_Savename";
                ifS_.saveslot = i;
            }
            ifS_.SetWrite(1, "UL", Color.grey);
            // An unused slot shows an empty caption, because GetString without a default returns
            // an empty string for a missing key.
            GUI.Label(new Rect(5, 0 + i * 22, 400, 20), PlayerPrefs.GetString("savename" + i));
        }
        GUI.EndGroup();

        GUI.BeginGroup(new Rect(30, 550, 1024, 768));
        ifS_.SetColor(Color.white);
        GUI.skin = ifS_.guiSkinButton;
        // Back on this screen only clears messageBox; the menue string is left as it is.
        if (GUI.Button(new Rect(0, 0, 100, 20), string.Empty))
        {
            ifS_.messageBox = string.Empty;
            ifS_.sS_.PlaySound(8, 1);
        }
        ifS_.SetWrite(0, "MC", ifS_.colorGrey);
        GUI.Label(new Rect(0, 0, 100, 20), ifS_.textScript_.textD[453]); //ZURÜCK
        GUI.EndGroup();
    }



    public virtual void SF_Laden()
    {
        if (!ifS_.startFunction)
            return;
        ifS_.startFunction = false;
    }

    /// <summary>
    /// Load screen: same layout as the save screen, but a slot acts only if it holds a save name.
    /// </summary>
    public virtual void Menue_Laden(int windowID)
    {

        SF_Laden();

        int i = 0;
        Rect r = new Rect(0, 0, 1, 1);

        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(0, 0, 1024, 768), bmpMenue);

        ifS_.SetWrite(4, "UL", ifS_.colorGrey);
        ifS_.SetColor(ifS_.colorWhite);
        GUI.Label(new Rect(30, 190, 1024, 50), ifS_.textScript_.textD[446]); //Spielstand laden

        GUI.BeginGroup(new Rect(30, 260, 1024, 768));
        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(0, 0, 400, 20), ifS_.listenueberschrift);
        ifS_.SetWrite(1, "UL", Color.white);
        GUI.Label(new Rect(5, 0, 300, 20), ifS_.textScript_.textD[1717]); //Spielstand
        GUI.EndGroup();

        GUI.BeginGroup(new Rect(30, 280, 1024, 768));
        for (i = 0; i < 10; i++)
        {
            ifS_.SetColor(Color.white);
            GUI.skin = ifS_.guiSkinButton;
            // GUI.Button is evaluated first, so every slot is drawn and clickable; the PlayerPrefs
            // check then blocks empty slots, which return the "failed" default. A slot whose
            // stored name equals "failed" counts as empty too.
            if (GUI.Button(new Rect(0, 0 + i * 22, 400, 20), string.Empty) && PlayerPrefs.GetString("savename" + i, "failed") != "failed")
            {
                ifS_.sS_.PlaySound(8, 1);
                // Order matters: the game state is reset and the starting research value set
                // before Load, and the calls that derive standings, staff performance and the next
                // race come after Load and InitRaceDates; moving them above Load would run them on
                // the reset state.
                ResetGame();
                InitForschungsPunkte(1);
                Load(i);
                InitRaceDates();
                ifS_.MyTeam();
                ifS_.FahrerWMStand();
                ifS_.TeamWMStand();
                ifS_.CalcPersonalLeistung();
                // Entering the game switches to the email inbox menu and stops the menu background
                // in OnGUI, since that is drawn only while inGame is false.
                ifS_.inGame = true;
                ifS_.menue = "Menue_EmailEingang";
                ifS_.CalcPersonalLeistung();
                ifS_.CalcNextRace();
                ifS_.messageBox = string.Empty;
                // Set last so the start function of the newly shown screen runs once on its first
                // frame.
                ifS_.startFunction = true;

            }
            ifS_.SetWrite(1, "UL", Color.grey);
            GUI.Label(new Rect(5, 0 + i * 22, 400, 20), PlayerPrefs.GetString("savename" + i));
        }
        GUI.EndGroup();

        GUI.BeginGroup(new Rect(30, 550, 1024, 768));
        ifS_.SetColor(Color.white);
        GUI.skin = ifS_.guiSkinButton;
        if (GUI.Button(new Rect(0, 0, 100, 20), string.Empty))
        {
            // When the screen was opened with messageBox set to MB_Laden, Back only clears that
            // box; otherwise it returns menue to the main menu.
            if (ifS_.messageBox == "MB_Laden")
                ifS_.messageBox = string.Empty;
            else ifS_.menue = "Menue_Mainmenue";
            ifS_.sS_.PlaySound(8, 1);
        }
        ifS_.SetWrite(0, "MC", ifS_.colorGrey);
        GUI.Label(new Rect(0, 0, 100, 20), ifS_.textScript_.textD[453]); //ZURÜCK
        GUI.EndGroup();
    }



    /// <summary>
    /// Same one-shot startFunction guard as SF_Saven and SF_Laden, for the options screen.
    /// </summary>
    public virtual void SF_Optionen()
    {
        if (!ifS_.startFunction)
            return;
        ifS_.startFunction = false;
    }


}
