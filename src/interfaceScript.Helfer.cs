/*
 * Helper routines for the GUI: turning a running number into its position within a sequence of
 * block lengths, tracking mouse movement and button releases, and drawing labels, textures,
 * headings and star ratings. SetWrite sets skin, alignment, font and color before the GUI.Label
 * calls, and the Up flags from UpdateInput stay true for one call only.
 */
using UnityEngine;

public partial class interfaceScript:MonoBehaviour
{

public virtual string GetTag (int tag)
	{
		string ret;
		// Subtracts block sizes 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 in turn and returns
		// the position inside the matching block, e.g. 40 gives "9" and 60 gives "1"; zero,
		// negatives and values above 365 give null.
		if (tag >= 1 && tag <= 31) {
		ret = ("" + tag);
		} else {
			tag -= 31;
			if (tag >= 1 && tag <= 28) {
				ret = ("" + tag);
			} else {
				tag -= 28;
				if (tag >= 1 && tag <= 31) {
				ret = ("" + tag);
				} else {
					tag -= 31;
					if (tag >= 1 && tag <= 30) {
						ret = ("" + tag);
					} else {
						tag -= 30;
						if (tag >= 1 && tag <= 31) {
						ret = ("" + tag);
						} else {
							tag -= 31;
							if (tag >= 1 && tag <= 30) {
								ret = ("" + tag);
							} else {
								tag -= 30;
								if (tag >= 1 && tag <= 31) {
							ret = ("" + tag);
								} else {
									tag -= 31;
									if (tag >= 1 && tag <= 31) {
							ret = ("" + tag);
									} else {
										tag -= 31;
										if (tag >= 1 && tag <= 30) {
											ret = ("" + tag);
										} else {
											tag -= 30;
											if (tag >= 1 && tag <= 31) {
												ret = ("" + tag);
											} else {
												tag -= 31;
												if (tag >= 1 && tag <= 30) {
													ret = ("" + tag);
												} else {
													tag -= 30;
													if (tag >= 1 && tag <= 31) {
												ret = ("" + tag);
													} else {
														tag -= 31;
														ret = null;
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		return ret;
	}


public virtual void  UpdateInput (){

		bool test = true;
		
		// Mouse still holds the previous position here, so MouseMove is previous minus current,
		// with y flipped to top-down GUI coordinates.
		MouseMove.x = Mouse.x - Input.mousePosition.x;
		MouseMove.y = Mouse.y - (Screen.height - Input.mousePosition.y);
		Mouse.x = Input.mousePosition.x;
		Mouse.y =  Screen.height - Input.mousePosition.y;
		
		
		MBLeftUp = false;
		MBRightUp = false;
		if(Input.GetMouseButton(0))MBLeftDown = true;
		// A release is seen only after a press was recorded, so MBLeftUp fires once per click.
		if(!Input.GetMouseButton(0) && MBLeftDown == test){
			MBLeftDown = false;
			MBLeftUp = true;
			if(inGame == test) SaveMyTeam();
		}
		if(Input.GetMouseButton(1))MBRightDown = true;
		if(!Input.GetMouseButton(1) && MBRightDown == test){
			MBRightDown = false;
			MBRightUp = true;
		}
	}

public virtual void SetAlign(string c){
        
		// Codes other than these four leave the previous alignment unchanged.
		if (c == "UL") {
			guiSkinNull.label.alignment = TextAnchor.UpperLeft;
		} else if (c == "UR") {
			guiSkinNull.label.alignment = TextAnchor.UpperRight;
		} else if (c == "UC") {
			guiSkinNull.label.alignment = TextAnchor.UpperCenter;
		} else if (c == "MC") {
			guiSkinNull.label.alignment = TextAnchor.MiddleCenter;
		}
	}

	public virtual  void SetWrite(int i, string c, Color color)
	{
		GUI.skin = guiSkinNull;
		SetAlign(c);
		SetFont( i);
        SetColor(color);
	}

	public virtual void  Draw ( Rect r ,  Texture2D t ){
		if(!t) return;
		GUI.DrawTexture (r, t, ScaleMode.StretchToFill, true, 0);
	}

public virtual void  Absatz(string c, int x, int y){
		SetColor( Color.white);
		Draw(new Rect(x -16 , y +5, 15, 15),ueberschrift);
		SetWrite(2, "UL", colorGrey);
		GUI.Label(new Rect(x, y, 600, 25), c);
	}

public virtual void Sterne(int x, int y, float val){
		GUI.BeginGroup(new Rect(x, y, 80, 16));
		for(int i = 0; i <= 4; i++) Draw(new Rect(i * 16, 0, 16, 16), stern_grey);
		GUI.EndGroup();
		
		// Scales a 0–100 value to the 80-pixel row; e.g. 50 becomes 40 pixels, and the clipping
		// group shows two and a half filled stars over the grey row.
		val *= 0.8f;
		GUI.BeginGroup(new Rect(x, y,  val, 16));
		for(int i = 0; i <= 4; i++) Draw(new Rect(i * 16, 0, 16, 16), stern);
		GUI.EndGroup();
	}


public virtual void MyTeam(){
	myTeam.Clear();
	myTeam = dbScript_.GetDatabase("teams","WHERE Spieler = 1");
}
}
