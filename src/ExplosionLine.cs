/*
 * Turns its GameObject off once Update has run more than frames times since it was enabled; with
 * frames 2 that happens on the third Update.
 */
using UnityEngine;

[System.Serializable]
public class ExplosionLine : MonoBehaviour
{
	public int frames = 2;
	private int _frames;

	public  void OnEnable () {
		_frames = 0;
	}
	
	public  void Update () {
		_frames++;
		if (_frames > frames)
			gameObject.SetActive(false);
	}
}
