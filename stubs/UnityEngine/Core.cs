// Stand-in for the Unity engine (UnityEngine): objects, components and the maths types the game's
// scripts call. Not Unity itself; it only lets the scripts run under the player (player/).
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name = "";

		public static implicit operator bool(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }

		internal bool destroyed;

		public static void Destroy(Object o)
		{
			if (o != null) Host.destroyQueue.Add(o);
			GameObject g = o as GameObject;
			if (g != null) foreach (Transform child in g.transform.children) Destroy(child.gameObject);
		}

		/// <summary>Copies the object with its components and its children (active, as a prefab's copy is), then each copied behaviour gets Awake.</summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject src = original is Component ? ((Component)original).gameObject : (GameObject)original;
			List<MonoBehaviour> created = new List<MonoBehaviour>();
			GameObject copy = Copy(src, null, created);
			copy.name = src.name + "(Clone)";
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (MonoBehaviour b in created) Host.Register(b);
			foreach (MonoBehaviour b in created) Host.Call(b, "Awake");
			return original is Component ? (Object)copy.GetComponent(original.GetType()) : copy;
		}

		static GameObject Copy(GameObject src, Transform parent, List<MonoBehaviour> created)
		{
			// The copy starts active whatever the source's active flag is, whereas Unity's clone
			// keeps the original's active state.
			GameObject copy = new GameObject(src.name);
			copy.tag = src.tag;
			copy.transform.position = src.transform.position;
			copy.transform.rotation = src.transform.rotation;
			copy.transform.localScale = src.transform.localScale;
			copy.transform.parent = parent;
			foreach (Component c in src.components)
			{
				if (c is Transform) continue;
				// MemberwiseClone copies fields shallowly, so array, list and reference fields of
				// the copy point to the same objects as the source's. Unity instead gives the
				// clone its own copies of serialized fields, and points references inside the
				// copied hierarchy at the copies.
				Component k = (Component)c.MemberwiseCloneInternal();
				k.gameObject = copy;
				k.destroyed = false;
				copy.components.Add(k);
				if (k is MonoBehaviour) { ((MonoBehaviour)k).started = false; created.Add((MonoBehaviour)k); }
			}
			foreach (Transform child in src.transform.children.ToList()) Copy(child.gameObject, copy.transform, created);
			return copy;
		}

		internal object MemberwiseCloneInternal() { return MemberwiseClone(); }

		/// <summary>
		/// Gives just the name; Unity's ToString also adds the type name in parentheses.
		/// </summary>
		public override string ToString() { return name; }
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }

		public Component GetComponent(Type t) { return gameObject.GetComponent(t); }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;
	}

	public class GameObject : Object
	{
		internal List<Component> components = new List<Component>();
		public string tag = "Untagged";
		public bool active = true;
		public Transform transform;

		public GameObject() : this("New Game Object") { }

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			transform.gameObject = this;
			components.Add(transform);
			Host.objects.Add(this);
		}

		public Component AddComponent(Type t)
		{
			Component c = (Component)Activator.CreateInstance(t);
			c.gameObject = this;
			components.Add(c);
			if (c is MonoBehaviour)
			{
				Host.Register((MonoBehaviour)c);
				// While Host.loading is set, Awake is not called here, whereas Unity calls Awake
				// at once when the object is active.
				if (!Host.loading) Host.Call((MonoBehaviour)c, "Awake");
			}
			return c;
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component GetComponent(Type t)
		{
			return components.FirstOrDefault(c => t.IsInstanceOfType(c) && !c.destroyed);
		}

		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }

		public Renderer renderer { get { return GetComponent<Renderer>(); } }

		public Component[] GetComponents(Type t) { return components.Where(c => t.IsInstanceOfType(c) && !c.destroyed).ToArray(); }

		public void SetActiveRecursively(bool state)
		{
			active = state;
			foreach (Transform t in transform.children) t.gameObject.SetActiveRecursively(state);
		}

		public static GameObject Find(string name)
		{
			// Only a whole-name match counts; Unity's Find also takes a path with slashes through
			// the hierarchy.
			return Host.objects.FirstOrDefault(o => o.name == name && o.active && !o.destroyed);
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			// A tag no object carries gives an empty array, whereas Unity throws for a tag that is
			// not defined.
			return Host.objects.Where(o => o.tag == tag && o.active && !o.destroyed).ToArray();
		}
	}

	public class Material : Object
	{
		public Color color = Color.white;
	}

	/// <summary>Draws nothing; it holds the material the scripts set.</summary>
	public class Renderer : Component
	{
		public Material material;
	}

	public class Transform : Component
	{
		/// <summary>
		/// position, rotation and localScale are plain fields with no link to the parent, so moving
		/// or turning a parent does not move its children. In Unity, position is in world space and
		/// follows the hierarchy.
		/// </summary>
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Vector3 localScale = new Vector3(1, 1, 1);
		internal List<Transform> children = new List<Transform>();
		Transform parent_;

		public Transform parent
		{
			get { return parent_; }
			set
			{
				if (parent_ != null) parent_.children.Remove(this);
				parent_ = value;
				if (value != null) value.children.Add(this);
			}
		}

		public Vector3 forward { get { return rotation * Vector3.forward; } }

		public void LookAt(Transform target) { LookAt(target.position); }

		public void LookAt(Vector3 target)
		{
			Vector3 d = target - position;
			if (d.magnitude < 1e-6f) return;
			float yaw = Mathf.Atan2(d.x, d.z) * Mathf.Rad2Deg;
			float pitch = -Mathf.Atan2(d.y, Mathf.Sqrt(d.x * d.x + d.z * d.z)) * Mathf.Rad2Deg;
			rotation = Quaternion.Euler(pitch, yaw, 0);
		}

		public void Translate(Vector3 v) { position = position + rotation * v; }
		public void Translate(float x, float y, float z) { Translate(new Vector3(x, y, z)); }
		public void Rotate(Vector3 euler) { rotation = rotation * Quaternion.Euler(euler.x, euler.y, euler.z); }
		public void Rotate(float x, float y, float z) { Rotate(new Vector3(x, y, z)); }
	}

	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public static Vector2 zero { get { return new Vector2(0, 0); } }
		public static Vector2 operator *(Vector2 a, float f) { return new Vector2(a.x * f, a.y * f); }
		public override string ToString() { return "(" + x + ", " + y + ")"; }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
		public static Vector3 up { get { return new Vector3(0, 1, 0); } }
		public static Vector3 forward { get { return new Vector3(0, 0, 1); } }
		public float magnitude { get { return Mathf.Sqrt(x * x + y * y + z * z); } }
		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator *(Vector3 a, float f) { return new Vector3(a.x * f, a.y * f, a.z * f); }
		public static Vector3 operator *(float f, Vector3 a) { return a * f; }
		public static float Distance(Vector3 a, Vector3 b) { return (a - b).magnitude; }
		public override string ToString() { return "(" + x + ", " + y + ", " + z + ")"; }
	}

	public struct Quaternion
	{
		public float x, y, z, w;
		public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
		public static Quaternion identity { get { return new Quaternion(0, 0, 0, 1); } }

		/// <summary>Only set by the scripts: the rotation becomes Euler(x, y, z).</summary>
		public Vector3 eulerAngles { set { this = Euler(value.x, value.y, value.z); } }

		/// <summary>Rotation about z, then x, then y, in degrees, as Unity orders them.</summary>
		public static Quaternion Euler(float ex, float ey, float ez)
		{
			Quaternion qx = Axis(1, 0, 0, ex), qy = Axis(0, 1, 0, ey), qz = Axis(0, 0, 1, ez);
			return qy * qx * qz;
		}

		static Quaternion Axis(float ax, float ay, float az, float deg)
		{
			float h = deg * Mathf.Deg2Rad / 2, s = Mathf.Sin(h);
			return new Quaternion(ax * s, ay * s, az * s, Mathf.Cos(h));
		}

		public static Quaternion operator *(Quaternion a, Quaternion b)
		{
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			Quaternion p = q * new Quaternion(v.x, v.y, v.z, 0) * new Quaternion(-q.x, -q.y, -q.z, q.w);
			return new Vector3(p.x, p.y, p.z);
		}
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public float xMin { get { return x; } }
		public float yMin { get { return y; } }
		public float xMax { get { return x + width; } }
		public float yMax { get { return y + height; } }
		public bool Contains(Vector2 p) { return p.x >= x && p.x < x + width && p.y >= y && p.y < y + height; }
		public override string ToString() { return "(" + x + "," + y + "," + width + "," + height + ")"; }
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public Color(float r, float g, float b) : this(r, g, b, 1) { }
		public static Color white { get { return new Color(1, 1, 1, 1); } }
		public static Color black { get { return new Color(0, 0, 0, 1); } }
		public static Color grey { get { return new Color(0.5f, 0.5f, 0.5f, 1); } }
		public static Color gray { get { return grey; } }
		public static Color red { get { return new Color(1, 0, 0, 1); } }
		public static Color green { get { return new Color(0, 1, 0, 1); } }
		public static Color blue { get { return new Color(0, 0, 1, 1); } }
		public static Color yellow { get { return new Color(1, 0.92f, 0.016f, 1); } }
		public static Color cyan { get { return new Color(0, 1, 1, 1); } }
		public static Color magenta { get { return new Color(1, 0, 1, 1); } }
		public static Color clear { get { return new Color(0, 0, 0, 0); } }
		public override string ToString() { return "RGBA(" + r.ToString("0.###") + ", " + g.ToString("0.###") + ", " + b.ToString("0.###") + ", " + a.ToString("0.###") + ")"; }
	}

	public static class Mathf
	{
		public const float PI = (float)Math.PI;
		public const float Deg2Rad = PI / 180f;
		public const float Rad2Deg = 180f / PI;
		public static float Abs(float f) { return Math.Abs(f); }
		public static float Max(float a, float b) { return Math.Max(a, b); }
		public static int Abs(int i) { return Math.Abs(i); }
		public static float Sqrt(float f) { return (float)Math.Sqrt(f); }
		public static float Sin(float f) { return (float)Math.Sin(f); }
		public static float Cos(float f) { return (float)Math.Cos(f); }
		public static float Atan2(float y, float x) { return (float)Math.Atan2(y, x); }
	}
}
