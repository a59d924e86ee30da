using System;
using UnityEngine;

/// <summary>
/// The settings panel on settingsQ: SettingsButton shows it, hides it and switches the quality level.
/// </summary>
[Serializable]
public class settings : MonoBehaviour
{
	public GameObject[] buttons;

	public virtual void Start()
	{
		// A missing "quality" key reads as 0.
		QualitySettings.SetQualityLevel(PlayerPrefs.GetInt("quality"));
		off();
	}

	public virtual void on()
	{
		for (int i = 0; i < buttons.Length; i++)
		{
			buttons[i].SetActive(true);
		}
	}

	public virtual void off()
	{
		for (int i = 0; i < buttons.Length; i++)
		{
			buttons[i].SetActive(false);
		}
	}

	/// <summary>
	/// Moves the stored level as SettingsButton moves its own copy: 0 and 1 gain 2, 2 or more
	/// become 0.
	/// </summary>
	public virtual void changeQ()
	{
		int quality = PlayerPrefs.GetInt("quality");
		if (quality < 2)
		{
			quality += 2;
		}
		else
		{
			quality = 0;
		}
		PlayerPrefs.SetInt("quality", quality);
		QualitySettings.SetQualityLevel(quality);
	}
}
