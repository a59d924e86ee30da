using System;
using UnityEngine;

/// <summary>
/// Stores the chosen language; setLang reaches it through the component named jezyk.
/// </summary>
[Serializable]
public class p : MonoBehaviour
{
	/// <summary>
	/// code is one of pl, de, fr, hiszp, jap, korea, uk, usa, wlochy. The menu loads its textures
	/// in the stored language at Start.
	/// </summary>
	public virtual void jezyk(string code)
	{
		PlayerPrefs.SetString("jezyk", code);
		PlayerPrefs.Save();
		Application.LoadLevel("menu");
	}
}
