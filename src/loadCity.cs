/*
 * Turns a GUITexture into a scene-loading button: a single-finger touch that begins on the
 * texture, or a mouse click, calls buttons. buttons matches nameInfo against fourteen city names
 * and calls the matching on method. Each on method activates loadingGO and then loads the scene
 * whose name equals nameInfo. Unlike CityButton, nothing here checks unlock flags or isDemo.
 */
using UnityEngine;


public class loadCity : MonoBehaviour {
	
	public GameObject loadingGO;
	/// <summary>
	/// Must be set from outside, for example in the inspector, because Start does not fill it; an
	/// unmatched value makes every click do nothing.
	/// </summary>
	public string nameInfo; // do paska obiektow 
	public int recoveryTime = 10;
	
	private int delay;																//  delay of input

	// Use this for initialization
	public void Start () {
	}
	
	// Update is called once per frame
	public void Update () {
	// Touches count only once delay has counted down to zero.
	if(delay>0)delay--;																	// delay
		if(delay==0&&Input.touchCount==1)													  //  delay and just one fing
		{
			Touch touch = Input.touches[0];
			// Fires once per tap: only the began phase is accepted, and HitTest limits it to
			// touches inside this texture.
			if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position))  // logic 
    		{
        		Debug.Log("click");
    			buttons();
    		}
		}
		

	}
	
	public void OnMouseOver() {
	}
	

	public void OnMouseEnter(){

	}

	public void OnMouseExit(){

	}

	public void OnMouseDown() {

	}

	public void OnMouseUp() {

	}
	
	public void OnMouseUpAsButton(){
	// Mouse clicks pass no gate and go straight to buttons.
	buttons();
	
	}
	
	public void buttons(){
	// Names are compared exactly, case included, and no match means no scene load.
	if(nameInfo == "amazonia")		//---
			onAmazonia();
		else if(nameInfo == "chiny")			//---
			onChiny();
		else if(nameInfo == "egipt")			//---
			onEgipt();
		else if(nameInfo == "japonia")		//---
			onJaponia();
		else if(nameInfo == "kanion")		//---
			onKanion();
		else if(nameInfo == "karaiby")	  //--
			onKaraiby();
		else if(nameInfo == "londyn")		//---
			onLondyn();
		else if(nameInfo == "madryt")	  //--
			onMadryt();
		else if(nameInfo == "moskwa")		//--
			onMoskwa();
		else if(nameInfo == "norwegia")	//--
			onNorwegia();
		else if(nameInfo == "ny") 		//--
			onNY();
		else if(nameInfo == "paryz")		//--
			onParyz();
		else if(nameInfo == "rzym")		//--
			onRzym();
		else if(nameInfo == "sachara")	//--
			onSachara();
	}
	
	public void onAmazonia(){
					// loadingGO must be assigned; if it is null, this line throws before LoadLevel
					// runs and the scene never loads.
					loadingGO.SetActive(true);
					Application.LoadLevel("amazonia");}
	public void onChiny(){
					loadingGO.SetActive(true);
					Application.LoadLevel("chiny");}
	public void onEgipt(){
					loadingGO.SetActive(true);
					Application.LoadLevel("egipt");}
	public void onJaponia(){
					loadingGO.SetActive(true);
					Application.LoadLevel("japonia");}
	public void onKanion(){
					loadingGO.SetActive(true);
					Application.LoadLevel("kanion");}
	public void onKaraiby(){
					loadingGO.SetActive(true);
					Application.LoadLevel("karaiby");}
	public void onLondyn(){
					loadingGO.SetActive(true);
					Application.LoadLevel("londyn");}
	public void onMadryt(){
					loadingGO.SetActive(true);
					Application.LoadLevel("madryt");}
	public void onMoskwa(){
					loadingGO.SetActive(true);
					Application.LoadLevel("moskwa");}
	public void onNorwegia(){
					loadingGO.SetActive(true);
					Application.LoadLevel("norwegia");}
	public void onNY(){
					loadingGO.SetActive(true);
					Application.LoadLevel("ny");}
	public void onParyz(){
					loadingGO.SetActive(true);
					Application.LoadLevel("paryz");}
	public void onRzym(){
					loadingGO.SetActive(true);
					Application.LoadLevel("rzym");}
	public void onSachara(){
					loadingGO.SetActive(true);
					Application.LoadLevel("sachara");}
}
