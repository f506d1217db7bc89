using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// What Unity and the phone do for the game: load the first scene, run frames and turn the
/// player's steps into touches, keys, clicks and typing.
/// </summary>
public static class Host
{
	public static void Start()
	{
		Engine.Reset();
		Scenes.Register();
		Engine.LoadScene(TitleScene.Name);
	}

	/// <summary>Runs one step: frames N, seconds S, tap NAME, touch X Y, touchdown X Y, touchup X Y, key KEY, click NAME, type NAME TEXT, keyboard TEXT, scroll NAME Y, deeplink URL, screen.</summary>
	public static void Step(string line)
	{
		string[] p = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
		if (p.Length == 0 || p[0].StartsWith("#")) return;
		string arg = p.Length > 1 ? line.Trim().Substring(p[0].Length).Trim() : "";
		switch (p[0])
		{
			case "frames": Engine.Frames(int.Parse(arg)); break;
			case "seconds": Engine.Seconds(float.Parse(arg, CultureInfo.InvariantCulture)); break;
			case "tap":
			case "click":
				GameObject target = Engine.FindShown(arg);
				if (target == null) Console.WriteLine("no active object " + arg + " to " + p[0]);
				else if (p[0] == "tap") Tap(target.GetComponent<GUITexture>().screenRect.center);
				else { Click(target); Engine.Frame(); }
				break;
			case "touch": Tap(Point(p)); break;
			case "touchdown": Input.TouchDown(Point(p)); Engine.Frame(); break;
			case "touchup": Input.TouchUp(Point(p)); Engine.Frame(); break;
			case "key": Input.KeyDown(arg); Engine.Frame(); Input.KeyUp(arg); Engine.Frame(); break;
			case "keydown": Input.KeyDown(arg); Engine.Frame(); break;
			case "keyup": Input.KeyUp(arg); Engine.Frame(); break;
			case "type":
				GameObject field = GameObject.Find(p[1]);
				InputField input = field.GetComponent<InputField>();
				input.text = p.Length > 2 ? p[2] : "";
				input.onEndEdit.Invoke(input.text);
				Engine.Frame();
				break;
			case "keyboard": TouchScreenKeyboard.Submit(arg); Engine.Frame(); break;
			case "scroll": GameObject.Find(p[1]).GetComponent<ScrollRect>().verticalNormalizedPosition = float.Parse(p[2], CultureInfo.InvariantCulture); Engine.Frame(); break;
			case "deeplink":
				GameObject.Find("DeepLinks").SendMessage("onDeeplink", arg);
				break;
			case "screen": Screen(); break;
			default: Console.WriteLine("unknown step: " + line); break;
		}
	}

	static Vector2 Point(string[] p) { return new Vector2(float.Parse(p[1], CultureInfo.InvariantCulture), float.Parse(p[2], CultureInfo.InvariantCulture)); }

	static void Tap(Vector2 at)
	{
		Input.AddTouch(at, TouchPhase.Began);
		Engine.Frame();
		Input.AddTouch(at, TouchPhase.Ended);
		Engine.Frame();
	}

	static void Click(GameObject go)
	{
		Toggle toggle = go.GetComponents<Toggle>().FirstOrDefault();
		if (toggle != null) { toggle.isOn = !toggle.isOn; return; }
		go.GetComponent<Button>().Press();
	}

	/// <summary>Prints the scene's name and the texts that show.</summary>
	public static void Screen()
	{
		Console.WriteLine("[screen] scene " + Application.loadedLevelName);
		foreach (string text in Texts()) Console.WriteLine("  " + text);
	}

	public static string[] Texts()
	{
		return Engine.ActiveTexts().ToArray();
	}

	public static int Main(string[] args)
	{
		Start();
		TextReader steps = args.Length > 0 ? new StreamReader(args[0]) : Console.In;
		string line;
		while (!Engine.QuitRequested && (line = steps.ReadLine()) != null) Step(line);
		return 0;
	}
}
