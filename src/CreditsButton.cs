/*
 * Swaps a menu button's GUITexture between a localized idle texture and a localized highlight
 * texture. A single-finger tap or a mouse click starts the deactivate coroutine on the credits
 * component of the "creditsContainer" object. Start must run before any tap, because it reloads
 * both textures and looks up that component for buttons.
 */
using System;
using UnityEngine;

[Serializable]
public class CreditsButton : MonoBehaviour
{
	public GameObject creditsContainer;

	private credits csiCredits;

	private string lang;

	public int recoveryTime;

	private int delay;

	public Texture onExitTexture;

	public Texture onOverTexture;

	private bool buttonBlokada;

	public CreditsButton()
	{
		recoveryTime = 10;
	}

	public virtual void Start()
	{
		if (PlayerPrefs.HasKey("jezyk"))
		{
			lang = PlayerPrefs.GetString("jezyk");
		}
		// Only "uk" and "usa" change, both to the shared "en" folder. Any other value passes into
		// the resource path unchanged, including null when no key is stored.
		if (lang == "pl" || lang == "de" || lang == "fr" || lang == "hiszp" || lang == "jap" || lang == "korea" || lang == "uk" || lang == "usa" || lang == "wlochy")
		{
			if (lang == "uk" || lang == "usa")
			{
				lang = "en";
			}
		}
		// Loads a texture with the Inspector texture's name from the language folder. For example,
		// "pl" with a texture named "back" loads "jezykowe/pl/back". If nothing is found, the
		// field becomes null.
		onExitTexture = Resources.Load("jezykowe/" + lang + "/" + onExitTexture.name) as Texture;
		onOverTexture = Resources.Load("jezykowe/" + lang + "/" + onOverTexture.name) as Texture;
		creditsContainer = GameObject.Find("creditsContainer");
		csiCredits = (credits)creditsContainer.GetComponent("credits");
	}

	public virtual void Update()
	{
		// Pins the world y to a fixed value on every frame.
		if (transform.position.y != 0.08999634f)
		{
			Vector3 position = transform.position;
			position.y = 0.08999634f;
			transform.position = position;
		}
		if (delay > 0)
		{
			delay--;
		}
		if (delay == 0)
		{
			// With zero touches, or with two or more, the button shows the idle texture and skips
			// the tap check.
			if (Input.touchCount != 1)
			{
				guiTexture.texture = onExitTexture;
				return;
			}
			Touch touch = Input.touches[0];
			if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position))
			{
				buttons();
				guiTexture.texture = onOverTexture;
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
		csiCredits.StartCoroutine_Auto(csiCredits.deactivate());
	}
}
