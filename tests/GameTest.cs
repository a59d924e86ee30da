using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's state is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts the game as the host does, from a clean engine with only the stored settings it
/// names (so in the demo, unless it stores isDemo=0 itself), and plays the host's own commands.
/// </summary>
public abstract class GameTest : IDisposable
{
	protected static void Start(string scene, params string[] prefs)
	{
		Engine.Reset();
		File.WriteAllLines(PlayerPrefs.FileName, prefs);
		Host.Start(scene);
	}

	/// <summary>The next start of the game, with what was stored before.</summary>
	protected static void Restart(string scene)
	{
		Engine.Reset();
		Host.Start(scene);
	}

	protected static void Play(params string[] commands)
	{
		foreach (string command in commands)
		{
			Host.Run(command);
		}
	}

	protected static GameObject Get(string name)
	{
		return Engine.Objects.FirstOrDefault(o => o.name == name && o.activeSelf) ?? Engine.Objects.First(o => o.name == name);
	}

	protected static bool Active(string name)
	{
		return Get(name).activeSelf;
	}

	protected static Vector3 Position(string name)
	{
		return Get(name).transform.position;
	}

	protected static string Texture(string name)
	{
		Texture texture = Get(name).guiTexture.texture;
		return texture == null ? null : texture.name;
	}

	protected static string Text(string name)
	{
		return Get(name).guiText.text;
	}

	protected static string Level
	{
		get { return Application.loadedLevelName; }
	}

	public void Dispose()
	{
		Assert.DoesNotContain(Engine.log, line => line.StartsWith("Exception") || line.EndsWith("has no receiver!"));
		File.Delete(PlayerPrefs.FileName);
	}
}
