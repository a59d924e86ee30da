/*
 * Runs one GUITexture button whose action depends on its GameObject's name. Start localizes the
 * textures, finds the pause menu components on UI, and hides the loading, blur and big-menu
 * objects. A single touch that begins over the texture (checked in Update), or a mouse click,
 * calls buttons. buttons then pauses, resumes, restarts, goes to the main menu, loads the next
 * level, or slides the mini menu through an iTween value tween that feeds anim.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class rolowerGra : MonoBehaviour
{
    public string nameInfo;
	public string nextLevel;
	public string levelName;
	public bool animated;
	
	/// <summary>
	/// When true, the next button goes to the main menu instead of loading another level.
	/// </summary>
	public bool menuFail;
	
	public float animStartPosX;
	public float animStopPosX;
	public float animTime;
	public Texture onOverTexture ;
    public Texture onExitTexture ;
	
	public GameObject loadingGO;
	public GameObject blurGO;
	public GameObject menuholder;
	public GameObject bigmenuholder;
	public bool miniMenu=true;
	public bool bigMenu=true;
	public GameObject UI;
	
	private IosPauseMenu csiUIiOS;
	private PauseMenu csiUI;
	
	string lang;
	
	public int recoveryTime =10;
	
	private int delay;
	
public  void Start () {

	if( PlayerPrefs.HasKey("jezyk")==true)
		{
		lang = PlayerPrefs.GetString("jezyk");
		}
	
	if(lang =="pl"){
		}
	else  if(lang =="de" || lang =="fr" || lang =="hiszp" ||  lang =="jap" || lang =="korea")
	{
			
		}else if(lang =="uk" || lang =="usa")
	{
			
			lang ="en";
		}else if(lang =="wlochy"){
			
		}
	
		// Probes for the localized exit texture first; both textures are replaced only if it
		// exists, otherwise the inspector textures stay.
		var gotIt = Resources.Load("jezykowe/"+ lang+"/"+onExitTexture.name) as Texture;
	if(gotIt !=null){
		 onExitTexture = Resources.Load("jezykowe/"+ lang+"/"+onExitTexture.name) as Texture;
		 onOverTexture = Resources.Load("jezykowe/"+ lang+"/"+onOverTexture.name) as Texture;
		 }
 	csiUIiOS = (IosPauseMenu) this.UI.GetComponent("IosPauseMenu");
 	csiUI = (PauseMenu) this.UI.GetComponent("PauseMenu");
 	// Any inspector value of nameInfo is replaced by the GameObject name, which buttons and anim
 	// switch on.
 	nameInfo = name;
	guiTexture.texture = onExitTexture;
	loadingGO.SetActive(false);
	blurGO.SetActive(false);
	bigmenuoff();


}

public  void Update () {
	if(delay>0)
	delay--;
	
	// The else pairs with the touchCount check. So when delay is zero and there is not exactly one
	// touch, the exit texture returns; a single touch elsewhere leaves the texture as it is.
	if(delay==0)
		if(Input.touchCount==1) {
	       var touch = Input.touches[0];
          if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position)){
          	print("click");
          	buttons();
			guiTexture.texture = onOverTexture;
			
			}
     }else guiTexture.texture = onExitTexture;
}

public virtual void OnMouseOver  (){
	guiTexture.texture = onOverTexture;
	
	

}

public virtual void OnMouseEnter  (){


}

public virtual void OnMouseExit  (){
		guiTexture.texture = onExitTexture;
}

public virtual void OnMouseDown  (){

}

public virtual void OnMouseUp  (){

}

public virtual void OnMouseUpAsButton  (){
buttons();
}

public virtual void buttons  (){
		if(nameInfo =="menuHide"){
			
			
				// Slides the mini menu in if it is marked hidden, otherwise slides it out, and
				// flips miniMenu to match.
				if(miniMenu ==false)
					minimapon();
				else if(miniMenu ==true)
					minimapoff();
		}
		
		else if(nameInfo =="menu")
			onPause();
		else if(nameInfo =="spawn")
			onStart();
				else if(nameInfo =="play")
			onPlay();
				else if(nameInfo =="ff")
			onFF();
			
			
			else if(nameInfo =="mmenu")
			onMenu();
				else if(nameInfo =="return")
			onReturn();
			
			else if(nameInfo =="restart")
			onRestart();
				else if(nameInfo =="next")
				if(menuFail)
					onMenu();
					else if(!menuFail)
				StartCoroutine(onNextL());
			
}

public virtual IEnumerator  onNextL (){
 
 		 levelName = Application.loadedLevelName;
		 Debug.Log("levelName "+levelName+ " test "+PlayerPrefs.GetInt("isDemo"));
		 // A missing isDemo key reads as 0, so the full chain applies: amazonia leads to karaiby,
		 // then kanion, then ny, then mapa. A scene not in the list leaves nextLevel at its
		 // current value.
		 if(PlayerPrefs.GetInt("isDemo")==0)
		{
		
		
		if (levelName=="amazonia")
			nextLevel="karaiby";
		else if  (levelName=="chiny")
			nextLevel="moskwa";
		else if  (levelName=="egipt")
			nextLevel="sachara";
		else if  (levelName=="japonia")
			nextLevel="chiny";
		else if  (levelName=="kanion")
			nextLevel="ny";
		else if  (levelName=="karaiby")
			nextLevel="kanion";
		else if  (levelName=="londyn")
			nextLevel="paryz";
		else if  (levelName=="madryt")
			nextLevel="egipt";
		else if  (levelName=="norwegia")
			nextLevel="londyn";
		else if   (levelName=="ny")
			nextLevel="mapa";
		else if   (levelName=="paryz")
			nextLevel="rzym";
		else if  (levelName=="rzym")
			nextLevel="madryt";
		else if  (levelName=="sachara")
			nextLevel="amazonia";
		else if  (levelName=="moskwa")
			nextLevel="norwegia";
			
			
			
			}else if(PlayerPrefs.GetInt("isDemo")==1)
			{
			// In demo mode only japonia, chiny and moskwa are mapped. moskwa loads demo, waits
			// three seconds, then reaches the final load with nextLevel also set to demo.
			if (levelName=="moskwa")   
				{
					Debug.Log("plansza demo");
					nextLevel="demo";
					
					Debug.Log("nextLevel "+nextLevel);
					
					Application.LoadLevel("demo") ;
			
					yield return new WaitForSeconds(3);
				}
				else if  (levelName=="chiny")
			nextLevel="moskwa";
		else if  (levelName=="japonia")
			nextLevel="chiny";
			}
		Debug.Log("plansza demo "+nextLevel);
		Application.LoadLevel(nextLevel) ;
			
	
}

public virtual void minimapon  (){
	tweenIn();
	miniMenu =true;
}

public virtual void minimapoff  (){
	tweenOut();
	miniMenu =false;
}

public virtual void bigmenuoff  (){
	Vector3 holderPosition = bigmenuholder.transform.localPosition;
	// Local x -3 is the parked position and 0, in bigmenuon, the shown one; the blur object
	// follows the same state.
	holderPosition.x =-3.0f;
	bigmenuholder.transform.localPosition = holderPosition;
	bigMenu=false;
	blurGO.SetActive(false);
}

public virtual void bigmenuon  (){
	Vector3 holderPosition = bigmenuholder.transform.localPosition;
	holderPosition.x =0;
	bigmenuholder.transform.localPosition = holderPosition;
	bigMenu=true;
	blurGO.SetActive(true);
}

public virtual void onMenu  (){

	loadingGO.SetActive(true);
	// Time.timeScale persists across scene loads, so it is set back to 1 before leaving a scene
	// that may be paused.
	Time.timeScale =1;
	Application.LoadLevel("zerowanie")	;
}

public virtual void onRestart  (){

Time.timeScale =1;
Application.LoadLevel(Application.loadedLevelName);
}

public virtual void onReturn  (){
 	
 
 
 	// Reverses the TogglePause done in onPause and parks the big menu again.
 	csiUI.TogglePause();
 	bigmenuoff();

}

public virtual void onExit  (){
	loadingGO.SetActive(true);

}

public virtual void onStart  (){

	
}

public virtual void onPlay  (){

	
}
public virtual void onFF  (){

	
}

public virtual void onPause  (){
	
csiUI.TogglePause();
bigmenuon();

}

//animacje

public virtual void startAnim  (){
	tweenIn();
}

public virtual void tweenIn  (){
	// Tweens a value from animStartPosX to animStopPosX over animTime with cubic easing, passing
	// each step to anim on this object; tweenOut runs the reverse.
	iTween.ValueTo(gameObject,iTween.Hash(
	"easeType",   "easeInOutCubic", 
	"time",animTime,
   "from",animStartPosX,
   "to",animStopPosX,
   "onUpdate","anim",
   "onUpdateTarget",gameObject));
}
public virtual void tweenOut  (){
	iTween.ValueTo(gameObject,iTween.Hash(
	"easeType",   "easeInOutCubic", 
	"time",animTime,
   "from",animStopPosX,
   "to",animStartPosX,
   "onUpdate","anim",
   "onUpdateTarget",gameObject,
   "onComplete","AComplete",
   "onCompleteTarget",gameObject));
}

public virtual void AComplete  (){

}
public virtual void anim  (float newValue){
	// Only the menuHide button moves anything: it sets menuholder's local x to the tweened value
	// and keeps y and z.
	switch (nameInfo) {
		
			case "menuHide":
				Vector3 holderPosition = menuholder.transform.localPosition;
				holderPosition.x=newValue;
				menuholder.transform.localPosition = holderPosition;
				break; }
}
}
