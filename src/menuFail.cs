/*
 * Shows or hides a failure menu as one group. hideAll and show switch every object in buttons and
 * staticGO off or on, and Start hides them so the menu begins hidden.
 */
using UnityEngine;

[System.Serializable]
public class menuFail : MonoBehaviour
{

    public  GameObject[] buttons ;
    public  GameObject[] staticGO ;

    
// Use this for initialization
public  void Start () {
	hideAll();
}

// Update is called once per frame
public  void Update () {

	}

public virtual void hideAll  (){
	for(int i =0;i<buttons.Length;i++)
		buttons[i].SetActive(false);
	for(int i =0;i<staticGO.Length;i++)
		staticGO[i].SetActive(false);
}

public virtual void show  (){
	for(int i =0;i<buttons.Length;i++)
		buttons[i].SetActive(true);
	for(int i =0;i<staticGO.Length;i++)
		staticGO[i].SetActive(true);
}
}
