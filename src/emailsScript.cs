/*
 * Draws two IMGUI windows for an in-game mailbox and keeps the "emails" table in step with clicks
 * on them. One window lists messages not flagged as deleted; the other lists flagged ones. OnGUI
 * picks the window from the menu string on interfaceScript. Each window function first runs its
 * SF_ setup, which acts only while the shared startFunction flag is set and then clears it. Both
 * views read the table as one flat array, where each message takes eSize slots and each field sits
 * at a fixed offset such as eID or eUngelesen. Selection, scroll position and the unread-only
 * filter are fields shared by both views.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

[Serializable]
public class emailsScript : MonoBehaviour
{
    /// <summary>
    /// Looked up on the same GameObject in Start; the menu name, skins, textures, text table and
    /// field offsets used below all come from it.
    /// </summary>
    public interfaceScript ifS_;
    /// <summary>
    /// Supplies the reads through GetDatabase and the writes; this class brackets every write with
    /// OpenDatabase and CloseDatabase.
    /// </summary>
    public dbScript dbScript_;

    /// <summary>
    /// Only slots 0 and 1 are used: 0 holds the inbox window rect, 1 the deleted-messages window
    /// rect.
    /// </summary>
    private Rect[] windows = new Rect[30];
    private Vector2 scrollEmails = Vector2.zero;

    /// <summary>
    /// ID of the message shown in the detail panel; -1 means none, and the panel is skipped
    /// whenever the value is below 0.
    /// </summary>
    private int selEmail;
    /// <summary>
    /// When true, both lists query only rows with Ungelesen = 1; setup does not reset it, so it
    /// stays on across tab switches.
    /// </summary>
    private bool toggleNurUngelesenAnzeigen;

	
    public Texture2D buttonLoeschen;
    public Texture2D buttonGelesen;


	
    /// <summary>
    /// Both components must sit on this GameObject; the rects are filled here so they are valid
    /// before the first OnGUI.
    /// </summary>
    public virtual void Start()
    {
        ifS_ = ((interfaceScript)(gameObject.transform).GetComponent(typeof(interfaceScript)));
        dbScript_ = ((dbScript)(gameObject.transform).GetComponent(typeof(dbScript)));

        windows[0] = ifS_.StandardRect();
        windows[1] = ifS_.StandardRect();
    }

    /// <summary>
    /// Refreshing every frame puts both windows back at the interface's standard rect, so a rect
    /// changed by GUI.Window does not persist.
    /// </summary>
    public virtual void Update()
    {
        windows[0] = ifS_.StandardRect();
        windows[1] = ifS_.StandardRect();
    }

    /// <summary>
    /// At most one of the two windows is drawn per pass, and any other menu value draws nothing
    /// here; IDs 200 and 201 keep the two windows distinct for GUI.Window.
    /// </summary>
    public virtual void OnGUI()
    {
        string eq = ifS_.menue;
        if (eq == "Menue_EmailEingang")
        {
            GUI.skin = ifS_.guiSkinNull;
            windows[0] = GUI.Window(200, windows[0], new GUI.WindowFunction(this.Menue_EmailEingang), string.Empty);
        }
        else if (eq == "Menue_EmailGeloeschte")
        {
            GUI.skin = ifS_.guiSkinNull;
            windows[1] = GUI.Window(201, windows[1], new GUI.WindowFunction(this.Menue_EmailGeloeschte), string.Empty);
        }
    }



    /// <summary>
    /// Runs at the top of every inbox draw but does work only while startFunction is set. It clears
    /// scroll and selection, then preselects the newest non-deleted message. Rows come in
    /// ID-descending order, so the slot at offset eID of the flat array belongs to the first row.
    /// That message is marked read at once. If the inbox is empty, the selection stays -1.
    /// </summary>
    public virtual void SF_EmailEingang()
    {
        if (!ifS_.startFunction)
            return;
        scrollEmails = new Vector2((float)0, (float)0);
        selEmail = -1;

        Array emails = dbScript_.GetDatabase("emails", "WHERE Geloescht = 0 ORDER BY ID DESC");
        if (0 < emails.length)
        {
            selEmail = RuntimeServices.UnboxInt32(emails[ifS_.eID]);

            // Email als gelesen markieren
            dbScript_.OpenDatabase("emails");
            string text = " WHERE ID = " + selEmail;
            dbScript_.UpdateDB("emails", "Ungelesen = 0" + text);
            dbScript_.CloseDatabase();
        }

        // Clearing the flag here stops the reset and preselection from repeating on the next pass.
        ifS_.startFunction = false;
    }


    /// <summary>
    /// Window callback for the inbox; IMGUI calls it for layout and for each event, so every query
    /// below runs on each call.
    /// </summary>
    public virtual void Menue_EmailEingang(int windowID)
    {
        SF_EmailEingang();

        ifS_.Tutorial(ifS_.textScript_.textD[1403]);


        int windowNr = 0;
        Rect rect = new Rect(0, 0, 1, 1);

        ifS_.SetWrite(4, "UL", ifS_.colorGrey);
        ifS_.SetColor(ifS_.colorGrey);
        GUI.Label(new Rect(30, 45, 1024, 50), ifS_.textScript_.textD[129]);


        // The labels and target menus are parallel arrays. "null" stands at the position of the
        // tab that is already open, and the other entry names the deleted-messages menu.
        ifS_.Tab1(new Array(new object[] {ifS_.textScript_.textD[1503], ifS_.textScript_.textD[1504] }), new Array(new object[] { "null", "Menue_EmailGeloeschte" }), windows[windowNr]);
        ifS_.Tab2(new Array(ifS_.textScript_.textD[1503]), new Array("null"), windows[windowNr]);







        GUI.skin = ifS_.guiSkinMessageBox;
        ifS_.SetColor(Color.white);

        ifS_.Draw(new Rect(520, 130, 512, 512), ifS_.bmpTabletEmail);
        ifS_.Absatz(ifS_.textScript_.textD[124], 46, 155);
        ifS_.Absatz(ifS_.textScript_.textD[125], 570, 155);

        GUI.skin = ifS_.guiSkinButton;
        rect = new Rect(30, 538, 210, 30);
        ifS_.SetColor(Color.white);



        string text;
        // Marks every non-deleted unread message read and sets the interface's unread counter to 0
        // directly instead of recounting.
        if (GUI.Button(rect, string.Empty))
        {
            ifS_.sS_.PlaySound(8, 1f);

            dbScript_.OpenDatabase("emails");
            text = " WHERE Ungelesen = 1 AND Geloescht = 0";
            dbScript_.UpdateDB("emails", "Ungelesen = 0" + text);
            dbScript_.CloseDatabase();
            ifS_.emailsUngelesen = 0;
        }
        ifS_.SetWrite(1, "MC", Color.black);
        GUI.Label(rect, ifS_.textScript_.textD[132]);

        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(32, 539, 27, 27), buttonGelesen);






        GUI.skin = ifS_.guiSkinButton;
        rect = new Rect(250, 538, 160, 30);
        ifS_.SetColor(Color.white);
        // Soft delete of the whole inbox: rows get Geloescht = 1 and then show in the deleted
        // view, where they can be restored or removed for good. The selection is dropped because
        // the shown message has moved.
        if (GUI.Button(rect, string.Empty))
        {
            ifS_.sS_.PlaySound(8, 1f);

            selEmail = -1;
            dbScript_.OpenDatabase("emails");
            text = " WHERE Geloescht = 0";
            dbScript_.UpdateDB("emails", "Geloescht = 1" + text);
            dbScript_.CloseDatabase();
        }
        ifS_.SetWrite(1, "MC", Color.black);
        GUI.Label(rect, ifS_.textScript_.textD[133]);

        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(252, 539, 27, 27), buttonLoeschen);





        ifS_.SetColor(Color.white);
        toggleNurUngelesenAnzeigen = GUI.Toggle(new Rect(30, 570, 19, 19), toggleNurUngelesenAnzeigen, string.Empty);
        ifS_.SetWrite(1, "UL", ifS_.colorGrey);
        GUI.Label(new Rect(48, 571, 570, 20), ifS_.textScript_.textD[130]);




        GUI.BeginGroup(new Rect(30, 180, 1024, 768));
        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(0, 0, 500, 20), ifS_.listenueberschrift);
        ifS_.SetWrite(1, "UL", Color.white);
        GUI.Label(new Rect(5, 0, 300, 20), ifS_.textScript_.textD[126]);
        GUI.Label(new Rect(200, 0, 300, 20), ifS_.textScript_.textD[127]);
        GUI.Label(new Rect(340, 0, 300, 20), ifS_.textScript_.textD[128]);
        GUI.EndGroup();

        GUI.BeginGroup(new Rect(30, 200, 1024, 768));
        ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
        ifS_.Draw(new Rect(0, 0, 500, 330), ifS_.liste_bg);

        // The list is fetched after the buttons above, so a bulk change made by a click in this
        // pass already shows in the rows drawn now.
        Array emails;
        if (!toggleNurUngelesenAnzeigen)
        {
            emails = dbScript_.GetDatabase("emails", "WHERE Geloescht = 0 ORDER BY ID DESC");
        }
        else
        {
            emails = dbScript_.GetDatabase("emails", "WHERE Geloescht = 0 AND Ungelesen = 1 ORDER BY ID DESC");
        }
        ifS_.SetWrite(1, "UL", Color.white);
        // Content height is a 350 px base plus 20 px per row; integer division turns the slot
        // count into a row count. For example, 8 rows give 350 + 8 * 20 = 510, taller than the 330
        // px view, so the list can scroll.
        scrollEmails = GUI.BeginScrollView(new Rect(0, 0, 500, 330), scrollEmails, new Rect(0, 0, 480, 350 + emails.length / ifS_.eSize * 20));
        int y = 0;
        // i steps from one message's first slot to the next, so i plus a field offset reads that
        // field of the current row.
        for (int i = 0; i < emails.length; i += ifS_.eSize)
        {
            ifS_.SetWrite(1, "UL", Color.white);

            // The selected row is tinted colorGrey and the others plain grey; the check below then
            // overrides either with magenta for unread rows.
            if (!RuntimeServices.EqualityOperator(selEmail, emails[i + ifS_.eID]))
                ifS_.SetColor(Color.grey);
            else
                ifS_.SetColor(ifS_.colorGrey);

            if (RuntimeServices.EqualityOperator(emails[i + ifS_.eUngelesen], 1))
                ifS_.SetColor(Color.magenta);

            ifS_.Draw(new Rect(0, y, 940, 19), ifS_.liste_balken);

            // Raustaste
            if (GUI.Button(new Rect(0, y, 457, 19), string.Empty))
            {
                ifS_.sS_.PlaySound(8, 1f);

                // Selecting a row marks it read in the table; the detail panel below reads this ID
                // in the same pass.
                selEmail = RuntimeServices.UnboxInt32(emails[i + ifS_.eID]);

                // Email als gelesen markieren
                dbScript_.OpenDatabase("emails");
                text = " WHERE ID = " + selEmail;
                dbScript_.UpdateDB("emails", "Ungelesen = 0" + text);
                dbScript_.CloseDatabase();


                ifS_.CheckUngeleseneEmails();
            }

            ifS_.SetWrite(1, "UL", ifS_.colorGrey);
            // GUI.Label is reached through a late-bound invoke because the field comes out of the
            // array untyped.
            UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[] { new Rect(5, y, 500, 20), emails[i + ifS_.eBetreff] }, typeof(MonoBehaviour));

            ifS_.SetWrite(0, "UL", ifS_.colorGrey);
            UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[] { new Rect(200, y, 500, 20), emails[i + ifS_.eAbsender] }, typeof(MonoBehaviour));

            UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[] { new Rect(340, y, 500, 20), emails[i + ifS_.eEingangsdatum] }, typeof(MonoBehaviour));


            // Deletetaste
            GUI.skin = ifS_.guiSkinCloseButton;
            ifS_.SetColor(Color.white);
            // The 32 px button is shifted up 7 px, roughly centring it on the 19 px bar, since (32
            // - 19) / 2 is 6.5.
            if (GUI.Button(new Rect(458, y - 7, 32, 32), string.Empty))
            {
                ifS_.sS_.PlaySound(8, 1f);

                // Email löschen
                dbScript_.OpenDatabase("emails");
                // Soft delete of this row only. The array fetched above still holds the row, so it
                // is drawn for the rest of this pass and drops out when the list is queried next
                // time.
                text = " WHERE ID = " + emails[i + ifS_.eID];
                dbScript_.UpdateDB("emails", "Geloescht = 1" + text);
                dbScript_.CloseDatabase();

                // Cleared whichever row was selected, not only when it is the row being deleted.
                selEmail = -1;
            }

            ifS_.SetColor(Color.white);
            
            // Picks the row icon from the same Ungelesen field that drives the magenta tint.
            if (RuntimeServices.EqualityOperator(emails[i + ifS_.eUngelesen], 1))
                ifS_.Draw(new Rect(440, y + 1, 16, 16), ifS_.iconEmail);
            else
                ifS_.Draw(new Rect(440, y + 1, 16, 16), ifS_.iconEmailUngelesen);



            // Rows are 20 px apart while the bar is 19 px tall, leaving a 1 px gap between bars.
            y += 20;
        }
        GUI.EndScrollView();
        GUI.EndGroup();




        // Email anzeigen
        if (selEmail > -1)
        {
            // A query by ID yields one row, so fields are read at their plain offsets with no row
            // base added.
            emails = dbScript_.GetDatabase("emails", "WHERE ID = " + selEmail);
            GUI.BeginGroup(new Rect(570, 235, 1024, 768));
            ifS_.SetWrite(2, "UL", Color.white);
            UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[] { new Rect(25, 13, 300, 30), emails[ifS_.eBetreff] }, typeof(MonoBehaviour));
            ifS_.SetWrite(0, "UL", Color.white);
            UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[] { new Rect(25, 0, 300, 20), emails[ifS_.eAbsender] }, typeof(MonoBehaviour));
            ifS_.SetWrite(0, "UR", Color.yellow);
            // Uses the same 25 px left edge as the sender but is 365 px wide and right-aligned, so
            // the date ends at x 390 of the group, on the sender's line.
            UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[] { new Rect(25, 0, 365, 20), emails[ifS_.eEingangsdatum] }, typeof(MonoBehaviour));
            ifS_.SetWrite(1, "UL", Color.white);
            UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[] { new Rect(25, 50, 350, 350), emails[ifS_.eInhalt] }, typeof(MonoBehaviour));





            
            GUI.EndGroup();
        }
    }





    /// <summary>
    /// Same once-per-opening setup as the inbox, but for messages with Geloescht = 1; the newest of
    /// these is preselected and marked read.
    /// </summary>
    public virtual void SF_EmailGeloeschte()
    {
        if (!ifS_.startFunction)
            return;
        scrollEmails = new Vector2((float)0, (float)0);
        selEmail = -1;

        Array emails = dbScript_.GetDatabase("emails", "WHERE Geloescht = 1 ORDER BY ID DESC");
        if (0 < emails.length)
        {
            selEmail = RuntimeServices.UnboxInt32(emails[ifS_.eID]);

            // Email als gelesen markieren
            dbScript_.OpenDatabase("emails");
            string text = " WHERE ID = " + selEmail;
            dbScript_.UpdateDB("emails", "Ungelesen = 0" + text);
            dbScript_.CloseDatabase();
        }

        ifS_.startFunction = false;
    }



    /// <summary>
    /// Window callback for the deleted-messages view. It mirrors the inbox window, but its bulk
    /// button removes rows for good and its detail panel adds a restore button.
    /// </summary>
    public virtual void Menue_EmailGeloeschte(int windowID)
    {
        SF_EmailGeloeschte();

        ifS_.Tutorial(ifS_.textScript_.textD[1404]);

        int windowNr = 0;
        Rect rect = new Rect(0, 0, 1, 1);

        ifS_.SetWrite(4, "UL", ifS_.colorGrey);
        ifS_.SetColor(ifS_.colorGrey);
        GUI.Label(new Rect(30, 45, 1024, 50), ifS_.textScript_.textD[129]);


        // Parallel arrays as in the inbox. "null" now sits at the second position, the view that
        // is open, and the first entry leads back to the inbox menu.
        ifS_.Tab1(new Array(new object[] {ifS_.textScript_.textD[1503], ifS_.textScript_.textD[1504] }), new Array(new object[] { "Menue_EmailEingang", "null" }), windows[windowNr]);
        ifS_.Tab2(new Array(ifS_.textScript_.textD[1504]), new Array("null"), windows[windowNr]);




        GUI.skin = ifS_.guiSkinMessageBox;
        ifS_.SetColor(Color.white);

        ifS_.Draw(new Rect(520, 130, 512, 512), ifS_.bmpTabletEmail);
        ifS_.Absatz(ifS_.textScript_.textD[131], 46, 155);
        ifS_.Absatz(ifS_.textScript_.textD[125], 570, 155);

        GUI.skin = ifS_.guiSkinButton;
        rect = new Rect(30, 538, 210, 30);
        ifS_.SetColor(Color.white);
        string text;
        // Marks deleted unread rows read and sets the interface's unread counter to 0, as the
        // inbox button does.
        if (GUI.Button(rect, string.Empty))
        {
            ifS_.sS_.PlaySound(8, 1f);
           
            
            dbScript_.OpenDatabase("emails");
            text = " WHERE Ungelesen = 1 AND Geloescht = 1";
            dbScript_.UpdateDB("emails", "Ungelesen = 0" + text);
            dbScript_.CloseDatabase();
            ifS_.emailsUngelesen = 0;
        }
        ifS_.SetWrite(1, "MC", Color.black);
        GUI.Label(rect, ifS_.textScript_.textD[132]);

        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(32, 539, 27, 27), buttonGelesen);


        GUI.skin = ifS_.guiSkinButton;
        rect = new Rect(250, 538, 180, 30);
        ifS_.SetColor(Color.white);
        // Removes every row with Geloescht = 1 from the table for good, drops the selection, then
        // calls CheckUngeleseneEmails on the interface.
        if (GUI.Button(rect, string.Empty))
        {
            ifS_.sS_.PlaySound(8, 1f);
            
            selEmail = -1;
            dbScript_.OpenDatabase("emails");
            dbScript_.DeleteDB("emails", "WHERE Geloescht = 1");
            dbScript_.CloseDatabase();
            ifS_.CheckUngeleseneEmails();
        }
        ifS_.SetWrite(1, "MC", Color.black);
        GUI.Label(rect, ifS_.textScript_.textD[134]);

        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(252, 539, 27, 27), buttonLoeschen);





        ifS_.SetColor(Color.white);
        toggleNurUngelesenAnzeigen = GUI.Toggle(new Rect(30, 570, 19, 19), toggleNurUngelesenAnzeigen, string.Empty);
        ifS_.SetWrite(1, "UL", ifS_.colorGrey);
        GUI.Label(new Rect(48, 571, 570, 20), ifS_.textScript_.textD[130]);




        GUI.BeginGroup(new Rect(30, 180, 1024, 768));
        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(0, 0, 500, 20), ifS_.listenueberschrift);
        ifS_.SetWrite(1, "UL", Color.white);
        GUI.Label(new Rect(5, 0, 300, 20), ifS_.textScript_.textD[126]);
        GUI.Label(new Rect(200, 0, 300, 20), ifS_.textScript_.textD[127]);
        GUI.Label(new Rect(340, 0, 300, 20), ifS_.textScript_.textD[128]);
        GUI.EndGroup();

        GUI.BeginGroup(new Rect(30, 200, 1024, 768));
        ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
        ifS_.Draw(new Rect(0, 0, 500, 330), ifS_.liste_bg);


        Array emails;
        if (!toggleNurUngelesenAnzeigen)
        {
            emails = dbScript_.GetDatabase("emails", "WHERE Geloescht = 1 ORDER BY ID DESC");
        }
        else
        {
            emails = dbScript_.GetDatabase("emails", "WHERE Geloescht = 1 AND Ungelesen = 1 ORDER BY ID DESC");
        }
        ifS_.SetWrite(1, "UL", Color.white);
        // Same sizing as the inbox list: a 350 px base plus 20 px per row.
        scrollEmails = GUI.BeginScrollView(new Rect(0, 0, 500, 330), scrollEmails, new Rect(0, 0, 480, 350 + emails.length / ifS_.eSize * 20));
        int y = 0;
        for (int i = 0; i < emails.length; i += ifS_.eSize)
        {
            ifS_.SetWrite(1, "UL", Color.white);

            if (!RuntimeServices.EqualityOperator(selEmail, emails[i + ifS_.eID]))
                ifS_.SetColor(Color.grey);
            else
                ifS_.SetColor(ifS_.colorGrey);

            if (RuntimeServices.EqualityOperator(emails[i + ifS_.eUngelesen], 1))
                ifS_.SetColor(Color.magenta);

            ifS_.Draw(new Rect(0, y, 940, 19), ifS_.liste_balken);

            // Raustaste
            if (GUI.Button(new Rect(0, y, 457, 19), string.Empty))
            {
                ifS_.sS_.PlaySound(8, 1f);

                // Same select-and-mark-read step as in the inbox, followed by the same
                // CheckUngeleseneEmails call.
                selEmail = RuntimeServices.UnboxInt32(emails[i + ifS_.eID]);

                // Email als gelesen markieren
                dbScript_.OpenDatabase("emails");
                text = " WHERE ID = " + selEmail;
                dbScript_.UpdateDB("emails", "Ungelesen = 0" + text);
                dbScript_.CloseDatabase();

                ifS_.CheckUngeleseneEmails();
            }

            ifS_.SetWrite(1, "UL", ifS_.colorGrey);
            UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[] { new Rect(5, y, 500, 20), emails[i + ifS_.eBetreff] }, typeof(MonoBehaviour));

            ifS_.SetWrite(0, "UL", ifS_.colorGrey);
            UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[] { new Rect(200, y, 500, 20), emails[i + ifS_.eAbsender] }, typeof(MonoBehaviour));

            UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[] { new Rect(340, y, 500, 20), emails[i + ifS_.eEingangsdatum] }, typeof(MonoBehaviour));

            // Deletetaste
            GUI.skin = ifS_.guiSkinCloseButton;
            ifS_.SetColor(Color.white);
            if (GUI.Button(new Rect(458, y - 7, 32, 32), string.Empty))
            {
                ifS_.sS_.PlaySound(8, 1f);

                // Email löschen
                dbScript_.OpenDatabase("emails");
                // Hard delete of this one row. A selected message that is deleted here is no
                // longer selected, so the view below finds no stale selection.
                dbScript_.DeleteDB("emails", "WHERE ID = " + emails[i + ifS_.eID]);
                dbScript_.CloseDatabase();
                if (RuntimeServices.EqualityOperator(selEmail, emails[i + ifS_.eID])) selEmail = -1;
            }

            ifS_.SetColor(Color.white);
           
            if (RuntimeServices.EqualityOperator(emails[i + ifS_.eUngelesen], 1))
                ifS_.Draw(new Rect(440, y + 1, 16, 16), ifS_.iconEmail);
            else
                ifS_.Draw(new Rect(440, y + 1, 16, 16), ifS_.iconEmailUngelesen);


            y += 20;
        }
        GUI.EndScrollView();
        GUI.EndGroup();




        


        // Email anzeigen
        if (selEmail > -1)
        {
            // The selected ID still exists: deleting it above clears the selection.
            emails = dbScript_.GetDatabase("emails", "WHERE ID = " + selEmail);
            GUI.BeginGroup(new Rect(570, 235, 1024, 768));
            ifS_.SetWrite(2, "UL", Color.white);
            UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[] { new Rect(25, 13, 300, 30), emails[ifS_.eBetreff] }, typeof(MonoBehaviour));
            
            ifS_.SetWrite(0, "UL", Color.white);
            UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[] { new Rect(25, 0, 300, 20), emails[ifS_.eAbsender] }, typeof(MonoBehaviour));
            
            ifS_.SetWrite(0, "UR", Color.yellow);
            UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[] { new Rect(25, 0, 365, 20), emails[ifS_.eEingangsdatum] }, typeof(MonoBehaviour));

            ifS_.SetWrite(1, "UL", Color.white);
            UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[] { new Rect(25, 50, 350, 350), emails[ifS_.eInhalt] }, typeof(MonoBehaviour));

            // Email wiederherstellen
            GUI.skin = ifS_.guiSkinButton;
            // Position is relative to the detail group at (570, 235), so on the window the button
            // starts at (705, 490).
            rect = new Rect(135, 255, 140, 20);
            ifS_.SetColor(Color.red);
            // Clearing Geloescht moves the message back to the inbox list. The selection is
            // dropped because the message no longer belongs to this view.
            if (GUI.Button(rect, string.Empty))
            {
                ifS_.sS_.PlaySound(8, 1f);

                dbScript_.OpenDatabase("emails");
                // emails here is the single-row result of the ID query, so offset eID alone gives
                // this message's ID, which equals selEmail.
                text = " WHERE ID =" + emails[ifS_.eID];
                dbScript_.UpdateDB("emails", "Geloescht = 0" + text);
                dbScript_.CloseDatabase();

                selEmail = -1;
            }
            ifS_.SetWrite(5, "MC", Color.white);
            GUI.Label(rect, ifS_.textScript_.textD[135]);
            GUI.EndGroup();
        }
    }
}
