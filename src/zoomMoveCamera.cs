using System;
using UnityEngine;

[Serializable]
public class zoomMoveCamera : MonoBehaviour
{
	public float[] zoomFactor;

	public int zoom;

	public Camera[] cameras;

	public void Start()
	{
		// The cameras array needs at least three slots. These entries replace whatever was
		// assigned; the overlay one only if that camera is already in the scene.
		cameras[0] = GameObject.Find("GuiCamera").camera;
		cameras[1] = GameObject.Find("Main Camera").camera;
		GameObject overlay = GameObject.Find("OverlayCamera");
		if (overlay != null)
		{
			cameras[2] = overlay.camera;
		}
	}

	public void Update()
	{
		// Searches for the overlay camera every frame until it exists. Zoom is applied only after
		// that.
		if (cameras[2] == null)
		{
			GameObject overlay = GameObject.Find("OverlayCamera");
			if (overlay != null)
			{
				cameras[2] = overlay.camera;
			}
		}
		else
		{
			zoomInOut();
		}
	}

	public void zoomInOut()
	{
		// zoom must index into zoomFactor. All three sizes are rewritten each frame.
		cameras[0].orthographicSize = zoomFactor[zoom];
		cameras[1].orthographicSize = zoomFactor[zoom];
		cameras[2].orthographicSize = zoomFactor[zoom];
	}
}
