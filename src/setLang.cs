/*
 * Acts as a language button: a one-finger touch beginning inside this GUI texture, or a mouse
 * click released on it, calls jezyk on the component found on the "jezyk" object, passing
 * nameInfo.
 */
using System;
using UnityEngine;

[Serializable]
public class setLang : MonoBehaviour
{
	public string nameInfo;

	public GameObject LanguageObject;

	private p csijezyk;

	public int recoveryTime;

	private int delay;

	public setLang()
	{
		recoveryTime = 10;
	}

	public void Start()
	{
		this.LanguageObject = GameObject.Find("jezyk");
		// The component is looked up by the type name "jezyk" and cast to p.
		csijezyk = (p)this.LanguageObject.GetComponent("jezyk");
	}

	public void Update()
	{
		if (delay > 0)
		{
			delay--;
		}

		// Only the Began phase counts, so a held finger fires once.
		if ((delay == 0) && (Input.touchCount == 1))
		{
			Touch touch = Input.touches[0];
			if (touch.phase == TouchPhase.Began)
			{
				if (guiTexture.HitTest(touch.position))
				{
					csijezyk.jezyk(nameInfo);
				}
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
		csijezyk.jezyk(nameInfo);
	}
}
