/*
 * Checks for a single-finger tap that begins inside this GUITexture, and also for a completed
 * mouse click, and sends both to buttons, which is empty here. The delay field counts down once
 * per frame, and taps are ignored while it is above zero.
 */
using System;
using UnityEngine;

[Serializable]
public class IdleButton : MonoBehaviour
{
	public int recoveryTime;

	private int delay;

	public IdleButton()
	{
		recoveryTime = 10;
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (delay > 0)
		{
			delay--;
		}
		if (delay == 0 && Input.touchCount == 1)
		{
			Touch touch = Input.touches[0];
			if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position))
			{
				buttons();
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
		buttons();
	}

	public virtual void buttons()
	{
	}
}
