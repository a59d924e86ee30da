/*
 * Turns a GUI texture into a button for the city panel, reacting to a single new touch or a mouse
 * click; the object's own name picks the action.
 */
using UnityEngine;

[System.Serializable]
public class minimenu : MonoBehaviour {
	
	private string nameInfo;
	public GameObject zakladki;
	private CityTabs csiZakladki;
	public int recoveryTime=10;
	private int delay=0;
	
	public virtual void  Start (){
		nameInfo=this.name;
		zakladki=GameObject.Find("zakladka");
		csiZakladki=(CityTabs)zakladki.GetComponent("CityTabs");
	}
	
	public virtual void Update(){
		if(delay > 0)
			delay -= 1;		
		// Only a lone touch in its Began phase that hits this texture counts, and only while delay
		// is 0.
		if(delay==0 && Input.touchCount == 1) {
			Touch touch= Input.touches[0];
			if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position)) {
                   buttons();
			}
		}
	}
	
	//ponizsze metody komunikuja sie z gui przyciskimi
	//dodana jest wersja z OnMouseUpAsButton() dla edytora i przegladarek
	public virtual void  OnMouseOver (){}
	public virtual void  OnMouseEnter (){}
	public virtual void  OnMouseExit (){}
	public virtual void  OnMouseDown (){}
	public virtual void  OnMouseUp (){}
	
	public virtual void  OnMouseUpAsButton (){
		buttons();
	}

	
	/// <summary>
	/// back slides the panel out, play loads the chosen city's scene, other names do nothing.
	/// </summary>
	public virtual void  buttons (){
		if (nameInfo=="back"){
			csiZakladki.hideAllK();
		}
		if (nameInfo=="play"){
			csiZakladki.loadLevel();
		}
	}
}
