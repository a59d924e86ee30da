/*
 * Fades the alpha of this object's GUITexture back and forth with iTween when animated is true.
 * Start rescales animStart and animStop from 0–255 to 0–1 and begins tweenIn. Each tween calls
 * animX with every interpolated value and AComplete at its end. AComplete flips blokada and starts
 * the opposite tween, so the fade repeats indefinitely.
 */
using System;
using UnityEngine;

[Serializable]
public class kontynenty : MonoBehaviour
{
    private iTween csiTween;
    public float animTime = 1.1f;
    public float animStart = 5;
    public float animStop = 80;
    public bool animated = false;
    private bool blokada = true;

    public virtual void Start()
    {
        csiTween = (iTween) GetComponent("iTween");
        // Example: 5 / 255 ≈ 0.0196 and 80 / 255 ≈ 0.314, used as alpha values; dividing again
        // would shrink both bounds.
        animStart /= 255;
        animStop /= 255;
        tweenIn();
    }

    public virtual void Update()
    {
    }

    public virtual void tweenIn()
    {
        if (animated) iTween.ValueTo(gameObject, iTween.Hash("easeType", "easeInOutCubic", "time", animTime, "from", animStart, "to", animStop, "onUpdate", "animX", "onUpdateTarget", gameObject, "onComplete", "AComplete", "onCompleteTarget", gameObject));
    }

    public virtual void tweenOut()
    {
        if (animated) iTween.ValueTo(gameObject, iTween.Hash("easeType", "easeInOutCubic", "time", animTime, "from", animStop, "to", animStart, "onUpdate", "animX", "onUpdateTarget", gameObject, "onComplete", "AComplete", "onCompleteTarget", gameObject));
    }

    public virtual void animX(float newValue)
    {
        Color objectColor = GetComponent<GUITexture>().color;
        objectColor.a = newValue;
        GetComponent<GUITexture>().color = objectColor;
    }

    public virtual void AComplete()
    {
        if (blokada)
        {
            blokada = false;
            tweenOut();
        }
        else if (!blokada)
        {
            blokada = true;
            tweenIn();
        }
    }
}
