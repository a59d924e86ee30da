// Stand-in for Unity's UnityEngine, written for this project: screen, time, input, stored settings,
// resources and the application, as the game's scripts call them and the host drives them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Screen
	{
		public static int width = 1280;
		public static int height = 720;
		public static int sleepTimeout;

		public static void SetResolution(int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
		}
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	/// <summary>Each frame is a fixed step of 0.02 s of real time, scaled by timeScale.</summary>
	public static class Time
	{
		public static float timeScale = 1f;

		public static float deltaTime { get { return 0.02f * timeScale; } }
	}

	public enum TouchPhase
	{
		Began,
		Moved,
		Stationary,
		Ended,
		Canceled
	}

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position;
	}

	/// <summary>The host sets the touches of each frame.</summary>
	public static class Input
	{
		public static Touch[] touches = new Touch[0];

		public static int touchCount { get { return touches.Length; } }
	}

	public static class QualitySettings
	{
		static int level;

		public static void SetQualityLevel(int index, bool applyExpensiveChanges = true)
		{
			level = index;
		}

		public static int GetQualityLevel()
		{
			return level;
		}
	}

	/// <summary>Kept in memory; Save writes a plain key=value file in the working folder, Load reads it back.</summary>
	public static class PlayerPrefs
	{
		public const string FileName = "PlayerPrefs.txt";
		static readonly Dictionary<string, string> values = new Dictionary<string, string>();

		public static int GetInt(string key)
		{
			int value;
			return HasKey(key) && int.TryParse(values[key], NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : 0;
		}

		public static float GetFloat(string key)
		{
			float value;
			return HasKey(key) && float.TryParse(values[key], NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0f;
		}

		public static string GetString(string key)
		{
			return HasKey(key) ? values[key] : "";
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value.ToString(CultureInfo.InvariantCulture);
		}

		public static void SetFloat(string key, float value)
		{
			values[key] = value.ToString("R", CultureInfo.InvariantCulture);
		}

		public static void SetString(string key, string value)
		{
			values[key] = value;
		}

		public static bool HasKey(string key)
		{
			return values.ContainsKey(key);
		}

		public static void DeleteAll()
		{
			values.Clear();
		}

		public static void Save()
		{
			File.WriteAllLines(FileName, values.Select(v => v.Key + "=" + v.Value));
		}

		public static void Load()
		{
			values.Clear();
			if (File.Exists(FileName))
			{
				foreach (string line in File.ReadAllLines(FileName).Where(l => l.Contains('=')))
				{
					values[line.Substring(0, line.IndexOf('='))] = line.Substring(line.IndexOf('=') + 1);
				}
			}
		}
	}

	/// <summary>Textures named after the files under the Resources/ folder shipped beside the game.</summary>
	public static class Resources
	{
		static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

		public static Object Load(string path)
		{
			Object asset;
			if (!loaded.TryGetValue(path, out asset))
			{
				string full = Path.Combine(AppContext.BaseDirectory, "Resources", path);
				string folder = Path.GetDirectoryName(full), file = Path.GetFileName(full);
				bool found = file.Length > 0 && Directory.Exists(folder) && Directory.GetFiles(folder, file + ".*").Length > 0;
				loaded[path] = asset = found ? new Texture(file) : null;
			}
			return asset;
		}
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; } = "";

		/// <summary>Takes effect at the end of the frame.</summary>
		public static void LoadLevel(string name)
		{
			Engine.RequestLevel(name);
		}

		public static void OpenURL(string url)
		{
			Debug.Log("OpenURL " + url);
		}

		/// <summary>Ends the host's run, not the process; the host then writes PlayerPrefs.</summary>
		public static void Quit()
		{
			Debug.Log("Quit");
			Engine.quit = true;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Engine.Print(message == null ? "Null" : message.ToString());
		}
	}
}
