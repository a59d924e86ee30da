using UnityEngine;

/// <summary>
/// Holds loading textures set in the Inspector; no code shown reads them.
/// </summary>
public class loadingi : MonoBehaviour {
	
	public Texture[] loadingTex;
	
	// Use this for initialization
	public void Start () {
	}
	
	// Update is called once per frame
	public void Update () {
	}
}
