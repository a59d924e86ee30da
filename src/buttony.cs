/*
 * Turns each of five region buttons, told apart by object name, into a locked or unlocked map
 * entry. blokady reads per-region PlayerPrefs flags to set Bactive and the open or closed texture,
 * and buttons selects the matching region on WorldMap and then hides the map. Start sets the Asia
 * flag to 1 before that check. Touch input reaches buttons only while Bactive is true, while mouse
 * clicks reach it at any time.
 */
using System;
using UnityEngine;

[Serializable]
public class buttony : MonoBehaviour
{
    /// <summary>
    /// Whether the region is unlocked. Start clears it and blokady then sets it from the stored
    /// flag.
    /// </summary>
    public bool Bactive = true;
    public string nameInfo;
    public Texture open;
    public Texture close;
    public GameObject mapa;
    private WorldMap csiMapa;
    public GameObject zakladki;
    private CityTabs csiZakladki;
    public int recoveryTime = 10;
    private int delay;

    public virtual void Start()
    {
        // This stays as the result for an object whose name matches none of the five regions, or
        // whose flag is neither 0 nor 1: the button is inactive but shows the open texture.
        this.Bactive = false;
        this.guiTexture.texture = this.open;
        // Written before blokady reads the flags, so Asia is unlocked on every start.
        PlayerPrefs.SetInt("azja", 1);
        this.blokady();
        this.nameInfo = this.name;
        // The map and tabs are found by object name, so the scene needs objects named mapa and
        // zakladka that carry those components.
        this.mapa = GameObject.Find("mapa");
        this.csiMapa = (WorldMap)this.mapa.GetComponent("WorldMap");
        this.zakladki = GameObject.Find("zakladka");
        this.csiZakladki = (CityTabs)this.zakladki.GetComponent("CityTabs");
    }

    public virtual void Update()
    {
        if (this.Bactive)
        {
            if (this.delay > 0)
            {
                this.delay--;
            }
            if (this.delay == 0)
            {
                if (Input.touchCount == 1)
                {
                    Touch tch = Input.touches[0];
                    if (tch.phase == TouchPhase.Began && this.guiTexture.HitTest(tch.position))
                    {
                        this.buttons();
                    }
                }
            }
        }
    }

	public virtual void OnMouseOver()
	{
	}

	public virtual void OnMouseEnter()
	{
	}

	public virtual void OnMouseExit()
	{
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
        // Each branch first selects the region on WorldMap and then hides the map. Only the azja
        // branch omits the Bactive test, so Asia responds even while marked locked.
        if ((this.name == "poludniowa") && (this.Bactive))
        {
            this.csiMapa.onPoludniowa();
            this.csiMapa.mapaHide();
        }
        else if ((this.name == "polnocna") && (this.Bactive))
        {
            this.csiMapa.onPolnocna();
            this.csiMapa.mapaHide();
        }
        else if ((this.name == "europa") && (this.Bactive))
        {
            this.csiMapa.onEuropa();
            this.csiMapa.mapaHide();
        }
        else if (this.name == "azja")
        {
            this.csiMapa.onAzja();
            this.csiMapa.mapaHide();
        }
        else if ((this.name == "afryka") && (this.Bactive))
        {
            this.csiMapa.onAfryka();
            this.csiMapa.mapaHide();
        }
	}

	public virtual void blokady()
	{
        // If any region key is missing, all five are reset with only Asia open, and the button then
        // takes its state from the keys just written.
        if ((((!PlayerPrefs.HasKey("poludniowa") || !PlayerPrefs.HasKey("polnocna")) || (!PlayerPrefs.HasKey("europa") || !PlayerPrefs.HasKey("azja"))) || !PlayerPrefs.HasKey("afryka")))
        {
            PlayerPrefs.SetInt("poludniowa", 0);
            PlayerPrefs.SetInt("polnocna", 0);
            PlayerPrefs.SetInt("europa", 0);
            PlayerPrefs.SetInt("azja", 1);
            PlayerPrefs.SetInt("afryka", 0);
            // The recursive call now finds all five keys present and falls through to the per-name
            // branches, so it recurses only once.
            this.blokady();
        }
        else if ((this.name == "poludniowa") && (PlayerPrefs.GetInt("poludniowa") == 0))
        {
            this.Bactive = false;
            this.guiTexture.texture = this.close;
        }
        else if ((this.name == "poludniowa") && (PlayerPrefs.GetInt("poludniowa") == 1))
        {
            this.Bactive = true;
            this.guiTexture.texture = this.open;
        }
        else if ((this.name == "polnocna") && (PlayerPrefs.GetInt("polnocna") == 0))
        {
            this.Bactive = false;
            this.guiTexture.texture = this.close;
        }
        else if ((this.name == "polnocna") && (PlayerPrefs.GetInt("polnocna") == 1))
        {
            this.Bactive = true;
            this.guiTexture.texture = this.open;
        }
        else if ((this.name == "europa") && (PlayerPrefs.GetInt("europa") == 0))
        {
            this.Bactive = false;
            this.guiTexture.texture = this.close;
        }
        else if ((this.name == "europa") && (PlayerPrefs.GetInt("europa") == 1))
        {
            this.Bactive = true;
            this.guiTexture.texture = this.open;
        }
        else if ((this.name == "azja") && (PlayerPrefs.GetInt("azja") == 0))
        {
            this.Bactive = false;
            this.guiTexture.texture = this.close;
        }
        else if ((this.name == "azja") && (PlayerPrefs.GetInt("azja") == 1))
        {
            this.Bactive = true;
            this.guiTexture.texture = this.open;
        }
        else if ((this.name == "afryka") && (PlayerPrefs.GetInt("afryka") == 0))
        {
            this.Bactive = false;
            this.guiTexture.texture = this.close;
        }
        else if ((this.name == "afryka") && (PlayerPrefs.GetInt("afryka") == 1))
        {
            this.Bactive = true;
            this.guiTexture.texture = this.open;
        }
	}
}
