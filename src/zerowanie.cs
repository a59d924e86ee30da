/*
 * Shows the loading object and loads the "pusta" scene at start. CountdownTick, when invoked,
 * counts timeRemaining down once a second and loads "mapa" at zero; Start does not schedule it.
 */
using System;
using UnityEngine;

[Serializable]
public class zerowanie : MonoBehaviour
{
	public GameObject loaing;

	public int duration;

	public int timeRemaining;

	public bool isCountingDown;

	public zerowanie()
	{
		duration = 3;
	}

	public void Start()
	{
		loaing.SetActive(true);

		Application.LoadLevel("pusta");
	}

	public void CountdownTick()
	{
		print("timeRemaining " + timeRemaining);
		timeRemaining--;
		if (timeRemaining > 0)
		{
			Invoke("CountdownTick", 1f);
		}
		else
		{
			isCountingDown = false;
			duration = 3;
			timeRemaining = 3;

			Application.LoadLevel("mapa");

			isCountingDown = false;
			duration = 3;
			timeRemaining = 3;
		}
	}
}
