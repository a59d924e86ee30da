/*
 * At start, gives the renderer's material one of CarTextures 0, 1 or 2 at random, so three
 * textures are needed.
 */
using System;
using UnityEngine;

[Serializable]
public class randomColor : MonoBehaviour
{
	public Texture[] CarTextures;

	public int number;

	public void Start()
	{
		number = UnityEngine.Random.Range(0, 3);
		renderer.material.mainTexture = CarTextures[number];
	}
}
