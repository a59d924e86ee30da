// The host: Unity's part of starting the game here. It loads the stored settings and the first scene,
// then plays commands read one a line from standard input: clicks, touches, time, messages and triggers.
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;

public static class Host
{
	public static void Main(string[] args)
	{
		Func<string, bool> isSize = a => Regex.IsMatch(a, "^[0-9]+x[0-9]+$");
		string[] size = (args.FirstOrDefault(isSize) ?? "1280x720").Split('x');
		Start(args.FirstOrDefault(a => !isSize(a)), int.Parse(size[0]), int.Parse(size[1]));
		string line;
		while (!Engine.quit && (line = Console.ReadLine()) != null)
		{
			Run(line);
		}
		PlayerPrefs.Save();
	}

	/// <summary>
	/// The lite build: a missing "isDemo" is stored as 1. With no scene named, "menu", or "jezyk" while
	/// no language is stored. After loading the first scene, one frame.
	/// </summary>
	public static void Start(string scene = null, int width = 1280, int height = 720)
	{
		PlayerPrefs.Load();
		if (!PlayerPrefs.HasKey("isDemo"))
		{
			PlayerPrefs.SetInt("isDemo", 1);
		}
		Scenes.Register();
		Screen.SetResolution(width, height, false);
		Engine.LoadLevel(scene ?? (PlayerPrefs.HasKey("jezyk") ? "menu" : "jezyk"));
		Engine.Frame();
	}

	public static void Run(string line)
	{
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		string command = words.FirstOrDefault(), rest = string.Join(" ", words.Skip(1));
		string name = command == "send" || command == "trigger" ? words.ElementAtOrDefault(1) : rest;
		float seconds;
		if (command == "show")
		{
			Console.WriteLine(rest.Length > 0 ? Show(rest) : Show());
		}
		else if (command == "wait" && float.TryParse(rest, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
		{
			Wait(seconds);
		}
		else if (command == "click" || command == "touch" || (command == "send" && words.Length >= 3) || (command == "trigger" && words.Length == 3))
		{
			if (Engine.fresh)
			{
				// A new scene starts its scripts before any input reaches it.
				Engine.Frame();
			}
			if (Find(name) == null || (command == "trigger" && Find(words[2]) == null))
			{
				Console.WriteLine("no active object " + (Find(name) == null ? name : words[2]));
			}
			else if (command == "click")
			{
				Click(name);
			}
			else if (command == "touch")
			{
				Touch(name);
			}
			else if (command == "send")
			{
				Send(name, words[2], words.ElementAtOrDefault(3));
			}
			else
			{
				Trigger(name, words[2]);
			}
		}
		else if (command != null)
		{
			Console.WriteLine("commands: click NAME, touch NAME, wait SECONDS, send NAME METHOD [ARG], trigger NAME OTHER, show [NAME]");
		}
	}

	static GameObject Find(string name)
	{
		return GameObject.Find(name);
	}

	/// <summary>A mouse click released over the object, then a frame.</summary>
	public static void Click(string name)
	{
		foreach (MonoBehaviour script in Find(name).GetComponents<MonoBehaviour>().Where(s => s.enabled))
		{
			Engine.Call(script, "OnMouseDown");
			Engine.Call(script, "OnMouseUp");
			Engine.Call(script, "OnMouseUpAsButton");
		}
		Engine.Frame();
	}

	/// <summary>One finger down on the centre of the object's GUITexture for a frame, lifted the next.</summary>
	public static void Touch(string name)
	{
		Vector3 centre = Find(name).transform.position;
		Input.touches = new[] { new UnityEngine.Touch { phase = TouchPhase.Began, position = new Vector2(centre.x * Screen.width, centre.y * Screen.height) } };
		Engine.Frame();
		Input.touches = new UnityEngine.Touch[0];
		Engine.Frame();
	}

	/// <summary>Frames of 0.02 s until that much time has passed, or the game quits.</summary>
	public static void Wait(float seconds)
	{
		for (int i = 0; i < Math.Round(seconds / 0.02f) && !Engine.quit; i++)
		{
			Engine.Frame();
		}
	}

	/// <summary>SendMessage, for the public calls no button reaches, then a frame.</summary>
	public static void Send(string name, string method, string arg = null)
	{
		Find(name).SendMessage(method, arg);
		Engine.Frame();
	}

	/// <summary>OnTriggerEnter with the other object's collider, as physics would, then a frame.</summary>
	public static void Trigger(string name, string other)
	{
		foreach (MonoBehaviour script in Find(name).GetComponents<MonoBehaviour>())
		{
			Engine.Call(script, "OnTriggerEnter", Find(other).collider);
		}
		Engine.Frame();
	}

	public static string Show()
	{
		return string.Format(CultureInfo.InvariantCulture, "level={0} timeScale={1} volume={2} quality={3} screen={4}x{5}",
			Application.loadedLevelName, Time.timeScale, AudioListener.volume, QualitySettings.GetQualityLevel(), Screen.width, Screen.height);
	}

	/// <summary>One line of the object's state; an inactive object is shown too.</summary>
	public static string Show(string name)
	{
		GameObject go = Find(name) ?? Engine.Objects.FirstOrDefault(o => o.name == name);
		if (go == null)
		{
			return "no object " + name;
		}
		Transform t = go.transform;
		string line = name + " active=" + go.activeSelf + " position=" + t.position + " scale=" + t.localScale + " euler=" + t.localEulerAngles;
		if (go.guiTexture != null)
		{
			line += " texture=" + (go.guiTexture.texture == null ? "none" : go.guiTexture.texture.name) + " colour=" + go.guiTexture.color;
		}
		if (go.renderer != null)
		{
			line += " texture=" + (go.renderer.material.mainTexture == null ? "none" : go.renderer.material.mainTexture.name);
		}
		if (go.guiText != null)
		{
			line += " text=\"" + go.guiText.text + "\" colour=" + go.guiText.material.color + (go.guiText.font == null ? "" : " font=" + go.guiText.font.name);
		}
		return line;
	}
}
