using UnityEngine;

[System.Serializable]
public class ExplosionTrail : MonoBehaviour
{
	private Vector3 _dir;
	public  void OnEnable () {
		_dir = Random.onUnitSphere;
		_dir.y = 1.25f; // bias upwards a bit
	}
	
	public  void Update () {
		// Vertical speed starts at 1.25 * 5.5 units per second and reaches zero after 1.25
		// seconds.
		transform.position += _dir * Time.deltaTime * 5.5f;
		_dir.y -= Time.deltaTime; // slow down the upwards faster and faster
		// Fade out the trail once it's coming down
		if (_dir.y < 0 && transform.position.y <= -1.0f) 
			this.enabled = false;
	}
}
