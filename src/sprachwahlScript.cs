/*
 * Shows an 800-pixel-wide language choice screen with five flag buttons. Clicking a flag stores a
 * fixed integer under the PlayerPrefs key "sprache": English 1, French 4, German 0, Italian 2,
 * Spanish 3. It then calls SetResolution, which switches to full screen and loads "scene001".
 * OnGUI redraws every frame and tints a flag green while the mouse is over it.
 */
using System;

using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class sprachwahlScript : MonoBehaviour
{
	public Texture2D bmpBackground;

	public Texture2D flagEnglish;

	public Texture2D flagFrench;

	public Texture2D flagGerman;

	public Texture2D flagItalian;

	public Texture2D flagSpanish;

	public GUISkin guiSkinNull;

	public Font font;

	/// <summary>
	/// Holds the mouse position in GUI coordinates, refreshed at the start of each OnGUI call for
	/// the hover tests below.
	/// </summary>
	public Vector2 Mouse;

	public void Start()
	{
	}

	public void Update()
	{
	}

	public void OnGUI()
	{
		this.Mouse.x = Input.mousePosition.x;
		// Input.mousePosition counts y from the bottom of the screen and GUI rects count from the
		// top, so y is flipped before it is compared with GUI boxes.
		this.Mouse.y = (float)Screen.height - Input.mousePosition.y;
		GUI.skin = this.guiSkinNull;
		this.guiSkinNull.font = this.font;
		GUI.DrawTexture(new Rect(0, 0, 800, 700), this.bmpBackground, ScaleMode.StretchToFill, true, 0);
		this.SetColor(Color.black);
		GUI.Label(new Rect(0, 120, 800, 40), "Please choose your language");
		this.SetColor(Color.white);
		// Drawing the same text in white 2 pixels right and down of the black copy gives the
		// heading a drop shadow.
		GUI.Label(new Rect(2, 122, 800, 40), "Please choose your language");
		// Buttons inside this group are placed relative to (30,160), but Mouse is in screen
		// coordinates. The hover boxes below therefore add that offset: English at x 140..370
		// becomes 170..400, and y 20..170 becomes 180..330.
		GUI.BeginGroup(new Rect(30, 160, 800, 600));
		if (GUI.Button(new Rect(140, 20, 230, 150), this.flagEnglish))
		{
			PlayerPrefs.SetInt("sprache", 1);
			this.SetResolution();
		}
		if (GUI.Button(new Rect(370, 20, 230, 150), this.flagFrench))
		{
			PlayerPrefs.SetInt("sprache", 4);
			this.SetResolution();
		}
		if (GUI.Button(new Rect(20, 200, 230, 150), this.flagGerman))
		{
			PlayerPrefs.SetInt("sprache", 0);
			this.SetResolution();
		}
		if (GUI.Button(new Rect(250, 200, 230, 150), this.flagItalian))
		{
			PlayerPrefs.SetInt("sprache", 2);
			this.SetResolution();
		}
		if (GUI.Button(new Rect(480, 200, 230, 150), this.flagSpanish))
		{
			PlayerPrefs.SetInt("sprache", 3);
			this.SetResolution();
		}
		// All the hover comparisons are strict, so a pointer exactly on a box edge highlights
		// nothing. The flag is redrawn over its button with a green tint.
		if (!(this.Mouse.x <= (float)170) && !(this.Mouse.x >= (float)400) && !(this.Mouse.y <= (float)180) && !(this.Mouse.y >= (float)330))
		{
			this.SetColor(new Color(0.5f, 1, 0.5f, 1));
			GUI.DrawTexture(new Rect(140, 20, 230, 150), this.flagEnglish, ScaleMode.StretchToFill, true, 0);
		}
		if (!(this.Mouse.x <= (float)400) && !(this.Mouse.x >= (float)630) && !(this.Mouse.y <= (float)180) && !(this.Mouse.y >= (float)330))
		{
			this.SetColor(new Color(0.5f, 1, 0.5f, 1));
			GUI.DrawTexture(new Rect(370, 20, 230, 150), this.flagFrench, ScaleMode.StretchToFill, true, 0);
		}
		if (!(this.Mouse.x <= (float)50) && !(this.Mouse.x >= (float)280) && !(this.Mouse.y <= (float)360) && !(this.Mouse.y >= (float)510))
		{
			this.SetColor(new Color(0.5f, 1, 0.5f, 1));
			GUI.DrawTexture(new Rect(20, 200, 230, 150), this.flagGerman, ScaleMode.StretchToFill, true, 0);
		}
		if (!(this.Mouse.x <= (float)280) && !(this.Mouse.x >= (float)510) && !(this.Mouse.y <= (float)360) && !(this.Mouse.y >= (float)510))
		{
			this.SetColor(new Color(0.5f, 1, 0.5f, 1));
			GUI.DrawTexture(new Rect(250, 200, 230, 150), this.flagItalian, ScaleMode.StretchToFill, true, 0);
		}
		if (!(this.Mouse.x <= (float)510) && !(this.Mouse.x >= (float)740) && !(this.Mouse.y <= (float)360) && !(this.Mouse.y >= (float)510))
		{
			this.SetColor(new Color(0.5f, 1, 0.5f, 1));
			GUI.DrawTexture(new Rect(480, 200, 230, 150), this.flagSpanish, ScaleMode.StretchToFill, true, 0);
		}
		GUI.EndGroup();
	}

	public void SetResolution()
	{
		int breite = PlayerPrefs.GetInt("screenX", 0);
		int hoehe = PlayerPrefs.GetInt("screenY", 0);
		// A stored width of 0 (the GetInt default) means no saved size, so the monitor's current
		// resolution is used for both values.
		if (breite == 0)
		{
			breite = Screen.currentResolution.width;
			hoehe = Screen.currentResolution.height;
		}
		Screen.SetResolution(breite, hoehe, true);
		Application.LoadLevel("scene001");
	}

	/// <summary>
	/// Sets both contentColor and color; every later GUI draw uses this tint until it is called
	/// again.
	/// </summary>
	public void SetColor(Color c)
	{
		GUI.contentColor = c;
		GUI.color = c;
	}
	public void Main()
	{
	}
}
