/*
 * Chooses the GUIText font once at start from the screen width.
 */
using System;
using UnityEngine;

[Serializable]
public class fontSize : MonoBehaviour
{
    public Font bigFont;
    public Font medFont;
    public Font smallFont;
    public Font VSmallFont;

    public virtual void Start()
    {
        // A width of 1280 or more takes bigFont, 481 to 800 takes smallFont, 480 or less takes
        // VSmallFont, and any other width takes medFont. If the chosen font is null, the check
        // falls through; for example, width 1280 without bigFont uses medFont.
        if ((Screen.width >= 1280) && (this.bigFont != null))
        {
            this.guiText.font = this.bigFont;
        }
        else if (((Screen.width <= 800) && (Screen.width > 480)) && (this.smallFont != null))
        {
            this.guiText.font = this.smallFont;
        }
        else if ((Screen.width <= 480) && (this.VSmallFont != null))
        {
            this.guiText.font = this.VSmallFont;
        }
        else if (this.medFont != null)
        {
            this.guiText.font = this.medFont;
        }
    }
}
