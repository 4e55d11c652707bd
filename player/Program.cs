// Stand-in for Unity's player: it holds what each scene that the scripts load contains, runs one
// frame for each line of standard input (empty, a KeyCode name, or "click X Y") and prints what
// the frames draw whenever it changes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Player
{
	public static string Scene;
	static bool started;
	static string drawn;

	static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action> {
		{ "Menu", () => Add<Selection>() },
		{ "Credits", () => Add<Credits>() },
		{ "Init1", () => Add<Init1>() },
		{ "Init2", () => Add<Init2>() },
		{ "Init3", () => Add<Init3>() },
		{ "QTE1", () => Quiz<Dialog1>("fail", "bravo", "cri", "life loss") },
		{ "QTE2", () => Quiz<Dialog2>("fail") },
		{ "QTE3", () => Quiz<Dialog3>("fail") },
		{ "Fail1", () => Add<Fail1>() },
		{ "Fail2", () => Add<Fail2>() },
		{ "Fail3", () => Add<Fail3>() },
		{ "EndGame", () => Add<EndGame>() },
	};

	static GameObject Add<T>() where T : Component, new()
	{
		GameObject gameObject = new GameObject(typeof(T).Name);
		gameObject.AddComponent<T>();
		return gameObject;
	}

	// The quiz object with its sounds in order, and the two lit lives.
	static void Quiz<T>(params string[] sounds) where T : Component, new()
	{
		GameObject quiz = Add<T>();
		foreach (string sound in sounds)
		{
			quiz.AddComponent<AudioSource>().clip = sound;
		}
		new GameObject("vieallumee1").AddComponent<SpriteRenderer>();
		new GameObject("vieallumee2").AddComponent<SpriteRenderer>();
	}

	// Replaces the scene's objects with those of the named scene and shows it at once.
	public static void Load(string name)
	{
		GameObject.scene.Clear();
		Application.levelToLoad = null;
		drawn = null;
		Scene = name;
		started = false;
		Scenes[name]();
		Frame("");
	}

	public static void Frame(string line)
	{
		string[] words = line.Split(' ');
		Input.key = Enum.TryParse(line, out KeyCode key) ? key : null;
		GUI.click = words.Length == 3 && words[0] == "click" ? (float.Parse(words[1]), float.Parse(words[2])) : null;
		GUI.labels.Clear();
		MonoBehaviour[] scripts = GameObject.scene.SelectMany(o => o.GetComponents<MonoBehaviour>()).ToArray();
		foreach (string message in started ? new[] { "Update", "OnGUI" } : new[] { "Start", "Update", "OnGUI" })
		{
			foreach (MonoBehaviour script in scripts)
			{
				script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, null);
			}
		}
		started = true;
		IEnumerable<string> sprites = GameObject.scene.Where(o => o.GetComponent<SpriteRenderer>()?.enabled == true).Select(o => o.name);
		string now = string.Join("\n", GUI.labels.Prepend(string.Join(" ", sprites.Prepend("[" + Scene + "]"))));
		if (now != drawn)
		{
			Console.WriteLine(drawn = now);
		}
		if (Application.levelToLoad != null && !Application.quit)
		{
			Load(Application.levelToLoad);
		}
	}

	static void Main()
	{
		Load("Menu");
		string line;
		while (!Application.quit && (line = Console.ReadLine()) != null)
		{
			Frame(line);
		}
	}
}
