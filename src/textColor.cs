/*
 * On awake, tints the attached GUIText's material with the inspector colour txtColor.
 */
using System;
using UnityEngine;

[Serializable]
public class textColor : MonoBehaviour
{
	public Color txtColor;

	public void Awake()
	{
		guiText.material.color = txtColor;
	}

	public void Update()
	{
	}
}
