// Stand-in for the Unity engine, which no registry serves: only the UnityEngine members that the
// scripts in src/ call. The host in player/ does the rest of Unity's part (scenes and frames).
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum KeyCode { Space, A, B, Q, X, Y, UpArrow, DownArrow, RightArrow, LeftArrow }

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static Color black { get { return new Color(0, 0, 0, 1); } }
		public static Color white { get { return new Color(1, 1, 1, 1); } }
		public static Color clear { get { return new Color(0, 0, 0, 0); } }
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}

	public class GUIStyleState { public Color textColor; }

	public class GUIStyle
	{
		public int fontSize;
		public GUIStyleState normal = new GUIStyleState();
	}

	public static class Screen
	{
		public static int width { get { return 1024; } }
		public static int height { get { return 768; } }
	}

	public static class Input
	{
		// The key pressed in this frame, if any.
		public static KeyCode? key;
		public static bool GetKeyDown(KeyCode k) { return key == k; }
	}

	public static class GUI
	{
		public static Color backgroundColor;
		// This frame's click in GUI coordinates (origin top left), if any.
		public static (float x, float y)? click;
		// The texts that this frame's labels draw.
		public static List<string> labels = new List<string>();

		public static void Label(Rect position, string text, GUIStyle style) { labels.Add(text); }

		public static bool Button(Rect position, string text)
		{
			return click is (float x, float y) && x >= position.x && x < position.x + position.width
				&& y >= position.y && y < position.y + position.height;
		}
	}

	public static class Application
	{
		// The scene to load at the end of the frame, and whether the game has ended.
		public static string levelToLoad;
		public static bool quit;
		public static void LoadLevel(string name) { levelToLoad = name; }
		public static void Quit() { quit = true; }
	}

	public class GameObject
	{
		// The objects of the loaded scene.
		public static List<GameObject> scene = new List<GameObject>();
		public string name;
		List<Component> components = new List<Component>();

		public GameObject(string name) { this.name = name; scene.Add(this); }

		public static GameObject Find(string name) { return scene.Find(o => o.name == name); }

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() { return GetComponents<T>().FirstOrDefault(); }
		public T[] GetComponents<T>() { return components.OfType<T>().ToArray(); }
	}

	public class Component
	{
		public GameObject gameObject;
		public T[] GetComponents<T>() { return gameObject.GetComponents<T>(); }
	}

	public class MonoBehaviour : Component
	{
		public static void print(object message) { Console.WriteLine(message); }
	}

	public class SpriteRenderer : Component { public bool enabled = true; }

	public class AudioSource : Component
	{
		// The name of the sound that this source plays.
		public string clip;
		public void Play() { Console.WriteLine("sound: " + clip); }
	}
}
