// Stand-in for the Unity engine (not available outside Unity): its value types, Mathf and Random,
// with only the members that the game's scripts use.
using System.Globalization;

namespace UnityEngine {

	public struct Vector2 {
		public float x, y;

		public Vector2 (float x, float y) { this.x = x; this.y = y; }
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator * (Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }

		public override string ToString () {
			return string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
		}
	}

	public struct Color {
		public float r, g, b, a;

		public static readonly Color white = new Color(1, 1, 1);

		public Color (float r, float g, float b) : this(r, g, b, 1) {}
		public Color (float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }

		// Like the engine, colours compare equal when they are the same within rounding.
		public static bool operator == (Color x, Color y) {
			float dr = x.r - y.r, dg = x.g - y.g, db = x.b - y.b, da = x.a - y.a;
			return dr * dr + dg * dg + db * db + da * da < 1e-10f;
		}
		public static bool operator != (Color x, Color y) { return !(x == y); }
		public override bool Equals (object other) { return other is Color && this == (Color)other; }
		public override int GetHashCode () { return r.GetHashCode() ^ g.GetHashCode() ^ b.GetHashCode() ^ a.GetHashCode(); }

		public override string ToString () {
			return string.Format(CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
		}
	}

	public struct Rect {
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height) {
			this.x = x; this.y = y; this.width = width; this.height = height;
		}
	}

	public static class Mathf {
		public static float Abs (float f) { return System.Math.Abs(f); }
		public static float Clamp (float value, float min, float max) { return System.Math.Min(System.Math.Max(value, min), max); }
	}

	public static class Random {
		static readonly System.Random generator = new System.Random();

		/// <summary>A whole number from min up to, but not including, max (min when max is not above it).</summary>
		public static int Range (int min, int max) {
			return max <= min ? min : generator.Next(min, max);
		}
	}

	public enum KeyCode { None, Escape }

	public enum SystemLanguage { Unknown, English, Korean, Japanese, German, Russian, French, Portuguese, Spanish, Italian, Chinese }
}
