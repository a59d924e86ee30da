/*
 * Forwards taps or mouse clicks on this GUI texture to incNumber on the tutek component, advancing
 * the tutorial one page per press.
 */
using System;
using UnityEngine;

[Serializable]
public class tutekBtn : MonoBehaviour
{
	public GameObject tutek;

	public tutek cTutek;

	public int recoveryTime;

	private int delay;

	private bool buttonBlokada;

	public tutekBtn()
	{
		recoveryTime = 10;
	}

	public void Start()
	{
		// The lookup is by type name and replaces any inspector value of cTutek.
		cTutek = (tutek)this.tutek.GetComponent("tutek");
	}

	public void Update()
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
					if (touch.phase == TouchPhase.Began)
				{
					if (guiTexture.HitTest(touch.position))
					{
						Debug.Log("click");
						buttons();
						// Set after the call, so this tap goes through; later taps and clicks are
						// blocked until a frame without exactly one touch clears the flag.
						buttonBlokada = true;
					}
				}
			}
			else
			{
				buttonBlokada = false;
			}
		}
	}

	public void OnMouseOver()
	{
	}

	public void OnMouseEnter()
	{
	}

	public void OnMouseExit()
	{
	}

	public void OnMouseDown()
	{
	}

	public void OnMouseUp()
	{
	}

	public void OnMouseUpAsButton()
	{
		buttons();
	}

	public void buttons()
	{
		if (!buttonBlokada)
		{
			cTutek.incNumber();
		}
	}
}
