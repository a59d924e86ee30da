/*
 * Drives main-menu buttons whose behaviour is chosen by nameInfo. Each button localizes its
 * textures and can slide in along x with iTween. On a tap or click it runs the handler for its
 * name and plays the shared "SND_gui02" sound. PLAY and EXIT slide out every button in
 * childButtons and pass goExit along, and each child's AComplete then loads "mapa" or quits. The
 * SOUND button aligns AudioListener.volume with the "sound" preference on every frame. With
 * "isDemo" at 1, SHOP shows no texture and ignores taps.
 */
using System;
using UnityEngine;

[Serializable]
public class rolower : MonoBehaviour
{
	public string nameInfo;

	public bool animated;

	public float animStartPosX;

	public float animStopPosX;

	public float animTime;

	public Texture onOverTexture;

	public Texture onExitTexture;

	public GameObject loadingGO;

	public GameObject[] childButtons;

	private iTween csiTween;

	private bool audioPlay;

	/// <summary>
	/// fadeoffGUI copies this into each child. False lets the SOUND child load "mapa", and true
	/// lets the EXIT child quit.
	/// </summary>
	private bool goExit;

	public GameObject sourceGO;

	public AudioSource buttonSND;

	private bool soundStored;

	private int soundSetting;

	private string lang;

	public GameObject creditsContainer;

	private credits csiCredits;

	public int recoveryTime;

	private int delay;

	/// <summary>
	/// onSound sets this after one toggle. Update clears it only on a frame without exactly one
	/// touch, so one press toggles sound just once.
	/// </summary>
	private bool buttonBlokada;

	public rolower()
	{
		audioPlay = true;
		recoveryTime = 10;
	}

	public virtual void Start()
	{
		// Only the CREDITS button fetches the credits component, and onCredits depends on that
		// lookup.
		if (nameInfo == "CREDITS")
		{
			creditsContainer = GameObject.Find("creditsContainer");
			csiCredits = (credits)creditsContainer.GetComponent("credits");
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
		csiTween = (iTween)GetComponent("iTween");
		onExitTexture = Resources.Load("jezykowe/" + lang + "/" + onExitTexture.name) as Texture;
		onOverTexture = Resources.Load("jezykowe/" + lang + "/" + onOverTexture.name) as Texture;
		sourceGO = GameObject.Find("SND_gui02");
		buttonSND = (AudioSource)sourceGO.GetComponent(typeof(AudioSource));
		guiTexture.texture = onExitTexture;
		// Hidden here and shown again just before a scene load.
		loadingGO.SetActive(false);
		startAnim();
		// Keeps the screen on while the menu is open.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		if (!(nameInfo == "SHOP"))
		{
			return;
		}
		// Only a value of exactly 1 clears the SHOP textures. Any other stored value leaves the
		// button as set in the Inspector.
		if (PlayerPrefs.GetInt("isDemo") == 0)
		{
			return;
		}
		if (PlayerPrefs.GetInt("isDemo") == 1)
		{
			base.guiTexture.texture = null;
			onExitTexture = null;
			onOverTexture = null;
			Debug.Log("sklep");
		}
	}

	public virtual void Awake()
	{
		soundStored = PlayerPrefs.HasKey("sound");
		soundSetting = PlayerPrefs.GetInt("sound");
		startAnim();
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
					Debug.Log("click");
					// SHOP runs buttons, and so plays the click sound, only when "isDemo" is 0.
					if (nameInfo == "SHOP")
					{
						if (PlayerPrefs.GetInt("isDemo") == 0)
						{
							buttons();
						}
						else if (PlayerPrefs.GetInt("isDemo") == 1)
						{
						}
					}
					else
					{
						buttons();
					}
					// The SOUND texture shows mute state rather than hover, so it is left out of
					// the highlight swaps here and in the mouse handlers.
					if (nameInfo != "SOUND")
					{
						guiTexture.texture = onOverTexture;
					}
				}
			}
			else
			{
				buttonBlokada = false;
				if (nameInfo != "SOUND")
				{
					guiTexture.texture = onExitTexture;
				}
			}
		}
		if (!(nameInfo == "SOUND"))
		{
			return;
		}
		// Any nonzero volume is first forced to 0. For example, with "sound" at 1 and volume at 1,
		// this sets 0, and the branch below sets 1 again in the same frame and ends on
		// onExitTexture.
		if (AudioListener.volume == 0f)
		{
		}
		else
		{
			AudioListener.volume = 0f;
			guiTexture.texture = onOverTexture;
		}
		if (PlayerPrefs.HasKey("sound"))
		{
			if (PlayerPrefs.GetInt("sound") == 0)
			{
				if (AudioListener.volume == 0f)
				{
				}
				else
				{
					audioPlay = false;
					guiTexture.texture = onOverTexture;
					AudioListener.volume = 0f;
					Debug.Log("pause snd");
				}
			}
			else
			{
				if (!(PlayerPrefs.GetInt("sound") == 1) || AudioListener.volume == 1f)
				{
					return;
				}
				audioPlay = true;
				guiTexture.texture = onExitTexture;
				AudioListener.volume = 1f;
			}
		}
		else
		{
			// With no stored key, sound defaults to on and 1 is written.
			AudioListener.volume = 1f;
			audioPlay = true;
			guiTexture.texture = onExitTexture;
			PlayerPrefs.SetInt("sound", 1);
			PlayerPrefs.Save();
		}
	}

	public virtual void pxPosition()
	{
	}

	public virtual void OnMouseOver()
	{
		if (nameInfo != "SOUND")
		{
			guiTexture.texture = onOverTexture;
		}
	}

	public virtual void OnMouseEnter()
	{
	}

	public virtual void OnMouseExit()
	{
		if (nameInfo != "SOUND")
		{
			guiTexture.texture = onExitTexture;
		}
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
		if (nameInfo == "PLAY")
		{
			onPlay();
		}
		else if (nameInfo == "SETTINGS")
		{
			onSettings();
		}
		else if (nameInfo == "ABOUT")
		{
			onAbout();
		}
		else if (nameInfo == "CREDITS")
		{
			onCredits();
		}
		else if (nameInfo == "EXIT")
		{
			onExit();
		}
		else if (nameInfo == "HELP")
		{
			onHelp();
		}
		else if (nameInfo == "SHOP")
		{
			onShop();
		}
		else if (nameInfo == "SOUND")
		{
			onSound();
		}
		else if (nameInfo == "MENU")
		{
			onMenu();
		}
		// Every name plays the click, even one no branch matched. A click that arrives while the
		// sound is still playing stays silent.
		if (!buttonSND.isPlaying)
		{
			buttonSND.Play();
		}
	}

	public virtual void onPlay()
	{
		fadeoffGUI();
	}

	/// <summary>
	/// Slides out every child button and hands each one this button's goExit. Each child's AComplete
	/// then decides whether a scene loads or the app quits.
	/// </summary>
	public virtual void fadeoffGUI()
	{
		if (childButtons.Length > 0)
		{
			for (int i = 0; i < childButtons.Length; i++)
			{
				rolower child = (rolower)childButtons[i].GetComponent(typeof(rolower));
				child.goExit = goExit;
				child.tweenOut();
			}
		}
	}

	public virtual void onSettings()
	{
		Debug.Log("klikniecie SETTINGS");
	}

	public virtual void onAbout()
	{
		Application.OpenURL("http://www.developer.example");
		Debug.Log("klikniecie ABOUT");
	}

	public virtual void onCredits()
	{
		csiCredits.activate();
		Debug.Log("klikniecie CREDITS");
	}

	public virtual void onExit()
	{
		goExit = true;
		fadeoffGUI();
	}

	public virtual void onHelp()
	{
		Debug.Log("klikniecie HELP");
	}

	public virtual void onShop()
	{
		Debug.Log("klikniecie SHOP");
	}

	public virtual void onSound()
	{
		if (buttonBlokada)
		{
			return;
		}
		// A volume of 0, or above 1, turns sound on and stores 1; any other volume mutes and
		// stores 0. onExitTexture marks sound on, and onOverTexture marks muted.
		if (AudioListener.volume > 1f || AudioListener.volume == 0f)
		{
			AudioListener.volume = 1f;
			audioPlay = true;
			guiTexture.texture = onExitTexture;
			PlayerPrefs.SetInt("sound", 1);
			PlayerPrefs.Save();
		}
		else
		{
			AudioListener.volume = 0f;
			audioPlay = false;
			guiTexture.texture = onOverTexture;
			PlayerPrefs.SetInt("sound", 0);
			PlayerPrefs.Save();
		}
		buttonBlokada = true;
	}

	public virtual void onMenu()
	{
		Debug.Log("klikniecie PLAY");
		loadingGO.SetActive(true);
		Application.LoadLevel("zerowanie");
	}

	public virtual void startAnim()
	{
		if (animated)
		{
			tweenIn();
		}
	}

	public virtual void tweenIn()
	{
		iTween.ValueTo(gameObject, iTween.Hash("easeType", "easeInOutCubic", "time", animTime, "from", animStartPosX, "to", animStopPosX, "onUpdate", "anim", "onUpdateTarget", gameObject));
	}

	public virtual void tweenOut()
	{
		// Reverses tweenIn, moving from animStopPosX back to animStartPosX. Only this direction
		// calls AComplete.
		iTween.ValueTo(gameObject, iTween.Hash("easeType", "easeInOutCubic", "time", animTime, "from", animStopPosX, "to", animStartPosX, "onUpdate", "anim", "onUpdateTarget", gameObject, "onComplete", "AComplete", "onCompleteTarget", gameObject));
	}

	/// <summary>
	/// Runs on each child when its slide-out ends. Without goExit the SOUND child shows loading and
	/// loads "mapa"; with it the EXIT child quits.
	/// </summary>
	public virtual void AComplete()
	{
		// A child named PLAY, or any name other than SOUND or EXIT, does nothing when its
		// slide-out ends.
		if (nameInfo != "PLAY")
		{
			if (nameInfo == "SOUND" && !goExit)
			{
				loadingGO.SetActive(true);
				Application.LoadLevel("mapa");
			}
			else if (nameInfo == "EXIT" && goExit)
			{
				Application.Quit();
			}
		}
	}

	public virtual void anim(float newValue)
	{
		// Sets world x, unlike the local positions that credits animates.
		Vector3 position = gameObject.transform.position;
		position.x = newValue;
		gameObject.transform.position = position;
	}
}
