// Stand-in for Unity's engine, not Unity itself: its value types, assets and services, with only
// the members the game's scripts call. There is no art: a loaded asset is a blank placeholder.
using System;
using System.Collections.Generic;

namespace UnityEngine {

	public struct Vector2 {
		public float x, y;

		public Vector2 (float x, float y) { this.x = x; this.y = y; }
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 zero { get { return new Vector3(0, 0, 0); } }

		public override string ToString () { return "(" + x + ", " + y + ", " + z + ")"; }
	}

	/// <summary>
	/// Keeps the angles it is made from; nothing here turns anything.
	/// </summary>
	public struct Quaternion {
		public Vector3 eulerAngles;

		public static Quaternion Euler (Vector3 euler) { return new Quaternion { eulerAngles = euler }; }
	}

	public struct Color {
		public float r, g, b, a;

		public Color (float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }

		public static Color white { get { return new Color(1, 1, 1, 1); } }
	}

	public class Sprite : Object {
	}

	public static class Resources {
		/// <summary>
		/// A blank placeholder asset named by its path.
		/// </summary>
		public static T Load<T> (string path) where T : Object, new() { return new T { name = path }; }
	}

	public static class Application {
		public static bool isEditor { get { return false; } }
		public static string identifier { get { return ""; } }
	}

	public static class Debug {
		public static void Log (object message) { Console.WriteLine(message); }
	}

	/// <summary>
	/// Kept in memory only: a new process starts with none.
	/// </summary>
	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static void SetInt (string key, int value) { ints[key] = value; }

		public static int GetInt (string key) { return ints.TryGetValue(key, out int value) ? value : 0; }

		public static void Save () { }
	}

	/// <summary>
	/// The host sets deltaTime before each frame.
	/// </summary>
	public static class Time {
		public static float deltaTime;
	}
}
