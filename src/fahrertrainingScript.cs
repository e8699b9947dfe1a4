/*
 * Draws a driver-training screen as one IMGUI window where the player spreads a team-wide pool of
 * trainer points over 17 training sliders for one driver at a time. Each frame the window reads
 * the team's drivers from the "driver" table through dbScript and lists them with their stored
 * training totals. It then shows the selected driver's details and one slider per skill, and
 * clamps the sliders in a fixed order so the team total never passes the pool in
 * myTeam[tLeistungTrainer]. When ifS_.MBLeftUp is set during a draw, all 17 slider values are
 * written back to that driver's row. SF_MenueFahrertraining must run at the start of each draw so
 * that the first opening of the menu preselects a driver before the list and detail panels use
 * selDriver.
 */
using UnityEngine;

[System.Serializable]
public class fahrertrainingScript : MonoBehaviour 
{
	
	/// <summary>
	/// Shared UI helper taken from the same GameObject in Start; it supplies the menu state, team
	/// row, column offsets, textures, text table and drawing calls used throughout.
	/// </summary>
	public interfaceScript ifS_;
	/// <summary>
	/// Database access component from the same GameObject; every read and write of the "driver"
	/// table goes through it.
	/// </summary>
	public dbScript dbScript_;
	
	/// <summary>
	/// Only index 0 is used, as the rectangle of the single training window.
	/// </summary>
	private Rect[] windows = new Rect[30];
	
	/// <summary>
	/// Scroll offsets for the driver list and the skill panel, kept between frames so each scroll
	/// view holds its position.
	/// </summary>
	private Vector2 scrollDriver = Vector2.zero;	
	private Vector2 scrollFaehigkeit = Vector2.zero;
	
	/// <summary>
	/// ID of the driver whose sliders are being edited. It starts at -1, and each of its uses
	/// compares or queries it against the ID column.
	/// </summary>
	private int selDriver = -1;

	public Texture2D bmpBackground;
	
	/// <summary>
	/// Working training values for the selected driver, one per training column: indices 0 to 15
	/// follow the skill sections in drawing order and index 16 is talent. They are filled from the
	/// database on selection, edited by the sliders, clamped to the pool and saved as they are.
	/// </summary>
	public int[] slider = new int[17];
	public Texture2D bar;
	public Texture2D barFilled;

	/// <summary>
	/// Looks up both helper components and sets the initial window rectangle; every other method
	/// dereferences ifS_ and dbScript_, so those calls need this to have run first.
	/// </summary>
	public void Start () 
	{
		ifS_ = (interfaceScript)gameObject.transform.GetComponent(typeof(interfaceScript)); 
		dbScript_ = (dbScript)gameObject.transform.GetComponent(typeof(dbScript)); 
		
		windows[0] = ifS_.StandardRect();
	}
	
	public void Update () 
	{
		// Recomputes the window rectangle every frame, so whatever GUI.Window returns in OnGUI is
		// replaced again on the next Update.
		windows[0] = ifS_.StandardRect();	
	}

	public void OnGUI () 
	{	
		string menue = ifS_.menue;
		
		// The window is drawn only while the shared menu state holds this exact string; at any
		// other time this component draws nothing.
		if( menue == "Menue_Fahrertraining" )
		{
			GUI.skin = ifS_.guiSkinNull;
			windows[0] = GUI.Window(200, windows[0], Menue_Fahrertraining, string.Empty);	
		}
	}
	
	/// <summary>
	/// One-time initialisation for the menu, gated by ifS_.startFunction. It loads the team's
	/// drivers and takes the first row as the selected driver, copying that row's 17 training
	/// columns into slider. It then clears the flag, so later draws keep the player's selection and
	/// edits until something else sets startFunction to true again.
	/// </summary>
	public void SF_MenueFahrertraining()
	{
		if( ifS_.startFunction == false )
			return;

		//BOARDD DATABASE
		UnityScript.Lang.Array board = dbScript_.GetDatabase("driver", ("WHERE AktTeam = '" + System.Convert.ToString(ifS_.myTeam[ifS_.tName]).Replace("'", "''")) + "'");
		
		// board is one flat array, and row fields are read by adding a column offset to a row
		// start. With no row offset, the reads below take the first driver of the team; with no
		// drivers, selDriver and slider keep their previous values.
		if( board.length > 0 )
		{
			// The order of the slider assignments is the same as the order of the skill sections
			// and of the UPDATE statements, so index k means the same column everywhere.
			selDriver = int.Parse(board[ifS_.fID].ToString());
			
			slider[0] = int.Parse(board[ifS_.fTrainingKurvenfahrt].ToString());
			slider[1] = int.Parse(board[ifS_.fTrainingStarter].ToString());
			slider[2] = int.Parse(board[ifS_.fTrainingVorsichtig].ToString());
			slider[3] = int.Parse(board[ifS_.fTrainingUeberholexperte].ToString());
			slider[4] = int.Parse(board[ifS_.fTrainingBlocker].ToString());
			slider[5] = int.Parse(board[ifS_.fTrainingRegenfahrer].ToString());
			slider[6] = int.Parse(board[ifS_.fTrainingTeamgeist].ToString());
			slider[7] = int.Parse(board[ifS_.fTrainingReifenschonend].ToString());
			slider[8] = int.Parse(board[ifS_.fTrainingSpritsparend].ToString());
			slider[9] = int.Parse(board[ifS_.fTrainingQualifikationsexperte].ToString());
			slider[10] = int.Parse(board[ifS_.fTrainingSponsormagnet].ToString());
			slider[11] = int.Parse(board[ifS_.fTrainingFanliebling].ToString());
			slider[12] = int.Parse(board[ifS_.fTrainingSiegeswillen].ToString());
			slider[13] = int.Parse(board[ifS_.fTrainingEgoist].ToString());
			slider[14] = int.Parse(board[ifS_.fTrainingReifenliebhaber].ToString());
			slider[15] = int.Parse(board[ifS_.fTrainingTeamduellant].ToString());
			slider[16] = int.Parse(board[ifS_.fTrainingTalent].ToString());

		}
		// Cleared even when the team has no drivers, so the load is attempted only once per
		// setting of the flag.
		ifS_.startFunction = false;
	}
	
	/// <summary>
	/// Window callback that draws the whole screen each IMGUI event. The order is preselection,
	/// then the driver list, then the details and sliders, then the save and the pool summary.
	/// SumTraining is built up along the way: first from the other drivers' stored totals, then
	/// from each live slider. The bottom summary reads it last.
	/// </summary>
	public void Menue_Fahrertraining(int windowID)
	{
		// Runs before anything reads selDriver or slider, so the list highlight and the detail
		// query already see the preselected driver on the first draw.
		SF_MenueFahrertraining();
		
		// Running count of trainer points in use across the team. It is reset each draw and only
		// reaches its final value after the last skill section has been clamped.
		int SumTraining = 0;
	
		ifS_.Tutorial( ifS_.textScript_.textD[1411] );
		
		// Used first as the window index for the tabs and later as the running skill index that
		// selects both the slider entry and the text entries 1130+win and 1100+win.
		int win = 0;
		
		ifS_.SetWrite( 4, "UL", ifS_.colorGrey );
		ifS_.SetColor( ifS_.colorGrey );
		GUI.Label(new Rect(30, 45, 1024, 50), ifS_.textScript_.textD[438]);
	

	

		ifS_.Tab1(new UnityScript.Lang.Array( ifS_.textScript_.textD[1514] ), new UnityScript.Lang.Array( "null" ), windows[win] );
		ifS_.Tab2(new UnityScript.Lang.Array( ifS_.textScript_.textD[1514] ), new UnityScript.Lang.Array( "null" ), windows[win] );
		
		ifS_.Absatz(ifS_.textScript_.textD[43], 46, 155);
		ifS_.Absatz(ifS_.textScript_.textD[0], 546, 155);
		
		ifS_.Absatz(ifS_.textScript_.textD[439], 46, 337);



		// Header strip for the driver list; its three labels sit at x 5, 180 and 340 to match the
		// name, total and star columns drawn in each row below.
		GUI.BeginGroup(new Rect(30, 180, 1024, 768));
		
			ifS_.SetColor( Color.white );
			ifS_.Draw(new Rect(0, 0, 440, 20), ifS_.listenueberschrift);
			ifS_.SetWrite( 1, "UL", Color.white );
			GUI.Label(new Rect(5, 0, 300, 20), ifS_.textScript_.textD[8]);
			GUI.Label(new Rect(180, 0, 300, 20), ifS_.textScript_.textD[442]);
			GUI.Label(new Rect(340, 0, 300, 20), ifS_.textScript_.textD[11]);
		GUI.EndGroup();

		// Group for the scrolling driver list; the background and scroll view are 440 by 125
		// pixels. The scroll content height is 125 plus 20 pixels per row, where the row count is
		// board.length divided by fSize, for example 125 + 3 × 20 = 185 for three drivers.
		GUI.BeginGroup(new Rect(30, 200, 1024, 768));	

		//LIST BACKGROUND
		ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
		// The list is queried again here, with the team name's single quotes doubled for the SQL
		// string literal, so this draw works with current database contents.
		ifS_.Draw(new Rect(0, 0, 440, 125), ifS_.liste_bg);

		//BOARDD DATABASE
		UnityScript.Lang.Array board = dbScript_.GetDatabase("driver", ("WHERE AktTeam = '" + System.Convert.ToString(ifS_.myTeam[ifS_.tName]).Replace("'", "''")) + "'");

		ifS_.SetWrite( 1, "UL", Color.white );
		//SCROLL VIEW
		scrollDriver = GUI.BeginScrollView(new Rect(0,0, 440, 125), scrollDriver, new Rect(0, 0, 420, 125 + (board.length / ifS_.fSize * 20)));
		
		// Vertical offset of the current row inside the scroll view; each row is 20 pixels high,
		// one more than the 19-pixel bar, which leaves a one-pixel gap.
		int posHeight = 0;
		
		//ROSTER BACKGROUND
		for(int i = 0; i < board.length;)
		{

			//PLAYERS
			if( selDriver != int.Parse(board[i + ifS_.fID].ToString()) )
			{
				// Rows other than the selected one are tinted Color.grey, and the selected row
				// gets ifS_.colorGrey, which marks the current selection in the list.
				ifS_.SetColor( Color.grey );
			} else {
				ifS_.SetColor(ifS_.colorGrey);
			}
			
			// The invisible button covers the same 900-pixel-wide bar, so clicking anywhere on a
			// row selects that driver.
			ifS_.Draw(new Rect(0, posHeight, 900, 19), ifS_.liste_balken);				
			
			if( GUI.Button( new Rect(0, posHeight, 900, 19), string.Empty ) )
			{
				ifS_.sS_.PlaySound( 8, 1);
				
				// Selecting a row replaces every slider with that driver's stored training values,
				// which drops any unsaved edits made to the previously selected driver.
				selDriver = int.Parse(board[i + ifS_.fID].ToString());
			
				slider[0] = int.Parse(board[i + ifS_.fTrainingKurvenfahrt].ToString());
				slider[1] = int.Parse(board[i + ifS_.fTrainingStarter].ToString());
				slider[2] = int.Parse(board[i + ifS_.fTrainingVorsichtig].ToString());
				slider[3] = int.Parse(board[i + ifS_.fTrainingUeberholexperte].ToString());
				slider[4] = int.Parse(board[i + ifS_.fTrainingBlocker].ToString());
				slider[5] = int.Parse(board[i + ifS_.fTrainingRegenfahrer].ToString());
				slider[6] = int.Parse(board[i + ifS_.fTrainingTeamgeist].ToString());
				slider[7] = int.Parse(board[i + ifS_.fTrainingReifenschonend].ToString());
				slider[8] = int.Parse(board[i + ifS_.fTrainingSpritsparend].ToString());
				slider[9] = int.Parse(board[i + ifS_.fTrainingQualifikationsexperte].ToString());
				slider[10] = int.Parse(board[i + ifS_.fTrainingSponsormagnet].ToString());
				slider[11] = int.Parse(board[i + ifS_.fTrainingFanliebling].ToString());
				slider[12] = int.Parse(board[i + ifS_.fTrainingSiegeswillen].ToString());
				slider[13] = int.Parse(board[i + ifS_.fTrainingEgoist].ToString());
				slider[14] = int.Parse(board[i + ifS_.fTrainingReifenliebhaber].ToString());
				slider[15] = int.Parse(board[i + ifS_.fTrainingTeamduellant].ToString());
				slider[16] = int.Parse(board[i + ifS_.fTrainingTalent].ToString());
			}
			
			// Sum of this row's 17 stored training columns as read from the database this draw,
			// not the live slider values.
			int trainingplayer = 0;
			
			trainingplayer = trainingplayer + System.Convert.ToInt32(board[i + ifS_.fTrainingKurvenfahrt]);
			trainingplayer = trainingplayer + System.Convert.ToInt32(board[i + ifS_.fTrainingStarter]);
			trainingplayer = trainingplayer + System.Convert.ToInt32(board[i + ifS_.fTrainingVorsichtig]);
			trainingplayer = trainingplayer + System.Convert.ToInt32(board[i + ifS_.fTrainingUeberholexperte]);
			trainingplayer = trainingplayer + System.Convert.ToInt32(board[i + ifS_.fTrainingBlocker]);
			trainingplayer = trainingplayer + System.Convert.ToInt32(board[i + ifS_.fTrainingRegenfahrer]);
			trainingplayer = trainingplayer + System.Convert.ToInt32(board[i + ifS_.fTrainingTeamgeist]);
			trainingplayer = trainingplayer + System.Convert.ToInt32(board[i + ifS_.fTrainingReifenschonend]);
			trainingplayer = trainingplayer + System.Convert.ToInt32(board[i + ifS_.fTrainingSpritsparend]);
			trainingplayer = trainingplayer + System.Convert.ToInt32(board[i + ifS_.fTrainingQualifikationsexperte]);
			trainingplayer = trainingplayer + System.Convert.ToInt32(board[i + ifS_.fTrainingSponsormagnet]);
			trainingplayer = trainingplayer + System.Convert.ToInt32(board[i + ifS_.fTrainingFanliebling]);
			trainingplayer = trainingplayer + System.Convert.ToInt32(board[i + ifS_.fTrainingSiegeswillen]);
			trainingplayer = trainingplayer + System.Convert.ToInt32(board[i + ifS_.fTrainingEgoist]);
			trainingplayer = trainingplayer + System.Convert.ToInt32(board[i + ifS_.fTrainingReifenliebhaber]);
			trainingplayer = trainingplayer + System.Convert.ToInt32(board[i + ifS_.fTrainingTeamduellant]);
			trainingplayer = trainingplayer + System.Convert.ToInt32(board[i + ifS_.fTrainingTalent]);
			
			
			// The selected driver's stored total is left out here because its live slider values
			// are added in the skill sections instead. For example, with two other drivers holding
			// 4 and 3 points, SumTraining is 7 when the skill panel begins.
			if( selDriver != int.Parse(board[i + ifS_.fID].ToString()) )
				SumTraining = SumTraining + trainingplayer ;
			
		 	ifS_.SetWrite( 0, "UL", ifS_.colorGrey );
		
			// Full name built from the first-name and name columns.
			GUI.Label(new Rect(5, posHeight, 740, 200), (board[i + ifS_.fVorname] + " ") + board[i + ifS_.fName] );
						
			ifS_.SetWrite( 5, "UL", ifS_.colorGrey );
			
			// Stored total shown in parentheses in the middle column.
			GUI.Label(new Rect(180, posHeight, 740, 200), '(' + trainingplayer.ToString() + ')');
			
			ifS_.SetColor( Color.white );
			
			// Spreads trainingplayer icons over about 100 pixels, at most 30 pixels apart. With 5
			// points the spacing is 100/5 = 20 pixels, and with 2 points it would be 50, so it is
			// capped at 30. With 0 points the division gives infinity, which is capped, and the
			// loop draws nothing.
			float tint = 100f / trainingplayer ;
			if (tint > 30)
				tint = 30;
			for(int n = 0;n<trainingplayer;n++)
				ifS_.Draw(new Rect(200 + (n * tint), posHeight, 20, 20), ifS_.iconTrainer);
				
			// Star display of the driver's talent column in the right-hand column.
			ifS_.Sterne(340, posHeight , System.Convert.ToSingle(board[i + ifS_.fTalent]) );
			
			posHeight = posHeight + 20;
			
			// Advances to the next row start; the loop ends once i reaches board.length, so a
			// board length that is not a multiple of fSize would read past the last full row.
			i = i + ifS_.fSize;
		}
		
		// Closes the list scroll view and its group before the detail panels, which use absolute
		// window coordinates again.
		GUI.EndScrollView();
		
		GUI.EndGroup();
		
		//BOARDD DATABASE
		board = dbScript_.GetDatabase("driver", "WHERE ID = " + selDriver);
		
		
		// The query by selDriver yields one driver's row, read with plain column offsets. When no
		// row matches, the details, sliders and save are all skipped, and the summary below shows
		// only the other drivers' stored totals against the pool.
		if( board.length > 0 )
		{
		
		
			//DRIVER INFOS
			GUI.BeginGroup( new Rect( 530, 180, 1024, 768 ) );
				//PIC BACKGROUND
				ifS_.SetColor( Color.white );
				// Photo frame, with the driver picture drawn 15 pixels in from each edge and the
				// talent stars under it.
				ifS_.Draw( new Rect(0, 0, 128, 256), ifS_.foto );
			
				//DRIVER PIC
				ifS_.SetColor( Color.white );
				// The picture is chosen by the driver's fPic column, which is used directly as an
				// index into driverPics.
				ifS_.Draw( new Rect( 10 + 5, 14 + 5, 128, 128 ), ifS_.driverPics[int.Parse(board[ifS_.fPic].ToString())] );
				
				//TALENT
				ifS_.Sterne( 23, 120, System.Convert.ToSingle(board[ifS_.fTalent]) );
			GUI.EndGroup();
		
			//STATS
			GUI.BeginGroup( new Rect( 660, 195, 1024, 768 ) );
				//NATION
				ifS_.SetColor( Color.white );
				// Nation flag is drawn at (0, 35), beside the age text that starts at x 26 on the
				// same line.
				ifS_.RenderNation(int.Parse(board[ifS_.fNation].ToString()), 0, 35 );
				
				ifS_.SetWrite( 4, "UL", ifS_.colorGrey );
				
				GUI.Label(new Rect(0, 0, 740, 200), (board[ifS_.fVorname] + " ") + board[ifS_.fName]);
				
				ifS_.SetWrite( 1, "UL", ifS_.colorGrey );
				
				// Age value followed by text entry 19.
				GUI.Label(new Rect(26, 32, 740, 200), (board[ifS_.fAge] + " ") + ifS_.textScript_.textD[19]);
				
				ifS_.SetWrite( 0, "UL", ifS_.colorGrey );
				
				ifS_.Draw(new Rect(0, 55, 305, 19), ifS_.liste_balken);
				GUI.Label(new Rect(2, 55, 300, 19), ifS_.textScript_.textD[20]);
				ifS_.Draw(new Rect(0, 75, 305, 19), ifS_.liste_balken);
				GUI.Label(new Rect(2, 75, 300, 19), ifS_.textScript_.textD[21]);
				
				ifS_.Draw(new Rect(0, 95, 305, 19), ifS_.liste_balken);
				GUI.Label(new Rect(2, 95, 300, 19), ifS_.textScript_.textD[38]);
				
				ifS_.SetWrite( 1, "UR", ifS_.colorGrey );
				
				GUI.Label(new Rect(0, 55, 300, 19), (board[ifS_.fGewicht] + " ") + ifS_.textScript_.textD[22]);
				// The birthday column is parsed as an integer and formatted by ifS_.GetDatum.
				GUI.Label(new Rect(0, 75, 300, 19), ifS_.GetDatum(int.Parse(board[ifS_.fGeburtstag].ToString()), false));
				GUI.Label(new Rect(0, 95, 300, 19), System.Convert.ToString(board[ifS_.fRenningenieur]));
			GUI.EndGroup();


	
			//TABS
			GUI.BeginGroup( new Rect(30, 390, 1024, 768) );				
	
				ifS_.SetColor( Color.white );
				ifS_.Draw(new Rect(0, 0, 940, 20), ifS_.listenueberschrift);
				ifS_.SetWrite( 1, "UL", Color.white );
				GUI.Label(new Rect(5, 0, 300, 20), ifS_.textScript_.textD[440]);
				GUI.Label(new Rect(300, 0, 300, 20), ifS_.textScript_.textD[441]);
				GUI.Label(new Rect(500, 0, 300, 20), ifS_.textScript_.textD[442]);
			GUI.EndGroup();
			// Group for the skill panel. Its 940 by 180 scroll view holds 1000 pixels of content,
			// enough for the 17 sections of 52 pixels each (884 pixels).
			GUI.BeginGroup(new Rect(30, 410, 1024, 768) );


			//MAIN
			ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
			ifS_.Draw(new Rect(0, 0, 940, 180), ifS_.liste_bg);
	
			ifS_.SetWrite( 1, "UL", Color.white );
			
			//SCROLL VIEW
			scrollFaehigkeit = GUI.BeginScrollView(new Rect(0,0, 940, 180), scrollFaehigkeit, new Rect(0, 0, 920, 1000));
			
			// posHeight and lposHeight are both 0 for the talent section; the skill sections below
			// position everything by lposHeight alone.
			posHeight = 0;
			
			win = 0;
			
			int lposHeight = 0;
			
			
			//############################## Geschwindigkeit
			
				ifS_.SetColor(new Color(1,1,1,1));;
				// Talent section, drawn first, which gives talent first claim on the trainer pool
				// in the clamping that follows.
				ifS_.Draw(new Rect(0, 0 + posHeight, 48, 48), ifS_.bmpIconDriver[5]);
				
				ifS_.SetColor(Color.white);
		
				// Stars and the "[ value / 100.0 ]" label show the driver's current talent, and
				// the bar to the right shows 100 minus the talent-progress column.
				ifS_.Sterne(53, 10 + posHeight, System.Convert.ToSingle(board[ifS_.fTalent]) );
		
				ifS_.SetWrite( 1, "UL", ifS_.colorGrey );
                
				GUI.Label( new Rect(130 + 8, 8 + posHeight, 300, 20), "[ " + board[ifS_.fTalent] + " / 100.0 ]");
				
				ifS_.SetWrite( 5, "UL", ifS_.colorGrey );
				GUI.Label( new Rect(53, 24 + posHeight, 210, 40), '[' + ifS_.textScript_.textD[443] + ']');
		
				// The talent slider runs from 0 to 10, while each skill slider runs from 0 to 20;
				// the int cast truncates the float, so only whole points are kept.
				slider[16] = (int)GUI.HorizontalSlider(new Rect(760, 14 + lposHeight, 120, 20), slider[16], 0.0f, 10.0f);
				
				// The bar width is 100 minus the progress value, in pixels on a 100-pixel bar. For
				// example, progress 35 draws a 65-pixel fill and the label reads "[ 65 / 100 ]".
				RenderBar(  300, 16 + lposHeight, 100f - System.Convert.ToSingle(board[ifS_.fTalentFortschritt]) );
				 
				ifS_.SetWrite( 1, "UL", ifS_.colorGrey );
		            
				GUI.Label( new Rect(410, 10 + lposHeight, 300, 20), "[ " + (100 - System.Convert.ToSingle(board[ifS_.fTalentFortschritt])) + " / 100 ]");
				
				// Draws one trainer icon per assigned point plus the count in parentheses, at this
				// section's height.
				RenderIcons( slider[16], lposHeight );
				
				// Adds the live slider value to the running total before the pool check, so the
				// check sees everything assigned so far in this draw.
				SumTraining = SumTraining + slider[16];
				
				// Pool clamp, repeated after every slider. If the total exceeds the pool, the
				// overflow is subtracted from this slider and the total is pinned to the pool. For
				// example, with a pool of 10, others at 6 and the slider at 7, the total is 13, so
				// the slider drops to 4 and the total becomes 10. Every later slider then sees no
				// room left and is cut to 0. If the other drivers alone already exceed the pool,
				// the result here is below zero.
				if(System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]) - SumTraining < 0)
				{
					slider[16] = slider[16] + (System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]) - SumTraining);
					SumTraining = System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]);
				}
				

				// Each section takes 52 pixels of the scroll content: a 48-pixel icon plus
				// spacing.
				lposHeight = lposHeight + 52;
				
			//###################################################### KURVENFAHRT
	
			
			//SURFACE		
				ifS_.SetColor(new Color(1,1,1,0.3f));
				// The skill icon is always drawn at 30% alpha; it is drawn a second time in full
				// white on top only when the driver's stored value for this skill is 0.
				ifS_.Draw(new Rect(0, 0 + lposHeight, 48, 48), ifS_.bmpIconDriver[4]);
				
				ifS_.SetColor(Color.white);
		
				// The comparison is exact equality on the converted float, so only a stored value
				// of exactly 0 triggers the full-white icon.
				if(  System.Convert.ToSingle(board[ifS_.fKurvenfahrt]) == 0 )
					ifS_.Draw(new Rect(0, 0 + lposHeight, 48, 48), ifS_.bmpIconDriver[4]);
		
				
				ifS_.SetWrite(0, "UL", ifS_.colorGrey);
				// Skill name and description come from parallel text ranges, 1130+win and
				// 1100+win, so adding or reordering sections has to keep both ranges and the
				// slider index in step.
				GUI.Label(new Rect(53, 5 + lposHeight, 300, 20), ifS_.textScript_.textD[1130 + win]);
				
				ifS_.SetWrite(5, "UL", ifS_.colorGrey);
				GUI.Label(new Rect(53, 5 + 12 + lposHeight, 210, 40), '[' + ifS_.textScript_.textD[1100 + win] + ']');
			
				
				// win is still 0 here, so this first skill section edits slider[0], matching the
				// TrainingKurvenfahrt column in the save below.
				slider[win] = (int)GUI.HorizontalSlider(new Rect(760, 14 + lposHeight, 120, 20), slider[win], 0.0f, 20.0f);
				
				
				
				// Maps the 0 to 2000 skill scale onto the 100-pixel bar as (2000 - value) × 0.05.
				// For example, a stored value of 1200 gives 800 × 0.05 = 40 pixels, and the label
				// reads "[ 800 / 2000 ]".
				RenderBar(  300, 16 + lposHeight, (2000 - System.Convert.ToSingle(board[ifS_.fKurvenfahrt])) * 0.05f );
				 
				ifS_.SetWrite( 1, "UL", ifS_.colorGrey );
		            
				GUI.Label( new Rect(410, 10 + lposHeight, 300, 20), "[ " + (2000 - System.Convert.ToSingle(board[ifS_.fKurvenfahrt])) + " / 2000 ]");
				
				
				
				// The icons show the value after the int cast but before this section's clamp, so
				// in a draw where the clamp lowers the slider the icon count can be higher for
				// that one frame.
				RenderIcons( slider[win], lposHeight );
	
				// Same accumulate-then-clamp step as the talent section: the sections are
				// processed top to bottom, so earlier skills keep their points and later ones are
				// reduced first when the pool runs out.
				SumTraining = SumTraining + slider[win];
				
				if(System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]) - SumTraining < 0)
				{
					slider[win] = slider[win] + (System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]) - SumTraining);
					SumTraining = System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]);
				}
	
				lposHeight = lposHeight + 52;
				
			// Moves on to the next slider index and text pair; each following section is identical
			// apart from its icon, database column and index.
			win++;
			//###################################################### STARTER
			
			
			//SURFACE		
				ifS_.SetColor(new Color(1,1,1,0.3f));
				ifS_.Draw(new Rect(0, 0 + lposHeight, 48, 48), ifS_.bmpIconDriver[13]);
				
				ifS_.SetColor(Color.white);
		
				// The stored skill value is read by ifS_.fStarter, while the training value for
				// the same section lives in slider[1] and the TrainingStarter column.
				if(  System.Convert.ToSingle(board[ifS_.fStarter]) == 0 )
					ifS_.Draw(new Rect(0, 0 + lposHeight, 48, 48), ifS_.bmpIconDriver[13]);
		
				ifS_.SetWrite(0, "UL", ifS_.colorGrey);
				GUI.Label(new Rect(53, 5 + lposHeight, 300, 20), ifS_.textScript_.textD[1130 + win]);
				
				ifS_.SetWrite(5, "UL", ifS_.colorGrey);
				GUI.Label(new Rect(53, 5 + 12 + lposHeight, 210, 40), '[' + ifS_.textScript_.textD[1100 + win] + ']');
			
				
				// This slider sits at y offset 14 like the previous ones; the sections from here
				// on use 10 for the slider while the bar stays at 16.
				slider[win] = (int)GUI.HorizontalSlider(new Rect(760, 14 + lposHeight, 120, 20), slider[win], 0.0f, 20.0f);
				
				RenderBar(  300, 16 + lposHeight, (2000 - System.Convert.ToSingle(board[ifS_.fStarter])) * 0.05f );
				 
				ifS_.SetWrite( 1, "UL", ifS_.colorGrey );
		            
				GUI.Label( new Rect(410, 10 + lposHeight, 300, 20), "[ " + (2000 - System.Convert.ToSingle(board[ifS_.fStarter])) + " / 2000 ]");
				
				RenderIcons( slider[win], lposHeight );
				
				SumTraining = SumTraining + slider[win];
				
				if(System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]) - SumTraining < 0)
				{
					slider[win] = slider[win] + (System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]) - SumTraining);
					SumTraining = System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]);
				}
	
				lposHeight = lposHeight + 52;

			win++;
			//############################# VORSICHTIG
			
			//SURFACE		
				ifS_.SetColor(new Color(1,1,1,0.3f));
				ifS_.Draw(new Rect(0, 0 + lposHeight, 48, 48), ifS_.bmpIconDriver[16]);
				
				ifS_.SetColor(Color.white);
		
				if(  System.Convert.ToSingle(board[ifS_.fVorsichtig]) == 0 )
					ifS_.Draw(new Rect(0, 0 + lposHeight, 48, 48), ifS_.bmpIconDriver[16]);
		
				ifS_.SetWrite(0, "UL", ifS_.colorGrey);
				GUI.Label(new Rect(53, 5 + lposHeight, 300, 20), ifS_.textScript_.textD[1130 + win]);
				
				ifS_.SetWrite(5, "UL", ifS_.colorGrey);
				GUI.Label(new Rect(53, 5 + 12 + lposHeight, 210, 40), '[' + ifS_.textScript_.textD[1100 + win] + ']');
			
				
				slider[win] = (int)GUI.HorizontalSlider(new Rect(760, 14 + lposHeight, 120, 20), slider[win], 0.0f, 20.0f);
				
				RenderBar(  300, 16 + lposHeight, (2000 - System.Convert.ToSingle(board[ifS_.fVorsichtig])) * 0.05f );
				 
				ifS_.SetWrite( 1, "UL", ifS_.colorGrey );
		            
				GUI.Label( new Rect(410, 10 + lposHeight, 300, 20), "[ " + (2000 - System.Convert.ToSingle(board[ifS_.fVorsichtig])) + " / 2000 ]");
				
				RenderIcons( slider[win], lposHeight );
				
				SumTraining = SumTraining + slider[win];

				if(System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]) - SumTraining < 0)
				{
					slider[win] = slider[win] + (System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]) - SumTraining);
					SumTraining = System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]);
				}				

				lposHeight = lposHeight + 52;
		
			win++;
			//############################## ÜBERHOLEXPERTE
		
			//SURFACE
				ifS_.SetColor(new Color(1,1,1,0.3f));
				ifS_.Draw(new Rect(0, 0 + lposHeight, 48, 48), ifS_.bmpIconDriver[15]);
				
				ifS_.SetColor(Color.white);
		
				if(  System.Convert.ToSingle(board[ifS_.fUeberholexperte]) == 0 )
					ifS_.Draw(new Rect(0, 0 + lposHeight, 48, 48), ifS_.bmpIconDriver[15]);
		
				ifS_.SetWrite(0, "UL", ifS_.colorGrey);
				GUI.Label(new Rect(53, 5 + lposHeight, 300, 20), ifS_.textScript_.textD[1130 + win]);
				
				ifS_.SetWrite(5, "UL", ifS_.colorGrey);
				GUI.Label(new Rect(53, 5 + 12 + lposHeight, 210, 40), '[' + ifS_.textScript_.textD[1100 + win] + ']');
			
				
				slider[win] = (int)GUI.HorizontalSlider(new Rect(760, 10 + lposHeight, 120, 20), slider[win], 0.0f, 20.0f);
				
				RenderBar(  300, 16 + lposHeight, (2000 - System.Convert.ToSingle(board[ifS_.fUeberholexperte])) * 0.05f );
				 
				ifS_.SetWrite( 1, "UL", ifS_.colorGrey );
		            
				GUI.Label( new Rect(410, 10 + lposHeight, 300, 20), "[ " + (2000 - System.Convert.ToSingle(board[ifS_.fUeberholexperte])) + " / 2000 ]");
				
				RenderIcons( slider[win], lposHeight );
				
				SumTraining = SumTraining + slider[win];
				
				if(System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]) - SumTraining < 0)
				{
					slider[win] = slider[win] + (System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]) - SumTraining);
					SumTraining = System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]);
				}				
				
				lposHeight = lposHeight + 52;
				
			win++;
			//############################## BLOCKER
				
			//SURFACE
				ifS_.SetColor(new Color(1,1,1,0.3f));
				ifS_.Draw(new Rect(0, 0 + lposHeight, 48, 48), ifS_.bmpIconDriver[1]);
				
				ifS_.SetColor(Color.white);
		
				if(  System.Convert.ToSingle(board[ifS_.fBlocker]) == 0 )
					ifS_.Draw(new Rect(0, 0 + lposHeight, 48, 48), ifS_.bmpIconDriver[1]);
		
				ifS_.SetWrite(0, "UL", ifS_.colorGrey);
				GUI.Label(new Rect(53, 5 + lposHeight, 300, 20), ifS_.textScript_.textD[1130 + win]);
				
				ifS_.SetWrite(5, "UL", ifS_.colorGrey);
				GUI.Label(new Rect(53, 5 + 12 + lposHeight, 210, 40), '[' + ifS_.textScript_.textD[1100 + win] + ']');
			
				
				slider[win] = (int)GUI.HorizontalSlider(new Rect(760, 10 + lposHeight, 120, 20), slider[win], 0.0f, 20.0f);
				
				RenderBar(  300, 16 + lposHeight, (2000 - System.Convert.ToSingle(board[ifS_.fBlocker])) * 0.05f );
				 
				ifS_.SetWrite( 1, "UL", ifS_.colorGrey );
		            
				GUI.Label( new Rect(410, 10 + lposHeight, 300, 20), "[ " + (2000 - System.Convert.ToSingle(board[ifS_.fBlocker])) + " / 2000 ]");
				
				RenderIcons( slider[win], lposHeight );
				
				SumTraining = SumTraining + slider[win];

				if(System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]) - SumTraining < 0)
				{
					slider[win] = slider[win] + (System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]) - SumTraining);
					SumTraining = System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]);
				}
				
				lposHeight = lposHeight + 52;

			win++;
			//############################# REGENFAHRER
			
			//SURFACE		
				ifS_.SetColor(new Color(1,1,1,0.3f));
				ifS_.Draw(new Rect(0, 0 + lposHeight, 48, 48), ifS_.bmpIconDriver[7]);
				
				ifS_.SetColor(Color.white);
		
				if(  System.Convert.ToSingle(board[ifS_.fRegenfahrer]) == 0 )
					ifS_.Draw(new Rect(0, 0 + lposHeight, 48, 48), ifS_.bmpIconDriver[7]);

				ifS_.SetWrite(0, "UL", ifS_.colorGrey);
				GUI.Label(new Rect(53, 5 + lposHeight, 300, 20), ifS_.textScript_.textD[1130 + win]);
				
				ifS_.SetWrite(5, "UL", ifS_.colorGrey);
				GUI.Label(new Rect(53, 5 + 12 + lposHeight, 210, 40), '[' + ifS_.textScript_.textD[1100 + win] + ']');
			
				
				slider[win] = (int)GUI.HorizontalSlider(new Rect(760, 10 + lposHeight, 120, 20), slider[win], 0.0f, 20.0f);
			
				RenderBar(  300, 16 + lposHeight, (2000 - System.Convert.ToSingle(board[ifS_.fRegenfahrer])) * 0.05f );
				
				ifS_.SetWrite( 1, "UL", ifS_.colorGrey );
		            
				GUI.Label( new Rect(410, 10 + lposHeight, 300, 20), "[ " + (2000 - System.Convert.ToSingle(board[ifS_.fRegenfahrer])) + " / 2000 ]");
				
				RenderIcons( slider[win], lposHeight );
				
				SumTraining = SumTraining + slider[win];

				if(System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]) - SumTraining < 0)
				{
					slider[win] = slider[win] + (System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]) - SumTraining);
					SumTraining = System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]);
				}
				
				lposHeight = lposHeight + 52;
		
			win++;
			//############################# TEAMGEIST
			
			//SURFACE		
				ifS_.SetColor(new Color(1,1,1,0.3f));
				ifS_.Draw(new Rect(0, 0 + lposHeight, 48, 48), ifS_.bmpIconDriver[14]);
				
				ifS_.SetColor(Color.white);
		
				if(  System.Convert.ToSingle(board[ifS_.fTeamgeist]) == 0 )
					ifS_.Draw(new Rect(0, 0 + lposHeight, 48, 48), ifS_.bmpIconDriver[14]);
		
				ifS_.SetWrite(0, "UL", ifS_.colorGrey);
				GUI.Label(new Rect(53, 5 + lposHeight, 300, 20), ifS_.textScript_.textD[1130 + win]);
				
				ifS_.SetWrite(5, "UL", ifS_.colorGrey);
				GUI.Label(new Rect(53, 5 + 12 + lposHeight, 210, 40), '[' + ifS_.textScript_.textD[1100 + win] + ']');
			
				
				slider[win] = (int)GUI.HorizontalSlider(new Rect(760, 10 + lposHeight, 120, 20), slider[win], 0.0f, 20.0f);
				
				RenderBar(  300, 16 + lposHeight, (2000 - System.Convert.ToSingle(board[ifS_.fTeamgeist])) * 0.05f );
				 
				ifS_.SetWrite( 1, "UL", ifS_.colorGrey );
		            
				GUI.Label( new Rect(410, 10 + lposHeight, 300, 20), "[ " + (2000 - System.Convert.ToSingle(board[ifS_.fTeamgeist])) + " / 2000 ]");
				
				RenderIcons( slider[win], lposHeight );
				
				SumTraining = SumTraining + slider[win];
			
				if(System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]) - SumTraining < 0)
				{
					slider[win] = slider[win] + (System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]) - SumTraining);
					SumTraining = System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]);
				}
				
				lposHeight = lposHeight + 52;

			win++;
			//############################# REIFENSCHONEND
			
			//SURFACE		
				ifS_.SetColor(new Color(1,1,1,0.3f));
				ifS_.Draw(new Rect(0, 0 + lposHeight, 48, 48), ifS_.bmpIconDriver[9]);
				
				ifS_.SetColor(Color.white);
		
				if(  System.Convert.ToSingle(board[ifS_.fReifenschonend]) == 0 )
					ifS_.Draw(new Rect(0, 0 + lposHeight, 48, 48), ifS_.bmpIconDriver[9]);
		
				ifS_.SetWrite(0, "UL", ifS_.colorGrey);
				GUI.Label(new Rect(53, 5 + lposHeight, 300, 20), ifS_.textScript_.textD[1130 + win]);
				
				ifS_.SetWrite(5, "UL", ifS_.colorGrey);
				GUI.Label(new Rect(53, 5 + 12 + lposHeight, 210, 40), '[' + ifS_.textScript_.textD[1100 + win] + ']');
			
				
				slider[win] = (int)GUI.HorizontalSlider(new Rect(760, 10 + lposHeight, 120, 20), slider[win], 0.0f, 20.0f);
				
				RenderBar(  300, 16 + lposHeight, (2000 - System.Convert.ToSingle(board[ifS_.fReifenschonend])) * 0.05f );
				 
				ifS_.SetWrite( 1, "UL", ifS_.colorGrey );
		            
				GUI.Label( new Rect(410, 10 + lposHeight, 300, 20), "[ " + (2000 - System.Convert.ToSingle(board[ifS_.fReifenschonend])) + " / 2000 ]");
				
				RenderIcons( slider[win], lposHeight );
				
				SumTraining = SumTraining + slider[win];
				
				if(System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]) - SumTraining < 0)
				{
					slider[win] = slider[win] + (System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]) - SumTraining);
					SumTraining = System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]);
				}
				
				lposHeight = lposHeight + 52;
					
			win++;
			//############################# SPRITSPAREND
			
			//SURFACE		
				ifS_.SetColor(new Color(1,1,1,0.3f));
				ifS_.Draw(new Rect(0, 0 + lposHeight, 48, 48), ifS_.bmpIconDriver[12]);
				
				ifS_.SetColor(Color.white);
		
				if(  System.Convert.ToSingle(board[ifS_.fSpritsparend]) == 0 )
					ifS_.Draw(new Rect(0, 0 + lposHeight, 48, 48), ifS_.bmpIconDriver[12]);
		
				ifS_.SetWrite(0, "UL", ifS_.colorGrey);
				GUI.Label(new Rect(53, 5 + lposHeight, 300, 20), ifS_.textScript_.textD[1130 + win]);
				
				ifS_.SetWrite(5, "UL", ifS_.colorGrey);
				GUI.Label(new Rect(53, 5 + 12 + lposHeight, 210, 40), '[' + ifS_.textScript_.textD[1100 + win] + ']');
			
				
				slider[win] = (int)GUI.HorizontalSlider(new Rect(760, 10 + lposHeight, 120, 20), slider[win], 0.0f, 20.0f);
				
				RenderBar(  300, 16 + lposHeight, (2000 - System.Convert.ToSingle(board[ifS_.fSpritsparend])) * 0.05f );
				 
				ifS_.SetWrite( 1, "UL", ifS_.colorGrey );
		            
				GUI.Label( new Rect(410, 10 + lposHeight, 300, 20), "[ " + (2000 - System.Convert.ToSingle(board[ifS_.fSpritsparend])) + " / 2000 ]");
				
				RenderIcons( slider[win], lposHeight );
				
				SumTraining = SumTraining + slider[win];

				if(System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]) - SumTraining < 0)
				{
					slider[win] = slider[win] + (System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]) - SumTraining);
					SumTraining = System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]);
				}
				
				lposHeight = lposHeight + 52;
		
			win++;
			//############################# QUALIKÖNIG
			
			//SURFACE		
				ifS_.SetColor(new Color(1,1,1,0.3f));
				ifS_.Draw(new Rect(0, 0 + lposHeight, 48, 48), ifS_.bmpIconDriver[6]);
				
				ifS_.SetColor(Color.white);
		
				if(  System.Convert.ToSingle(board[ifS_.fQualifikationsexperte]) == 0 )
					ifS_.Draw(new Rect(0, 0 + lposHeight, 48, 48), ifS_.bmpIconDriver[6]);
		
				ifS_.SetWrite(0, "UL", ifS_.colorGrey);
				GUI.Label(new Rect(53, 5 + lposHeight, 300, 20), ifS_.textScript_.textD[1130 + win]);
				
				ifS_.SetWrite(5, "UL", ifS_.colorGrey);
				GUI.Label(new Rect(53, 5 + 12 + lposHeight, 210, 40), '[' + ifS_.textScript_.textD[1100 + win] + ']');
			
				
				slider[win] = (int)GUI.HorizontalSlider(new Rect(760, 10 + lposHeight, 120, 20), slider[win], 0.0f, 20.0f);
				
				RenderBar(  300, 16 + lposHeight, (2000 - System.Convert.ToSingle(board[ifS_.fQualifikationsexperte])) * 0.05f );
				 
				ifS_.SetWrite( 1, "UL", ifS_.colorGrey );
		            
				GUI.Label( new Rect(410, 10 + lposHeight, 300, 20), "[ " + (2000 - System.Convert.ToSingle(board[ifS_.fQualifikationsexperte])) + " / 2000 ]");
				
				RenderIcons( slider[win], lposHeight );
				
				SumTraining = SumTraining + slider[win];

				if(System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]) - SumTraining < 0)
				{
					slider[win] = slider[win] + (System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]) - SumTraining);
					SumTraining = System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]);
				}
				
				lposHeight = lposHeight + 52;

			win++;
			//############################# SPONSORMAGNET
			
			//SURFACE		
				ifS_.SetColor(new Color(1,1,1,0.3f));
				ifS_.Draw(new Rect(0, 0 + lposHeight, 48, 48), ifS_.bmpIconDriver[11]);
				
				ifS_.SetColor(Color.white);
		
				if(  System.Convert.ToSingle(board[ifS_.fSponsormagnet]) == 0 )
					ifS_.Draw(new Rect(0, 0 + lposHeight, 48, 48), ifS_.bmpIconDriver[11]);
		
				ifS_.SetWrite(0, "UL", ifS_.colorGrey);
				GUI.Label(new Rect(53, 5 + lposHeight, 300, 20), ifS_.textScript_.textD[1130 + win]);
				
				ifS_.SetWrite(5, "UL", ifS_.colorGrey);
				GUI.Label(new Rect(53, 5 + 12 + lposHeight, 210, 40), '[' + ifS_.textScript_.textD[1100 + win] + ']');

				slider[win] = (int)GUI.HorizontalSlider(new Rect(760, 10 + lposHeight, 120, 20), slider[win], 0.0f, 20.0f);
				
				RenderBar(  300, 16 + lposHeight, (2000 - System.Convert.ToSingle(board[ifS_.fSponsormagnet])) * 0.05f );
				 
				ifS_.SetWrite( 1, "UL", ifS_.colorGrey );
		            
				GUI.Label( new Rect(410, 10 + lposHeight, 300, 20), "[ " + (2000 - System.Convert.ToSingle(board[ifS_.fSponsormagnet])) + " / 2000 ]");
				
				RenderIcons( slider[win], lposHeight );
				
				SumTraining = SumTraining + slider[win];

				if(System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]) - SumTraining < 0)
				{
					slider[win] = slider[win] + (System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]) - SumTraining);
					SumTraining = System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]);
				}
				
				lposHeight = lposHeight + 52;

			win++;
			//############################# FANLIEBLING
			
			//SURFACE		
				ifS_.SetColor(new Color(1,1,1,0.3f));
				ifS_.Draw(new Rect(0, 0 + lposHeight, 48, 48), ifS_.bmpIconDriver[3]);
				
				ifS_.SetColor(Color.white);
		
				if(  System.Convert.ToSingle(board[ifS_.fFanliebling]) == 0 )
					ifS_.Draw(new Rect(0, 0 + lposHeight, 48, 48), ifS_.bmpIconDriver[3]);
		
				ifS_.SetWrite(0, "UL", ifS_.colorGrey);
				GUI.Label(new Rect(53, 5 + lposHeight, 300, 20), ifS_.textScript_.textD[1130 + win]);
				
				ifS_.SetWrite(5, "UL", ifS_.colorGrey);
				GUI.Label(new Rect(53, 5 + 12 + lposHeight, 210, 40), '[' + ifS_.textScript_.textD[1100 + win] + ']');
			
				
				slider[win] = (int)GUI.HorizontalSlider(new Rect(760, 10 + lposHeight, 120, 20), slider[win], 0.0f, 20.0f);
				
				RenderBar(  300, 16 + lposHeight, (2000 - System.Convert.ToSingle(board[ifS_.fFanliebling])) * 0.05f );
				 
				ifS_.SetWrite( 1, "UL", ifS_.colorGrey );
		            
				GUI.Label( new Rect(410, 10 + lposHeight, 300, 20), "[ " + (2000 - System.Convert.ToSingle(board[ifS_.fFanliebling])) + " / 2000 ]");
				
				RenderIcons( slider[win], lposHeight );
				
				SumTraining = SumTraining + slider[win];

				if(System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]) - SumTraining < 0)
				{
					slider[win] = slider[win] + (System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]) - SumTraining);
					SumTraining = System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]);
				}
				
				lposHeight = lposHeight + 52;

			win++;
			//############################# SIEGESWILLEN
			
			//SURFACE		
				ifS_.SetColor(new Color(1,1,1,0.3f));
				ifS_.Draw(new Rect(0, 0 + lposHeight, 48, 48), ifS_.bmpIconDriver[10]);
				
				ifS_.SetColor(Color.white);
		
				if(  System.Convert.ToSingle(board[ifS_.fSiegeswillen]) == 0 )
					ifS_.Draw(new Rect(0, 0 + lposHeight, 48, 48), ifS_.bmpIconDriver[10]);
		
				ifS_.SetWrite(0, "UL", ifS_.colorGrey);
				GUI.Label(new Rect(53, 5 + lposHeight, 300, 20), ifS_.textScript_.textD[1130 + win]);
				
				ifS_.SetWrite(5, "UL", ifS_.colorGrey);
				GUI.Label(new Rect(53, 5 + 12 + lposHeight, 210, 40), '[' + ifS_.textScript_.textD[1100 + win] + ']');
			
				
				slider[win] = (int)GUI.HorizontalSlider(new Rect(760, 10 + lposHeight, 120, 20), slider[win], 0.0f, 20.0f);
				
				RenderBar(  300, 16 + lposHeight, (2000 - System.Convert.ToSingle(board[ifS_.fSiegeswillen])) * 0.05f );
				 
				ifS_.SetWrite( 1, "UL", ifS_.colorGrey );
		            
				GUI.Label( new Rect(410, 10 + lposHeight, 300, 20), "[ " + (2000 - System.Convert.ToSingle(board[ifS_.fSiegeswillen])) + " / 2000 ]");
				
				RenderIcons( slider[win], lposHeight );
				
				SumTraining = SumTraining + slider[win];

				if(System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]) - SumTraining < 0)
				{
					slider[win] = slider[win] + (System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]) - SumTraining);
					SumTraining = System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]);
				}
				
				lposHeight = lposHeight + 52;
					
			win++;
			//############################# EGOIST
			
			//SURFACE		
				ifS_.SetColor(new Color(1,1,1,0.3f));
				ifS_.Draw(new Rect(0, 0 + lposHeight, 48, 48), ifS_.bmpIconDriver[2]);
				
				ifS_.SetColor(Color.white);
		
				if(  System.Convert.ToSingle(board[ifS_.fEgoist]) == 0 )
					ifS_.Draw(new Rect(0, 0 + lposHeight, 48, 48), ifS_.bmpIconDriver[2]);
		
				ifS_.SetWrite(0, "UL", ifS_.colorGrey);
				GUI.Label(new Rect(53, 5 + lposHeight, 300, 20), ifS_.textScript_.textD[1130 + win]);
				
				ifS_.SetWrite(5, "UL", ifS_.colorGrey);
				GUI.Label(new Rect(53, 5 + 12 + lposHeight, 210, 40), '[' + ifS_.textScript_.textD[1100 + win] + ']');
			
				
				slider[win] = (int)GUI.HorizontalSlider(new Rect(760, 10 + lposHeight, 120, 20), slider[win], 0.0f, 20.0f);
				
				RenderBar(  300, 16 + lposHeight, (2000 - System.Convert.ToSingle(board[ifS_.fEgoist])) * 0.05f );
				 
				ifS_.SetWrite( 1, "UL", ifS_.colorGrey );
		            
				GUI.Label( new Rect(410, 10 + lposHeight, 300, 20), "[ " + (2000 - System.Convert.ToSingle(board[ifS_.fEgoist])) + " / 2000 ]");
				
				RenderIcons( slider[win], lposHeight );
				
				SumTraining = SumTraining + slider[win];
			
				if(System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]) - SumTraining < 0)
				{
					slider[win] = slider[win] + (System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]) - SumTraining);
					SumTraining = System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]);
				}
				
				lposHeight = lposHeight + 52;
	
			win++;
			//############################# REIFENLIEBHABER
			
			//SURFACE		
				ifS_.SetColor(new Color(1,1,1,0.3f));
				ifS_.Draw(new Rect(0, 0 + lposHeight, 48, 48), ifS_.bmpIconDriver[8]);
				
				ifS_.SetColor(Color.white);
		
				if(  System.Convert.ToSingle(board[ifS_.fReifenliebhaber]) == 0 )
					ifS_.Draw(new Rect(0, 0 + lposHeight, 48, 48), ifS_.bmpIconDriver[8]);
		
				ifS_.SetWrite(0, "UL", ifS_.colorGrey);
				GUI.Label(new Rect(53, 5 + lposHeight, 300, 20), ifS_.textScript_.textD[1130 + win]);
				
				ifS_.SetWrite(5, "UL", ifS_.colorGrey);
				GUI.Label(new Rect(53, 5 + 12 + lposHeight, 210, 40), '[' + ifS_.textScript_.textD[1100 + win] + ']');
			
				
				slider[win] = (int)GUI.HorizontalSlider(new Rect(760, 10 + lposHeight, 120, 20), slider[win], 0.0f, 20.0f);
				
				RenderBar(  300, 16 + lposHeight, (2000 - System.Convert.ToSingle(board[ifS_.fReifenliebhaber])) * 0.05f );
				 
				ifS_.SetWrite( 1, "UL", ifS_.colorGrey );
		            
				GUI.Label( new Rect(410, 10 + lposHeight, 300, 20), "[ " + (2000 - System.Convert.ToSingle(board[ifS_.fReifenliebhaber])) + " / 2000 ]");
				
				RenderIcons( slider[win], lposHeight );
				
				SumTraining = SumTraining + slider[win];

				if(System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]) - SumTraining < 0)
				{
					slider[win] = slider[win] + (System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]) - SumTraining);
					SumTraining = System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]);
				}
				
				lposHeight = lposHeight + 52;

			win++;
			//############################# TEAMDUELLANT
			
			
			//SURFACE		
				ifS_.SetColor(new Color(1,1,1,0.3f));
				ifS_.Draw(new Rect(0, 0 + lposHeight, 48, 48), ifS_.bmpIconDriver[1]);
				
				ifS_.SetColor(Color.white);
		
				if(  System.Convert.ToSingle(board[ifS_.fTeamduellant]) == 0 )
					ifS_.Draw(new Rect(0, 0 + lposHeight, 48, 48), ifS_.bmpIconDriver[1]);
		
				ifS_.SetWrite(0, "UL", ifS_.colorGrey);
				GUI.Label(new Rect(53, 5 + lposHeight, 300, 20), ifS_.textScript_.textD[1130 + win]);
				
				ifS_.SetWrite(5, "UL", ifS_.colorGrey);
				GUI.Label(new Rect(53, 5 + 12 + lposHeight, 210, 40), '[' + ifS_.textScript_.textD[1100 + win] + ']');
			
				
				slider[win] = (int)GUI.HorizontalSlider(new Rect(760, 10 + lposHeight, 120, 20), slider[win], 0.0f, 20.0f);
				
				RenderBar(  300, 16 + lposHeight, (2000 - System.Convert.ToSingle(board[ifS_.fTeamduellant])) * 0.05f );
				
				ifS_.SetWrite( 1, "UL", ifS_.colorGrey );
		            
				GUI.Label( new Rect(410, 10 + lposHeight, 300, 20), "[ " + (2000 - System.Convert.ToSingle(board[ifS_.fTeamduellant])) + " / 2000 ]");
				
				RenderIcons( slider[win], lposHeight );
				
				SumTraining = SumTraining + slider[win];

				if(System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]) - SumTraining < 0)
				{
					slider[win] = slider[win] + (System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]) - SumTraining);
					SumTraining = System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]);
				}
				
				// After the last section, win is 15 and SumTraining covers the other drivers plus
				// all 17 clamped sliders of this driver.
				lposHeight = lposHeight + 52;

			
			
			
			//SAVE
			if(ifS_.MBLeftUp)
			{
				// Runs whenever ifS_.MBLeftUp is set during this draw. It saves the clamped
				// sliders, not the raw slider input, because every clamp above has already been
				// applied this pass.
				dbScript_.OpenDatabase("driver");
				
					// selDriver is an int, so the WHERE clause is built from a number and needs no
					// quoting.
					string update = " WHERE ID =" + selDriver;
					
					// One UPDATE per column, in slider index order 0 to 16; the column names must
					// match the field offsets used to load the sliders, or saved values would
					// reload into the wrong slider.
					dbScript_.UpdateDB("driver", "TrainingKurvenfahrt = " + slider[0] + update);
					dbScript_.UpdateDB("driver", "TrainingStarter = " + slider[1] + update);
					dbScript_.UpdateDB("driver", "TrainingVorsichtig = " + slider[2] + update);
					dbScript_.UpdateDB("driver", "TrainingUeberholexperte = " + slider[3] + update);
					dbScript_.UpdateDB("driver", "TrainingBlocker = " + slider[4] + update);
					dbScript_.UpdateDB("driver", "TrainingRegenfahrer = " + slider[5] + update);
					dbScript_.UpdateDB("driver", "TrainingTeamgeist = " + slider[6] + update);
					dbScript_.UpdateDB("driver", "TrainingReifenschonend = " + slider[7] + update);
					dbScript_.UpdateDB("driver", "TrainingSpritsparend = " + slider[8] + update);
					dbScript_.UpdateDB("driver", "TrainingQualifikationsexperte = " + slider[9] + update);
					dbScript_.UpdateDB("driver", "TrainingSponsormagnet = " + slider[10] + update);
					dbScript_.UpdateDB("driver", "TrainingFanliebling = " + slider[11] + update);
					dbScript_.UpdateDB("driver", "TrainingSiegeswillen = " + slider[12] + update);
					dbScript_.UpdateDB("driver", "TrainingEgoist = " + slider[13] + update);
					dbScript_.UpdateDB("driver", "TrainingReifenliebhaber = " + slider[14] + update);
					dbScript_.UpdateDB("driver", "TrainingTeamduellant = " + slider[15] + update);
					// Talent training is stored from slider[16], the slider that the talent
					// section at the top of the panel edits.
					dbScript_.UpdateDB("driver", "TrainingTalent = " + slider[16] + update);

				
				
				// Closes the database opened just before the 17 updates, keeping the open and
				// close paired within this branch.
				dbScript_.CloseDatabase();
			}
			
			
			// Ends the skill scroll view inside the details branch, so the begin and end calls
			// stay balanced when no driver row was found.
			GUI.EndScrollView();

		GUI.EndGroup();
		}
		

		
		

		// Pool summary strip, drawn after every clamp so it reflects the final SumTraining for
		// this draw.
		GUI.BeginGroup( new Rect(18, 360, 1024, 768) );
		
			ifS_.SetColor( ifS_.colorGrey );
			ifS_.Draw(new Rect(12, 0, 940, 27), ifS_.liste_balken);	
			
			ifS_.SetWrite(2, "UL", ifS_.colorGrey);
			
			// Holds the points still free, pool minus SumTraining, and not the points used. With a
			// pool of 10 and 7 assigned, the label reads "[3/10]".
			string trainingused = (System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]) - SumTraining).ToString();
			
			// Text entry 444 followed by the free points and the whole pool.
			GUI.Label(new Rect(20, 0, 300, 30), ifS_.textScript_.textD[444] + " [" + trainingused + "/" + ifS_.myTeam[ifS_.tLeistungTrainer].ToString() + "]");

			// First pass: one dim icon for every point in the pool.
			ifS_.SetColor(new Color(1,1,1,0.3f));
		
			// Spreads the pool's icons over about 480 pixels, at most 30 apart. For example, a
			// pool of 20 gives 24-pixel spacing, and a pool of 10 would give 48, so it is capped
			// at 30.
			float tintAll = (480f / System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer])) ;
			if (tintAll > 30)
				tintAll = 30;
			for(int n = 0;n<System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]);n++)
				ifS_.Draw(new Rect(340 + (n * tintAll), 3, 20, 20), ifS_.iconTrainer);
				
			ifS_.SetColor(Color.white);
	
			// Second pass: the free points are drawn in full white over the first icons, so the
			// bright prefix shows what remains and the dim tail shows what is used. Because the
			// spacing is recomputed from the free count, the bright icons do not line up with the
			// dim ones when the two spacings differ.
			tintAll = (480f / ( System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]) - SumTraining)) ;
			
			if (tintAll > 30)
				tintAll = 30;
			// With no free points the loop draws nothing, and with a negative remainder it also
			// draws nothing.
			for(int i = 0;i < ( System.Convert.ToInt32(ifS_.myTeam[ifS_.tLeistungTrainer]) - SumTraining );i++)
				ifS_.Draw(new Rect(340 + (i * tintAll), 3, 20, 20), ifS_.iconTrainer);
		
		
		GUI.EndGroup();

	}
	
	/// <summary>
	/// Draws a 100 by 10 background bar and a fill of width val at (x, y). Each texture is placed
	/// in its own group, so a val above 100 is clipped at the group edge; a val of 0 or less leaves
	/// the fill empty.
	/// </summary>
	public void RenderBar(int x,int y, float val  )
	{
		ifS_.SetColor(Color.white);
		
		// The background group is 10 pixels high and the fill group 11, so the fill can extend one
		// pixel below the background.
		GUI.BeginGroup(new Rect(x,y,100,10));
			ifS_.Draw(new Rect(0,0,100,10),bar);
		GUI.EndGroup();
		
		GUI.BeginGroup(new Rect(x,y,100,11));
			ifS_.Draw(new Rect(0,0, val ,11),barFilled);
		GUI.EndGroup();
	}
	
	/// <summary>
	/// Draws amount trainer icons from x = 500 at row offset py, then the number in parentheses at
	/// x = 740, just left of the slider at x = 760.
	/// </summary>
	public void RenderIcons(int amount, int py ){
		
		ifS_.SetColor(Color.white);			

			// Spacing is 200/amount capped at 30 pixels. For example, 8 points gives 25-pixel
			// spacing across 175 pixels, and 4 points would give 50, so it is capped at 30. Zero
			// gives infinity, which is capped, and nothing is drawn.
			float tint = (200f / amount);
			if (tint > 30)
				tint = 30;
	
			// A zero or negative amount draws no icons, but the count label below still shows the
			// number.
			for(int n = 0;n<amount;n++)
				ifS_.Draw(new Rect(500 + (n * tint), 9 + py, 20, 20), ifS_.iconTrainer);
			
			ifS_.SetWrite( 5, "UL", ifS_.colorGrey );
		            
			// Count label uses the same small grey style as the list totals, so both places read
			// alike.
			GUI.Label( new Rect(740, 10 + py, 300, 20), '(' + amount.ToString() + ')');
	}

}
