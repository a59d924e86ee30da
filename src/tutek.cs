/*
 * Steps through tutorial pages: each incNumber shows the next texture on PageImage, and after the
 * last it hides the page, shows loading, stores tutorial as 1 in PlayerPrefs and loads the
 * "japonia" scene.
 */
using System;
using UnityEngine;

[Serializable]
public class tutek : MonoBehaviour
{
	public Texture[] tutekTxt;

	public GameObject loading;

	public GameObject PageImage;

	public int number;

	public void Start()
	{
		loading.SetActive(false);
		setPage();
	}

	public void setPage()
	{
		PageImage.guiTexture.texture = tutekTxt[number];
	}

	public void FinishTutorial()
	{
		PageImage.SetActive(false);
		loading.SetActive(true);

		PlayerPrefs.SetInt("tutorial", 1);

		Application.LoadLevel("japonia");
	}

	public void incNumber()
	{
		number++;

		if (number >= tutekTxt.Length)
		{
			FinishTutorial();
		}
		else
		{
			setPage();
		}
	}
}
