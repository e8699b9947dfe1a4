/*
 * Manages the screen where the player's team staff with Job 7 are placed into fourteen slots of
 * ifS_.boxenaufstellung, and computes per-group times from their talent. OnGUI draws the main
 * window when ifS_.menue matches and a selection dialog when ifS_.messageBox matches. Slot buttons
 * in the main window set selPosition and open the dialog, and the dialog writes a staff ID or -1
 * into that slot. Each staff query returns a flat Array in which every record spans ifS_.pSize
 * entries, read at offsets pID, pName and pTalent. GetBoxenzeit sums talent per group, turns each
 * sum into a randomized time through BerechneBoxenzeit and keeps the largest as boxtimeComplete.
 */
using Boo.Lang;
using Boo.Lang.Runtime;
using System;
using UnityEngine;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;
[Serializable]
public class boxencrewScript : MonoBehaviour
{
    /// <summary>
    /// Both references are resolved in Start from components on this GameObject. Most methods read
    /// the shared menu state, texts, skins and the slot array through ifS_.
    /// </summary>
    public interfaceScript ifS_;
    public dbScript dbScript_;
    public Texture2D boxenstop_bg;
    /// <summary>
    /// Window rectangles: index 0 is the main window and index 1 the full-screen dialog. The
    /// constructor allocates 30, but only indices 0 and 1 are written in this class.
    /// </summary>
    private Rect[] windows;
    /// <summary>
    /// Scroll offset of the dialog's staff list, kept between GUI passes so GUI.BeginScrollView can
    /// carry it from frame to frame.
    /// </summary>
    private Vector2 scrollPersonal;
    /// <summary>
    /// ID of the staff row marked in the dialog, or -1 for none. The confirm button only applies
    /// when it is above -1.
    /// </summary>
    private int selPersonal;
    /// <summary>
    /// Slot index 0 to 13 chosen by the last slot button. MB_SetBoxencrew writes into
    /// ifS_.boxenaufstellung at this index.
    /// </summary>
    private int selPosition;
    /// <summary>
    /// Talent sum over all fourteen slots, rebuilt from zero on every Menue_Boxencrew pass and
    /// shown in the right-hand panel.
    /// </summary>
    private int gesamtLeistung;
    /// <summary>
    /// Per-group times, set only by GetBoxenzeit. Groups 1 to 4 cover three slots each (0-2, 3-5,
    /// 6-8, 9-11), and groups 5 and 6 one slot each (12 and 13). They read 0 until the first
    /// calculation.
    /// </summary>
    private float boxtime1;
    private float boxtime2;
    private float boxtime3;
    private float boxtime4;
    private float boxtime5;
    private float boxtime6;
    /// <summary>
    /// Largest of the six group times after GetBoxenzeit, or 0 if none is above 0.
    /// </summary>
    public float boxtimeComplete;
    public virtual void Start()
    {
        // Both components must sit on the same GameObject, because the next lines already index
        // windows through ifS_.
        ifS_ = ((interfaceScript)((Component)gameObject.transform).GetComponent(typeof(interfaceScript)));
        dbScript_ = ((dbScript)((Component)gameObject.transform).GetComponent(typeof(dbScript)));
        windows[0] = ifS_.StandardRect();
        windows[1] = new Rect(0, 0, Screen.width, Screen.height);
    }

    public virtual void Update()
    {
        // Both rectangles are rebuilt every frame, so they follow changes to StandardRect and the
        // screen size. Any position GUI.Window returns in OnGUI is replaced again on the next
        // Update.
        windows[0] = ifS_.StandardRect();
        windows[1] = new Rect(0, 0, Screen.width, Screen.height);
    }

    public virtual void OnGUI()
    {
		// Main window and dialog are chosen independently. When both strings match, the menu stays
		// drawn underneath the dialog.
		string menue = ifS_.menue;
        if (menue == "Menue_Boxencrew")
        {
            GUI.skin = ifS_.guiSkinNull;
            // The fixed window ID 200 lets Unity's immediate-mode GUI match this window across
            // passes. The returned rect is stored back into windows[0].
            windows[0] = GUI.Window(200, windows[0], (UnityEngine.GUI.WindowFunction)Menue_Boxencrew, string.Empty);
        }
		string messageBox = ifS_.messageBox;
        if (messageBox == "MB_SetBoxencrew")
        {
            GUI.skin = ifS_.guiSkinNull;
            // The lambda drops the window ID because MB_SetBoxencrew takes none.
            // BringWindowToFront keeps the dialog above window 200.
            windows[1] = GUI.Window(201, windows[1], (UnityEngine.GUI.WindowFunction)delegate(int windowID) { MB_SetBoxencrew(); }, string.Empty);
            GUI.BringWindowToFront(201);
        }
    }

    /// <summary>
    /// One-shot setup guarded by ifS_.startFunction. It resets both selections and the scroll,
    /// dresses the preview car in the team color with chassis, motor and tank hidden, and applies
    /// the five sponsors. Clearing the flag at the end stops it from rerunning on every pass until
    /// something sets the flag to true again, as the dialog does after a change.
    /// </summary>
    public virtual void SF_MenueBoxencrew()
    {
        if(!ifS_.startFunction) return;
        selPersonal = -1;
        selPosition = -1;
        scrollPersonal = new Vector2(0, 0);
        ifS_.car1CarColorScript.SetTeamColor(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tID]), "teams");
        ifS_.car1CarTeileScript.ShowChassis(false);
        ifS_.car1CarTeileScript.ShowMotor(false);
        ifS_.car1CarTeileScript.ShowFelgen(true);
        ifS_.car1CarTeileScript.ShowReifen(true);
        ifS_.car1CarTeileScript.ShowFahrer(true);
        ifS_.car1CarTeileScript.ShowBremssystem(true);
        ifS_.car1CarTeileScript.ShowAufhaengung(true);
        ifS_.car1CarTeileScript.ShowLenksystem(true);
        ifS_.car1CarTeileScript.ShowElektronik(true);
        ifS_.car1CarTeileScript.ShowTank(false);
        ifS_.car1CarTeileScript.ShowAbgassystem(true);
        ifS_.car1CarTeileScript.ShowKers(true);
        ifS_.car1CarTeileScript.ShowNase(true);
        ifS_.car1CarTeileScript.ShowAirbox(true);
        ifS_.car1CarTeileScript.ShowDeflektor(true);
        ifS_.car1CarTeileScript.ShowUnterboden(true);
        ifS_.car1CarTeileScript.ShowFlipup(true);
        ifS_.car1CarTeileScript.ShowSeitenkasten(true);
        ifS_.car1CarTeileScript.ShowFrontfluegel(true);
        ifS_.car1CarTeileScript.ShowHeckfluegel(true);
        // Each sponsor value is passed one lower than it is stored: a team value of 3 is passed as
        // 2, and 0 becomes -1. The subtraction goes through the Boo runtime because myTeam entries
        // are untyped objects.
        ifS_.car1CarTeileScript.SetSponsorHeckfluegel(RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tSponsor1], 1)));
        ifS_.car1CarTeileScript.SetSponsorAirbox(RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tSponsor2], 1)));
        ifS_.car1CarTeileScript.SetSponsorSeitenkasten(RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tSponsor3], 1)));
        ifS_.car1CarTeileScript.SetSponsorNase(RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tSponsor4], 1)));
        ifS_.car1CarTeileScript.SetSponsorFrontfluegel(RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tSponsor5], 1)));
        ifS_.startFunction = false;
    }

    /// <summary>
    /// Draws the main window on every GUI pass. It shows six slot groups, each with buttons, the
    /// assigned names and talents, and that group's time. A summary panel shows the talent total
    /// and holds a button that runs GetBoxenzeit.
    /// </summary>
    public virtual void Menue_Boxencrew(int windowID)
    {
        // This call does its setup only on the first pass after startFunction was set, since
        // SF_MenueBoxencrew returns at once otherwise.
        SF_MenueBoxencrew();
        ifS_.Tutorial(ifS_.textScript_.textD[1402]);
        int w = 0;
        Rect pos = new Rect(0, 0, 1, 1);
        // Selects staff with Job 7 whose AktTeam equals the team name. Single quotes in the name
        // are doubled so the string literal stays closed. The query runs on every call of this
        // method.
        Array mitarbeiter = dbScript_.GetDatabase("mitarbeiter", "WHERE Job = 7 AND AktTeam = '" + Convert.ToString(ifS_.myTeam[ifS_.tName]).Replace("'", "''") + "'");
        ifS_.SetWrite(4, "UL", ifS_.colorGrey);
        ifS_.SetColor(ifS_.colorGrey);
        GUI.Label(new Rect(30, 45, 1024, 50), ifS_.textScript_.textD[360]);
        ifS_.Tab1(new Array(ifS_.textScript_.textD[1502]), new Array(((object)"null")), windows[w]);
        ifS_.Tab2(new Array(ifS_.textScript_.textD[1502]), new Array(((object)"null")), windows[w]);
        ifS_.Absatz(ifS_.textScript_.textD[361], 40, 155);
        GUI.BeginGroup(new Rect(110, 50, 1024, 768));
        // Moves ifS_.cameraRTT_ to a fixed point and pitches it 90 degrees so it faces straight
        // down. The group then draws ifS_.renderTexture at 700 by 700.
        ifS_.cameraRTT_.transform.position = new Vector3(0, 7.149682f, 0.274714f);
        int i;
        Quaternion rotation = ifS_.cameraRTT_.transform.rotation;
        rotation.eulerAngles = new Vector3(90, 90, 0);
        ifS_.cameraRTT_.transform.rotation = rotation;
        ifS_.SetColor(Color.white);
        GUI.DrawTexture(new Rect(0, 0, 700, 700), ifS_.renderTexture);
        GUI.EndGroup();
        // Reset before the group loops, each of which adds the talent of its assigned staff, so
        // the summary shows the total of all fourteen slots for this pass only.
        gesamtLeistung = 0;
        GUI.BeginGroup(new Rect(220, 208, 1024, 768));
        ifS_.SetWrite(4, "UL", ifS_.colorWhite);
        GUI.skin = ifS_.guiSkinButton;
        // The buttons carry no text: the names or placeholders drawn afterwards at y 1, 23 and 45
        // sit on buttons at y 0, 22 and 44. Each click records the slot in selPosition and opens
        // the dialog through ifS_.messageBox.
        if (GUI.Button(new Rect(0, 0, 150, 20), string.Empty))
        {
            ifS_.messageBox = "MB_SetBoxencrew";
            selPosition = 0;
            ifS_.sS_.PlaySound(8, 1f);
        }

        if (GUI.Button(new Rect(0, 22, 150, 20), string.Empty))
        {
            ifS_.messageBox = "MB_SetBoxencrew";
            selPosition = 1;
            ifS_.sS_.PlaySound(8, 1f);
        }

        if (GUI.Button(new Rect(0, 44, 150, 20), string.Empty))
        {
            ifS_.messageBox = "MB_SetBoxencrew";
            selPosition = 2;
            ifS_.sS_.PlaySound(8, 1f);
        }

        ifS_.SetWrite(5, "UL", ifS_.colorGrey);
        // Walks the flat result one record at a time, with a stride of pSize. A slot whose ID
        // matches no record gets neither a name nor talent here. That covers -1 and staff no
        // longer returned by the query.
        for (i = 0; i < mitarbeiter.length; i += ifS_.pSize)
        {
            if (RuntimeServices.EqualityOperator(mitarbeiter[i + ifS_.pID], ifS_.boxenaufstellung[0]))
            {
                // The name is an untyped object, so GUI.Label is invoked through the Unity runtime
                // helper instead of a direct call.
                UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[] { new Rect(2, 1, 150, 20), mitarbeiter[i + ifS_.pName] }, typeof(MonoBehaviour));
            }

            if (RuntimeServices.EqualityOperator(mitarbeiter[i + ifS_.pID], ifS_.boxenaufstellung[1]))
            {
                UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[] { new Rect(2, 23, 150, 20), mitarbeiter[i + ifS_.pName] }, typeof(MonoBehaviour));
            }

            if (RuntimeServices.EqualityOperator(mitarbeiter[i + ifS_.pID], ifS_.boxenaufstellung[2]))
            {
                UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[] { new Rect(2, 45, 150, 20), mitarbeiter[i + ifS_.pName] }, typeof(MonoBehaviour));
            }

            if (RuntimeServices.EqualityOperator(mitarbeiter[i + ifS_.pID], ifS_.boxenaufstellung[0]))
            {
                // Shows the talent as "x " plus the value and adds it to gesamtLeistung. For
                // example, talents 3, 2 and 4 in slots 0 to 2 add 9.
                GUI.Label(new Rect(176, 1, 150, 20), RuntimeServices.op_Addition("x ", mitarbeiter[i + ifS_.pTalent].ToString()));
                gesamtLeistung = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", gesamtLeistung, mitarbeiter[i + ifS_.pTalent]));
            }

            if (RuntimeServices.EqualityOperator(mitarbeiter[i + ifS_.pID], ifS_.boxenaufstellung[1]))
            {
                GUI.Label(new Rect(176, 23, 150, 20), RuntimeServices.op_Addition("x ", mitarbeiter[i + ifS_.pTalent].ToString()));
                gesamtLeistung = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", gesamtLeistung, mitarbeiter[i + ifS_.pTalent]));
            }

            if (RuntimeServices.EqualityOperator(mitarbeiter[i + ifS_.pID], ifS_.boxenaufstellung[2]))
            {
                GUI.Label(new Rect(176, 45, 150, 20), RuntimeServices.op_Addition("x ", mitarbeiter[i + ifS_.pTalent].ToString()));
                gesamtLeistung = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", gesamtLeistung, mitarbeiter[i + ifS_.pTalent]));
            }
        }

        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(154, 0, 20, 20), ifS_.iconBoxencrew);
        ifS_.Draw(new Rect(154, 22, 20, 20), ifS_.iconBoxencrew);
        ifS_.Draw(new Rect(154, 44, 20, 20), ifS_.iconBoxencrew);
        ifS_.SetWrite(5, "UL", Color.red);
        // Only -1 counts as an empty slot, and the red placeholder text is drawn over that slot's
        // button.
        if (((double)ifS_.boxenaufstellung[0]) == -1) GUI.Label(new Rect(2, 1, 150, 20), ifS_.textScript_.textD[362]);
        if (((double)ifS_.boxenaufstellung[1]) == -1) GUI.Label(new Rect(2, 23, 150, 20), ifS_.textScript_.textD[362]);
        if (((double)ifS_.boxenaufstellung[2]) == -1) GUI.Label(new Rect(2, 45, 150, 20), ifS_.textScript_.textD[362]);
        ifS_.SetWrite(5, "UL", ifS_.colorGrey);
        ifS_.Draw(new Rect(0, 65, 174, 19), ifS_.liste_balken);
        GUI.Label(new Rect(2, 65, 174, 20), RuntimeServices.op_Addition(ifS_.textScript_.textD[379], ":"));
        ifS_.SetWrite(5, "UR", ifS_.colorGrey);
        // Shows the group-1 time from the last GetBoxenzeit run, not a live value. It reads 0
        // until that button has been pressed.
        GUI.Label(new Rect(2, 65, 168, 20), RuntimeServices.op_Addition(RuntimeServices.op_Addition(boxtime1.ToString(), " "), ifS_.textScript_.textD[380]));
        GUI.EndGroup();
        // Group 2 covers slots 3 to 5 and shows boxtime2, laid out like group 1 but at x 540.
        GUI.BeginGroup(new Rect(540, 208, 1024, 768));
        ifS_.SetWrite(4, "UL", ifS_.colorWhite);
        GUI.skin = ifS_.guiSkinButton;
        if (GUI.Button(new Rect(0, 0, 150, 20), string.Empty))
        {
            ifS_.messageBox = "MB_SetBoxencrew";
            selPosition = 3;
            ifS_.sS_.PlaySound(8, 1f);
        }

        if (GUI.Button(new Rect(0, 22, 150, 20), string.Empty))
        {
            ifS_.messageBox = "MB_SetBoxencrew";
            selPosition = 4;
            ifS_.sS_.PlaySound(8, 1f);
        }

        if (GUI.Button(new Rect(0, 44, 150, 20), string.Empty))
        {
            ifS_.messageBox = "MB_SetBoxencrew";
            selPosition = 5;
            ifS_.sS_.PlaySound(8, 1f);
        }

        ifS_.SetWrite(5, "UL", ifS_.colorGrey);
        for(i=0; i < mitarbeiter.length; i+=ifS_.pSize)
        {
            if(RuntimeServices.EqualityOperator(mitarbeiter[i + ifS_.pID], ifS_.boxenaufstellung[3]))
            {
                UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{new Rect(2, 1, 150, 20), mitarbeiter[i + ifS_.pName]}, typeof(MonoBehaviour));
            }

            if(RuntimeServices.EqualityOperator(mitarbeiter[i + ifS_.pID], ifS_.boxenaufstellung[4]))
            {
                UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{new Rect(2, 23, 150, 20), mitarbeiter[i + ifS_.pName]}, typeof(MonoBehaviour));
            }

            if(RuntimeServices.EqualityOperator(mitarbeiter[i + ifS_.pID], ifS_.boxenaufstellung[5]))
            {
                UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{new Rect(2, 45, 150, 20), mitarbeiter[i + ifS_.pName]}, typeof(MonoBehaviour));
            }

            if(RuntimeServices.EqualityOperator(mitarbeiter[i + ifS_.pID], ifS_.boxenaufstellung[3]))
            {
                GUI.Label(new Rect(176, 1, 150, 20), RuntimeServices.op_Addition("x ", mitarbeiter[i + ifS_.pTalent].ToString()));
                gesamtLeistung = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", gesamtLeistung, mitarbeiter[i + ifS_.pTalent]));
            }

            if(RuntimeServices.EqualityOperator(mitarbeiter[i + ifS_.pID], ifS_.boxenaufstellung[4]))
            {
                GUI.Label(new Rect(176, 23, 150, 20), RuntimeServices.op_Addition("x ", mitarbeiter[i + ifS_.pTalent].ToString()));
                gesamtLeistung = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", gesamtLeistung, mitarbeiter[i + ifS_.pTalent]));
            }

            if(RuntimeServices.EqualityOperator(mitarbeiter[i + ifS_.pID], ifS_.boxenaufstellung[5]))
            {
                GUI.Label(new Rect(176, 45, 150, 20), RuntimeServices.op_Addition("x ", mitarbeiter[i + ifS_.pTalent].ToString()));
                gesamtLeistung = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", gesamtLeistung, mitarbeiter[i + ifS_.pTalent]));
            }
        }

        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(154, 0, 20, 20), ifS_.iconBoxencrew);
        ifS_.Draw(new Rect(154, 22, 20, 20), ifS_.iconBoxencrew);
        ifS_.Draw(new Rect(154, 44, 20, 20), ifS_.iconBoxencrew);
        ifS_.SetWrite(5, "UL", Color.red);
        if(((double)ifS_.boxenaufstellung[3]) == -1) GUI.Label(new Rect(2, 1, 150, 20), ifS_.textScript_.textD[362]);
        if(((double)ifS_.boxenaufstellung[4]) == -1) GUI.Label(new Rect(2, 23, 150, 20), ifS_.textScript_.textD[362]);
        if(((double)ifS_.boxenaufstellung[5]) == -1) GUI.Label(new Rect(2, 45, 150, 20), ifS_.textScript_.textD[362]);
        ifS_.SetWrite(5, "UL", ifS_.colorGrey);
        ifS_.Draw(new Rect(0, 65, 174, 19), ifS_.liste_balken);
        GUI.Label(new Rect(2, 65, 174, 20), RuntimeServices.op_Addition(ifS_.textScript_.textD[379], ":"));
        ifS_.SetWrite(5, "UR", ifS_.colorGrey);
        GUI.Label(new Rect(2, 65, 168, 20), RuntimeServices.op_Addition(RuntimeServices.op_Addition(boxtime2.ToString(), " "), ifS_.textScript_.textD[380]));
        GUI.EndGroup();
        // Group 3 covers slots 6 to 8 and shows boxtime3, placed below group 1.
        GUI.BeginGroup(new Rect(220, 510, 1024, 768));
        ifS_.SetWrite(4, "UL", ifS_.colorWhite);
        GUI.skin = ifS_.guiSkinButton;
        if (GUI.Button(new Rect(0, 0, 150, 20), string.Empty))
        {
            ifS_.messageBox = "MB_SetBoxencrew";
            selPosition = 6;
            ifS_.sS_.PlaySound(8, 1f);
        }

        if (GUI.Button(new Rect(0, 22, 150, 20), string.Empty))
        {
            ifS_.messageBox = "MB_SetBoxencrew";
            selPosition = 7;
            ifS_.sS_.PlaySound(8, 1f);
        }

        if (GUI.Button(new Rect(0, 44, 150, 20), string.Empty))
        {
            ifS_.messageBox = "MB_SetBoxencrew";
            selPosition = 8;
            ifS_.sS_.PlaySound(8, 1f);
        }

        ifS_.SetWrite(5, "UL", ifS_.colorGrey);
        for(i=0; i < mitarbeiter.length; i+=ifS_.pSize)
        {
            if(RuntimeServices.EqualityOperator(mitarbeiter[i + ifS_.pID], ifS_.boxenaufstellung[6]))
            {
                UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{new Rect(2, 1, 150, 20), mitarbeiter[i + ifS_.pName]}, typeof(MonoBehaviour));
            }

            if(RuntimeServices.EqualityOperator(mitarbeiter[i + ifS_.pID], ifS_.boxenaufstellung[7]))
            {
                UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{new Rect(2, 23, 150, 20), mitarbeiter[i + ifS_.pName]}, typeof(MonoBehaviour));
            }

            if(RuntimeServices.EqualityOperator(mitarbeiter[i + ifS_.pID], ifS_.boxenaufstellung[8]))
            {
                UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{new Rect(2, 45, 150, 20), mitarbeiter[i + ifS_.pName]}, typeof(MonoBehaviour));
            }

            if(RuntimeServices.EqualityOperator(mitarbeiter[i + ifS_.pID], ifS_.boxenaufstellung[6]))
            {
                GUI.Label(new Rect(176, 1, 150, 20), RuntimeServices.op_Addition("x ", mitarbeiter[i + ifS_.pTalent].ToString()));
                gesamtLeistung = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", gesamtLeistung, mitarbeiter[i + ifS_.pTalent]));
            }

            if(RuntimeServices.EqualityOperator(mitarbeiter[i + ifS_.pID], ifS_.boxenaufstellung[7]))
            {
                GUI.Label(new Rect(176, 23, 150, 20), RuntimeServices.op_Addition("x ", mitarbeiter[i + ifS_.pTalent].ToString()));
                gesamtLeistung = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", gesamtLeistung, mitarbeiter[i + ifS_.pTalent]));
            }

            if(RuntimeServices.EqualityOperator(mitarbeiter[i + ifS_.pID], ifS_.boxenaufstellung[8]))
            {
                GUI.Label(new Rect(176, 45, 150, 20), RuntimeServices.op_Addition("x ", mitarbeiter[i + ifS_.pTalent].ToString()));
                gesamtLeistung = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", gesamtLeistung, mitarbeiter[i + ifS_.pTalent]));
            }
        }

        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(154, 0, 20, 20), ifS_.iconBoxencrew);
        ifS_.Draw(new Rect(154, 22, 20, 20), ifS_.iconBoxencrew);
        ifS_.Draw(new Rect(154, 44, 20, 20), ifS_.iconBoxencrew);
        ifS_.SetWrite(5, "UL", Color.red);
        if(((double)ifS_.boxenaufstellung[6]) == -1) GUI.Label(new Rect(2, 1, 150, 20), ifS_.textScript_.textD[362]);
        if(((double)ifS_.boxenaufstellung[7]) == -1) GUI.Label(new Rect(2, 23, 150, 20), ifS_.textScript_.textD[362]);
        if(((double)ifS_.boxenaufstellung[8]) == -1) GUI.Label(new Rect(2, 45, 150, 20), ifS_.textScript_.textD[362]);
        ifS_.SetWrite(5, "UL", ifS_.colorGrey);
        ifS_.Draw(new Rect(0, 65, 174, 19), ifS_.liste_balken);
        GUI.Label(new Rect(2, 65, 174, 20), RuntimeServices.op_Addition(ifS_.textScript_.textD[379], ":"));
        ifS_.SetWrite(5, "UR", ifS_.colorGrey);
        GUI.Label(new Rect(2, 65, 168, 20), RuntimeServices.op_Addition(RuntimeServices.op_Addition(boxtime3.ToString(), " "), ifS_.textScript_.textD[380]));
        GUI.EndGroup();
        // Group 4 covers slots 9 to 11 and shows boxtime4, placed below group 2.
        GUI.BeginGroup(new Rect(540, 510, 1024, 768));
        ifS_.SetWrite(4, "UL", ifS_.colorWhite);
        GUI.skin = ifS_.guiSkinButton;
        if (GUI.Button(new Rect(0, 0, 150, 20), string.Empty))
        {
            ifS_.messageBox = "MB_SetBoxencrew";
            selPosition = 9;
            ifS_.sS_.PlaySound(8, 1f);
        }

        if (GUI.Button(new Rect(0, 22, 150, 20), string.Empty))
        {
            ifS_.messageBox = "MB_SetBoxencrew";
            selPosition = 10;
            ifS_.sS_.PlaySound(8, 1f);
        }

        if (GUI.Button(new Rect(0, 44, 150, 20), string.Empty))
        {
            ifS_.messageBox = "MB_SetBoxencrew";
            selPosition = 11;
            ifS_.sS_.PlaySound(8, 1f);
        }

        ifS_.SetWrite(5, "UL", ifS_.colorGrey);
        for(i=0; i < mitarbeiter.length; i+=ifS_.pSize)
        {
            if(RuntimeServices.EqualityOperator(mitarbeiter[i + ifS_.pID], ifS_.boxenaufstellung[9]))
            {
                UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{new Rect(2, 1, 150, 20), mitarbeiter[i + ifS_.pName]}, typeof(MonoBehaviour));
            }

            if(RuntimeServices.EqualityOperator(mitarbeiter[i + ifS_.pID], ifS_.boxenaufstellung[10]))
            {
                UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{new Rect(2, 23, 150, 20), mitarbeiter[i + ifS_.pName]}, typeof(MonoBehaviour));
            }

            if(RuntimeServices.EqualityOperator(mitarbeiter[i + ifS_.pID], ifS_.boxenaufstellung[11]))
            {
                UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{new Rect(2, 45, 150, 20), mitarbeiter[i + ifS_.pName]}, typeof(MonoBehaviour));
            }

            if(RuntimeServices.EqualityOperator(mitarbeiter[i + ifS_.pID], ifS_.boxenaufstellung[9]))
            {
                GUI.Label(new Rect(176, 1, 150, 20), RuntimeServices.op_Addition("x ", mitarbeiter[i + ifS_.pTalent].ToString()));
                gesamtLeistung = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", gesamtLeistung, mitarbeiter[i + ifS_.pTalent]));
            }

            if(RuntimeServices.EqualityOperator(mitarbeiter[i + ifS_.pID], ifS_.boxenaufstellung[10]))
            {
                GUI.Label(new Rect(176, 23, 150, 20), RuntimeServices.op_Addition("x ", mitarbeiter[i + ifS_.pTalent].ToString()));
                gesamtLeistung = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", gesamtLeistung, mitarbeiter[i + ifS_.pTalent]));
            }

            if(RuntimeServices.EqualityOperator(mitarbeiter[i + ifS_.pID], ifS_.boxenaufstellung[11]))
            {
                GUI.Label(new Rect(176, 45, 150, 20), RuntimeServices.op_Addition("x ", mitarbeiter[i + ifS_.pTalent].ToString()));
                gesamtLeistung = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", gesamtLeistung, mitarbeiter[i + ifS_.pTalent]));
            }
        }

        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(154, 0, 20, 20), ifS_.iconBoxencrew);
        ifS_.Draw(new Rect(154, 22, 20, 20), ifS_.iconBoxencrew);
        ifS_.Draw(new Rect(154, 44, 20, 20), ifS_.iconBoxencrew);
        ifS_.SetWrite(5, "UL", Color.red);
        if(((double)ifS_.boxenaufstellung[9]) == -1) GUI.Label(new Rect(2, 1, 150, 20), ifS_.textScript_.textD[362]);
        if(((double)ifS_.boxenaufstellung[10]) == -1) GUI.Label(new Rect(2, 23, 150, 20), ifS_.textScript_.textD[362]);
        if(((double)ifS_.boxenaufstellung[11]) == -1) GUI.Label(new Rect(2, 45, 150, 20), ifS_.textScript_.textD[362]);
        ifS_.SetWrite(5, "UL", ifS_.colorGrey);
        ifS_.Draw(new Rect(0, 65, 174, 19), ifS_.liste_balken);
        GUI.Label(new Rect(2, 65, 174, 20), RuntimeServices.op_Addition(ifS_.textScript_.textD[379], ":"));
        ifS_.SetWrite(5, "UR", ifS_.colorGrey);
        GUI.Label(new Rect(2, 65, 168, 20), RuntimeServices.op_Addition(RuntimeServices.op_Addition(boxtime4.ToString(), " "), ifS_.textScript_.textD[380]));
        GUI.EndGroup();
        // Group 5 holds slot 12 alone, so its time row moves up to y 21, directly under the single
        // button.
        GUI.BeginGroup(new Rect(750, 390, 1024, 768));
        ifS_.SetWrite(4, "UL", ifS_.colorWhite);
        GUI.skin = ifS_.guiSkinButton;
        if (GUI.Button(new Rect(0, 0, 150, 20), string.Empty))
        {
            ifS_.messageBox = "MB_SetBoxencrew";
            selPosition = 12;
            ifS_.sS_.PlaySound(8, 1f);
        }

        ifS_.SetWrite(5, "UL", ifS_.colorGrey);
        for(i=0; i < mitarbeiter.length; i+=ifS_.pSize)
        {
            if(RuntimeServices.EqualityOperator(mitarbeiter[i + ifS_.pID], ifS_.boxenaufstellung[12]))
            {
                UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{new Rect(2, 1, 150, 20), mitarbeiter[i + ifS_.pName]}, typeof(MonoBehaviour));
            }

            if(RuntimeServices.EqualityOperator(mitarbeiter[i + ifS_.pID], ifS_.boxenaufstellung[12]))
            {
                GUI.Label(new Rect(176, 1, 150, 20), RuntimeServices.op_Addition("x ", mitarbeiter[i + ifS_.pTalent].ToString()));
                gesamtLeistung = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", gesamtLeistung, mitarbeiter[i + ifS_.pTalent]));
            }
        }

        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(154, 0, 20, 20), ifS_.iconBoxencrew);
        ifS_.SetWrite(5, "UL", Color.red);
        if(((double)ifS_.boxenaufstellung[12]) == -1) GUI.Label(new Rect(2, 1, 150, 20), ifS_.textScript_.textD[362]);
        ifS_.SetWrite(5, "UL", ifS_.colorGrey);
        ifS_.Draw(new Rect(0, 21, 174, 19), ifS_.liste_balken);
        GUI.Label(new Rect(2, 21, 174, 20), RuntimeServices.op_Addition(ifS_.textScript_.textD[379], ":"));
        ifS_.SetWrite(5, "UR", ifS_.colorGrey);
        GUI.Label(new Rect(2, 21, 168, 20), RuntimeServices.op_Addition(RuntimeServices.op_Addition(boxtime5.ToString(), " "), ifS_.textScript_.textD[380]));
        GUI.EndGroup();
        // Group 6 holds slot 13 alone and is laid out like group 5, near the left edge.
        GUI.BeginGroup(new Rect(30, 390, 1024, 768));
        ifS_.SetWrite(4, "UL", ifS_.colorWhite);
        GUI.skin = ifS_.guiSkinButton;
        if (GUI.Button(new Rect(0, 0, 150, 20), string.Empty))
        {
            ifS_.messageBox = "MB_SetBoxencrew";
            selPosition = 13;
            ifS_.sS_.PlaySound(8, 1f);
        }

        ifS_.SetWrite(5, "UL", ifS_.colorGrey);
        for(i=0; i < mitarbeiter.length; i+=ifS_.pSize)
        {
            if(RuntimeServices.EqualityOperator(mitarbeiter[i + ifS_.pID], ifS_.boxenaufstellung[13]))
            {
                UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{new Rect(2, 1, 150, 20), mitarbeiter[i + ifS_.pName]}, typeof(MonoBehaviour));
            }

            if(RuntimeServices.EqualityOperator(mitarbeiter[i + ifS_.pID], ifS_.boxenaufstellung[13]))
            {
                GUI.Label(new Rect(176, 1, 150, 20), RuntimeServices.op_Addition("x ", mitarbeiter[i + ifS_.pTalent].ToString()));
                gesamtLeistung = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", gesamtLeistung, mitarbeiter[i + ifS_.pTalent]));
            }
        }

        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(154, 0, 20, 20), ifS_.iconBoxencrew);
        ifS_.SetWrite(5, "UL", Color.red);
        if(((double)ifS_.boxenaufstellung[13]) == -1) GUI.Label(new Rect(2, 1, 150, 20), ifS_.textScript_.textD[362]);
        ifS_.SetWrite(5, "UL", ifS_.colorGrey);
        ifS_.Draw(new Rect(0, 21, 174, 19), ifS_.liste_balken);
        GUI.Label(new Rect(2, 21, 174, 20), RuntimeServices.op_Addition(ifS_.textScript_.textD[379], ":"));
        ifS_.SetWrite(5, "UR", ifS_.colorGrey);
        GUI.Label(new Rect(2, 21, 168, 20), RuntimeServices.op_Addition(RuntimeServices.op_Addition(boxtime6.ToString(), " "), ifS_.textScript_.textD[380]));
        GUI.EndGroup();
        // Summary panel: the overall time boxtimeComplete, the talent total gathered by the loops
        // above, and the button that recomputes all times.
        GUI.BeginGroup(new Rect(800, 180, 1024, 768));
        ifS_.SetColor(ifS_.colorGrey);
        ifS_.Draw(new Rect(0, 0, 160, 19), ifS_.liste_balken);
        ifS_.SetColor(Color.grey);
        ifS_.Draw(new Rect(0, 20, 160, 19), ifS_.liste_balken);
        ifS_.Draw(new Rect(0, 40, 160, 40), ifS_.liste_bg);
        ifS_.Draw(new Rect(0, 81, 160, 19), ifS_.liste_balken);
        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(2, 2, 16, 16), ifS_.bmpInfo);
        ifS_.SetWrite(1, "UL", ifS_.colorGrey);
        GUI.Label(new Rect(20, 0, 300, 20), ifS_.textScript_.textD[377]);
        ifS_.SetWrite(0, "UL", ifS_.colorGrey);
        GUI.Label(new Rect(5, 20, 300, 20), ifS_.textScript_.textD[282]);
        ifS_.SetWrite(5, "UL", ifS_.colorGrey);
        GUI.Label(new Rect(5, 81, 300, 20), RuntimeServices.op_Addition(ifS_.textScript_.textD[379], ":"));
        ifS_.SetWrite(5, "UR", ifS_.colorGrey);
        GUI.Label(new Rect(5, 81, 152, 20), RuntimeServices.op_Addition(RuntimeServices.op_Addition(boxtimeComplete.ToString(), " "), ifS_.textScript_.textD[380]));
        ifS_.SetWrite(1, "UR", ifS_.colorGrey);
        // The total is complete here because all six group loops already ran earlier in this pass.
        GUI.Label(new Rect(5, 20, 130, 20), RuntimeServices.op_Addition(gesamtLeistung.ToString(), " x"));
        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(140, 20, 19, 19), ifS_.iconBoxencrew);
        ifS_.SetColor(Color.white);
        GUI.skin = ifS_.guiSkinButton;
        // Recomputes the times at once. The new values show from the next GUI pass, since the
        // group rows and the overall time were already drawn in this one.
        if (GUI.Button(new Rect(20, 50, 120, 20), string.Empty))
        {
            GetBoxenzeit();
            ifS_.sS_.PlaySound(8, 1f);
        }

        ifS_.SetWrite(5, "UC", ifS_.colorGrey);
        GUI.Label(new Rect(20, 51, 120, 20), ifS_.textScript_.textD[378]);
        GUI.EndGroup();
    }

    /// <summary>
    /// Draws the selection dialog for the slot in selPosition. It lists the team's staff, and a
    /// click on a row marks selPersonal. Three buttons assign the marked person, close without
    /// change, or clear the slot. Names already placed in any slot are drawn in red.
    /// </summary>
    public virtual void MB_SetBoxencrew()
    {
        int w = 0;
        string texte = string.Empty;
        Rect pos = new Rect(0, 0, 1, 1);
        // Uses the same filter as the main window but ordered by Talent descending, so the
        // strongest staff lead the list.
        Array mitarbeiter = dbScript_.GetDatabase("mitarbeiter", "WHERE Job = 7 AND AktTeam = '" + Convert.ToString(ifS_.myTeam[ifS_.tName]).Replace("'", "''") + "' ORDER BY Talent DESC");
        ifS_.SetColor(new Color(0.1f, 0.1f, 0.1f, 1));
        // Tints the whole screen near-black behind the 500 by 300 box, which is centered on the
        // screen.
        ifS_.Draw(new Rect(0, 0, Screen.width, Screen.height), ifS_.liste_balken);
        GUI.BeginGroup(new Rect(Screen.width / 2 - 250, Screen.height / 2 - 150, 500, 300));
        GUI.skin = ifS_.guiSkinMessageBox;
        ifS_.SetColor(Color.white);
        GUI.Box(new Rect(0, 0, 500, 300), string.Empty);
        ifS_.SetWrite(2, "UC", ifS_.colorGrey);
        GUI.Label(new Rect(0, 23, 500, 300), ifS_.textScript_.textD[363]);
        GUI.skin = ifS_.guiSkinButton;
        pos = new Rect(20, 240, 140, 25);
        ifS_.SetColor(Color.white);
        // GUI.Button is evaluated first, so the button is drawn even when nothing is marked. A
        // click then does nothing until a row is selected.
        if (GUI.Button(pos, string.Empty) && selPersonal > -1)
        {
            ifS_.sS_.PlaySound(8, 1f);
            // Removes the person from every slot first, so one staff ID occupies at most one of
            // the fourteen slots and its talent is never counted twice. Example: moving ID 42 from
            // slot 3 to slot 12 sets slot 3 to -1, then writes 42 into slot 12.
            for(int i=0; i < 14; i++)
            {
                if(((double)ifS_.boxenaufstellung[i]) == selPersonal) ifS_.boxenaufstellung[i] = -1;
            }

            ifS_.boxenaufstellung[selPosition] = selPersonal;
            ifS_.messageBox = string.Empty;
            // Setting startFunction makes the next Menue_Boxencrew pass rerun SF_MenueBoxencrew,
            // which resets selPersonal and selPosition to -1.
            ifS_.startFunction = true;
        }

        ifS_.SetWrite(5, "MC", Color.black);
        GUI.Label(pos, ifS_.textScript_.textD[1679]);
        GUI.skin = ifS_.guiSkinButton;
        pos = new Rect(180, 240, 140, 25);
        ifS_.SetColor(Color.white);
        // Closing here leaves startFunction unchanged, so selPersonal still holds the marked row
        // when the dialog opens again.
        if (GUI.Button(pos, string.Empty))
        {
            ifS_.messageBox = string.Empty;
            ifS_.sS_.PlaySound(8, 1f);
        }

        ifS_.SetWrite(5, "MC", Color.black);
        GUI.Label(pos, ifS_.textScript_.textD[46]);
        GUI.skin = ifS_.guiSkinButton;
        pos = new Rect(340, 240, 140, 25);
        ifS_.SetColor(Color.white);
        if (GUI.Button(pos, string.Empty))
        {
            ifS_.sS_.PlaySound(8, 1f);
            // Clears only the chosen slot, which leaves that person free to be placed in any other
            // slot.
            ifS_.boxenaufstellung[selPosition] = -1;
            ifS_.messageBox = string.Empty;
            ifS_.startFunction = true;
        }

        ifS_.SetWrite(5, "MC", Color.black);
        GUI.Label(pos, ifS_.textScript_.textD[1680]);
        GUI.BeginGroup(new Rect(50, 60, 1024, 768));
        ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.9f));
        ifS_.Draw(new Rect(0, 0, 400, 150), ifS_.liste_bg);
        ifS_.SetWrite(1, "UL", Color.white);
        // Content height is 160 plus 20 per record, against a 150-pixel frame. The view can
        // therefore scroll a little even with an empty list.
        scrollPersonal = GUI.BeginScrollView(new Rect(0, 0, 400, 150), scrollPersonal, new Rect(0, 0, 380, 160 + (mitarbeiter.length / ifS_.pSize) * 20));
        int rowY = 0;
        int index = 0;
        // Each pass advances index by one record (pSize entries) and rowY by one 20-pixel row.
        while (index < mitarbeiter.length)
        {
            // The marked row's bar is drawn in colorGrey and every other row's bar in Color.grey.
            if(RuntimeServices.EqualityOperator(selPersonal, mitarbeiter[index + ifS_.pID]))
            {
                ifS_.SetColor(ifS_.colorGrey);
            }
            else
            {
                ifS_.SetColor(Color.grey);
            }

            ifS_.Draw(new Rect(0, rowY, 900, 19), ifS_.liste_balken);
            // An invisible full-width button over the bar makes the whole row clickable. It only
            // marks the ID; nothing is stored until the confirm button is pressed.
            if (GUI.Button(new Rect(0, rowY, 900, 19), string.Empty))
            {
                selPersonal = RuntimeServices.UnboxInt32(mitarbeiter[index + ifS_.pID]);
                ifS_.sS_.PlaySound(8, 1f);
            }

            ifS_.SetColor(ifS_.colorGrey);
			int i = 0;
            // Checks all fourteen slots. Any match switches the name to red, including a person
            // already in the slot being edited.
            for(; i < 14; i++)
            {
                if(RuntimeServices.EqualityOperator(ifS_.boxenaufstellung[i], mitarbeiter[index + ifS_.pID])) ifS_.SetColor(Color.red);
            }

            UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{new Rect(5, rowY, 500, 20), mitarbeiter[index + ifS_.pName]}, typeof(MonoBehaviour));
            ifS_.SetColor(Color.white);
            // Draws one icon per talent point, 22 pixels apart starting at x 200. Talent 4 gives
            // icons at x 200, 222, 244 and 266. The comparison goes through the Boo runtime
            // because the talent value is untyped.
            for(int star=0; RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", star, mitarbeiter[index + ifS_.pTalent])); star++)
            {
                ifS_.Draw(new Rect(200 + (star * 22), rowY, 20, 20), ifS_.iconRenningenieur);
            }

            rowY += 20;
            index += ifS_.pSize;
        }

        GUI.EndScrollView();
        GUI.EndGroup();
        GUI.EndGroup();
    }

    /// <summary>
    /// Recomputes the six group times from the current slot assignments. It sums talent per group,
    /// converts each sum with BerechneBoxenzeit, scales the two single-slot groups by 0.33, cuts
    /// every time to three decimals and keeps the largest. Each call draws new random values, so
    /// pressing again gives different times.
    /// </summary>
    public virtual void GetBoxenzeit()
    {
        Array mitarbeiter = dbScript_.GetDatabase("mitarbeiter", "WHERE Job = 7 AND AktTeam = '" + Convert.ToString(ifS_.myTeam[ifS_.tName]).Replace("'", "''") + "'");
        int countA1 = 0;
        int countA2 = 0;
        int countA3 = 0;
        int countA4 = 0;
        int countA5 = 0;
        int countA6 = 0;
        // Slots map to sums as 0-2 to countA1, 3-5 to countA2, 6-8 to countA3, 9-11 to countA4, 12
        // to countA5 and 13 to countA6. This matches the six groups on screen.
        for(int i=0; i < mitarbeiter.length ; i+=ifS_.pSize)
        {
            if(RuntimeServices.EqualityOperator(mitarbeiter[i + ifS_.pID], ifS_.boxenaufstellung[0]))
            {
                countA1 = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", countA1, mitarbeiter[i + ifS_.pTalent]));
            }

            if(RuntimeServices.EqualityOperator(mitarbeiter[i + ifS_.pID], ifS_.boxenaufstellung[1]))
            {
                countA1 = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", countA1, mitarbeiter[i + ifS_.pTalent]));
            }

            if(RuntimeServices.EqualityOperator(mitarbeiter[i + ifS_.pID], ifS_.boxenaufstellung[2]))
            {
                countA1 = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", countA1, mitarbeiter[i + ifS_.pTalent]));
            }

            if(RuntimeServices.EqualityOperator(mitarbeiter[i + ifS_.pID], ifS_.boxenaufstellung[3]))
            {
                countA2 = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", countA2, mitarbeiter[i + ifS_.pTalent]));
            }

            if(RuntimeServices.EqualityOperator(mitarbeiter[i + ifS_.pID], ifS_.boxenaufstellung[4]))
            {
                countA2 = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", countA2, mitarbeiter[i + ifS_.pTalent]));
            }

            if(RuntimeServices.EqualityOperator(mitarbeiter[i + ifS_.pID], ifS_.boxenaufstellung[5]))
            {
                countA2 = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", countA2, mitarbeiter[i + ifS_.pTalent]));
            }

            if(RuntimeServices.EqualityOperator(mitarbeiter[i + ifS_.pID], ifS_.boxenaufstellung[6]))
            {
                countA3 = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", countA3, mitarbeiter[i + ifS_.pTalent]));
            }

            if(RuntimeServices.EqualityOperator(mitarbeiter[i + ifS_.pID], ifS_.boxenaufstellung[7]))
            {
                countA3 = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", countA3, mitarbeiter[i + ifS_.pTalent]));
            }

            if(RuntimeServices.EqualityOperator(mitarbeiter[i + ifS_.pID], ifS_.boxenaufstellung[8]))
            {
                countA3 = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", countA3, mitarbeiter[i + ifS_.pTalent]));
            }

            if(RuntimeServices.EqualityOperator(mitarbeiter[i + ifS_.pID], ifS_.boxenaufstellung[9]))
            {
                countA4 = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", countA4, mitarbeiter[i + ifS_.pTalent]));
            }

            if(RuntimeServices.EqualityOperator(mitarbeiter[i + ifS_.pID], ifS_.boxenaufstellung[10]))
            {
                countA4 = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", countA4, mitarbeiter[i + ifS_.pTalent]));
            }

            if(RuntimeServices.EqualityOperator(mitarbeiter[i + ifS_.pID], ifS_.boxenaufstellung[11]))
            {
                countA4 = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", countA4, mitarbeiter[i + ifS_.pTalent]));
            }

            if(RuntimeServices.EqualityOperator(mitarbeiter[i + ifS_.pID], ifS_.boxenaufstellung[12]))
            {
                countA5 = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", countA5, mitarbeiter[i + ifS_.pTalent]));
            }

            if(RuntimeServices.EqualityOperator(mitarbeiter[i + ifS_.pID], ifS_.boxenaufstellung[13]))
            {
                countA6 = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", countA6, mitarbeiter[i + ifS_.pTalent]));
            }
        }

        boxtime1 = BerechneBoxenzeit(countA1);
        boxtime2 = BerechneBoxenzeit(countA2);
        boxtime3 = BerechneBoxenzeit(countA3);
        boxtime4 = BerechneBoxenzeit(countA4);
        // The single-slot groups get a third of the time. An empty one still yields 60 * 0.33,
        // about 19.8, which exceeds any time a group with talent above zero can reach.
        boxtime5 = (BerechneBoxenzeit(countA5)) * 0.33f;
        boxtime6 = (BerechneBoxenzeit(countA6)) * 0.33f;
        // Casting to int truncates toward zero and keeps three decimals: 7.28461 becomes 7284 and
        // then 7.284.
        int int1 = (int)((boxtime1) * 1000);
        boxtime1 = ((float)int1) / 1000;
        int int2 = (int)((boxtime2) * 1000);
        boxtime2 = ((float)int2) / 1000;
        int int3 = (int)((boxtime3) * 1000);
        boxtime3 = ((float)int3) / 1000;
        int int4 = (int)((boxtime4) * 1000);
        boxtime4 = ((float)int4) / 1000;
        int int5 = (int)((boxtime5) * 1000);
        boxtime5 = ((float)int5) / 1000;
        int int6 = (int)((boxtime6) * 1000);
        boxtime6 = ((float)int6) / 1000;
        // Takes a running maximum starting from 0, where !(x <= max) accepts any value above the
        // current maximum. If every time were 0 or below, the result stays 0.
        boxtimeComplete = 0;
        if(!(((double)boxtime1) <= boxtimeComplete)) boxtimeComplete = boxtime1;
        if(!(((double)boxtime2) <= boxtimeComplete)) boxtimeComplete = boxtime2;
        if(!(((double)boxtime3) <= boxtimeComplete)) boxtimeComplete = boxtime3;
        if(!(((double)boxtime4) <= boxtimeComplete)) boxtimeComplete = boxtime4;
        if(!(((double)boxtime5) <= boxtimeComplete)) boxtimeComplete = boxtime5;
        if(!(((double)boxtime6) <= boxtimeComplete)) boxtimeComplete = boxtime6;
    }

    /// <summary>
    /// Turns a talent sum into a time by starting at 10 and subtracting a random amount in [0.3,
    /// 0.4] per talent point. With i = 3 the result lies between 8.8 and 9.1. If the loop never
    /// runs (i of 0 or less), the time stays exactly 10 and 60 is returned instead. No lower bound
    /// is applied, so i = 30 gives a value between -2 and 1.
    /// </summary>
    public virtual float BerechneBoxenzeit(int i)
    {
        float time = (10);
        for(int j=0;((float)j) < i ; j++)
        {
            time -= UnityEngine.Random.Range(0.3f, 0.4f);
        }

        return ((((double)time) != 10) ? ((float)(time)) : ((float)(60)));
    }

    public virtual void Main()
    {
    }

    /// <summary>
    /// Selections start at -1, meaning none. Allocating windows here lets Start and Update write
    /// indices 0 and 1 without further setup.
    /// </summary>
    public boxencrewScript()
    {
        windows = new Rect[30];
        scrollPersonal = Vector2.zero;
        selPersonal = -1;
        selPosition = -1;
    }
}
