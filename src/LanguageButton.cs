/*
 * Shows the flag icon for the language stored under "jezyk". When tapped or clicked, it makes the
 * loading object visible and then loads the "jezyk" scene. After a match, Start assigns one icon
 * to both the idle and the highlight texture, so the hover and touch swaps show the same image.
 */
using System;
using UnityEngine;

[Serializable]
public class LanguageButton : MonoBehaviour
{
	public GameObject loading;

	public int recoveryTime;

	private int delay;

	public Texture onExitTexture;

	public Texture onOverTexture;

	public Texture[] icons;

	private bool buttonBlokada;

	private string lang;

	public LanguageButton()
	{
		recoveryTime = 10;
	}

	public virtual void Start()
	{
		if (PlayerPrefs.HasKey("jezyk"))
		{
			lang = PlayerPrefs.GetString("jezyk");
		}
		// The icons array needs eight entries in this order: pl, de, fr, hiszp, jap, korea, then
		// uk and usa sharing index 6, then wlochy at 7. Any other value, or a missing key, keeps
		// the Inspector textures.
		if (lang == "pl")
		{
			onOverTexture = icons[0];
			onExitTexture = icons[0];
			base.guiTexture.texture = icons[0];
		}
		else if (lang == "de")
		{
			onOverTexture = icons[1];
			onExitTexture = icons[1];
			base.guiTexture.texture = icons[1];
		}
		else if (lang == "fr")
		{
			onOverTexture = icons[2];
			onExitTexture = icons[2];
			base.guiTexture.texture = icons[2];
		}
		else if (lang == "hiszp")
		{
			onOverTexture = icons[3];
			onExitTexture = icons[3];
			base.guiTexture.texture = icons[3];
		}
		else if (lang == "jap")
		{
			onOverTexture = icons[4];
			onExitTexture = icons[4];
			base.guiTexture.texture = icons[4];
		}
		else if (lang == "korea")
		{
			onOverTexture = icons[5];
			onExitTexture = icons[5];
			base.guiTexture.texture = icons[5];
		}
		else if (lang == "uk" || lang == "usa")
		{
			onOverTexture = icons[6];
			onExitTexture = icons[6];
			base.guiTexture.texture = icons[6];
		}
		else if (lang == "wlochy")
		{
			onOverTexture = icons[7];
			onExitTexture = icons[7];
			base.guiTexture.texture = icons[7];
		}
	}

	public virtual void Update()
	{
		if (delay > 0)
		{
			delay--;
		}
		if (delay == 0)
		{
			// A new tap shows onOverTexture. Any frame without exactly one touch goes back to
			// onExitTexture. A held single touch leaves the current texture as it is.
			if (Input.touchCount == 1)
			{
				Touch touch = Input.touches[0];
				if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position))
				{
					buttons();
					guiTexture.texture = onOverTexture;
				}
			}
			else
			{
				guiTexture.texture = onExitTexture;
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
		buttons();
	}

	public virtual void buttons()
	{
		loading.SetActive(true);
		Application.LoadLevel("jezyk");
	}
}
