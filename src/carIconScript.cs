/*
 * Simulates one car in a top-down race view and turns it each frame to face the render camera.
 * Update runs DoUpdate raceSpeed times per frame. Each DoUpdate tick builds three modifiers: aa
 * lowers the speed cap, ab lowers acceleration and ac changes fuel burn. Their inputs are the
 * instruction level, driver traits, temperatures, tyre condition and humidity. The tick then
 * steers toward the current waypoint, accelerates, brakes into corners, books laps at wayPoint_0,
 * wears parts and tyres, and resolves overtakes. Tyre state for player cars, message boxes and the
 * global speed are shared through interfaceScript and raceScript. The car list used for teammates
 * and overtaking exists only after CreateCarList has run.
 */
using UnityEngine;

[System.Serializable]
public class carIconScript : MonoBehaviour {

// variable deklaration
private GameObject[] cars;
private GameObject camera_;
private GameObject interace_;
/// <summary>
/// Waypoints are matched by the name "wayPoint_" plus aktWaypoint, and the array length is where
/// the index wraps back to 0.
/// </summary>
private GameObject[] waypoints;

private waypointScript wpS_;
private interfaceScript ifS_;
private raceScript rsS_;

/// <summary>
/// When set, Update destroys the object after that frame's simulation ticks have run.
/// </summary>
public bool kill;
public bool raceOver;
/// <summary>
/// Once true, DoUpdate returns at once, so the car stops updating for good.
/// </summary>
public bool ziel;
public bool raceStart;

/// <summary>
/// Number of simulation ticks per frame, so 0 freezes the car while it still turns toward the
/// camera.
/// </summary>
public int raceSpeed;

public int id;
public int posTimeStart;
public int pos;

/// <summary>
/// Event mode: the EventKI cases mark 0 as training, 1 as qualifying and 2 as race.
/// </summary>
public int aktEvent;

public int aktWaypoint;
public GameObject waypoint;
public float speed;
public float max_speed;
public float beschleunigung;
public float kurvenspeed;
public float bremskraft;
public int handling;
public float waypoint_speed;
/// <summary>
/// Lap counter: Start sets it to -1 in races, so crossing wayPoint_0 at the start brings it to 0.
/// </summary>
public int runden;
public int fahrerposition;
/// <summary>
/// bestLap and lastLap start at 99999999, so any real lap time is smaller and replaces bestLap.
/// </summary>
public int bestLap;
public int lapTime;
public int lastLap;

/// <summary>
/// While true the car does not move and its temperatures fall, and the constructor starts every car
/// here.
/// </summary>
public bool inBox;
public bool goBox;

// vars für den computer (npc)
public bool npc;
public string name_;
public string vorname;
public string team;
/// <summary>
/// Instruction level 0 to 10, scaling the aa, ab and ac modifiers in steps of 0.01, 0.0001 and
/// 0.0001.
/// </summary>
public int anweisung;
/// <summary>
/// 0 means running; fuel running out and random failure set 1, and worn parts or tyres set 2; any
/// value above 0 stops movement.
/// </summary>
public int ausgeschieden;
/// <summary>
/// Ticks in the current lap; it is the divisor for average speed and is incremented before any lap
/// is booked, so it is at least 1 there.
/// </summary>
public int ticks;
/// <summary>
/// Fuel; it also lowers the speed cap through GetBenzinSpeedAbzug and is capped at 350 on refuel.
/// </summary>
public float benzin;
public float verbrauchBonus;
public float kurvenSpeedBonus;

public float benzinVerbrauch;
public float benzinVerbrauch_last;

public float bremszeit;
public float bremszeit_last;
public float kurvenzeit;
public float kurvenzeit_last;
public int info_maxSpeed;
public int info_durchSpeed;
public int info_fahrfehler;
public int info_maxSpeed_last;
public int info_durchSpeed_last;
public int info_fahrfehler_last;

public int aktReifen; // derzeit verwendeter rennreifen
public float temperaturReifen;
public float temperaturMotor;
public float temperaturBremsen;

public int luftfeuchtigkeit;
/// <summary>
/// Total distance driven; the overtaking check compares it with the car ahead to decide order.
/// </summary>
public float distanz;

public float npcReifenzustand;
/// <summary>
/// While above 0, a tick only subtracts 100 from this, so a 5000 pit time holds the car for 50
/// ticks.
/// </summary>
public float timeInBox;
public int boxenstopps;
public float lastBoxTime;

/// <summary>
/// Set by CheckReifenRegel when a compound group is used; LeaveBox uses useReifenHard to choose dry
/// tyres for NPCs.
/// </summary>
public bool useReifenSoft;
public bool useReifenHard;

/// <summary>
/// Drains by speed*0.1 each moving tick; on reaching 0 it pushes anweisung up to at least 4.
/// </summary>
public float anweisungCount;

/// <summary>
/// Part health values; for the player car each one drops every moving tick from lap 1 on, and any
/// value reaching 0 sets ausgeschieden to 2.
/// </summary>
public float h_frontfluegel;
public float h_nase;
public float h_airbox;
public float h_deflektor;
public float h_unterboden;
public float h_flipup;
public float h_seitenkasten;
public float h_heckfluegel;
public float h_aufhaengung;
public float h_bremssystem;
public float h_tank;
public float h_elektronik;
public float h_abgassystem;
public float h_lenksystem;
public float h_kers;
public float h_getriebe;
public float h_motor;

/// <summary>
/// Driver traits; the code tests each against 0, and a value of 0 is what switches its effect on.
/// </summary>
public float fTalent;
public float fKurvenfahrt;
public float fStarter;
public float fVorsichtig;
public float fUeberholexperte;
public float fBlocker;
public float fRegenfahrer;
public float fTeamgeist;
public float fReifenschonend;
public float fSpritsparend;
public float fQualifikationsexperte;
public float fSponsormagnet;
public float fFanliebling;
public float fSiegeswillen;
public float fEgoist;
public float fReifenliebhaber;
public float fTeamduellant;

/// <summary>
/// Defaults: speed cap 3.5, unset id -1, sentinel lap times, cars start in the box as NPCs with
/// full tyres.
/// </summary>
public carIconScript () {
  raceSpeed = 1;
  id = -1;
  speed = 1.0f;
  max_speed = 3.5f;
  beschleunigung = 0.01f;
  kurvenspeed = 0.1f;
  bremskraft = 0.03f;
  waypoint_speed = 1.0f;
  bestLap = 99999999;
  lastLap = 99999999;
  
  inBox = true;

  // computerstellung
  npc = true;
  name_ = "";
  vorname = "";
  team = "";
  
  npcReifenzustand = 100;
}

/// <summary>
/// Marks which compound groups have been run: 0 to 2 set soft, 3 to 5 set hard, 6 to 11 set both.
/// Flags are only ever set true here, and any other index changes nothing.
/// </summary>
public virtual void CheckReifenRegel (){
  switch (aktReifen){
    case 0: useReifenSoft = true; break;
    case 1: useReifenSoft = true; break;
    case 2: useReifenSoft = true; break;
    case 3: useReifenHard = true; break;
    case 4: useReifenHard = true; break;
    case 5: useReifenHard = true; break;
    case 6: useReifenSoft = true; useReifenHard = true; break;
    case 7: useReifenSoft = true; useReifenHard = true; break;
    case 8: useReifenSoft = true; useReifenHard = true; break;
    case 9: useReifenSoft = true; useReifenHard = true; break;
    case 10: useReifenSoft = true; useReifenHard = true; break;
    case 11: useReifenSoft = true; useReifenHard = true; break;
  }
}

/// <summary>
/// Finds the camera and interface objects and resets per-event state; aktWaypoint starts at 1 so
/// the first target is the waypoint after the lap line.
/// </summary>
public virtual void Start () {
  
  camera_ = GameObject.Find("cameraRenderToTexture");
  
  interace_ = GameObject.Find("interface");
  ifS_ = (interfaceScript) interace_.transform.GetComponent(typeof(interfaceScript));
  rsS_ = (raceScript) interace_.transform.GetComponent(typeof(raceScript));
  
  aktWaypoint = 1;
  
  waypoints = GameObject.FindGameObjectsWithTag("waypoint");
  
  raceOver = false;
  
  ziel = false;
  kill = false;

  if (aktEvent == 2) runden = -1;
  
  npcReifenzustand = 100;
}

public virtual void Update () {

  bool bt = true;
  
  // Several ticks per frame are how raceSpeed speeds up the simulation, while turning to the
  // camera stays once per frame.
  for (int i = 0; i < raceSpeed; i++) DoUpdate ();
    
  if (!camera_) camera_ = GameObject.Find("cameraRenderToTexture");
  // Clearing x and z leaves only the height offset, so the look target is the camera's x and z at
  // the car's own height, giving a level turn; the Rotate then adds 90 degrees about the vertical
  // axis.
  Vector3 c = camera_.transform.position - transform.position;
  c.x = c.z = 0.0f;
  transform.LookAt(camera_.transform.position - c);
  transform.Rotate(Vector3.up * 90.0f);

  if (kill == bt) Destroy(gameObject);
}

/// <summary>
/// Fuel weight penalty on the speed cap: 350 fuel gives 351/3000 ≈ 0.117 and empty gives about
/// 0.0003.
/// </summary>
public virtual float GetBenzinSpeedAbzug () {
  return (benzin + 1) / 3000.0f;
}

public virtual void DoUpdate () {
  bool bt = true;
  
  if (ziel == bt) return;
  
  float f = 0.0f;
  
  // One tick counts as 100 lap time units.
  ticks ++;  // zähler für die durchschnitsrechnung alle x tenth seconds
  lapTime += 100;  // zähler für die rundenzeit
  
  // A positive timeInBox means a pit stop is in progress, and only the countdown in the else
  // branch runs.
  if (timeInBox <= 0.0f) {
  
    // Abzug für die Anweisung --------
    float aa = 0.0f;
    float ab = 0.0f;
    float ac = 0.0f;

    switch (anweisung){
      case 0: aa = 0.0f; ab = 0.0f; ac = 0.0f; break;
      case 1: aa = 0.01f; ab = 0.0001f; ac = 0.0001f; break;
      case 2: aa = 0.02f; ab = 0.0002f; ac = 0.0002f; break;
      case 3: aa = 0.03f; ab = 0.0003f; ac = 0.0003f; break;
      case 4: aa = 0.04f; ab = 0.0004f; ac = 0.0004f; break;
      case 5: aa = 0.05f; ab = 0.0005f; ac = 0.0005f; break;
      case 6: aa = 0.06f; ab = 0.0006f; ac = 0.0006f; break;
      case 7: aa = 0.07f; ab = 0.0007f; ac = 0.0007f; break;
      case 8: aa = 0.08f; ab = 0.0008f; ac = 0.0008f; break;
      case 9: aa = 0.09f; ab = 0.0009f; ac = 0.0009f; break;
      case 10: aa = 0.1f; ab = 0.001f; ac = 0.001f; break;
     }
    // Talent
    aa -= fTalent * 0.0005f;
    ab -= fTalent / 200000.0f;

    // Eigenschaften
    if (fKurvenfahrt == 0) kurvenSpeedBonus = 0.05f;
    if (fStarter == 0) aa -= 0.05f;
    if (fRegenfahrer == 0 && luftfeuchtigkeit >= 70) aa -= 0.05f;
    if (fSpritsparend == 0) ac += 0.0005f;
    if (fQualifikationsexperte == 0 && aktEvent == 1) aa -= 0.05f;
    if (fSiegeswillen == 0 && pos > 10) aa -= 0.05f;
    if (fEgoist == 0 && fahrerposition == 1) aa -= 0.05f;
    if (fReifenliebhaber == 0 && aktReifen >= 3 && aktReifen <= 5) aa -= 0.05f;
    // Each car ahead on the same team takes 0.05 off aa; the car itself is skipped because its pos
    // is not less than its own.
    if (fTeamduellant == 0) {
      if (cars != null) {		
        foreach (GameObject car_ in cars) {
          carIconScript _ciS_ = (carIconScript) car_.transform.GetComponent(typeof(carIconScript));
	      if (_ciS_.pos < pos && _ciS_.team == team) aa -= 0.05f;
	    }
	  }
	}

    // Engine heat and tyre condition both reduce aa, so at 100 each the cap rises by 0.1 apiece;
    // worn tyres shrink that gain.
    aa -= temperaturMotor / 1000.0f;
    if (!npc) {
      switch (fahrerposition){
        // Player cars read tyre condition from the interface arrays, indexed by compound and by
        // driver slot 1 or 2.
        case 1: aa -= ifS_.reifenZustand_1[aktReifen] / 1000.0f; break;
        case 2: aa -= ifS_.reifenZustand_2[aktReifen] / 1000.0f; break;
      }
    } else {
      aa -= npcReifenzustand / 1000.0f;
    }
    // Abzüge Regen
    int ag = 0;

    // Humidity bands: below 50, 50 to 69, 70 to 79 and 80 up. In each band one compound gets no
    // penalty: 0 in the first, 0 or 1 in the second, 6 in the third, 9 in the fourth. Wrong
    // compounds raise aa, ab and ag.
    if (luftfeuchtigkeit < 50) {
      aa += 0.0f; 
      ab += 0.0f;  
      switch (aktReifen){
        case 0: aa += 0.0f; ag = 0; ab += 0.0f; break;   
        case 1: aa += 0.01f; ag = 0; ab += 0.0f; break;         
        case 2: aa += 0.02f; ag = 0; ab += 0.0f; break;       
        case 3: aa += 0.03f; ag = 0; ab += 0.0003f; break;       
        case 4: aa += 0.04f; ag = 0; ab += 0.0003f; break;      
        case 5: aa += 0.05f; ag = 0; ab += 0.0003f; break;       
        case 6: aa += 0.06f; ag = 10; ab += 0.0015f; break;       
        case 7: aa += 0.07f; ag = 20; ab += 0.0015f; break;       
        case 8: aa += 0.08f; ag = 30; ab += 0.0015f; break;     
        case 9: aa += 0.09f; ag = 40; ab += 0.003f; break;        
        case 10: aa += 0.1f; ag = 50; ab += 0.003f; break;      
        case 11: aa += 0.11f; ag = 60; ab += 0.003f; break;       
      }
    }
    if (luftfeuchtigkeit >= 50 && luftfeuchtigkeit < 70) {
      aa += 0.1f;    
      ab += 0.0f;     
      switch (aktReifen){
        case 0: aa += 0.0f; ag = 0; ab += 0.0f; break;      
        case 1: aa += 0.0f; ag = 0; ab += 0.0f; break;      
        case 2: aa += 0.01f; ag = 0; ab += 0.0f; break;       
        case 3: aa += 0.01f; ag = 0; ab += 0.0001f; break;       
        case 4: aa += 0.02f; ag = 0; ab += 0.0002f; break;       
        case 5: aa += 0.03f; ag = 0; ab += 0.0003f; break;   
        case 6: aa += 0.06f; ag = 10; ab += 0.0015f; break;         
        case 7: aa += 0.07f; ag = 20; ab += 0.0015f; break;         
        case 8: aa += 0.08f; ag = 30; ab += 0.0015f; break;        
        case 9: aa += 0.09f; ag = 40; ab += 0.003f; break;         
        case 10: aa += 0.1f; ag = 50; ab += 0.003f; break;         
        case 11: aa += 0.11f; ag = 60; ab += 0.003f; break;        
      }
    }
    if (luftfeuchtigkeit >= 70 && luftfeuchtigkeit < 80) {
      aa += 0.1f;    
      ab += 0.001f;     
      switch (aktReifen){
        case 0: aa += 0.1f; ag = 50; ab += 0.007f; break;     
        case 1: aa += 0.11f; ag = 40; ab += 0.007f; break;         
        case 2: aa += 0.12f; ag = 30; ab += 0.007f; break;        
        case 3: aa += 0.1f; ag = 30; ab += 0.005f; break;         
        case 4: aa += 0.11f; ag = 30; ab += 0.005f; break;        
        case 5: aa += 0.12f; ag = 30; ab += 0.005f; break;          
        case 6: aa += 0.0f; ag = 0; ab += 0.0f; break;         
        case 7: aa += 0.01f; ag = 0; ab += 0.0001f; break;        
        case 8: aa += 0.02f; ag = 0; ab += 0.0002f; break;         
        case 9: aa += 0.1f; ag = 10; ab += 0.0015f; break;         
        case 10: aa += 0.11f; ag = 20; ab += 0.0015f; break;       
        case 11: aa += 0.12f; ag = 30; ab += 0.0015f; break;        
      }

    }
    if (luftfeuchtigkeit >= 80) {
      aa += 0.2f;    
      ab += 0.002f;     
      switch (aktReifen){
        case 0: aa += 0.25f; ag = 130; ab += 0.009f; break;      
        case 1: aa += 0.24f; ag = 130; ab += 0.009f; break;       
        case 2: aa += 0.23f; ag = 130; ab += 0.009f; break;    
        case 3: aa += 0.2f; ag = 130; ab += 0.009f; break;      
        case 4: aa += 0.21f; ag = 130; ab += 0.009f; break;    
        case 5: aa += 0.22f; ag = 130; ab += 0.009f; break;       
        case 6: aa += 0.1f; ag = 40; ab += 0.0015f; break;       
        case 7: aa += 0.11f; ag = 40; ab += 0.0015f; break;         
        case 8: aa += 0.12f; ag = 40; ab += 0.0015f; break;     
        case 9: aa += 0.0f; ag = 0; ab += 0.0f; break;         
        case 10: aa += 0.01f; ag = 0; ab += 0.0f; break;        
        case 11: aa += 0.02f; ag = 0; ab += 0.0f; break;       
      }

    }
    
    // This subtracts 50 from ag, which widens the error roll and lowers the error rate.
    if (fVorsichtig == 0) ag -= 50;
  
    // Linear search by name; only the waypoint named for aktWaypoint runs the body.
    foreach (GameObject wayPoint_ in waypoints) {
      if (wayPoint_.name == "wayPoint_" + aktWaypoint) {
        waypoint = wayPoint_;
        wpS_ = (waypointScript) wayPoint_.transform.GetComponent(typeof(waypointScript));
        waypoint_speed = wpS_.speed;
          
        // berechne Distanz zum Wegpunkt
        f = Vector3.Distance(transform.position, wayPoint_.transform.position);

	      int tr = (int) temperaturReifen;
      
        // fehler im fahrstil
        if (Random.Range(0,200 + handling + (tr / 2) - ag) == 1 && ausgeschieden == 0 && !inBox){
          info_fahrfehler += 1;
          speed -= Random.Range(0.03f, 0.08f);
          if (speed < 0.01f) speed = 0.01f;
        }
  
        // beschleunigung
        if (f > 0.5f && ausgeschieden == 0 && !inBox) {
          if (speed < max_speed + Random.Range((float) 0.0, (float) 0.05) - aa - GetBenzinSpeedAbzug()) {
            speed += beschleunigung - ab;
          
            // In a race, fuel is only burned once raceStart is set.
            if (raceStart == bt || aktEvent != 2){
              benzin -= 0.01f - verbrauchBonus - ac;
              benzinVerbrauch += 0.01f - verbrauchBonus - ac;
            }

            if (benzin <= 0) {
              benzin = 0;
              ausgeschieden = 1;
            }
          }
        }
  
        // kurvenbremserei
        if (f < 0.5f - bremskraft - (temperaturBremsen / 2000.0)) {
          if (speed > waypoint_speed + kurvenspeed + kurvenSpeedBonus ) {
  
            temperaturBremsen += 0.1f;
            bremszeit += 100;
            speed *= 0.9f;
            if (f < 0.1f) speed = waypoint_speed + kurvenspeed + kurvenSpeedBonus;

          }
        
          // A car heading into the pit at the lap line is held to 0.8.
          if (aktWaypoint == 0 && goBox == bt) speed = 0.8f;
          kurvenzeit += 100;
        }

        // nächsten wegpunkt laden
        if (f < 0.1f) {
          // Lap line: the lap is booked, compound use is recorded, and in a race before the start
          // the start message is raised.
          if (wayPoint_.name == "wayPoint_0") {
            CheckReifenRegel();
	          if(aktEvent == 2 && raceStart == false) ifS_.messageBox = "MB_StartRennen";
          
            if(raceOver == bt) ziel = true;

            // Adds a random 0 to 98 units so lap times are not exact multiples of 100.
            lapTime += Random.Range(0,99);
            runden += 1;
            lastLap = lapTime;
            if (bestLap > lapTime) bestLap = lapTime;
            lapTime = 0;
          
            // A pending pit stop happens here. For a race player car, the sim pauses (raceSpeed 0)
            // and the box dialog opens. A race NPC does the stop and leaves at once, with
            // timeInBox then holding it. Outside races an NPC stays in until EventKI calls
            // LeaveBox.
            if (goBox == bt) {
              boxenstopps += 1;
              goBox = false;
              inBox = true;
              if (aktEvent == 2 && !npc) {
                ifS_.messageBox = "MB_Box";
                rsS_.raceSpeed = 0;
                rsS_.selectedDriver = fahrerposition;
              }
              if (aktEvent == 2 && npc == bt) {
                BoxstoppInRace();
                LeaveBox();
              }
            }
          
            // Moves this lap's stats into the _last fields and clears the counters for the next
            // lap.
            kurvenzeit_last = kurvenzeit;
            bremszeit_last = bremszeit;
            info_maxSpeed_last = info_maxSpeed;
            info_durchSpeed_last = info_durchSpeed / ticks;
            info_fahrfehler_last = info_fahrfehler;
            info_maxSpeed = 0;
            info_durchSpeed = 0;
            info_fahrfehler = 0;
            benzinVerbrauch_last = benzinVerbrauch;
            benzinVerbrauch = 0;
            bremszeit = 0;
            kurvenzeit = 0;
            ticks = 1;
          }
        
          aktWaypoint += 1;
        }
    
      }
    }

    // zurück zu wp 0
    if (aktWaypoint >= waypoints.Length){
      aktWaypoint = 0;
      waypoint = GameObject.Find("wayPoint_0");
    }
    
    // Staggered race start: before raceStart a car leaves the box after pos*20 ticks, so pos 3
    // leaves at tick 60. This repeats every tick until the start, holding speed at 0.5 and lapTime
    // at 0.
    if (aktEvent == 2 && raceStart == false) {
      if (ticks > pos * 20){
        LeaveBox();
        speed = 1.0f / 2.0f;
      }
    }
  
    // Until the first lap is counted, lapTime stays at the sentinel value.
    if (runden == -1) lapTime = 99999999;
  
    if (waypoint) {
      // zum wegpunkt drehen      
      transform.LookAt(waypoint.transform);
    
      // vorwärts bewegen
      if (inBox == false && ausgeschieden == 0 && ziel == false) {
        // für den spieler schrauben die bauteile ab
        if (runden > 0 && npc == false){
          float ah = 0.3f;
          h_frontfluegel -= Random.Range(0.0006f, 0.001f) * ah;
	        h_nase -= Random.Range(0.0006f, 0.001f) * ah;
	        h_airbox -= Random.Range(0.0006f, 0.001f) * ah;
	        h_deflektor -= Random.Range(0.001f, 0.002f) * ah;
	        h_unterboden -= Random.Range(0.001f, 0.002f) * ah;
	        h_flipup -= Random.Range(0.001f, 0.002f) * ah;
	        h_seitenkasten -= Random.Range(0.0006f, 0.001f) * ah;
	        h_heckfluegel -= Random.Range(0.001f, 0.002f) * ah;
	        h_aufhaengung -= Random.Range(0.001f, 0.002f) * ah;
	        h_bremssystem -= Random.Range(0.001f, 0.002f) * ah;
	        h_tank -= Random.Range(0.0003f, 0.0006f) * ah;
	        h_elektronik -= Random.Range(0.0003f, 0.0006f) * ah;
	        h_abgassystem -= Random.Range(0.001f, 0.002f) * ah;
	        h_lenksystem -= Random.Range(0.0003f, 0.0006f) * ah;
	        h_kers -= Random.Range(0.0006f, 0.001f) * ah;
	        h_getriebe -= Random.Range(0.0006f, 0.001f) * ah;
	        h_motor -= Random.Range(0.0003f, 0.0006f) * ah;
	        if (h_frontfluegel <= 0) {h_frontfluegel = 0; ausgeschieden = 2;}
	        if (h_nase <= 0) {h_nase = 0; ausgeschieden = 2;}
	        if (h_airbox <= 0) {h_airbox = 0; ausgeschieden = 2;}
	        if (h_deflektor <= 0) {h_deflektor = 0; ausgeschieden = 2;}
	        if (h_unterboden <= 0) {h_unterboden = 0; ausgeschieden = 2;}
	        if (h_flipup <= 0) {h_flipup = 0; ausgeschieden = 2;}
	        if (h_seitenkasten <= 0) {h_seitenkasten = 0; ausgeschieden = 2;}
	        if (h_heckfluegel <= 0) {h_heckfluegel = 0; ausgeschieden = 2;}
	        if (h_aufhaengung <= 0) {h_aufhaengung = 0; ausgeschieden = 2;}
	        if (h_bremssystem <= 0) {h_bremssystem = 0; ausgeschieden = 2;}
	        if (h_tank <= 0) {h_tank = 0; ausgeschieden = 2;}
	        if (h_elektronik <= 0) {h_elektronik = 0; ausgeschieden = 2;}
	        if (h_abgassystem <= 0) {h_abgassystem = 0; ausgeschieden = 2;}
	        if (h_lenksystem <= 0) {h_lenksystem = 0; ausgeschieden = 2;}
	       	if (h_kers <= 0) {h_kers = 0; ausgeschieden = 2;}
	        if (h_getriebe <= 0) {h_getriebe = 0; ausgeschieden = 2;}
	        if (h_motor <= 0) {h_motor = 0; ausgeschieden = 2;}
	      }

          // reifen abbauen
          float ae = 0.0001f;
          float af = 3.0f;
          if (fReifenschonend == 0) af -= 0.5f;
          
          switch (aktReifen){
            case 0: ae = 0.001f * speed * af; break;
            case 1: ae = 0.0009f * speed * af; break;
            case 2: ae = 0.0008f * speed * af; break;
            case 3: ae = 0.0005f * speed * af; break;
            case 4: ae = 0.0004f * speed * af; break;
            case 5: ae = 0.0003f * speed * af; break;
            case 6: ae = 0.0005f * speed * af; break;
            case 7: ae = 0.0004f * speed * af; break;
            case 8: ae = 0.0003f * speed * af; break;
            case 9: ae = 0.0005f * speed * af; break;
            case 10: ae = 0.0004f * speed * af; break;
            case 11: ae = 0.0003f * speed * af; break;
          }

	      	// NPCs keep their own tyre value, and player cars wear the shared interface array for
	      	// their driver slot and compound.
	      	if (npc == bt) {
	          npcReifenzustand -= ae;
		      	if (npcReifenzustand < 0) {
			        npcReifenzustand = 0;
			        ausgeschieden = 2;
	        	}
	    	  } 
	    	  
	    	  if (npc == false) {
	          switch (fahrerposition){
            case 1: 
              ifS_.reifenZustand_1[aktReifen] = ifS_.reifenZustand_1[aktReifen] - ae;
              if (ifS_.reifenZustand_1[aktReifen] < 0) { ifS_.reifenZustand_1[aktReifen] = 0; ausgeschieden = 2;}
            break;
            case 2: 
              ifS_.reifenZustand_2[aktReifen] = ifS_.reifenZustand_2[aktReifen] - ae;
              if (ifS_.reifenZustand_2[aktReifen] < 0) { ifS_.reifenZustand_2[aktReifen] = 0; ausgeschieden = 2;}
            break;
          }
          }
	    	
	    	  anweisungCount -= speed * 0.1f;
		      if (anweisungCount < 0) {
            anweisungCount = 0;
		      	if (anweisung < 4)anweisung = 4;
	    	  }
	    	
	      	// Speed floor 0.2; the car moves 0.01 per unit of speed each tick, and that same step
	      	// is added to distanz.
	      	if (speed < 0.2f) speed = 0.2f;
        	float v = 0.01f * speed;
        	transform.Translate (Vector3.forward * v);   
        	distanz += v;


        	// Outside races, each tick has a 1 in 20000 chance of a scene cutaway. It pauses the
        	// sim and saves raceSpeed in raceSpeedSave.
        	if (aktEvent != 2 && Random.Range(0,20000) == 1 && rsS_.toggleSzenen == bt && ifS_.messageBox != "MB_RaceScene") {
			      ifS_.sceneTeam1 = team;
			      ifS_.sceneTeam2 = "";
			      ifS_.messageBox = "MB_RaceScene";
  		  		if (rsS_.raceSpeed > 0){
  			  		rsS_.raceSpeedSave = rsS_.raceSpeed;
  			  		rsS_.raceSpeed = 0;
			      	ifS_.raceSceneMessage = "";
		          	ifS_.raceSceneUeberholt = false;
		        	}
	        }
        
        	// immer versuchen vom vordermann zu überholen
        	if (aktEvent == 2 && raceStart == bt){
	  	    	foreach (GameObject car_ in cars) {
	        		carIconScript _ciS_ = (carIconScript) car_.transform.GetComponent(typeof(carIconScript));
	        		if (_ciS_.pos == pos -1){
	          		if (_ciS_.distanz < distanz){
                if (_ciS_.inBox == bt || _ciS_.ausgeschieden > 0 || CheckUeberholen(_ciS_) == bt) {
                  pos -= 1;
	          		    _ciS_.pos += 1;
                } else {
                  distanz = _ciS_.distanz;
                  transform.position = car_.transform.position;
                }
		          	}
		         		break;
		        	}
		        }
        	}
          
        	// reifentemperatur kommt auf asphalt
        	temperaturReifen += 0.01f;
        
        	// motortemperatur
        	temperaturMotor += 0.005f;
        
        	// Info daten sammeln
        	if (info_maxSpeed < speed * 100) info_maxSpeed = (int) (speed * 100);
        	info_durchSpeed += (int) (speed * 100);
  
        	// ausruf ausfall: random
        	if (Random.Range(0,300000) == 1) ausgeschieden = 1;
      	}
    	}

    // in der box
    if(inBox == bt || ausgeschieden > 0 || ziel == bt){
      if(raceOver == bt) ziel = true;
      speed = 0;
      temperaturReifen -=0.02f;
      temperaturMotor -= 0.02f;
      temperaturBremsen -= 0.02f;
    }

    // temperaturen einschränken ------------------
    if (temperaturReifen > 100) temperaturReifen = 100;
    if (temperaturBremsen > 100) temperaturBremsen = 100;
    if (temperaturMotor > 100) temperaturMotor = 100;
    if (temperaturReifen < 0) temperaturReifen = 0;
    if (temperaturBremsen < 0) temperaturBremsen = 0;
    if (temperaturMotor < 0) temperaturMotor = 0;

    // muss es sein, primtv lösung rennausfall zu hoher benzinverbrauch  beim freien training fehlerhaft
    if (aktEvent == 2 && ausgeschieden > 0 && runden < 0) ausgeschieden = 0;

    // ki der npcs für rennen und quali
    EventKI(); 
  } else {
    // Pit countdown: 100 per tick, matching the lapTime step.
    timeInBox -= 100;
  }
}

/// <summary>
/// Pass chance is 1 in ui. The base 2500 drops by 500 if our fUeberholexperte is 0 and rises by 500
/// if the defender's fBlocker is 0. A pass may open a scene with a pass message; a failed try has a
/// 1 in 2000 chance of a scene with no message.
/// </summary>
public virtual bool CheckUeberholen (carIconScript ciS_) {
  bool bt = true;
  int ui = 2500;
  if (fUeberholexperte == 0) ui -= 500;
  if (ciS_.fBlocker == 0) ui += 500;
  int bf;
  
  if (Random.Range(0,ui) == 1) {
    if (rsS_.toggleSzenen == bt) {
      ifS_.sceneTeam1 = ciS_.team;
      ifS_.sceneTeam2 = team;
      ifS_.messageBox = "MB_RaceScene";
      if (rsS_.raceSpeed > 0){
        rsS_.raceSpeedSave = rsS_.raceSpeed;
        rsS_.raceSpeed = 0;
        ifS_.raceSceneMessage = vorname + " " + name_ + " " + ifS_.textScript_.textD[1732] + " " + ciS_.vorname + " " + ciS_.name_;
        ifS_.raceSceneUeberholt = true;
      }
    }
    bf = 1;
  }
  else
  {
    if (Random.Range(0,2000) == 1 && rsS_.toggleSzenen == bt){
      ifS_.sceneTeam1 = ciS_.team;
      ifS_.sceneTeam2 = team;
      ifS_.messageBox = "MB_RaceScene";
      if (rsS_.raceSpeed > 0){
        rsS_.raceSpeedSave = rsS_.raceSpeed;
        rsS_.raceSpeed = 0;
        ifS_.raceSceneMessage = "";
        ifS_.raceSceneUeberholt = false;
      }
    }
    bf = 0;
  }
  return (bf != 0);
}

/// <summary>
/// Pit decisions for running NPCs only. Training and qualifying use the same rules: 1 in 2000 per
/// tick to leave the box and 1 in 5000 to pit at random. They also pit on fuel below 10, tyres
/// below 20, or a compound unsuited to the humidity band, checked on 1 in 1000 ticks. Races drop
/// the random pit and in dry bands only flag compounds above 5.
/// </summary>
public virtual void EventKI () {
  bool bt =  true;
  
  if (!npc || ausgeschieden > 0) return;
  
  switch (aktEvent){
    case 0:   // Training
      if (inBox == bt && raceOver == false){
        if ( Random.Range(0, 2000) == 1 ) LeaveBox();
      }
      
      if (inBox == false) {
        if ( Random.Range(0, 5000) == 1 ) goBox = true;
        // wenig benzin
        if (benzin < 10) goBox = true;
        // wenig npcReifenzustand
        if (npcReifenzustand < 20) goBox = true;
        
        // regen
        if (Random.Range(0, 1000) == 1) {
	      if (luftfeuchtigkeit < 50 && aktReifen != 0) goBox = true;
	      if (luftfeuchtigkeit >= 50 && luftfeuchtigkeit < 70 && aktReifen != 0) goBox = true;
	      if (luftfeuchtigkeit >= 70 && luftfeuchtigkeit < 80 && aktReifen != 6) goBox = true;
	      if (luftfeuchtigkeit >= 80 && aktReifen != 9) goBox = true;
	  	}
      }
      
    break;
    case 1:   // Quali
      if (inBox == bt && raceOver == false){
        if ( Random.Range(0, 2000) == 1 ) LeaveBox();
      }
      
      if (inBox == false) {
        if ( Random.Range(0, 5000) == 1 ) goBox = true;
        // wenig benzin
        if (benzin < 10) goBox = true;
        // wenig npcReifenzustand
        if (npcReifenzustand < 20) goBox = true;
        // regen
        if (Random.Range(0, 1000) == 1) {
	      if (luftfeuchtigkeit < 50 && aktReifen != 0) goBox = true;
	      if (luftfeuchtigkeit >= 50 && luftfeuchtigkeit < 70 && aktReifen != 0) goBox = true;
	      if (luftfeuchtigkeit >= 70 && luftfeuchtigkeit < 80 && aktReifen != 6) goBox = true;
	      if (luftfeuchtigkeit >= 80 && aktReifen != 9) goBox = true;
	  	}
      
      }
      
    break;
    case 2: //Rennen
    
      if (inBox == false) {
        // wenig npcReifenzustand
        if (npcReifenzustand < 20) goBox = true;
        // wenig benzin
        if (benzin < 10) goBox = true;
        // regen
        if (Random.Range(0, 1000) == 1) {
	      if (luftfeuchtigkeit < 50 && aktReifen > 5) goBox = true;
	      if (luftfeuchtigkeit >= 50 && luftfeuchtigkeit < 70 && aktReifen > 5) goBox = true;
	      if (luftfeuchtigkeit >= 70 && luftfeuchtigkeit < 80 && aktReifen != 6) goBox = true;
	      if (luftfeuchtigkeit >= 80 && aktReifen != 9) goBox = true;
	  	}
      
      }
    break;
  }
}

/// <summary>
/// Resets the car for a new run. An NPC picks tyres by humidity band, in dry bands compound 3 until
/// hard tyres have been used and 0 after. Outside races it gets fresh tyres and 100 fuel, capped at
/// 350.
/// </summary>
public virtual void LeaveBox () {
   bool bt = true;
   
   inBox = false;
   goBox = false;
   lapTime = 0;
   speed = 0;
   
   if (npc == bt){
     // reifenwahl
     if (luftfeuchtigkeit < 50) {  
        aktReifen = 0;
        if (!useReifenHard) aktReifen = 3;
      }
      if (luftfeuchtigkeit >= 50 && luftfeuchtigkeit < 70) {          
        aktReifen = 0;
        if (!useReifenHard) aktReifen = 3;
      }
      if (luftfeuchtigkeit >= 70 && luftfeuchtigkeit < 80) {  
        aktReifen = 6;
      }
      if (luftfeuchtigkeit >= 80) {  
        aktReifen = 9;
      }
      
     // reifen und benzin
     if (aktEvent != 2) {
	    npcReifenzustand = 100;
	    benzin += 100;
	    if (benzin > 350) benzin = 350;
	   }
     }
}

/// <summary>
/// Pit time of 4000 to 6999 units holds the car 40 to 70 ticks. It refuels, fits fresh tyres and
/// picks a compound by humidity, though LeaveBox runs right after and may switch the dry choice to
/// 3.
/// </summary>
public virtual void BoxstoppInRace () {
  timeInBox = Random.Range(4000, 7000);
  lastBoxTime = timeInBox;
  benzin += 100;
  if (benzin > 350) benzin = 350;
  npcReifenzustand = 100;
  
  if (luftfeuchtigkeit < 50) {  
    aktReifen = 0;
  }
  if (luftfeuchtigkeit >= 50 && luftfeuchtigkeit < 70) {          
    aktReifen = 0;
  }
  if (luftfeuchtigkeit >= 70 && luftfeuchtigkeit < 80) {  
    aktReifen = 6;
  }
  if (luftfeuchtigkeit >= 80) {  
    aktReifen = 9;
  }
}

/// <summary>
/// Collects all cars for the teammate and overtaking checks and, for NPCs, sets the starting
/// compound by humidity band.
/// </summary>
public virtual void CreateCarList () {
  bool bt = true;
  
  cars = GameObject.FindGameObjectsWithTag("car");
  if (npc == bt) {
    // reifenwahl
    if (luftfeuchtigkeit < 50) {  
      aktReifen = 0;
    }
    if (luftfeuchtigkeit >= 50 && luftfeuchtigkeit < 70) {          
      aktReifen = 0;
    }
    if (luftfeuchtigkeit >= 70 && luftfeuchtigkeit < 80) {  
      aktReifen = 6;
    }
    if (luftfeuchtigkeit >= 80) {  
      aktReifen = 9;
    }
  }
}

public virtual void Main () {
  
}

}
