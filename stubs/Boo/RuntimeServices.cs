// Stand-in for the Boo runtime (Boo.Lang, Boo.Lang.Runtime) that UnityScript's compiled code calls:
// the dynamic operators on boxed values. Not the Boo library itself; only the members the game calls.
using System;
using System.Collections;
using System.Globalization;
using System.Reflection;

namespace Boo.Lang
{
	/// <summary>Marks Boo's namespace, which the scripts import.</summary>
	public static class Builtins { }
}

namespace Boo.Lang.Runtime.DynamicDispatching
{
	/// <summary>Marks Boo's dispatch namespace, which the scripts import.</summary>
	public delegate object Dispatcher(object target, object[] args);
}

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		static bool IsNumber(object o)
		{
			return o is int || o is long || o is float || o is double || o is short || o is byte || o is decimal || o is bool && false;
		}

		static int Rank(object o)
		{
			if (o is double || o is decimal) return 4;
			if (o is float) return 3;
			if (o is long) return 2;
			return 1;
		}

		static object Num(object o)
		{
			if (o == null) return 0;
			if (o is string) return double.Parse((string)o, CultureInfo.InvariantCulture);
			return o;
		}

		public static object op_Addition(object a, object b) { return InvokeBinaryOperator("op_Addition", a, b); }
		public static string op_Addition(string a, object b) { return a + Str(b); }
		public static string op_Addition(object a, string b) { return Str(a) + b; }
		public static string op_Addition(string a, string b) { return a + b; }

		static string Str(object o) { return o == null ? "" : Convert.ToString(o, CultureInfo.InvariantCulture); }

		/// <summary>UnityScript's + - * / % and comparisons on boxed values: numbers widen, + with a string concatenates.</summary>
		public static object InvokeBinaryOperator(string op, object a, object b)
		{
			if (op == "op_Addition" && (a is string || b is string)) return Str(a) + Str(b);
			if (op == "op_Equality") return EqualityOperator(a, b);
			if (op == "op_Inequality") return !EqualityOperator(a, b);
			a = Num(a); b = Num(b);
			int rank = Math.Max(Rank(a), Rank(b));
			if (rank >= 3)
			{
				double x = Convert.ToDouble(a, CultureInfo.InvariantCulture), y = Convert.ToDouble(b, CultureInfo.InvariantCulture);
				object r = Apply(op, x, y);
				if (r is double && rank == 3) return (float)(double)r;
				return r;
			}
			long i = Convert.ToInt64(a, CultureInfo.InvariantCulture), j = Convert.ToInt64(b, CultureInfo.InvariantCulture);
			object s;
			switch (op)
			{
				case "op_Addition": s = i + j; break;
				case "op_Subtraction": s = i - j; break;
				case "op_Multiply": s = i * j; break;
				case "op_Division": s = i / j; break;
				case "op_Modulus": s = i % j; break;
				default: return Apply(op, i, j);
			}
			return rank == 2 ? s : (object)(int)(long)s;
		}

		static object Apply(string op, double x, double y)
		{
			switch (op)
			{
				case "op_Addition": return x + y;
				case "op_Subtraction": return x - y;
				case "op_Multiply": return x * y;
				case "op_Division": return x / y;
				case "op_Modulus": return x % y;
				case "op_LessThan": return x < y;
				case "op_LessThanOrEqual": return x <= y;
				case "op_GreaterThan": return x > y;
				case "op_GreaterThanOrEqual": return x >= y;
			}
			throw new NotSupportedException(op);
		}

		public static bool EqualityOperator(object a, object b)
		{
			if (a == null || b == null) return a == null && b == null;
			if (IsNumber(a) && IsNumber(b)) return Convert.ToDouble(a, CultureInfo.InvariantCulture) == Convert.ToDouble(b, CultureInfo.InvariantCulture);
			return a.Equals(b);
		}

		public static bool ToBool(object o)
		{
			if (o == null) return false;
			if (o is bool) return (bool)o;
			if (IsNumber(o)) return Convert.ToDouble(o, CultureInfo.InvariantCulture) != 0;
			if (o is string) return ((string)o).Length > 0;
			return true;
		}

		public static int UnboxInt32(object o) { return Convert.ToInt32(o, CultureInfo.InvariantCulture); }
		public static float UnboxSingle(object o) { return Convert.ToSingle(o, CultureInfo.InvariantCulture); }

		public static object Coerce(object o, Type t)
		{
			if (o == null || t.IsInstanceOfType(o)) return o;
			return Convert.ChangeType(o, t, CultureInfo.InvariantCulture);
		}

		/// <summary>Calls a method by name on an object, or a static one on a Type, picking the overload by the arguments.</summary>
		public static object Invoke(object target, string name, object[] args)
		{
			Type t = target as Type ?? target.GetType();
			object self = target is Type ? null : target;
			foreach (MethodInfo m in t.GetMethods())
			{
				if (m.Name != name) continue;
				ParameterInfo[] ps = m.GetParameters();
				if (ps.Length != args.Length) continue;
				bool fits = true;
				for (int i = 0; i < ps.Length && fits; i++)
					fits = args[i] == null ? !ps[i].ParameterType.IsValueType : ps[i].ParameterType.IsInstanceOfType(args[i]);
				if (fits) return m.Invoke(self, args);
			}
			throw new MissingMethodException(t.Name, name);
		}

		public static IEnumerator GetEnumerator(object o) { return ((IEnumerable)o).GetEnumerator(); }
	}
}
