// A plain stand-in for the Unity engine: its value types, maths and static services, as far as src/ calls them.
using System;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}

	public struct Color {
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
	}

	public struct Quaternion {
		// The stand-in keeps the Euler angles it was made from, so that a host can show a spin.
		public Vector3 eulerAngles;
		public static Quaternion Euler(float x, float y, float z) { return new Quaternion { eulerAngles = new Vector3(x, y, z) }; }
	}

	public struct Matrix4x4 {
		// Only the entries that an orthographic projection sets; the others are zero.
		public float m00, m03, m11, m13, m22, m23, m33;
		public static Matrix4x4 Ortho(float left, float right, float bottom, float top, float zNear, float zFar) {
			return new Matrix4x4 {
				m00 = 2f / (right - left), m03 = -(right + left) / (right - left),
				m11 = 2f / (top - bottom), m13 = -(top + bottom) / (top - bottom),
				m22 = -2f / (zFar - zNear), m23 = -(zFar + zNear) / (zFar - zNear),
				m33 = 1f
			};
		}
	}

	public static class Mathf {
		public static float Floor(float f) { return (float)Math.Floor(f); }
	}

	public static class Random {
		static readonly System.Random random = new System.Random();
		// max included, as in Unity
		public static float Range(float min, float max) { return min + (max - min) * (float)(random.Next(0x1000001) / (double)0x1000000); }
		// max excluded, as in Unity
		public static int Range(int min, int max) { return random.Next(min, max); }
	}

	public class WaitForSeconds {
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public enum KeyCode { None, Escape }

	public static class Input {
		public static bool GetKey(KeyCode key) { return key != KeyCode.None && key == Host.heldKey; }
	}

	public static class Screen {
		public static bool showCursor { get; set; }
	}

	public static class Debug {
		// Unity writes its player log; the stand-in writes to standard error.
		public static void Log(object message) { Console.Error.WriteLine(message == null ? "Null" : message.ToString()); }
	}

	public static class Application {
		public static string loadedLevelName { get; internal set; }
		// The level changes at the end of the frame.
		public static void LoadLevel(string name) {
			if (Host.HasLevel(name)) Host.pendingLevel = name;
			else Debug.Log("Level '" + name + "' couldn't be loaded because it has not been added to the build settings.");
		}
		public static void Quit() { Host.quit = true; Host.Report("quit"); }
		// There is no browser here: the address is reported.
		public static void OpenURL(string url) { Host.Report("url " + url); }
	}
}
