/*
 * Shows the loading object, then counts timeRemaining down once a second through Invoke and loads
 * the "mapa" scene when it reaches zero.
 */
using System;
using UnityEngine;

[Serializable]
public class pusta : MonoBehaviour
{
	public GameObject loaing;

	public int duration;

	public int timeRemaining;

	public bool isCountingDown;

	public pusta()
	{
		duration = 3;
	}

	public void Start()
	{
		loaing.SetActive(true);
		print("puata");

		timeRemaining = duration;
		Invoke("CountdownTick", 1f);
		print("timeRemaining " + timeRemaining + " duration " + duration);
	}

	public void CountdownTick()
	{
		print("timeRemaining " + timeRemaining);
		timeRemaining--;
		// With duration 3, ticks bring timeRemaining to 2, 1, 0, so the scene loads about three
		// seconds after Start.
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
