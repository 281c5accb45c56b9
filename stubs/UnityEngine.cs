// A plain stand-in for the game engine, not the engine: only the members that the scripts in src/ call.
// Where the engine would act, it keeps public state that a host (example/, tests/) sets or reads.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public bool destroyed;

		/// <summary>
		/// This stub only sets a flag, while Unity removes the object after the current frame's
		/// update.
		/// </summary>
		public static void Destroy(Object obj) { obj.destroyed = true; }
	}

	public class GameObject : Object { public string name; }

	public class Collider { public GameObject gameObject; }

	public class MonoBehaviour : Object
	{
		public GUIText guiText = new GUIText();
		public GUITexture guiTexture = new GUITexture();
	}

	public class GUIText
	{
		public int fontSize;
		public Vector2 pixelOffset;
	}

	public class GUITexture
	{
		public Rect pixelInset;
		public Color color;
	}

	public record struct Rect(float x, float y, float width, float height);

	public record struct Vector2(float x, float y);

	public record struct Color(float r, float g, float b, float a)
	{
		public static Color operator +(Color p, Color q) => new Color(p.r + q.r, p.g + q.g, p.b + q.b, p.a + q.a);
		public static Color operator -(Color p, Color q) => new Color(p.r - q.r, p.g - q.g, p.b - q.b, p.a - q.a);
	}

	public record struct Color32(byte r, byte g, byte b, byte a)
	{
		public static implicit operator Color(Color32 c) => new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);
	}

	public static class Screen
	{
		public static int width, height, sleepTimeout;
	}

	public static class SleepTimeout { public const int NeverSleep = -1; }

	public static class Time { public static float timeScale; }

	public static class Application
	{
		public static string loaded;
		public static bool quit;

		/// <summary>
		/// This stub only records the name, while Unity's LoadLevel loads that scene.
		/// </summary>
		public static void LoadLevel(string name) { loaded = name; }
		public static void Quit() { quit = true; }
	}

	public enum KeyCode { Escape }

	public static class Input
	{
		public static KeyCode? keyDown;

		public static bool GetKeyDown(KeyCode key) => keyDown == key;
	}

	public static class PlayerPrefs
	{
		public static Dictionary<string, int> saved = new Dictionary<string, int>();

		public static int GetInt(string key) => saved.GetValueOrDefault(key);
		public static void SetInt(string key, int value) { saved[key] = value; }
	}
}
