/*
 * Runs three settings buttons, told apart by their GameObject name: "settings" calls on, "back"
 * calls off, and "quality" steps a quality index. All three work through the settings component on
 * "settingsQ". Start localizes the textures and hides change. On the quality button, Update
 * rereads the stored "quality" every frame and uses it to index red and blue, so both arrays must
 * cover every stored value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class SettingsButton : MonoBehaviour
{
	public GameObject settingsQ;

	public GameObject change;

	public settings csiSettingsS;

	private string lang;

	private int quality;

	public Texture[] red;

	public Texture[] blue;

	public Texture onExitTexture;

	public Texture onOverTexture;

	public int recoveryTime;

	private int delay;

	private bool buttonBlokada;

	public SettingsButton()
	{
		recoveryTime = 10;
	}

	public virtual void Start()
	{
		if (change != null)
		{
			change.SetActive(false);
		}
		if (PlayerPrefs.HasKey("jezyk"))
		{
			lang = PlayerPrefs.GetString("jezyk");
		}
		if (lang == "pl" || lang == "de" || lang == "fr" || lang == "hiszp" || lang == "jap" || lang == "korea" || lang == "uk" || lang == "usa" || lang == "wlochy")
		{
			if (lang == "uk" || lang == "usa")
			{
				lang = "en";
			}
		}
		onExitTexture = Resources.Load("jezykowe/" + lang + "/" + onExitTexture.name) as Texture;
		onOverTexture = Resources.Load("jezykowe/" + lang + "/" + onOverTexture.name) as Texture;
		settingsQ = GameObject.Find("settingsQ");
		csiSettingsS = (settings)settingsQ.GetComponent("settings");
	}

	public virtual void Update()
	{
		if (delay > 0)
		{
			delay--;
		}
		if (delay == 0)
		{
			if (Input.touchCount == 1)
			{
				Touch touch = Input.touches[0];
				if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position))
				{
					guiTexture.texture = onOverTexture;
					StartCoroutine_Auto(buttons());
					// Only a touch tap starts this cooldown, which makes the next recoveryTime
					// frames ignore touches. Mouse clicks never set it.
					delay = recoveryTime;
				}
			}
			else
			{
				guiTexture.texture = onExitTexture;
			}
		}
		if (name == "quality")
		{
			quality = PlayerPrefs.GetInt("quality");
			if (onExitTexture != red[quality])
			{
				onExitTexture = red[quality];
				onOverTexture = blue[quality];
			}
		}
	}

	public virtual void OnMouseOver()
	{
		guiTexture.texture = onOverTexture;
	}

	public virtual void OnMouseEnter()
	{
	}

	public virtual void OnMouseExit()
	{
		guiTexture.texture = onExitTexture;
	}

	public virtual void OnMouseDown()
	{
	}

	public virtual void OnMouseUp()
	{
	}

	public virtual void OnMouseUpAsButton()
	{
		StartCoroutine_Auto(buttons());
	}

	public virtual IEnumerator buttons()
	{
		if (name == "settings")
		{
			csiSettingsS.on();
		}
		else if (name == "back")
		{
			csiSettingsS.off();
		}
		else if (name == "quality")
		{
			if (change != null)
			{
				change.SetActive(true);
				Debug.Log("change");
			}
			// The change object stays visible for one second before the quality step runs.
			yield return new WaitForSeconds(1f);
			// The index steps from 0 to 2 and from 1 to 3, and any value of 2 or more returns to
			// 0. The result only picks textures here, since changeQ takes no argument. The next
			// Update rereads "quality" and swaps the textures if they differ from red at the
			// stored index.
			if (quality == 0 || quality < 2)
			{
				quality += 2;
			}
			else
			{
				quality = 0;
			}
			csiSettingsS.changeQ();
			onExitTexture = red[quality];
			onOverTexture = blue[quality];
			guiTexture.texture = onExitTexture;
			if (change != null)
			{
				change.SetActive(false);
			}
		}
	}
}
