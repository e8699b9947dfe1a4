// Stand-in for the Unity engine (UnityEngine): the immediate-mode GUI (IMGUI) the game's screens use.
// Not Unity itself. Nothing is painted: each control is written into the frame's record (Host.record)
// with its rectangle on the screen, and the one click that the player sends is handed to the control
// under the point (see Host).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Imitates Unity's IMGUI without painting anything: labels, boxes, textures and controls each
	/// add a line with their rectangle in screen coordinates to Host's frame record. A control
	/// reports a hit only in the frame after the click that Host sends it, and windows run after
	/// every OnGUI has finished.
	/// </summary>
	public class Texture : Object
	{
		public int width = 1, height = 1;
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height) { this.width = width; this.height = height; }
	}

	public class RenderTexture : Texture { }

	public class MovieTexture : Texture
	{
		public bool isPlaying;
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}

	public class Font : Object { }

	public enum ScaleMode { StretchToFill, ScaleAndCrop, ScaleToFit }

	public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

	public class GUIStyleState
	{
		public Color textColor = Color.white;
		public Texture2D background;
	}

	public class GUIStyle
	{
		public Font font;
		public int fontSize;
		public TextAnchor alignment;
		public bool wordWrap;
		public GUIStyleState normal = new GUIStyleState();
		public GUIStyleState hover = new GUIStyleState();
		public GUIStyleState active = new GUIStyleState();

		/// <summary>No font is measured: 7 px a character, 20 px high.</summary>
		public Vector2 CalcSize(GUIContent c) { return new Vector2(7 * (c.text ?? "").Length, 20); }
	}

	public class Event
	{
		/// <summary>The mouse in the coordinates of the current group, window or scroll view.</summary>
		public Vector2 mousePosition { get { return Host.LocalMouse(); } }
		public static Event current { get { return new Event(); } }
	}

	public class GUISkin : Object
	{
		public Font font;
		public GUIStyle label = new GUIStyle();
		public GUIStyle button = new GUIStyle();
		public GUIStyle box = new GUIStyle();
		public GUIStyle window = new GUIStyle();
		public GUIStyle textField = new GUIStyle();
		public GUIStyle textArea = new GUIStyle();
		public GUIStyle toggle = new GUIStyle();
	}

	public class GUIContent
	{
		public string text = "";
		public Texture image;
		public GUIContent(string text) { this.text = text; }
		public GUIContent(Texture image) { this.image = image; }
	}

	public static class GUI
	{
		public delegate void WindowFunction(int id);

		static GUISkin skin_;
		static readonly GUISkin defaultSkin = new GUISkin { name = "default" };

		public static GUISkin skin { get { return skin_ ?? defaultSkin; } set { skin_ = value; } }
		public static Color color = Color.white;
		public static Color contentColor = Color.white;
		public static Color backgroundColor = Color.white;

		internal static void ResetState() { skin_ = null; color = contentColor = backgroundColor = Color.white; }

		static string Text(Texture t) { return t == null ? "[]" : "[" + t.name + "]"; }

		// ---- labels, boxes, pictures ----
		public static void Label(Rect r, string text) { Host.Draw("label", r, text); }
		/// <summary>
		/// The style is ignored here, and in the styled Button overload below; Unity draws with it.
		/// </summary>
		public static void Label(Rect r, string text, GUIStyle style) { Host.Draw("label", r, text); }
		public static void Label(Rect r, Texture image) { Host.Draw("label", r, Text(image)); }
		public static void Label(Rect r, GUIContent c) { Host.Draw("label", r, c.image != null ? Text(c.image) : c.text); }
		public static void Box(Rect r, string text) { Host.Draw("box", r, text); }
		public static void Box(Rect r, Texture image) { Host.Draw("box", r, Text(image)); }
		public static void DrawTexture(Rect r, Texture image) { Host.Draw(image is MovieTexture ? "movie" : "image", r, Text(image)); }
		/// <summary>
		/// ScaleMode, alphaBlend and aspect are ignored here and in the next two overloads; Unity
		/// uses them to fit and blend the image.
		/// </summary>
		public static void DrawTexture(Rect r, Texture image, ScaleMode mode) { DrawTexture(r, image); }
		public static void DrawTexture(Rect r, Texture image, ScaleMode mode, bool alphaBlend) { DrawTexture(r, image); }
		public static void DrawTexture(Rect r, Texture image, ScaleMode mode, bool alphaBlend, float aspect) { DrawTexture(r, image); }

		// ---- controls that take the click ----
		public static bool Button(Rect r, string text) { return Host.Control("button", r, text).hit; }
		public static bool Button(Rect r, string text, GUIStyle style) { return Button(r, text); }
		public static bool Button(Rect r, Texture image) { return Host.Control("button", r, Text(image)).hit; }
		public static bool Button(Rect r, GUIContent c) { return Host.Control("button", r, c.image != null ? Text(c.image) : c.text).hit; }

		public static bool Toggle(Rect r, bool value, string text)
		{
			return Host.Control("toggle", r, (value ? "[x] " : "[ ] ") + text).hit ? !value : value;
		}
		public static bool Toggle(Rect r, bool value, Texture image) { return Toggle(r, value, Text(image)); }

		public static float HorizontalSlider(Rect r, float value, float left, float right)
		{
			Host.Ctl c = Host.Control("slider", r, value.ToString("0.###") + " of " + left + ".." + right);
			if (!c.hit || r.width <= 0) return value;
			float f = Math.Max(0, Math.Min(1, (Host.mouse.x - c.abs.x) / r.width));
			return left + f * (right - left);
		}

		public static int SelectionGrid(Rect r, int selected, string[] texts, int xCount)
		{
			Host.Ctl c = Host.Control("grid", r, selected + ": " + string.Join(" | ", texts));
			if (!c.hit || texts.Length == 0) return selected;
			int rows = (texts.Length + xCount - 1) / xCount;
			int col = (int)((Host.mouse.x - c.abs.x) / (r.width / xCount));
			int row = (int)((Host.mouse.y - c.abs.y) / (r.height / rows));
			int i = row * xCount + col;
			return i >= 0 && i < texts.Length ? i : selected;
		}
		public static int SelectionGrid(Rect r, int selected, GUIContent[] items, int xCount)
		{
			return SelectionGrid(r, selected, Array.ConvertAll(items, g => g.image != null ? Text(g.image) : g.text), xCount);
		}
		public static int SelectionGrid(Rect r, int selected, Texture[] images, int xCount)
		{
			return SelectionGrid(r, selected, Array.ConvertAll(images, Text), xCount);
		}

		public static string TextField(Rect r, string text) { return Host.TextControl("textfield", r, text ?? "", int.MaxValue); }
		public static string TextField(Rect r, string text, int maxLength) { return Host.TextControl("textfield", r, text ?? "", maxLength); }
		public static string TextArea(Rect r, string text) { return Host.TextControl("textarea", r, text ?? "", int.MaxValue); }
		public static string TextArea(Rect r, string text, int maxLength) { return Host.TextControl("textarea", r, text ?? "", maxLength); }

		// ---- nesting ----
		public static void BeginGroup(Rect r) { Host.PushArea(r, new Vector2(0, 0)); }
		public static void EndGroup() { Host.PopArea(); }

		public static Vector2 BeginScrollView(Rect position, Vector2 scroll, Rect view)
		{
			Host.PushArea(position, scroll);
			return scroll;
		}
		public static void EndScrollView() { Host.PopArea(); }

		public static Rect Window(int id, Rect r, WindowFunction func, string title)
		{
			Host.AddWindow(id, r, func, title);
			return r;
		}

		/// <summary>
		/// Both overloads do nothing, so windows never move; in Unity they let the player drag the
		/// window.
		/// </summary>
		public static void DragWindow(Rect r) { }
		public static void DragWindow() { }

		public static void BringWindowToFront(int id) { Host.BringToFront(id); }
	}
}
