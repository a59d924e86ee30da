/*
 * Each frame the scale moves a fixed share of the remaining gap toward maxScale, so growth slows
 * as it nears that size. The object is destroyed lifetime seconds after Start.
 */
using UnityEngine;

[System.Serializable]
public class ScaleAndDestroyRefractSphere : MonoBehaviour
{
	
	public float maxScale = 5.0f;
	
	public float scaleSpeed = 2.0f;
	
	public float lifetime = 2.0f;
	
	
	
	public  void Start () {
	Destroy(this.gameObject,lifetime);
}

public  void Update () {
	transform.localScale = Vector3.Lerp(transform.localScale, Vector3.one * maxScale, Time.deltaTime * scaleSpeed);
}
}
