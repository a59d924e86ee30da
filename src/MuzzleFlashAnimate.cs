using UnityEngine;

[System.Serializable]
public class MuzzleFlashAnimate : MonoBehaviour 
{
	
	public  void Update () {
		// Animate the muzzle flash to make it appear more lively
		transform.localScale = Vector3.one * Random.Range(0.5f, 1.5f);
		// Scale and Z roll are re-rolled every frame, while the X and Y rotation are kept.
		float rotationZ = Random.Range(0f, 90f);
		
		transform.localEulerAngles = new Vector3(
			transform.localEulerAngles.x,
			transform.localEulerAngles.y,
			rotationZ
		);
	}
}
