using System;
using UnityEngine;

[Serializable]
public class PauseMenu : MonoBehaviour
{
	/// <summary>
	/// Flips the game between paused (time scale 0) and running (time scale 1).
	/// </summary>
	public virtual void TogglePause()
	{
		if (Time.timeScale == 0f)
		{
			Time.timeScale = 1f;
		}
		else
		{
			Time.timeScale = 0f;
		}
	}
}
