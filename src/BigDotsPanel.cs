/*
 * Pulses the object's scale with iTween: after startAnim the X and Y scale grow and shrink in an
 * endless loop driven by the completion callback, while hideAll and show switch three
 * inspector-assigned groups of objects on or off together.
 */
using System;
using UnityEngine;

[Serializable]
public class BigDotsPanel : MonoBehaviour
{
    public GameObject loadingGO;
    public GameObject[] badges;
    public GameObject[] locked;
    public GameObject[] otherGO;
    public string nameInfo;
    private iTween csiTween;
    public int recoveryTime = 10;
    private int delay;
    /// <summary>
    /// The grow tween uses animTime and the shrink tween uses animTimeO, so each direction can be
    /// timed separately.
    /// </summary>
    private float animTime = 1.1f;
    private float animTimeO = 1.1f;
    /// <summary>
    /// Scale endpoints: X moves between 0.06 and 0.08, and Y moves between 0.09 and 0.12.
    /// </summary>
    private float animStartPosX = 0.06f;
    private float animStopPosX = 0.08f;
    private float animStartPosY = 0.09f;
    private float animStopPosY = 0.12f;
    /// <summary>
    /// True while the grow tween is running, so AComplete can tell which direction just finished.
    /// </summary>
    private bool blokada;

    public virtual void Start()
    {
        this.csiTween = (iTween)this.GetComponent("iTween");
        this.nameInfo = this.name;
        // Every group starts hidden and stays hidden until show is called.
        this.hideAll();
    }

	public virtual void hideAll()
	{
        for (int i = 0; i < badges.Length; i++)
        {
            badges[i].SetActive(false);
        }
        for (int i = 0; i < locked.Length; i++)
        {
            locked[i].SetActive(false);
        }
        for (int i = 0; i < otherGO.Length; i++)
        {
            otherGO[i].SetActive(false);
        }
	}

	public virtual void show()
	{
        for (int i = 0; i < badges.Length; i++)
        {
            badges[i].SetActive(true);
        }
        for (int i = 0; i < locked.Length; i++)
        {
            locked[i].SetActive(true);
        }
        for (int i = 0; i < otherGO.Length; i++)
        {
            otherGO[i].SetActive(true);
        }
	}

	public virtual void startAnim()
	{
		this.tweenIn();
		// The flag is read only when the grow tween completes, so setting it here makes the first
		// AComplete start the shrink.
		this.blokada = true;
	}

	public virtual void tweenIn()
	{
        // Only the X tween names AComplete as its completion callback, so it fires once per pass.
        // The Y tween uses the same time and easing and finishes with it.
        iTween.ValueTo(this.gameObject, iTween.Hash("easeType", "easeInOutCubic", "time", this.animTime, "from", this.animStartPosX, "to", this.animStopPosX, "onUpdate", "animX", "onUpdateTarget", this.gameObject, "onComplete", "AComplete", "onCompleteTarget", this.gameObject));
        iTween.ValueTo(this.gameObject, iTween.Hash("easeType", "easeInOutCubic", "time", this.animTime, "from", this.animStartPosY, "to", this.animStopPosY, "onUpdate", "animY", "onUpdateTarget", this.gameObject));
	}

	public virtual void tweenOut()
	{
        iTween.ValueTo(this.gameObject, iTween.Hash("easeType", "easeInOutCubic", "time", this.animTimeO, "from", this.animStopPosX, "to", this.animStartPosX, "onUpdate", "animX", "onUpdateTarget", this.gameObject, "onComplete", "AComplete", "onCompleteTarget", this.gameObject));
        iTween.ValueTo(this.gameObject, iTween.Hash("easeType", "easeInOutCubic", "time", this.animTimeO, "from", this.animStopPosY, "to", this.animStartPosY, "onUpdate", "animY", "onUpdateTarget", this.gameObject));
	}

	public virtual void animX(float newValue)
	{
		Vector3 scale = this.gameObject.transform.localScale;
		scale.x = newValue;
		this.gameObject.transform.localScale = scale;
	}

	public virtual void animY(float newValue)
	{
		Vector3 scale = this.gameObject.transform.localScale;
		scale.y = newValue;
		this.gameObject.transform.localScale = scale;
	}

	/// <summary>
	/// Alternates direction. A finished grow (blokada true) starts tweenOut, and a finished shrink
	/// starts tweenIn, so the pulse repeats without end after startAnim.
	/// </summary>
	public virtual void AComplete()
	{
		if (this.blokada)
		{
			this.blokada = false;
			this.tweenOut();
		}
		else if (!this.blokada)
		{
			this.blokada = true;
			this.tweenIn();
		}
		Debug.Log("blokada " + blokada);
	}
}
