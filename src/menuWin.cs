/*
 * Shows or hides the win screen as one group. Start hides everything, and show or hideAll switch
 * every buttons, staticGO and badges entry on or off, together with points and city.
 */
using UnityEngine;

[System.Serializable]
public class menuWin : MonoBehaviour
{

    public  GameObject[] buttons ;
    public  GameObject[] staticGO ;
    public  GameObject[] badges ;
    public  GameObject points ;
    public  GameObject city ;
    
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
	for(int i =0;i<badges.Length;i++)
		badges[i].SetActive(false);
	// points and city are single references outside the arrays, so both must be assigned; a null
	// one throws here.
	points.SetActive(false);
	city.SetActive(false);
}

public virtual void show  (){
	for(int i =0;i<buttons.Length;i++)
		buttons[i].SetActive(true);
	for(int i =0;i<staticGO.Length;i++)
		staticGO[i].SetActive(true);
		for(int i =0;i<badges.Length;i++)
		badges[i].SetActive(true);
		points.SetActive(true);
	city.SetActive(true);
}
}
