/*
 * At start, finds the background, platform, path and text objects by name, logs the screen size
 * and aspect and shows them in the text, then calls rescale. rescale picks one of three inspector
 * array sets by aspect band and applies its scales and background offset. Each set is applied only
 * when its two scale arrays hold exactly three values.
 */
using System;
using UnityEngine;

[Serializable]
public class proporcje : MonoBehaviour
{
	public GameObject background;

	public GameObject platforms;

	public GameObject path;

	public GameObject RatioText;

	/// <summary>
	/// Each array is read as x, y, z; the offset arrays need at least three values as well.
	/// </summary>
	public float[] plansza16_9;

	public float[] plansza16_10;

	public float[] planszaIOS;

	public float[] platforms16_9;

	public float[] platforms16_10;

	public float[] platformsIOS;

	public float[] offset16_9;

	public float[] offset16_10;

	public float[] offsetIOS;

	private float height;

	private float width;

	private float aspect;

	private float inverseAspect;

	public void Start()
	{
		// These lookups replace any inspector values of the four fields, and a name absent from
		// the scene leaves null.
		background = GameObject.Find("Background");
		platforms = GameObject.Find("Platform");
		path = GameObject.Find("Path");
		RatioText = GameObject.Find("FRD");

		// Screen sizes are ints; keeping them as floats makes the ratios below fractional.
		height = Screen.height;
		width = Screen.width;

		// Example: 1920x1080 gives aspect about 1.778 and inverseAspect about 0.5625, so the bands
		// below match in landscape or portrait.
		aspect = width / height;
		inverseAspect = height / width;

		Debug.Log("proporcje " + aspect + " height " + height + " width " + width);
		RatioText.guiText.text = "proporcje " + aspect + " height " + height + " width " + width;
		rescale();
	}

	public void Update()
	{
	}

	public void rescale()
	{
		// First band is a ratio in (1.68, 1.78], either way round: 1920x1080 gives 1.778 and uses
		// the 16:9 arrays.
		if ((!(aspect > 1.78f) && (aspect > 1.68f)) || (!(inverseAspect > 1.78f) && !(inverseAspect <= 1.68f)))
		{
			if ((plansza16_9.Length == 3) && (platforms16_9.Length == 3))
			{
				background.transform.localScale = new Vector3(plansza16_9[0], plansza16_9[1], plansza16_9[2]);
				platforms.transform.localScale = new Vector3(platforms16_9[0], platforms16_9[1], platforms16_9[2]);
				// The path gets the platform scale; no separate path array exists.
				path.transform.localScale = new Vector3(platforms16_9[0], platforms16_9[1], platforms16_9[2]);
				// Only the background is moved; platforms and path keep their positions.
				background.transform.position = new Vector3(offset16_9[0], offset16_9[1], offset16_9[2]);
			}
		}
		else if ((!(aspect > 1.68f) && (aspect > 1.41f)) || (!(inverseAspect > 1.68f) && !(inverseAspect <= 1.41f)))
		{
			if ((plansza16_10.Length == 3) && (platforms16_10.Length == 3))
			{
				background.transform.localScale = new Vector3(plansza16_10[0], plansza16_10[1], plansza16_10[2]);
				platforms.transform.localScale = new Vector3(platforms16_10[0], platforms16_10[1], platforms16_10[2]);
				path.transform.localScale = new Vector3(platforms16_10[0], platforms16_10[1], platforms16_10[2]);
				background.transform.position = new Vector3(offset16_10[0], offset16_10[1], offset16_10[2]);
			}
		}
		else
		{
			// In landscape inverseAspect is below 1, so this test passes for every ratio outside the
			// two bands, including 4:3 (1.333) and 2.0.
			if (((aspect <= 1.41f) || !(inverseAspect > 1.41f)) && ((planszaIOS.Length == 3) && (platformsIOS.Length == 3)))
			{
				background.transform.localScale = new Vector3(planszaIOS[0], planszaIOS[1], planszaIOS[2]);
				platforms.transform.localScale = new Vector3(platformsIOS[0], platformsIOS[1], platformsIOS[2]);
				path.transform.localScale = new Vector3(platformsIOS[0], platformsIOS[1], platformsIOS[2]);
				background.transform.position = new Vector3(offsetIOS[0], offsetIOS[1], offsetIOS[2]);
			}
		}
	}
}
