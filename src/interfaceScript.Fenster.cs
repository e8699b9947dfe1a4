/*
 * These methods draw, in Unity's immediate-mode GUI, six draggable in-game widget windows (notes,
 * driver standings, constructor standings, next event, research, budget) and two full-screen
 * message boxes (load-or-save, leave game). Every window method follows one pattern: it picks its
 * entry in windows by a fixed index w, sets a drag strip, calls WindowLimits, and draws a header
 * icon with a title from textScript_.textD. It then draws a close button that plays sound 8 and
 * zeroes that window's widget field, and calls Hint only when that button was not pressed. State
 * that must survive between frames lives in class fields, such as notizen and the scroll
 * positions. The message boxes do not act themselves; they set messageBox, startFunction and
 * related fields for other code to pick up.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;

public partial class interfaceScript : MonoBehaviour
{
    /// <summary>
    /// The window parameter is not read; the fixed w = 10 selects which windows entry supplies the
    /// width for the drag strip and close button.
    /// </summary>
    public virtual void WindowNotizen(int window)
    {
        int w = 10;
        Rect r = new Rect(0, 0, 1, 1);
        // The drag strip is the top 23 pixels, minus the rightmost 24, so a click on the close
        // button at width-30 is not taken as a drag.
        GUI.DragWindow(new Rect(0, 0, windows[w].width-24, 23));
        WindowLimits(w, 10, 65, 10, 60);
        SetColor(Color.white);
        Draw(new Rect(0, 5, 15, 15), ueberschrift);
        SetWrite(2, "UL", Color.grey);
        GUI.Label(new Rect(13, 0, 1024, 50), textScript_.textD[342]);
        // The close button gets its own skin, so every later control in this method depends on the
        // skin being switched back first.
        GUI.skin = guiSkinCloseButton;
        SetColor(Color.white);
        // A click zeroes widgetNotizen and skips the else branch, so in that frame the text area
        // and Hint are not drawn.
        if (GUI.Button(new Rect(windows[w].width-30, -5, 32, 32), "")) { sS_.PlaySound(8, 1.0f); widgetNotizen = 0; }
        else
        {
            // Resets the skin set for the close button; without this the text area would be styled
            // with guiSkinCloseButton.
            GUI.skin = guiSkinNull;
            SetWrite(5, "UL", Color.grey);
            GUI.contentColor = Color.white;
            GUI.color = Color.white;
            // GUI.TextArea returns the edited text each GUI pass, so writing it back into notizen
            // is what keeps the typing; the last argument caps the text at 1023 characters.
            notizen = GUI.TextArea(new Rect(5, 22, 246, 100), notizen, 1023);
            Hint();
        }
    }
    /// <summary>
    /// The window parameter is ignored; w = 3 selects the windows entry, and the drag strip here is
    /// 200 pixels tall and leaves the right 50 pixels free for the close button.
    /// </summary>
    public virtual void WindowFahrertabelle(int window)
    {
        int w = 3;
        Rect r = new Rect(0, 0, 1, 1);
        GUI.DragWindow(new Rect(0, 0, windows[w].width-50, 200));
        WindowLimits(w, 10, 65, 10, 60);
        SetColor(Color.white);
        Draw(new Rect(0, 5, 15, 15), ueberschrift);
        SetWrite(2, "UL", Color.grey);
        GUI.Label(new Rect(13, 0, 1024, 50), textScript_.textD[64]);	
        GUI.skin = guiSkinCloseButton;
        SetColor(Color.white);
        if (GUI.Button(new Rect(windows[w].width-30, -5, 32, 32), "")) { sS_.PlaySound(8, 1.0f); widgetFahrertabelle = 0; }
        else
        {
            // The group places the list below the title at (5, 22); coordinates inside are
            // relative to it until EndGroup.
            GUI.BeginGroup(new Rect(5, 22, 1024, 768));
                SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
                // A half-transparent grey background the same size as the 240x100 scroll viewport
                // behind it.
                Draw(new Rect(0, 0, 240, 100), liste_bg);
                SetColor(Color.white);
                // The content height is 130 plus 20 pixels per driver record, using integer
                // division. For example, with 60 entries and fSize 10 there are 6 rows, so the
                // content is 250 pixels tall inside a 100-pixel view, and scrollWMDriver holds the
                // scroll position between frames.
                scrollWMDriver = GUI.BeginScrollView(new Rect(0, 0, 240, 100), scrollWMDriver, new Rect(0, 0, 220, 130 + (fahrerWMStand.length / fSize) * 20));
                int rank = 1;
                int yy = 0;
                // fahrerWMStand is a flat list in which each driver takes fSize consecutive
                // entries, read at offsets fVorname, fName and fAktPunkte. The rank shown is just
                // the record's position in the list, as nothing is sorted here.
                for (int i = 0; i < fahrerWMStand.length; i += fSize )
                {
                    SetColor(colorGrey);
                    Draw(new Rect(0, yy, 240, 19), liste_balken);
                    SetWrite(1, "UL", colorGrey);
                    GUI.Label(new Rect(3, yy, 740, 20), (RuntimeServices.op_Addition(rank.ToString(), ".")));
                    // The entries are untyped, so the first name, a space and the last name are
                    // joined through the runtime's dynamic op_Addition, and GUI.Label is called by
                    // reflection with the result.
                    UnityRuntimeServices.Invoke(typeof(GUI), "Label", new System.Object[]{new Rect(20, yy, 740, 20), (RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", fahrerWMStand[(i + fVorname)], " "), fahrerWMStand[(i + fName)]))}, typeof(MonoBehaviour));
                    SetWrite(1, "UC", Color.black);
                    // Points sit in a narrow centred column at x 195, drawn in black over the bar.
                    GUI.Label(new Rect(195, yy, 30, 20), fahrerWMStand[(i + fAktPunkte)].ToString());
                    yy += 20;
                    rank++;
                }
                // The scroll view has to be closed before the group because GUI begin/end calls
                // must nest.
                GUI.EndScrollView();
            GUI.EndGroup();
            Hint();
            
        }
    }
    /// <summary>
    /// Mirrors the driver table over teamWMStand with stride tSize and offsets tName and
    /// tAktPunkte; note the close button clears widgetTeamtabelle.
    /// </summary>
    public virtual void WindowKonstrukteurstabelle(int window)
    {
        int w = 4;
        Rect r = new Rect(0, 0, 1, 1);
        GUI.DragWindow(new Rect(0, 0, windows[w].width-50, 200));
        WindowLimits(w, 10, 65, 10, 60);
        SetColor(Color.white);
        Draw(new Rect(0, 5, 15, 15), ueberschrift);
        SetWrite(2, "UL", Color.grey);
        GUI.Label(new Rect(13, 0, 1024, 50), textScript_.textD[65]);
        GUI.skin = guiSkinCloseButton;
        SetColor(Color.white);
        if (GUI.Button(new Rect(windows[w].width-30, -5, 32, 32), "")) { sS_.PlaySound(8, 1.0f); widgetTeamtabelle = 0; }
        else
        {
            GUI.BeginGroup(new Rect(5, 22, 1024, 768));
                SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
                Draw(new Rect(0, 0, 240, 100), liste_bg);
                SetColor(Color.white);
                // Same sizing rule as the driver table: 130 plus 20 pixels per team record of
                // tSize entries, kept in scrollWMTeams.
                scrollWMTeams = GUI.BeginScrollView(new Rect(0, 0, 240, 100), scrollWMTeams, new Rect(0, 0, 220, 130 + (teamWMStand.length / tSize) * 20));
                int rank = 1;
                int yy = 0;
                for (int i = 0; i < teamWMStand.length; i += tSize )
                {
                    SetColor(colorGrey);
                    Draw(new Rect(0, yy, 240, 19), liste_balken);
                    SetWrite(1, "UL", colorGrey);
                    GUI.Label(new Rect(3, yy, 740, 20), (RuntimeServices.op_Addition(rank.ToString(), ".")));
                    UnityRuntimeServices.Invoke(typeof(GUI), "Label", new System.Object[]{new Rect(20, yy, 740, 20), teamWMStand[(i + tName)]}, typeof(MonoBehaviour));
                    SetWrite(1, "UC", Color.black);
                    GUI.Label(new Rect(195, yy, 30, 20), teamWMStand[(i + tAktPunkte)].ToString());
                    yy += 20;
                    rank++;
                }
                GUI.EndScrollView();
            GUI.EndGroup();
            Hint();
        }
    }
    /// <summary>
    /// Shows the next race's track and the date of whichever session comes next; w = 5 selects the
    /// windows entry.
    /// </summary>
    public virtual void WindowNextEvent(int window)
    {
        int w = 5;
        Rect r = new Rect(0, 0, 1, 1);
        GUI.DragWindow(new Rect(0, 0, windows[w].width-50, 200));
        WindowLimits(w, 10, 65, 10, 60);
        SetColor(Color.white);
        Draw(new Rect(0, 5, 15, 15), ueberschrift);
        SetWrite(2, "UL", Color.grey);
        GUI.Label(new Rect(13, 0, 1024, 50), textScript_.textD[1559]);
        GUI.skin = guiSkinCloseButton;
        SetColor(Color.white);
        if (GUI.Button(new Rect(windows[w].width-30, -5, 32, 32), "")) { sS_.PlaySound(8, 1.0f); widgetNextEvent = 0; }
        else
        {
            SetColor(Color.white);
            // streckenkalender maps the race number nextRace to a track number, which indexes
            // trackLogos here and, offset by 700, the track name text below. For example, track 3
            // shows textD[703].
            Draw(new Rect(60, 25, 145, 64), saisonS_.trackLogos[(streckenkalender[nextRace])]);
            SetColor(colorGrey);
            Draw(new Rect(3, 97, 400, 23), liste_balken);
            SetWrite(2, "UC", Color.grey);
            GUI.Label(new Rect(0, 95, windows[w].width, 50), textScript_.textD[(700 + streckenkalender[nextRace])]);
            String eventString = "";
            // nextEvent 0, 1 and 2 choose the training, qualifying or race date list and the texts
            // 216, 217 or 218; any other value draws no date line.
            int eventIndex = nextEvent;
            if (eventIndex == 0)
            {
                eventString = textScript_.textD[216];
                SetWrite(1, "UC", Color.black);
                // Each date line is drawn twice, first in black one pixel up and left, then in
                // white, which gives the text a drop shadow.
                GUI.Label(new Rect(59, 29, 145, 50), RuntimeServices.op_Addition(RuntimeServices.op_Addition(GetDatum(dateTraining[nextRace], false), ", "), eventString));
                SetWrite(1, "UC", Color.white);
                GUI.Label(new Rect(60, 30, 145, 50), RuntimeServices.op_Addition(RuntimeServices.op_Addition(GetDatum(dateTraining[nextRace], false), ", "), eventString));
            }
            else if (eventIndex == 1)
            {
                eventString = textScript_.textD[217];
                SetWrite(1, "UC", Color.black);
                GUI.Label(new Rect(59, 29, 990, 50), RuntimeServices.op_Addition(RuntimeServices.op_Addition(GetDatum(dateQuali[nextRace], false), ", "), eventString));
                SetWrite(1, "UC", Color.white);
                GUI.Label(new Rect(60, 30, 990, 50), RuntimeServices.op_Addition(RuntimeServices.op_Addition(GetDatum(dateQuali[nextRace], false), ", "), eventString));
            }
            else if (eventIndex == 2)
            {
                eventString = textScript_.textD[218];
                SetWrite(1, "UC", Color.black);
                GUI.Label(new Rect(59, 29, 990, 50), RuntimeServices.op_Addition(RuntimeServices.op_Addition(GetDatum(dateRace[nextRace], false), ", "), eventString));
                SetWrite(1, "UC", Color.white);
                GUI.Label(new Rect(60, 30, 990, 50), RuntimeServices.op_Addition(RuntimeServices.op_Addition(GetDatum(dateRace[nextRace], false), ", "), eventString));
            }
            Hint();
        }
    }
    /// <summary>
    /// The research window draws its body before the close button, so unlike the list windows the
    /// body is still drawn in the frame the button is clicked.
    /// </summary>
    public virtual void WindowForschung(int window)
    {
        int w = 16;
        Rect r = new Rect(0, 0, 1, 1);
        GUI.DragWindow(new Rect(0, 0, windows[w].width-50, 200));
        WindowLimits(w, 10, 65, 10, 60);
        SetColor(Color.white);
        Draw(new Rect(0, 5, 15, 15), ueberschrift);
        SetWrite(2, "UL", Color.grey);
        GUI.Label(new Rect(13, 0, 1024, 50), textScript_.textD[1526]);
        // The group is shifted 15 pixels left, so the x values inside sit 15 pixels further left
        // in the window.
        GUI.BeginGroup(new Rect(-15, 20, 1024, 768));
            // Values of aktForschung above -1 are taken as an active research entry; otherwise
            // only the title and close button are drawn.
            if (aktForschung > -1)
            {
                // ForschungsHint is given the entry index, a position (65, 20) and a colour, and
                // draws the entry's details in the upper part of the group.
                forschungScript_.ForschungsHint(aktForschung, 65, 20, Color.white);
				SetColor(Color.grey);
				Draw(new Rect(50, 70, 190, 20), liste_balken);
				SetColor(Color.white);
				Draw(new Rect(150, 70, 20, 20), iconDesigner);
				SetWrite(0, "UL", colorGrey);
				GUI.Label(new Rect(55, 70, 300, 25), textScript_.textD[315]);
				if (aktForschung > -1) {
					SetWrite(1, "UL", colorGrey);
					// The value stored for the active entry in forschung is printed beside the
					// designer icon, to the right of the label textD[315].
					GUI.Label(new Rect(175, 70, 300, 25), forschung[aktForschung].ToString());
				}
			}
        GUI.EndGroup();
        GUI.skin = guiSkinCloseButton;
        SetColor(Color.white);
        if (GUI.Button(new Rect(windows[w].width-30, -5, 32, 32), "")) { sS_.PlaySound(8, 1.0f); widgetForschung = 0; }
        else Hint();
    }
    /// <summary>
    /// The budget window lays labels and amounts on shared 15-pixel rows. Labels are drawn
    /// left-aligned first, then amounts right-aligned in a 200-pixel column from y 0 again, so each
    /// amount lines up with the label at the same y.
    /// </summary>
    public virtual void WindowBudget(int window)
    {
        int w = 6;
        Rect r = new Rect(0, 0, 1, 1);
        GUI.DragWindow(new Rect(0, 0, windows[w].width-50, 200));
        WindowLimits(w, 10, 65, 10, 60);
        SetColor(Color.white);
        Draw(new Rect(0, 5, 15, 15), ueberschrift);
        SetWrite(2, "UL", Color.grey);
        GUI.Label(new Rect(13, 0, 1024, 50), textScript_.textD[66]);
        GUI.BeginGroup(new Rect(8, 22, 1024, 768));
            SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
            Draw(new Rect(0, 0, 240, 100), liste_bg);
            SetColor(Color.white);
            // The scroll content has a fixed height of 270, enough for the last row at y 240.
            scrollBudget = GUI.BeginScrollView(new Rect(0, 0, 240, 100), scrollBudget, new Rect(0, 0, 220, 270));

                SetWrite(1, "UL", colorGrey);
                GUI.Label(new Rect(5, 0, 1024, 50), textScript_.textD[67]);

                // A red bar marks the expenses heading row at y 15–17; a green bar at y 137 marks
                // the income heading.
                SetColor(Color.red);
                Draw(new Rect(0, 17, 240, 17), liste_balken);
                SetWrite(1, "UL", colorGrey);
                GUI.Label(new Rect(5, 15, 1024, 50), textScript_.textD[68]);
                
                SetWrite(0, "UL", colorGrey);
                GUI.Label(new Rect(5, 30, 1024, 50), textScript_.textD[69]);
                GUI.Label(new Rect(5, 45, 1024, 50), textScript_.textD[70]);
                GUI.Label(new Rect(5, 60, 1024, 50), textScript_.textD[71]);
                GUI.Label(new Rect(5, 75, 1024, 50), textScript_.textD[72]);
                GUI.Label(new Rect(5, 90, 1024, 50), textScript_.textD[73]);
                GUI.Label(new Rect(5, 105, 1024, 50), textScript_.textD[74]);
                GUI.Label(new Rect(5, 120, 1024, 50), textScript_.textD[75]);

                SetColor(Color.green);
                Draw(new Rect(0, 137, 240, 17), liste_balken);
                SetWrite(1, "UL", colorGrey);
                GUI.Label(new Rect(5, 135, 1024, 50), textScript_.textD[76]);

                SetWrite(0, "UL", colorGrey);
                GUI.Label(new Rect(5, 150, 1024, 50), textScript_.textD[77]);
                GUI.Label(new Rect(5, 165, 1024, 50), textScript_.textD[78]);
                GUI.Label(new Rect(5, 180, 1024, 50), textScript_.textD[79]);
                GUI.Label(new Rect(5, 195, 1024, 50), textScript_.textD[253]);
                GUI.Label(new Rect(5, 210, 1024, 50), textScript_.textD[254]);
                GUI.Label(new Rect(5, 225, 1024, 50), textScript_.textD[80]);
                SetWrite(1, "UL", colorGrey);
                GUI.Label(new Rect(5, 240, 1024, 50), textScript_.textD[81]);

                // The grey bar at y 242 backs the bold balance row drawn at y 240.
                SetColor(colorGrey);
                Draw(new Rect(0, 242, 240, 17), liste_balken);
                SetWrite(1, "UR", colorGrey);
                // The team's money at y 0 pairs with the first label textD[67].
                GUI.Label(new Rect(5, 0, 200, 50), GetMoney(RuntimeServices.UnboxInt32(myTeam[tGeld])));
                SetWrite(0, "UR", colorGrey);
                // Eight staff expense fields from myTeam are summed into one figure shown on the
                // first expense row at y 30. They are boxed values, so each step adds through the
                // runtime and unboxes back to int.
                int fahrerAusgaben = RuntimeServices.UnboxInt32(myTeam[tAusgabenFahrer]);
                fahrerAusgaben = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", fahrerAusgaben, myTeam[tAusgabenMechaniker]));
                fahrerAusgaben = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", fahrerAusgaben, myTeam[tAusgabenDesigner]));
                fahrerAusgaben = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", fahrerAusgaben, myTeam[tAusgabenBueropersonal]));
                fahrerAusgaben = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", fahrerAusgaben, myTeam[tAusgabenBoxencrew]));
                fahrerAusgaben = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", fahrerAusgaben, myTeam[tAusgabenTrainer]));
                fahrerAusgaben = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", fahrerAusgaben, myTeam[tAusgabenRenningenieur]));
                fahrerAusgaben = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", fahrerAusgaben, myTeam[tAusgabenFanbetreuer]));
                GUI.Label(new Rect(5, 30, 200, 50), GetMoney(fahrerAusgaben));
                GUI.Label(new Rect(5, 45, 200, 50), GetMoney(RuntimeServices.UnboxInt32(myTeam[tAusgabenLieferanten])));
                GUI.Label(new Rect(5, 60, 200, 50), GetMoney(RuntimeServices.UnboxInt32(myTeam[tAusgabenTeamgelaende])));
                GUI.Label(new Rect(5, 75, 200, 50), GetMoney(RuntimeServices.UnboxInt32(myTeam[tAusgabenFanartikel])));
                GUI.Label(new Rect(5, 90, 200, 50), GetMoney(RuntimeServices.UnboxInt32(myTeam[tAusgabenBank])));
                GUI.Label(new Rect(5, 105, 200, 50), GetMoney(RuntimeServices.UnboxInt32(myTeam[tAusgabenSonstiges])));
                // Total expenses are the staff sum plus the five other expense fields, shown at y
                // 120 beside textD[75].
                int ausgabenSumme = fahrerAusgaben;

                ausgabenSumme = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", ausgabenSumme, myTeam[tAusgabenLieferanten]));
                ausgabenSumme = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", ausgabenSumme, myTeam[tAusgabenTeamgelaende]));
                ausgabenSumme = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", ausgabenSumme, myTeam[tAusgabenFanartikel]));
                ausgabenSumme = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", ausgabenSumme, myTeam[tAusgabenBank]));
                ausgabenSumme = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", ausgabenSumme, myTeam[tAusgabenSonstiges]));
                GUI.Label(new Rect(5, 120, 200, 50), GetMoney(ausgabenSumme));

                SetWrite(0, "UR", colorGrey);
                GUI.Label(new Rect(5, 150, 200, 50), GetMoney(RuntimeServices.UnboxInt32(myTeam[tEinnahmenSponsoren])));
                GUI.Label(new Rect(5, 165, 200, 50), GetMoney(RuntimeServices.UnboxInt32(myTeam[tEinnahmenFanartikel])));
                GUI.Label(new Rect(5, 180, 200, 50), GetMoney(RuntimeServices.UnboxInt32(myTeam[tEinnahmenBank])));
                GUI.Label(new Rect(5, 195, 200, 50), GetMoney(RuntimeServices.UnboxInt32(myTeam[tEinnahmenRennpraemien])));
                GUI.Label(new Rect(5, 210, 200, 50), GetMoney(RuntimeServices.UnboxInt32(myTeam[tEinnahmenSonstiges])));
                // Income is summed the same way from the five income fields and shown at y 225
                // beside textD[80].
                int einnahmenSumme = RuntimeServices.UnboxInt32(myTeam[tEinnahmenSponsoren]);

                einnahmenSumme = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", einnahmenSumme, myTeam[tEinnahmenFanartikel]));
                einnahmenSumme = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", einnahmenSumme, myTeam[tEinnahmenBank]));
                einnahmenSumme = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", einnahmenSumme, myTeam[tEinnahmenRennpraemien]));
                einnahmenSumme = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", einnahmenSumme, myTeam[tEinnahmenSonstiges]));
                GUI.Label(new Rect(5, 225, 200, 50), GetMoney(einnahmenSumme));
                SetWrite(1, "UR", colorGrey);
                // The balance is income minus expenses. For example, income 500 and expenses 700
                // pass -200 to GetMoney.
                GUI.Label(new Rect(5, 240, 200, 50), GetMoney(einnahmenSumme - ausgabenSumme));
            GUI.EndScrollView();
            GUI.EndGroup();
        GUI.skin = guiSkinCloseButton;
        SetColor(Color.white);
        if (GUI.Button(new Rect(windows[w].width-30, -5, 32, 32), "")) { sS_.PlaySound(8, 1.0f); widgetBudget = 0; }
        else Hint();
    }
    /// <summary>
    /// A full-screen box asking whether to load or save, drawn over a dark overlay that covers the
    /// whole screen.
    /// </summary>
    public virtual void MB_LadenOderSaven()
    {
        int w = 0;
        string tempTXT = "";
        Rect R = new Rect(0, 0, 1, 1);
        SetColor(new Color(0.1f, 0.1f, 0.1f, 1));
        Draw(new Rect(0, 0, Screen.width, Screen.height), liste_balken);
        // Centres a 500x300 box. For example, on a 1280x720 screen it starts at (390, 210).
        GUI.BeginGroup(new Rect((Screen.width/2)-(500/2), (Screen.height/2)-(300/2), 500, 300));
            GUI.skin = guiSkinMessageBox;
            SetColor(Color.white);
            GUI.Box(new Rect(0, 0, 500, 300), "");
            SetWrite(3, "UC", colorGrey);
            GUI.Label(new Rect(0, 50, 500, 300), textScript_.textD[1715]);

            GUI.skin = guiSkinButton;
            R = new Rect(150, 110, 200, 25);
            SetColor(Color.white);
            // Each button is drawn with an empty caption and then a label is drawn over the same
            // rect R, so the text comes from textD and is styled by SetWrite. Load and save only
            // set messageBox to the next box's name and raise startFunction.
            if (GUI.Button(R, "")) { sS_.PlaySound(8, 1.0f); messageBox = "MB_Laden"; startFunction = true; }
            SetWrite(1, "MC", Color.black);
            GUI.Label(R, textScript_.textD[446]);
            GUI.skin = guiSkinButton;
            R = new Rect(150, 150, 200, 25);
            SetColor(Color.white);
            if (GUI.Button(R, "")) { sS_.PlaySound(8, 1.0f); messageBox = "MB_Saven"; startFunction = true; }
            SetWrite(1, "MC", Color.black);
            GUI.Label(R, textScript_.textD[1716]);
            GUI.skin = guiSkinButton;
            R = new Rect(150, 190, 200, 25);
            SetColor(Color.white);
            // The third button and the corner close button both just clear messageBox and so
            // dismiss the box.
            if (GUI.Button(R, "")) { messageBox = ""; sS_.PlaySound(8, 1.0f); }
            SetWrite(1, "MC", Color.black);
            GUI.Label(R, textScript_.textD[46]);
            
            GUI.skin = guiSkinCloseButton;
            SetColor(Color.white);
            if (GUI.Button(new Rect(440, 15, 48, 48), "")) { messageBox=""; sS_.PlaySound(8, 1.0f); }
        GUI.EndGroup();
    }
    /// <summary>
    /// A confirmation box for leaving the running game, built the same way as the load-or-save box.
    /// </summary>
    public virtual void MB_SpielVerlassen()
    {
        int w = 0;
        string tempTXT = "";
        Rect R = new Rect(0, 0, 1, 1);
        SetColor(new Color(0.1f, 0.1f, 0.1f, 1));
        Draw(new Rect(0, 0, Screen.width, Screen.height), liste_balken);
        GUI.BeginGroup(new Rect((Screen.width/2)-(500/2), (Screen.height/2)-(300/2), 500, 300));
            GUI.skin = guiSkinMessageBox;
            SetColor(Color.white);
            GUI.Box(new Rect(0, 0, 500, 300), "");
            SetWrite(3, "UC", colorGrey);
            GUI.Label(new Rect(0, 50, 500, 300), textScript_.textD[455]);
            SetWrite(2, "UC", colorGrey);
            GUI.Label(new Rect(0, 83, 500, 300), textScript_.textD[660]);
            GUI.skin = guiSkinButton;
            R = new Rect(80, 200, 150, 25);
            SetColor(Color.white);
            // Confirming clears the box, raises startFunction, sets menue to the main menu and
            // sets inGame to false; the other button and the close button only clear messageBox.
            if (GUI.Button(R, "")) { sS_.PlaySound(8, 1.0f); messageBox = ""; startFunction = true; menue = "Menue_Mainmenue"; inGame = false; }
            SetWrite(1, "MC", Color.black);
            GUI.Label(R, textScript_.textD[61]);
            GUI.skin = guiSkinButton;
            R = new Rect(280, 200, 150, 25);
            SetColor(Color.white);
            if (GUI.Button(R, "")) { messageBox = ""; sS_.PlaySound(8, 1.0f); }
            SetWrite(1, "MC", Color.black);
            GUI.Label(R, textScript_.textD[62]);
            
            GUI.skin = guiSkinCloseButton;
            SetColor(Color.white);
            if (GUI.Button(new Rect(440, 15, 48, 48), "")) { messageBox=""; sS_.PlaySound(8, 1.0f); }
        GUI.EndGroup();

    }
}
