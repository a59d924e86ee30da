/*
 * Drives an on-screen back button that loads language-specific normal and highlighted textures and
 * slides in along X at start. When pressed, it runs one of three actions on the world map or city
 * tabs, chosen by state. Touch is polled in Update and mouse input arrives through Unity's OnMouse
 * callbacks, and both routes end in buttons.
 */
using System;
using UnityEngine;

[Serializable]
public class backMapa : MonoBehaviour
{
    public float animStartPosX;
    public float animStopPosX;
    public float animTime;
    public Texture onOverTexture;
    public Texture onExitTexture;
    public GameObject zakladka;
    private CityTabs csizakladki;
    public GameObject mapa;
    private WorldMap csiMapa;
    private iTween csiTween;
    private string lang;
    public int recoveryTime = 10;
    private int delay;
    /// <summary>
    /// Selects the action in buttons: 0 calls loadMenu, 1 calls onPowrot and restarts mapaStart,
    /// and 2 calls hideAllK. Any other value does nothing.
    /// </summary>
    public int state;

    public virtual void Start()
    {
        if (PlayerPrefs.HasKey("jezyk"))
        {
            this.lang = PlayerPrefs.GetString("jezyk");
        }
        // Maps the stored language to an asset folder name. pl and wlochy keep their own folder,
        // de, fr, hiszp, jap, korea, uk and usa all use en, and any other value is used as it
        // stands.
        if (this.lang == "pl")
        {
        }
        else if ((((this.lang == "de") || (this.lang == "fr")) || ((this.lang == "hiszp") || (this.lang == "jap"))) || ((this.lang == "korea") || (this.lang == "uk")))
        {
            this.lang = "en";
        }
        else if (this.lang == "usa")
        {
            this.lang = "en";
        }
        else if (this.lang == "wlochy")
        {
        }
        // The inspector textures supply only their names: each is replaced by the same-named
        // texture under jezykowe/<lang>/, so both fields must be assigned.
        this.onExitTexture = Resources.Load("jezykowe/" + lang + "/" + onExitTexture.name) as Texture;
        this.onOverTexture = Resources.Load("jezykowe/" + lang + "/" + onOverTexture.name) as Texture;
        this.mapa = GameObject.Find("mapa");
        this.csiMapa = (WorldMap)this.mapa.GetComponent("WorldMap");
        guiTexture.texture = this.onExitTexture;
        this.csizakladki = (CityTabs)this.zakladka.GetComponent("CityTabs");
        this.startAnim();
    }

    public virtual void stateC(int msg)
    {
        this.state = msg;
    }

    public virtual void Update()
    {
        if (this.delay > 0)
        {
            this.delay--;
        }
        // With exactly one touch, a new touch inside the button runs the action and shows the
        // highlight. Any other touch count restores the normal texture, and a single touch past
        // its first frame leaves the texture unchanged.
        if (this.delay == 0)
        {
            if (Input.touchCount == 1)
            {
                Touch tch = Input.touches[0];
                if (tch.phase == TouchPhase.Began && this.guiTexture.HitTest(tch.position))
                {
                    Debug.Log("click");
                    this.buttons();
                    guiTexture.texture = this.onOverTexture;
                }
            }
            else
            {
                guiTexture.texture = this.onExitTexture;
            }
        }
    }

	public virtual void OnMouseOver()
	{
        guiTexture.texture = this.onOverTexture;
	}

	public virtual void OnMouseEnter()
	{
	}

	public virtual void OnMouseExit()
	{
        guiTexture.texture = this.onExitTexture;
	}

	public virtual void OnMouseDown()
	{
	}

	public virtual void OnMouseUp()
	{
	}

	public virtual void OnMouseUpAsButton()
	{
        this.buttons();
	}

	public virtual void buttons()
	{
        if (this.state == 0)
        {
            this.csiMapa.loadMenu();
        }
        else if (this.state == 1)
        {
            this.csiMapa.onPowrot();
            // The coroutine is started on the WorldMap component, so it runs under the map's
            // object rather than this button.
            this.csiMapa.StartCoroutine(this.csiMapa.mapaStart());
        }
        else if (this.state == 2)
        {
            this.csizakladki.hideAllK();
        }
	}

	public virtual void startAnim()
	{
        this.tweenIn();
	}

	public virtual void tweenIn()
	{
        iTween.ValueTo(this.gameObject, iTween.Hash("easeType", "easeInOutCubic", "time", this.animTime, "from", this.animStartPosX, "to", this.animStopPosX, "onUpdate", "ApplyPositionX", "onUpdateTarget", this.gameObject));
	}

	public virtual void tweenOut()
	{
        // Reverses tweenIn over the same X range and time, and reports completion to the empty
        // AComplete.
        iTween.ValueTo(this.gameObject, iTween.Hash("easeType", "easeInOutCubic", "time", this.animTime, "from", this.animStopPosX, "to", this.animStartPosX, "onUpdate", "ApplyPositionX", "onUpdateTarget", this.gameObject, "onComplete", "AComplete", "onCompleteTarget", this.gameObject));
	}

	public virtual void AComplete()
	{
	}

	/// <summary>
	/// Moves only the world-space X, leaving Y and Z where they are.
	/// </summary>
	public virtual void ApplyPositionX(float newValue)
	{
		Vector3 position = this.gameObject.transform.position;
		position.x = newValue;
		this.gameObject.transform.position = position;
	}
}
