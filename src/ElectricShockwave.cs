/*
 * Turns its GameObject off a set number of seconds after each enable, so a reused shockwave hides
 * itself.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ElectricShockwave : MonoBehaviour
{

    public  float autoDisableAfter = 2.0f;


    public  void OnEnable () {
		StartCoroutine(DeactivateCoroutine(autoDisableAfter));
	}
	
	public  IEnumerator DeactivateCoroutine (float t) {
		yield return new WaitForSeconds(t);
		gameObject.SetActive(false);
	}

}
