/*
 * Spawns a copy of explPrefab at this object's position and rotation whenever a collider tagged
 * Player enters its trigger.
 */
using UnityEngine;

[System.Serializable]
public class ExplosionTestCage : MonoBehaviour
{

    public  GameObject explPrefab;
	
	
	public void OnTriggerEnter(Collider other) {
		if (other.collider.tag == "Player") {
			Instantiate(explPrefab, transform.position, transform.rotation);
		}
	}
	
	
}
