// Stand-in for the Unity engine's own loop (what the Unity player does for a game): it keeps the
// scene's objects, runs Awake/Start/Update/OnGUI, runs GUI windows in depth order, hands one click to
// the control under the point and keeps a record of what each frame drew. Not Unity itself; the
// player program (player/) builds the scenes and drives it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
	public static class Host
	{
		internal static List<GameObject> objects = new List<GameObject>();
		internal static List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		internal static List<Object> destroyQueue = new List<Object>();
		internal static bool loading;

		/// <summary>Scene builders by name; Application.LoadLevel builds one after the frame.</summary>
		public static Dictionary<string, Action> Scenes = new Dictionary<string, Action>();
		public static string pendingLevel;
		public static string loadedLevel;
		public static bool quit;
		/// <summary>Exceptions the scripts threw (Unity logs them and goes on).</summary>
		public static List<Exception> errors = new List<Exception>();

		internal static Vector2 mouse;
		internal static bool mouseDown;

		public static IEnumerable<GameObject> Objects { get { return objects.Where(o => !o.destroyed); } }

		/// <summary>Empties the world: no objects, no pending level, fresh PlayerPrefs for dataPath.</summary>
		public static void Reset(string dataPath)
		{
			objects.Clear(); behaviours.Clear(); destroyQueue.Clear(); windows.Clear(); windowOrder.Clear();
			record.Clear(); errors.Clear();
			pendingLevel = null; loadedLevel = null; quit = false; focus = null; typed = null; target = null;
			mouse = new Vector2(0, 0); mouseDown = false; Time.time = 0;
			Screen.width = 1024; Screen.height = 768;
			Application.dataPath = dataPath;
			PlayerPrefs.Reset();
		}

		/// <summary>Makes Random repeat the same numbers on each run.</summary>
		public static void Seed(int seed) { Random.rng = new System.Random(seed); }

		internal static void Register(MonoBehaviour b) { behaviours.Add(b); }

		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();

		/// <summary>Calls a Unity message (Awake, Start, Update, OnGUI) by name, whatever its visibility.</summary>
		public static void Call(MonoBehaviour b, string message)
		{
			string key = b.GetType().FullName + "." + message;
			MethodInfo m;
			if (!methods.TryGetValue(key, out m))
			{
				for (System.Type t = b.GetType(); t != null && m == null; t = t.BaseType)
					m = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, System.Type.EmptyTypes, null);
				methods[key] = m;
			}
			if (m == null) return;
			try { m.Invoke(b, null); }
			catch (TargetInvocationException e)
			{
				errors.Add(e.InnerException);
				Console.Error.WriteLine(b.GetType().Name + "." + message + ": " + e.InnerException);
			}
		}

		/// <summary>Builds a scene: the builder creates the objects and sets their scene values, then each gets Awake.</summary>
		public static void LoadScene(string name)
		{
			foreach (GameObject o in objects) { o.destroyed = true; foreach (Component c in o.components) c.destroyed = true; }
			objects.Clear(); behaviours.Clear(); windows.Clear(); windowOrder.Clear(); focus = null;
			loading = true;
			try { Scenes[name](); }
			finally { loading = false; }
			loadedLevel = name;
			foreach (MonoBehaviour b in behaviours.ToList()) Call(b, "Awake");
		}

		static bool Live(MonoBehaviour b) { return !b.destroyed && b.enabled && b.gameObject.active && !b.gameObject.destroyed; }

		/// <summary>One frame: the pending level, Start, Update, OnGUI with its windows, then the destroyed objects go.</summary>
		public static void Frame()
		{
			if (quit) return;
			if (pendingLevel != null)
			{
				string level = pendingLevel;
				pendingLevel = null;
				LoadScene(level);
			}
			foreach (MonoBehaviour b in behaviours.ToList()) if (Live(b) && !b.started) { b.started = true; Call(b, "Start"); }
			foreach (MonoBehaviour b in behaviours.ToList()) if (Live(b) && b.started) Call(b, "Update");
			GuiPass();
			foreach (Object o in destroyQueue)
			{
				o.destroyed = true;
				GameObject g = o as GameObject;
				if (g != null) { foreach (Component c in g.components) c.destroyed = true; objects.Remove(g); }
			}
			behaviours.RemoveAll(b => b.destroyed || b.gameObject.destroyed);
			destroyQueue.Clear();
			Time.time += Time.deltaTime;
		}

		// ---- the click: a mouse-down frame, then a mouse-up frame ----
		internal class Ctl
		{
			public string kind, text, key;
			public Rect abs, visible;
			public int window;
			public bool hit;
		}

		static string target;      // the control that takes the click in the mouse-up frame
		static string focus;       // the text field with the keyboard focus
		static string typed;       // text typed since the last frame

		public static void Move(float x, float y) { mouse = new Vector2(x, y); }

		public static void Click(float x, float y)
		{
			Move(x, y);
			mouseDown = true;
			Frame();
			target = FindTarget();
			mouseDown = false;
			Frame();
			target = null;
		}

		public static void Type(string text) { typed = (typed ?? "") + text; }

		static string FindTarget()
		{
			int win = -1;
			for (int i = windowOrder.Count - 1; i >= 0 && win == -1; i--)
			{
				Win w = drawn.FirstOrDefault(d => d.id == windowOrder[i]);
				if (w != null && w.rect.Contains(mouse)) win = w.id;
			}
			Ctl hit = controls.LastOrDefault(c => c.window == win && c.visible.Contains(mouse));
			return hit == null ? null : hit.key;
		}

		// ---- the frame's record ----
		public static List<string> record = new List<string>();
		static List<Ctl> controls = new List<Ctl>();

		/// <summary>The last frame's record, one drawn thing a line.</summary>
		public static string Print() { return string.Join("\n", record) + "\n"; }

		static string Fmt(Rect r) { return "(" + r.x + "," + r.y + "," + r.width + "," + r.height + ")"; }

		internal static void Draw(string kind, Rect r, string text)
		{
			Rect abs = Abs(r);
			Rect visible = Intersect(abs, areas.Peek().clip);
			if (visible.width <= 0 || visible.height <= 0 || kind == "label" && string.IsNullOrEmpty(text)) return;
			record.Add(Indent + kind + " " + Fmt(abs) + " " + (text ?? "").Replace("\n", "\\n"));
		}

		internal static Ctl Control(string kind, Rect r, string text)
		{
			Rect abs = Abs(r);
			Ctl c = new Ctl { kind = kind, text = text, abs = abs, visible = Intersect(abs, areas.Peek().clip), window = currentWindow };
			c.key = currentWindow + ":" + (counter++) + ":" + kind;
			c.hit = target != null && target == c.key && !mouseDown;
			controls.Add(c);
			if (c.visible.width > 0 && c.visible.height > 0)
				record.Add(Indent + kind + " " + Fmt(abs) + " " + (text ?? "").Replace("\n", "\\n"));
			return c;
		}

		internal static string TextControl(string kind, Rect r, string text, int maxLength)
		{
			Ctl c = Control(kind, r, text);
			if (c.hit) focus = c.key;
			if (focus == c.key && typed != null)
			{
				text = text + typed;
				if (text.Length > maxLength) text = text.Substring(0, maxLength);
				typed = null;
			}
			return text;
		}

		// ---- groups, scroll views and windows ----
		class Area { public Vector2 offset; public Rect clip; }
		static Stack<Area> areas = new Stack<Area>();
		static int currentWindow = -1, counter;
		static string Indent { get { return currentWindow == -1 ? "" : "  "; } }

		static Rect Abs(Rect r) { Area a = areas.Peek(); return new Rect(r.x + a.offset.x, r.y + a.offset.y, r.width, r.height); }

		static Rect Intersect(Rect a, Rect b)
		{
			float x = Math.Max(a.x, b.x), y = Math.Max(a.y, b.y);
			return new Rect(x, y, Math.Max(0, Math.Min(a.xMax, b.xMax) - x), Math.Max(0, Math.Min(a.yMax, b.yMax) - y));
		}

		internal static void PushArea(Rect r, Vector2 scroll)
		{
			Rect abs = Abs(r);
			areas.Push(new Area { offset = new Vector2(abs.x - scroll.x, abs.y - scroll.y), clip = Intersect(abs, areas.Peek().clip) });
		}

		internal static Vector2 LocalMouse() { Area a = areas.Peek(); return new Vector2(mouse.x - a.offset.x, mouse.y - a.offset.y); }

		internal static void PopArea() { if (areas.Count > 1) areas.Pop(); }

		class Win
		{
			public int id; public Rect rect; public GUI.WindowFunction func; public string title;
			public GUISkin skin; public Color color, contentColor;
		}
		static List<Win> windows = new List<Win>();     // asked for this frame
		static List<Win> drawn = new List<Win>();       // drawn last frame
		static List<int> windowOrder = new List<int>(); // back to front

		internal static void AddWindow(int id, Rect r, GUI.WindowFunction func, string title)
		{
			windows.RemoveAll(w => w.id == id);
			windows.Add(new Win { id = id, rect = r, func = func, title = title, skin = GUI.skin, color = GUI.color, contentColor = GUI.contentColor });
			if (!windowOrder.Contains(id)) windowOrder.Add(id);
		}

		internal static void BringToFront(int id)
		{
			windowOrder.Remove(id);
			windowOrder.Add(id);
		}

		static Area Root() { return new Area { offset = new Vector2(0, 0), clip = new Rect(0, 0, UnityEngine.Screen.width, UnityEngine.Screen.height) }; }

		static void GuiPass()
		{
			record.Clear(); controls.Clear(); windows.Clear();
			currentWindow = -1; counter = 0;
			foreach (MonoBehaviour b in behaviours.ToList())
			{
				if (!Live(b)) continue;
				GUI.ResetState();
				areas.Clear(); areas.Push(Root());
				Call(b, "OnGUI");
			}
			List<Win> todo = windows.OrderBy(w => windowOrder.IndexOf(w.id)).ToList();
			foreach (Win w in todo)
			{
				currentWindow = w.id; counter = 0;
				GUI.skin = w.skin; GUI.color = w.color; GUI.contentColor = w.contentColor;
				areas.Clear(); areas.Push(Root());
				record.Add("window " + w.id + " " + Fmt(w.rect) + " " + w.title);
				areas.Push(new Area { offset = new Vector2(w.rect.x, w.rect.y), clip = Intersect(w.rect, Root().clip) });
				try { w.func(w.id); }
				catch (Exception e)
				{
					errors.Add(e);
					Console.Error.WriteLine("window " + w.id + ": " + e);
				}
			}
			currentWindow = -1;
			drawn = todo;
			if (typed != null && focus == null) typed = null;
		}
	}
}
