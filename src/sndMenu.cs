/*
 * Holds nine sound-effect sources and a music source set in the inspector; at start it only plays
 * menumusic, and nothing here plays the effects.
 */
using System;
using UnityEngine;

[Serializable]
public class sndMenu : MonoBehaviour
{
	public AudioSource SoundEffect1;

	public AudioSource SoundEffect2;

	public AudioSource SoundEffect3;

	public AudioSource SoundEffect4;

	public AudioSource SoundEffect5;

	public AudioSource SoundEffect6;

	public AudioSource SoundEffect7;

	public AudioSource SoundEffect8;

	public AudioSource SoundEffect9;

	public AudioSource menumusic;

	public void Start()
	{
		menumusic.Play();
	}

	public void Update()
	{
	}
}
