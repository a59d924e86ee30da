/*
 * Survives scene loads and, once the loaded scene name differs from the one seen at Start, resets
 * timeScale to 1, loads "zerowanie" and removes itself.
 */
using System;
using UnityEngine;

[Serializable]
public class zerowanieDDOL : MonoBehaviour
{
	public float timer;

	public string LastLevelName;

	public void Awake()
	{
		// Passing the component keeps its whole game object across loads.
		DontDestroyOnLoad(this);
	}

	public void Start()
	{
		LastLevelName = Application.loadedLevelName;
	}

	public void Update()
	{
		if (LastLevelName != Application.loadedLevelName)
		{
			Debug.Log("reload");
			Time.timeScale = 1f;
			loader();
		}
	}

	public void loader()
	{
		Application.LoadLevel("zerowanie");
		// Only this component is destroyed, so the check stops after one trigger.
		Destroy(this);
	}
}
