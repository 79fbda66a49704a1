// Plays the Unity engine's part: opens the scenes that the scripts name, calls Start once, then
// Update and OnGUI a frame at a time, one line of standard input a frame.
using System;
using UnityEngine;

public static class Program {
	public static MonoBehaviour scene;

	public static void Main() {
		Application.LoadLevel("mainmenu");
		OpenAsked();
		string line;
		while (!Application.quitting && (line = Console.ReadLine()) != null) {
			Frame(line);
			OpenAsked();
		}
		Console.WriteLine("the game quits");
	}

	static Texture2D Blank(string name) {
		return new Texture2D { name = name };
	}

	// Opens each scene asked for with LoadLevel, in turn.
	public static void OpenAsked() {
		while (Application.levelToLoad != null) {
			string name = Application.levelToLoad;
			Application.levelToLoad = null;
			Console.WriteLine("scene " + name);
			if (name == "mainmenu")
				scene = new MainMenu { firstlangtexture = Blank("eng"), secondlangtexture = Blank("rus") };
			if (name == "load")
				scene = new loading();
			if (name == "cena_01") {
				scene = new SwapPrevButton { SwapTexture = Blank("swap"), SwapNot = Blank("swapnot") };
				scene.guiTexture.screenRect = new Rect(Screen.width - 100, 0, 100, 100);
			}
			Send("Start");
		}
	}

	// A line "click X Y", "touch X Y" or an empty one.
	public static void Frame(string line) {
		string[] words = line.Split(' ');
		GUI.click = null;
		GUI.drawn.Clear();
		Input.touches.Clear();
		Application.openedURL = null;
		if (words.Length == 3) {
			Vector2 point = new Vector2 { x = float.Parse(words[1]), y = float.Parse(words[2]) };
			if (words[0] == "click")
				GUI.click = point;
			if (words[0] == "touch")
				Input.touches.Add(new Touch { phase = TouchPhase.Began, position = point });
		}
		Send("Update");
		Send("OnGUI");
		foreach (string control in GUI.drawn)
			Console.WriteLine(control);
		if (scene is SwapPrevButton)
			Console.WriteLine("texture " + scene.guiTexture.texture?.name);
		Console.WriteLine("volume " + AudioListener.volume + ", quality " + QualitySettings.names[QualitySettings.level]);
		if (Application.openedURL != null)
			Console.WriteLine("url " + Application.openedURL);
	}

	// Calls the script's method of that name, where it has one.
	static void Send(string message) {
		var method = scene.GetType().GetMethod(message);
		if (method != null)
			method.Invoke(scene, null);
	}
}
