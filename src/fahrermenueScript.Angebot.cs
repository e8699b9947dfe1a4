/*
 * Draws the contract-offer dialog for the driver whose ID is in selDriver. When the player
 * confirms, it rolls whether the driver accepts and writes the agreed terms to the driver table.
 * MB_Angebot is an immediate-mode GUI routine, so it re-reads the driver row and redraws
 * everything on each call; the sliders and the toggle are fields, so their values last between
 * calls. The success chance comes from GetFahrerErfolgsaussicht. The Yes button copies that chance
 * and a random roll into buf_erfolgsaussicht and buf_erfolgsaussicht2, then switches
 * ifS_.messageBox to MB_AngebotErgebnis.
 */
using UnityEngine;
using System;
using Mono.Data.Sqlite;

public partial class fahrermenueScript : MonoBehaviour {
    
    //--------------------------------- Vertragsangebot machen ----------------------------
	public virtual void MB_Angebot () {
        string datenbankName; 
        datenbankName = "driver";
        
        string filter;
        UnityScript.Lang.Array buf_driver;
        int fahrerErfolgsaussicht;
        
        Rect buf_rect = new Rect (0, 0, 1, 1);
        
        // The row is re-read on every call, so writes made by the Yes button below show up from
        // the next call on. buf_driver is indexed by the column positions held in ifS_ (fGehalt,
        // fPic and so on).
        buf_driver = dbScript_.GetDatabase (datenbankName, "WHERE ID = " + selDriver.ToString());
            
        // An empty result means no driver has the ID in selDriver. The else branch then clears
        // messageBox, so the dialog closes instead of drawing without data.
        if (buf_driver.length > 0)
        {
            // Offer amounts are slider steps scaled to money: 10000 per step for salary and win
            // bonus, 50000 per step for the championship bonus. A salary slider at 35 offers
            // 350000. The same scaling is repeated in the labels and in the database writes below,
            // so all three places must stay in step.
            fahrerErfolgsaussicht = GetFahrerErfolgsaussicht (Convert.ToInt32(buf_driver [ifS_.fGehalt]), sliderGehalt*10000, sliderWMPraemie*50000, sliderSiegpraemie*10000);

        ifS_.SetColor (new Color (0.1f, 0.1f, 0.1f, 1f));
        // The bar texture, tinted dark and stretched over the whole screen, dims everything behind
        // the dialog.
        ifS_.Draw (new Rect (0, 0, Screen.width, Screen.height), ifS_.liste_balken); //Hintergrund grau machen

        // Centres the 700x600 dialog. All rectangles inside, nested groups included, are relative
        // to its top-left corner.
        GUI.BeginGroup (new Rect (Screen.width/2 - 350, Screen.height/2 - 300, 700, 600));
            // GUI.skin is switched before each kind of widget, because the skin in force when a
            // control is drawn decides its look.
            GUI.skin = ifS_.guiSkinMessageBox;
            ifS_.SetColor (Color.white);
            GUI.Box(new Rect(0, 0, 700, 600), "");
            ifS_.SetWrite (3, "UL", ifS_.colorGrey);
            GUI.Label(new Rect(30, 30, 500, 300), ifS_.textScript_.textD[57]); // Abf VertragsangebotErgebnis
            GUI.skin = ifS_.guiSkinCloseButton;
            ifS_.SetColor (Color.white);
            // The close button only clears messageBox; nothing is written to the database.
            if (GUI.Button (new Rect (645, 15, 48, 48), ""))
            {
                ifS_.messageBox = "";
                ifS_.sS_.PlaySound (8,1f);
            }
            
            GUI.skin = ifS_.guiSkinButton;
            // buf_rect is set before the button so the same rectangle can be reused for the Ja
            // label. That label is drawn over the blank button after the if block.
            buf_rect = new Rect (190, 500, 140, 30);
            ifS_.SetColor (Color.white);
            if (GUI.Button (buf_rect, ""))
            {
            	ifS_.sS_.PlaySound (8,1f);
                // The chance and the roll are kept in fields because the result dialog named in
                // messageBox is drawn elsewhere and reads them there.
                buf_erfolgsaussicht = fahrerErfolgsaussicht;
                // Integer Random.Range leaves out its upper bound, so the roll is 0..99. A chance
                // of 0 never wins and 100 always wins. A chance of 50 wins on rolls 0..49, which
                // is half the time.
                buf_erfolgsaussicht2 = UnityEngine.Random.Range(0, 100);
                ifS_.messageBox = "MB_AngebotErgebnis";
                dbScript_.OpenDatabase (datenbankName);
                filter = " WHERE ID = " + selDriver.ToString();
                // Every confirmed offer stores a random 1..19 in Vertragsangebot, whether it is
                // accepted or not.
                dbScript_.UpdateDB("driver", "Vertragsangebot = " + UnityEngine.Random.Range(1, 20) + filter);
                dbScript_.CloseDatabase ();
                if (buf_erfolgsaussicht > buf_erfolgsaussicht2) //Hat der Spieler ein Vertragsangebot bekommen?
                {
                    // The database is opened again because it was closed right after the
                    // Vertragsangebot update.
                    dbScript_.OpenDatabase (datenbankName);
                    filter = " WHERE ID = " + selDriver.ToString();
                    // Immediate hiring overwrites the live contract columns and resets class,
                    // position and every training column. Otherwise only the _next columns are
                    // filled, and the current contract is left as it is.
                    if (toggleSofortEinstellen == true)
                    {     
                        // Single quotes in the team name are doubled so the name stays intact
                        // inside the SQL string literal.
                        dbScript_.UpdateDB("driver", "AktTeam = '" + Convert.ToString(ifS_.myTeam[ifS_.tName]).Replace("'", "''") + "'" + filter);
                        // The end year is the current year plus the slider plus one. A slider
                        // value of 2 gives aktJahr+3, and the full range is aktJahr+1 to
                        // aktJahr+6.
                        dbScript_.UpdateDB("driver", "Vertragsende = " + (ifS_.aktJahr + sliderVertragsende + 1) + filter);
                        dbScript_.UpdateDB("driver", "Gehalt = " + (sliderGehalt*10000) + filter);
                        dbScript_.UpdateDB("driver", "WMPraemie = " + (sliderWMPraemie*50000) + filter);
                        dbScript_.UpdateDB("driver", "Siegpraemie = " + (sliderSiegpraemie*10000) + filter);
                        dbScript_.UpdateDB("driver", "Klasse = 1" + filter);
                        dbScript_.UpdateDB("driver", "Fahrerposition = 0" + filter);
                        dbScript_.UpdateDB("driver", "TrainingKurvenfahrt = 0" + filter);
                        dbScript_.UpdateDB("driver", "TrainingStarter = 0" + filter);
                        dbScript_.UpdateDB("driver", "TrainingVorsichtig = 0" + filter);
                        dbScript_.UpdateDB("driver", "TrainingUeberholexperte = 0" + filter);
                        dbScript_.UpdateDB("driver", "TrainingBlocker = 0" + filter);
                        dbScript_.UpdateDB("driver", "TrainingRegenfahrer = 0" + filter);
                        dbScript_.UpdateDB("driver", "TrainingTeamgeist = 0" + filter);
                        dbScript_.UpdateDB("driver", "TrainingReifenschonend = 0" + filter);
                        dbScript_.UpdateDB("driver", "TrainingSpritsparend = 0" + filter);
                        dbScript_.UpdateDB("driver", "TrainingQualifikationsexperte = 0" + filter);
                        dbScript_.UpdateDB("driver", "TrainingSponsormagnet = 0" + filter);
                        dbScript_.UpdateDB("driver", "TrainingFanliebling = 0" + filter);
                        dbScript_.UpdateDB("driver", "TrainingSiegeswillen = 0" + filter);
                        dbScript_.UpdateDB("driver", "TrainingEgoist = 0" + filter);
                        dbScript_.UpdateDB("driver", "TrainingReifenliebhaber = 0" + filter);
                        dbScript_.UpdateDB("driver", "TrainingTeamduellant = 0" + filter);
                        dbScript_.UpdateDB("driver", "TrainingTalent = 0" + filter);
                    }
                    else
                    {
                        dbScript_.UpdateDB("driver", "AktTeam_next = '" + Convert.ToString(ifS_.myTeam[ifS_.tName]).Replace("'", "''") + "'" + filter);
                        dbScript_.UpdateDB("driver", "Vertragsende_next = " + (ifS_.aktJahr + sliderVertragsende + 1) + filter);
                        dbScript_.UpdateDB("driver", "Gehalt_next = " + (sliderGehalt*10000) + filter);
                        dbScript_.UpdateDB("driver", "WMPraemie_next = " + (sliderWMPraemie*50000) + filter);
                        dbScript_.UpdateDB("driver", "Siegpraemie_next = " + (sliderSiegpraemie*10000) + filter);
                    }
                    dbScript_.CloseDatabase ();
                }   
            }
            
            // The button itself has an empty caption, so its text is drawn as a centred label over
            // the same rectangle.
            ifS_.SetWrite (1, "MC", Color.black);
            GUI.Label (buf_rect, ifS_.textScript_.textD[6]); // Ja
            
            GUI.skin = ifS_.guiSkinButton;
            buf_rect = new Rect (370, 500, 140, 30);
            ifS_.SetColor (Color.white);
            // The Nein button closes the dialog without writing anything.
            if (GUI.Button (buf_rect, ""))
            {
				ifS_.messageBox = ""; 
            	ifS_.sS_.PlaySound (8,1f);
            }
            ifS_.SetWrite (1, "MC", Color.black);
            GUI.Label (buf_rect, ifS_.textScript_.textD[46]); // Nein
            ifS_.Absatz (ifS_.textScript_.textD[18],50,65); // Access Vertragsangebot wird vorbereitet...
            ifS_.Absatz (ifS_.textScript_.textD[58],50,265); // Access Angebot
            ifS_.Absatz (ifS_.textScript_.textD[82],50,420); // ErfolgsAussicht
            ifS_.SetWrite (4, "UC", ifS_.colorGrey);
            
			// Only the seven exact values 0, 15, 30, 50, 70, 85 and 100 have a verdict text. Any
			// other value from GetFahrerErfolgsaussicht leaves this row empty.
			var h = fahrerErfolgsaussicht;
        	if 		(h == 0  ) GUI.Label(new Rect(0, 435, 700, 50), ifS_.textScript_.textD[83]); // KeineErfolgsaussicht
		    else if (h == 15 ) GUI.Label(new Rect(0, 435, 700, 50), ifS_.textScript_.textD[84]); // SehrSchlechteErfolgsaussicht
		    else if (h == 30 ) GUI.Label(new Rect(0, 435, 700, 50), ifS_.textScript_.textD[85]); // SchlechteErfolgsaussicht
		    else if (h == 50 ) GUI.Label(new Rect(0, 435, 700, 50), ifS_.textScript_.textD[86]); // DurchschnittlicheErfolgsaussicht
		    else if (h == 70 ) GUI.Label(new Rect(0, 435, 700, 50), ifS_.textScript_.textD[87]); // GuteErfolgsaussicht
		    else if (h == 85 ) GUI.Label(new Rect(0, 435, 700, 50), ifS_.textScript_.textD[88]); // SehrGuteErfolgsaussicht
		    else if (h == 100) GUI.Label(new Rect(0, 435, 700, 50), ifS_.textScript_.textD[89]); // SuperErfolgsaussicht

            GUI.BeginGroup (new Rect (133, 90, 1024, 768));
                ifS_.SetColor (Color.white);
                ifS_.Draw (new Rect (0, 0, 128, 256), ifS_.foto);
                ifS_.SetColor (Color.white);
                // fPic is an index into ifS_.driverPics. The talent value is drawn as stars over
                // the lower part of the photo frame.
                ifS_.Draw (new Rect (15, 17, 128, 128), ifS_.driverPics[Convert.ToInt32(buf_driver [ifS_.fPic])]);
                ifS_.Sterne (23, 120, Convert.ToSingle(buf_driver [ifS_.fTalent]));
            GUI.EndGroup();

            GUI.BeginGroup (new Rect (268, 73, 1024, 768));
                ifS_.SetColor (Color.white);
                ifS_.RenderNation (Convert.ToInt32(buf_driver[ifS_.fNation]), 0, 35);
                ifS_.SetWrite (4, "UL", ifS_.colorGrey);
                GUI.Label(new Rect(0, 0, 740, 200), buf_driver[ifS_.fVorname] + " " + buf_driver[ifS_.fName]);
                ifS_.SetWrite (1, "UL", ifS_.colorGrey);
                GUI.Label(new Rect(26, 32, 740, 200), buf_driver[ifS_.fAge] + " " + ifS_.textScript_.textD[19]);

                ifS_.SetWrite (0, "UL", ifS_.colorGrey);
                ifS_.Draw (new Rect (0, 55, 305, 19), ifS_.liste_balken);
                GUI.Label(new Rect(2, 55, 300, 19), ifS_.textScript_.textD[20]); // Access Gewicht
                ifS_.Draw (new Rect (0, 75, 305, 19), ifS_.liste_balken);
                GUI.Label(new Rect(2, 75, 300, 19), ifS_.textScript_.textD[21]); // Access Geb
                ifS_.Draw (new Rect (0, 95, 305, 19), ifS_.liste_balken);
                GUI.Label(new Rect(2, 95, 300, 19), ifS_.textScript_.textD[10]); // Access Team
                ifS_.Draw (new Rect (0, 115, 305, 19), ifS_.liste_balken);
                GUI.Label(new Rect(2, 115, 300, 19), ifS_.textScript_.textD[12]); // Access Klasse
                ifS_.Draw (new Rect (0, 135, 305, 19), ifS_.liste_balken);
                GUI.Label(new Rect(2, 135, 300, 19), ifS_.textScript_.textD[14]); // Access Vertragsende

                ifS_.SetWrite (1, "UR", ifS_.colorGrey);
                GUI.Label(new Rect(0, 55, 300, 19), buf_driver[ifS_.fGewicht] + " " + ifS_.textScript_.textD[22]); // Access Kg
                GUI.Label(new Rect(0, 75, 300, 19), ifS_.GetDatum(Convert.ToInt32(buf_driver [ifS_.fGeburtstag]),false));
                // If the team name is empty, textD[17] is shown instead.
                if (Convert.ToString(buf_driver [ifS_.fAktTeam]).Length > 0)
                    GUI.Label(new Rect(2, 95, 300, 19), Convert.ToString(buf_driver [ifS_.fAktTeam]));
                else
                    GUI.Label(new Rect(2, 95, 300, 19), ifS_.textScript_.textD[17]);

                GUI.Label(new Rect(0, 115, 300, 19), ifS_.GetKlasse(Convert.ToInt32(buf_driver [ifS_.fKlasse])));

                // The contract-end row stays blank when Vertragsende is 0; the notes further down
                // treat such a driver as free.
                if (Convert.ToInt32(buf_driver [ifS_.fVertragsende]) > 0)
                    GUI.Label(new Rect(0, 135, 300, 19), ifS_.GetDatum(365, true) + " " + buf_driver [ifS_.fVertragsende].ToString());
            GUI.EndGroup();
            GUI.BeginGroup (new Rect (50, 290, 1024, 768));
                ifS_.SetWrite (0, "UL", ifS_.colorGrey);
                ifS_.Draw (new Rect (0, 0, 425, 19), ifS_.liste_balken);
                GUI.Label(new Rect(2, 0, 420, 19), ifS_.textScript_.textD[60]); // Access Gehaltsforderung
                ifS_.Draw (new Rect (0, 20, 425, 19), ifS_.liste_balken);
                GUI.Label(new Rect(2, 20, 420, 19), ifS_.textScript_.textD[27]); // Access Gehaltsangebot
                ifS_.Draw (new Rect (0, 40, 425, 19), ifS_.liste_balken);
                GUI.Label(new Rect(2, 40, 420, 19), ifS_.textScript_.textD[28]); // Access WMPraemie
                ifS_.Draw (new Rect (0, 60, 425, 19), ifS_.liste_balken);
                GUI.Label(new Rect(2, 60, 420, 19), ifS_.textScript_.textD[29]); // Access Siegpraemie
                ifS_.Draw (new Rect (0, 80, 425, 19), ifS_.liste_balken);
                GUI.Label(new Rect(2, 80, 420, 19), ifS_.textScript_.textD[26]); // Access Vertragslaenge
                ifS_.Draw (new Rect (0, 100, 425, 19), ifS_.liste_balken);
                GUI.Label(new Rect(2, 100, 420, 19), ifS_.textScript_.textD[59]); // Access WeitereAngaben
                ifS_.SetWrite (1, "UR", ifS_.colorGrey);
                // The first row shows the minimum salary that GetFahrerMindestgehalt derives from
                // the driver's current salary, next to the player's offer for comparison.
                GUI.Label(new Rect(2, 0, 420, 19), ifS_.GetMoney(GetFahrerMindestgehalt(Convert.ToInt32(buf_driver [ifS_.fGehalt]))));
                GUI.Label(new Rect(2, 20, 420, 19), ifS_.GetMoney(sliderGehalt*10000));
                GUI.Label(new Rect(2, 40, 420, 19), ifS_.GetMoney(sliderWMPraemie*50000));
                GUI.Label(new Rect(2, 60, 420, 19), ifS_.GetMoney(sliderSiegpraemie*10000));
                GUI.Label(new Rect(2, 80, 420, 19), ifS_.GetDatum(365, true) + " " + (ifS_.aktJahr + sliderVertragsende + 1));
                    // Exactly one of these three notes appears. For a driver with Vertragsende 0
                    // the toggle picks between textD[61] and textD[62]; for a driver under
                    // contract it is always textD[63].
                    if (toggleSofortEinstellen == true && Convert.ToInt32(buf_driver [ifS_.fVertragsende]) == 0)
                    	GUI.Label(new Rect(2, 100, 420, 19), ifS_.textScript_.textD[61]); // einsatzAb
                    if (toggleSofortEinstellen == false && Convert.ToInt32(buf_driver [ifS_.fVertragsende]) == 0)
                        GUI.Label(new Rect(2, 100, 420, 19), ifS_.textScript_.textD[62]); // einsatzAb2
                    if (Convert.ToInt32(buf_driver [ifS_.fVertragsende]) > 0)
                        GUI.Label(new Rect(2, 100, 420, 19), ifS_.textScript_.textD[63]); //miUnterVertragBeiTeam

                ifS_.SetColor (Color.white);
                	// Casting to int cuts off the float slider value, so each slider moves in
                	// whole steps: 0..100 for the money sliders and 0..5 years for the contract
                	// length.
                	sliderGehalt = (int)GUI.HorizontalSlider (new Rect (430, 23, 180, 20), sliderGehalt, 0, 100);
                	sliderWMPraemie = (int)GUI.HorizontalSlider (new Rect (430, 43, 180, 20), sliderWMPraemie, 0, 100);
                	sliderSiegpraemie = (int)GUI.HorizontalSlider (new Rect (430, 63, 180, 20), sliderSiegpraemie, 0, 100);
                	sliderVertragsende = (int)GUI.HorizontalSlider (new Rect (430, 83, 180, 20), sliderVertragsende, 0, 5);
                toggleSofortEinstellen = GUI.Toggle (new Rect (430, 99, 19, 19), toggleSofortEinstellen, "");
            GUI.EndGroup();
        GUI.EndGroup();
        // The toggle is reset after drawing, so a driver under contract cannot be hired
        // immediately. The Yes handler runs earlier in the call, so it always sees the value reset
        // on the previous call and takes the _next path for such drivers.
        if (Convert.ToInt32(buf_driver [ifS_.fVertragsende]) > 0)
            toggleSofortEinstellen = false;
        }
        else
        {
            ifS_.messageBox = "";                 
        }
    }
}
