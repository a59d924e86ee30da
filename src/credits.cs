/*
 * Runs a credits roll on the "creditsContainer" object. On any other object it only tints the
 * GUIText with fontColor. activate parks each entry of napisy at startPosX, then slides the
 * entries to stopPosX one at a time while the whole object moves from startPosY to stopPosY.
 * iTween calls animLeft and animUp on each tween update, and calls AComplete after each horizontal
 * slide, which advances objectI and starts the next slide. deactivate moves the container aside
 * and, half a second later, moves rateBtn.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class credits : MonoBehaviour
{
	public Color fontColor;

	public GameObject[] napisy;

	public GameObject containter;

	public GameObject rateBtn;

	public float startPosX;

	public float stopPosX;

	public float startPosY;

	public float stopPosY;

	public float xAnimTime;

	public float yAnimTime;

	private string nameInfo;

	private iTween csiTween;

	private GameObject gameO;

	private int objectI;

	private bool blokada;

	public credits()
	{
		blokada = true;
	}

	public virtual void Start()
	{
		csiTween = (iTween)GetComponent("iTween");
		nameInfo = gameObject.name;
		// Non-container objects stop here, so napisy, containter and rateBtn only need to be set
		// on the container.
		if (nameInfo != "creditsContainer")
		{
			guiText.material.color = fontColor;
			return;
		}
		for (int i = 0; i < napisy.Length; i++)
		{
			Vector3 localPosition = napisy[i].transform.localPosition;
			localPosition.x = startPosX;
			napisy[i].transform.localPosition = localPosition;
		}
		// The roll starts hidden, through the same path that the credits button uses.
		StartCoroutine_Auto(deactivate());
		Debug.Log("activ " + gameObject.name);
	}

	public virtual void activate()
	{
		blokada = false;
		objectI = 0;
		// Parks every entry at startPosX again, as Start does, so a second roll starts like the first.
		for (int i = 0; i < napisy.Length; i++)
		{
			Vector3 parked = napisy[i].transform.localPosition;
			parked.x = startPosX;
			napisy[i].transform.localPosition = parked;
		}
		// Returns the container to x 0 before the tweens, undoing the x of 3 that deactivate set.
		Vector3 localPosition = containter.transform.localPosition;
		localPosition.x = 0f;
		containter.transform.localPosition = localPosition;
		tweenToLeft();
		tweenUp();
		Vector3 localPosition2 = rateBtn.transform.localPosition;
		localPosition2.x = 20f;
		rateBtn.transform.localPosition = localPosition2;
	}

	public virtual IEnumerator deactivate()
	{
		blokada = true;
		Vector3 localPosition = containter.transform.localPosition;
		localPosition.x = 3f;
		containter.transform.localPosition = localPosition;
		yield return new WaitForSeconds(0.5f);
		Vector3 localPosition2 = rateBtn.transform.localPosition;
		localPosition2.x = 0.86f;
		rateBtn.transform.localPosition = localPosition2;
	}

	public virtual void tweenToLeft()
	{
		iTween.ValueTo(gameObject, iTween.Hash("easeType", "easeInOutCubic", "time", xAnimTime, "from", startPosX, "to", stopPosX, "onUpdate", "animLeft", "onUpdateTarget", gameObject, "onComplete", "AComplete", "onCompleteTarget", gameObject));
	}

	public virtual void tweenUp()
	{
		iTween.ValueTo(gameObject, iTween.Hash("easeType", "easeInOutCubic", "time", yAnimTime, "from", startPosY, "to", stopPosY, "onUpdate", "animUp", "onUpdateTarget", gameObject, "onComplete", "BComplete", "onCompleteTarget", gameObject));
	}

	public virtual void AComplete()
	{
		// objectI climbs to napisy.Length. With three entries, slides move entries 0, 1 and 2. A
		// fourth tween then runs with objectI at 3; animLeft ignores it, and its AComplete ends
		// the chain.
		if (objectI < napisy.Length)
		{
			objectI++;
			tweenToLeft();
		}
	}

	public virtual void BComplete()
	{
		Debug.Log("end anim " + gameObject.name);
	}

	public virtual void animLeft(float newValue)
	{
		if (objectI >= napisy.Length)
		{
			return;
		}
		Vector3 localPosition = napisy[objectI].transform.localPosition;
		localPosition.x = newValue;
		napisy[objectI].transform.localPosition = localPosition;
	}

	public virtual void animUp(float newValue)
	{
		// Moves this object itself, in local y, not the container.
		Vector3 localPosition = gameObject.transform.localPosition;
		localPosition.y = newValue;
		gameObject.transform.localPosition = localPosition;
	}
}
