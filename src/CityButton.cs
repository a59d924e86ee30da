/*
 * Drives one city marker on the world map: the GameObject's name picks which PlayerPrefs unlock
 * flag applies, and that flag sets Bactive and swaps the GUITexture between the open and close
 * textures. Start forces bjaponia to 1 and lets blokady seed any missing flags and read this
 * marker's state. It then caches the CityTabs component on the object named zakladka. A
 * single-finger touch that begins on the texture, or a mouse click through OnMouseUpAsButton,
 * calls buttons, which passes the name to CityTabs.miasto depending on isDemo. Update also
 * re-applies textures from bchiny, bmoskwa and isDemo every frame, and the tween methods form a
 * self-restarting scale pulse.
 */
using UnityEngine;

public class CityButton : MonoBehaviour {

	/// <summary>
	/// Gates clicks: OnMouseUpAsButton acts only while this is true. The touch path in Update also
	/// lets the japonia marker reach buttons while this is false, but buttons then only logs. Start
	/// clears it and blokady sets it from the saved flag.
	/// </summary>
	public bool Bactive = true;
	/// <summary>
	/// Start overwrites this with the GameObject name, so any value set in the inspector is
	/// replaced.
	/// </summary>
	public string nameInfo;
	//blokady:
	public Texture open;
	public Texture close;
	
	private iTween csiTween;
	public GameObject mapa;
	private WorldMap csiMapa;
	public GameObject TabsObject;
	private CityTabs csiZakladki;
	public int recoveryTime = 10; 
	/// <summary>
	/// Touches are accepted only while this is zero; Update counts any positive value down by one
	/// per frame.
	/// </summary>
	private int delay;																//  delay of input
	//animacja:
	private float animTime = 1.1f;
	private float animTimeO = 1.1f;
	/// <summary>
	/// Scale bounds for the pulse: x moves between 0.06 and 0.08, and y between 0.09 and 0.12.
	/// </summary>
	private float animStartPosX = 0.06f;
	private float animStopPosX = 0.08f;
	private float animStartPosY = 0.09f;
	private float animStopPosY = 0.12f;
	/// <summary>
	/// Direction of the pulse: true while the grow tween runs and false while the shrink runs;
	/// AComplete flips it.
	/// </summary>
	private bool blokada = false;
	
	// Use this for initialization
	public void Start () {
		// Cleared first so that a marker whose name or flag value matches no case in blokady ends
		// up inactive.
		Bactive = false;
		guiTexture.texture = open; // <-- zamiany miejsc otwarte i zamknieta
		// Written before blokady, so the japonia marker always comes out active, even when saved
		// data had it at 0.
		PlayerPrefs.SetInt("bjaponia", 1);
		blokady();
		mapa = GameObject.Find("mapa");
		csiMapa = (WorldMap)mapa.GetComponent("WorldMap");
		TabsObject = GameObject.Find("zakladka");
		// csiZakladki receives every accepted click in buttons. Find returns null when no active
		// object is named zakladka, and the GetComponent call then throws.
		csiZakladki = (CityTabs)TabsObject.GetComponent("CityTabs");
		csiTween = (iTween)this.GetComponent("iTween");
		nameInfo = this.name;
		// blokady has already settled Bactive, so this only repeats the open texture for active
		// markers.
		if(Bactive)guiTexture.texture=open; // <-- zamiany miejsc otwarte i zamknieta
	}
	
	// Update is called once per frame
	public void Update () {
		if(Bactive||this.name=="japonia")
		{
			if(delay>0)delay--;																	// delay
			// Only a single-finger touch counts; with two fingers on screen nothing fires.
			if(delay==0&&Input.touchCount==1)													  //  delay and just one fing
			{
				Touch touch = Input.touches[0];
				// Only the frame the finger goes down counts, and HitTest checks the position
				// against this GUITexture's screen rectangle, so a held finger fires once.
				if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position))  // logic 
	    		{
	        		Debug.Log("click");
	    			buttons();
	    		}
			}
		}
		
		// These overrides run every frame after input, so they win over textures set by blokady
		// and buttons; Bactive changes here only for norwegia. A missing bchiny key reads as 0,
		// since PlayerPrefs.GetInt defaults to 0.
		if((PlayerPrefs.GetInt("bchiny")==0))
		{
			// With bchiny 0 in demo mode, every marker but japonia shows close. Outside demo only
			// japonia is touched, and the others keep their texture.
			if((PlayerPrefs.GetInt("isDemo")==1)&&(this.name!="japonia"))
				guiTexture.texture = close;
				// gdy isDemo 1
			else if(this.name=="japonia")
				guiTexture.texture = open;
		}
		else if(PlayerPrefs.GetInt("bchiny")==1 && PlayerPrefs.GetInt("bmoskwa")==0)
		{
			// Example: bchiny 1 and bmoskwa 0 open japonia and chiny, and the other markers keep
			// what blokady gave them. A bchiny value other than 0 or 1 reaches no branch.
			if(this.name=="japonia")
				guiTexture.texture = open;
			else if(this.name=="chiny")
				guiTexture.texture = open;
		}
		else if(PlayerPrefs.GetInt("bchiny")==1 && PlayerPrefs.GetInt("bmoskwa")==1)
		{
			// Both flags at 1 add moskwa to the open set.
			if(this.name=="japonia")
				guiTexture.texture = open;
			else if(this.name=="chiny")
				guiTexture.texture = open;
			else if(this.name=="moskwa")
				guiTexture.texture = open;
		}
		// Runs last, so in demo the norwegia marker is closed and made inactive every frame,
		// whatever its saved flag says.
		if(PlayerPrefs.GetInt("isDemo")==1 && this.name=="norwegia")
			{guiTexture.texture = close; Bactive = false;}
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
	// The mouse path requires Bactive for every marker, japonia included, unlike the touch path.
	if(Bactive)buttons();
	}
	
	public void buttons(){
		// Every branch compares Bactive against this, so each condition reduces to Bactive being
		// true.
		bool bactivemaly = true;
		// Full version: each of the fourteen named markers hands its name to CityTabs.miasto while
		// active, and any other name does nothing.
		if(PlayerPrefs.GetInt("isDemo")==0)
		{
			if((this.name == "amazonia")&&(Bactive==bactivemaly))
				{csiZakladki.miasto(this.name);}
			else if((nameInfo == "chiny")&&(Bactive==bactivemaly))
				{csiZakladki.miasto(this.name);}
			else if((this.name == "egipt")&&(Bactive==bactivemaly))
				{csiZakladki.miasto(this.name);}
			else if((this.name == "japonia")&&(Bactive==bactivemaly))
				{csiZakladki.miasto(this.name);}
			else if((this.name == "kanion")&&(Bactive==bactivemaly))
				{csiZakladki.miasto(this.name);}		
			else if((this.name == "karaiby")&&(Bactive==bactivemaly))
				{csiZakladki.miasto(this.name);}
			else if((this.name == "londyn")&&(Bactive==bactivemaly))
				{csiZakladki.miasto(this.name);}
			else if((this.name == "madryt")&&(Bactive==bactivemaly))
				{csiZakladki.miasto(this.name);}
			else if((this.name == "moskwa")&&(Bactive==bactivemaly))
				{csiZakladki.miasto(this.name);}
			else if((this.name == "norwegia")&&(Bactive==bactivemaly))
				{csiZakladki.miasto(this.name);}
			else if((this.name == "ny")&&(Bactive==bactivemaly))
				{csiZakladki.miasto(this.name);}
			else if((this.name == "paryz")&&(Bactive==bactivemaly))
				{csiZakladki.miasto(this.name);}
			else if((this.name == "rzym")&&(Bactive==bactivemaly))
				{csiZakladki.miasto(this.name);}
			else if((this.name == "sachara")&&(Bactive==bactivemaly))
				{csiZakladki.miasto(this.name);}
		}
		else if(PlayerPrefs.GetInt("isDemo")==1) // if demo version
		{
			// Demo: only japonia, chiny and moskwa open their tab. An isDemo value other than 0 or
			// 1 matches neither block, so only the log line runs.
			if((this.name == "japonia")&&(Bactive==bactivemaly))
				{
					// Update sets japonia back to open on the next frame whenever bchiny is 0 or
					// 1, so the close texture set below lasts about one frame for it.
					csiZakladki.miasto(this.name);
					Debug.Log("Demo stage");
					guiTexture.texture=close; 	//usuwa margines 6px
				}
			else if((this.name == "chiny")&&(Bactive==bactivemaly))
				{
					csiZakladki.miasto(this.name);
					Debug.Log("Demo stage");
					guiTexture.texture=close; 	//usuwa margines 6px
				}
			else if((this.name == "moskwa")&&(Bactive==bactivemaly))
				{
					csiZakladki.miasto(this.name);
					Debug.Log("Demo stage");
					guiTexture.texture=close; 	//usuwa margines 6px
				}
		}
		Debug.Log("PlayerPrefs.GetInt(isDemo) "+PlayerPrefs.GetInt("isDemo")+" this.name "+this.name+" this.Bactive "+Bactive);
	}
	
	//animacja:
	public void startAnim(){
		// tweenIn starts before blokada is set, and the first AComplete comes only after animTime.
		// By then blokada is true, so the first completion turns the pulse into a shrink.
		tweenIn();
	blokada=true;
	}			public void tweenIn(){
		// Only the x tween carries onComplete, so AComplete runs once per half-cycle. Both tweens
		// share time and easing, so y finishes with x.
		iTween.ValueTo(gameObject, iTween.Hash("easeType", "easeInOutCubic", "time", animTime, "from", animStartPosX,"to", animStopPosX,
		 "onUpdate", "animX", "onUpdateTarget", gameObject, "onComplete", "AComplete", "onCompleteTarget", gameObject));
		iTween.ValueTo(gameObject, iTween.Hash("easeType", "easeInOutCubic", "time", animTime, "from", animStartPosY,"to", animStopPosY,
		 "onUpdate", "animY", "onUpdateTarget", gameObject));
	}
	public void tweenOut(){
		// Mirror of tweenIn: runs from the stop sizes back to the start sizes over animTimeO.
		iTween.ValueTo(gameObject, iTween.Hash("easeType", "easeInOutCubic", "time", animTimeO, "from", animStopPosX,"to", animStartPosX,
		 "onUpdate", "animX", "onUpdateTarget", gameObject, "onComplete", "AComplete", "onCompleteTarget", gameObject));
		iTween.ValueTo(gameObject, iTween.Hash("easeType", "easeInOutCubic", "time", animTimeO, "from", animStopPosY,"to", animStartPosY,
		 "onUpdate", "animY", "onUpdateTarget", gameObject));
	}
	public void animX(float newValue){
		// Vector3 is a struct, so the scale is copied, edited and written back; only x changes,
		// and the other axes keep their current values.
		Vector3 scale = gameObject.transform.localScale;
		scale.x = newValue;
		gameObject.transform.localScale = scale;
	}
	public void animY(float newValue){
		Vector3 scale = gameObject.transform.localScale;
		scale.y = newValue;
		gameObject.transform.localScale = scale;
	}
	/// <summary>
	/// Flips blokada and starts the opposite tween, so after startAnim the marker grows for 1.1 s,
	/// shrinks for 1.1 s and repeats. No method here stops it.
	/// </summary>
	public void AComplete(){
		if(blokada){
			blokada=false;
			tweenOut();
		}else if(blokada==false){
			blokada=true;
			tweenIn();
		}
	}
	/// <summary>
	/// If any of the five checked keys is missing, every flag is reset to japonia-only, and this
	/// marker then takes its Bactive and texture from the keys just written.
	/// </summary>
	public void blokady(){
		//blokady:
		if(!PlayerPrefs.HasKey("bjaponia")||!PlayerPrefs.HasKey("bchiny")||!PlayerPrefs.HasKey("begipt")||!PlayerPrefs.HasKey("bamazonia")||!PlayerPrefs.HasKey("bkanion"))
		{
			// Reset leaves only japonia unlocked. Keys outside the five checked ones, such as
			// bmoskwa, are rewritten here too, so a reset relocks them.
			PlayerPrefs.SetInt("bjaponia", 1);
			PlayerPrefs.SetInt("bchiny", 0);
			
			PlayerPrefs.SetInt("begipt", 0);
			PlayerPrefs.SetInt("bamazonia", 0);
			
			PlayerPrefs.SetInt("bkanion", 0);
			PlayerPrefs.SetInt("bkaraiby", 0);
			
			PlayerPrefs.SetInt("blondyn", 0);
			PlayerPrefs.SetInt("bmadryt", 0);
			
			PlayerPrefs.SetInt("bmoskwa", 0);
			PlayerPrefs.SetInt("bnorwegia", 0);
			
			PlayerPrefs.SetInt("bny", 0);
			PlayerPrefs.SetInt("bparyz", 0);
			
			PlayerPrefs.SetInt("brzym", 0);
			PlayerPrefs.SetInt("bsachara", 0);
			// All five checked keys now exist, so this second call takes the else branch and the
			// recursion stops after one level.
			blokady();
		}
		else  // wszystkie bloki
		{
			// A name is unlocked by value 1 and locked by 0. Any other stored value matches no
			// case and leaves the Bactive false and open texture set in Start.
			if((this.name == "japonia")&&(PlayerPrefs.GetInt("bjaponia")==0)){
				Bactive=false; guiTexture.texture = close;}
			else if((this.name == "japonia")&&(PlayerPrefs.GetInt("bjaponia")==1)){
				Bactive=true; guiTexture.texture = open;}
			
			else if((this.name == "chiny")&&(PlayerPrefs.GetInt("bchiny")==0)){
				Bactive=false; guiTexture.texture = close;}
			else if((this.name == "chiny")&&(PlayerPrefs.GetInt("bchiny")==1)){
				Bactive=true; guiTexture.texture = open;}
			
			else if((this.name == "egipt")&&(PlayerPrefs.GetInt("begipt")==0)){
				Bactive=false; guiTexture.texture = close;}
			else if((this.name == "egipt")&&(PlayerPrefs.GetInt("begipt")==1)){
				Bactive=true; guiTexture.texture = open;}
			
			else if((this.name == "amazonia")&&(PlayerPrefs.GetInt("bamazonia")==0)){
				Bactive=false; guiTexture.texture = close;}
			else if((this.name == "amazonia")&&(PlayerPrefs.GetInt("bamazonia")==1)){
				Bactive=true; guiTexture.texture = open;}
			
			else if((this.name == "kanion")&&(PlayerPrefs.GetInt("bkanion")==0)){
				Bactive=false; guiTexture.texture = close;}
			else if((this.name == "kanion")&&(PlayerPrefs.GetInt("bkanion")==1)){
				Bactive=true; guiTexture.texture = open;}
				
			// New if chains start here and again at ny, but the names are distinct, so at most one
			// case fires per marker.
			if((this.name == "karaiby")&&(PlayerPrefs.GetInt("bkaraiby")==0)){
				Bactive=false; guiTexture.texture = close;}
			else if((this.name == "karaiby")&&(PlayerPrefs.GetInt("bkaraiby")==1)){
				Bactive=true; guiTexture.texture = open;}
				
			else if((this.name == "londyn")&&(PlayerPrefs.GetInt("blondyn")==0)){
				Bactive=false; guiTexture.texture = close;}
			else if((this.name == "londyn")&&(PlayerPrefs.GetInt("blondyn")==1)){
				Bactive=true; guiTexture.texture = open;}
			
			else if((this.name == "madryt")&&(PlayerPrefs.GetInt("bmadryt")==0)){
				Bactive=false; guiTexture.texture = close;}
			else if((this.name == "madryt")&&(PlayerPrefs.GetInt("bmadryt")==1)){
				Bactive=true; guiTexture.texture = open;}
			
			else if((this.name == "moskwa")&&(PlayerPrefs.GetInt("bmoskwa")==0)){
				Bactive=false; guiTexture.texture = close;}
			else if((this.name == "moskwa")&&(PlayerPrefs.GetInt("bmoskwa")==1)){
				Bactive=true; guiTexture.texture = open;}
			
			else if((this.name == "norwegia")&&(PlayerPrefs.GetInt("bnorwegia")==0)){
				Bactive=false; guiTexture.texture = close;}
			else if((this.name == "norwegia")&&(PlayerPrefs.GetInt("bnorwegia")==1)){
				Bactive=true; guiTexture.texture = open;}
			
			if((this.name == "ny")&&(PlayerPrefs.GetInt("bny")==0)){
				Bactive=false; guiTexture.texture = close;}
			else if((this.name == "ny")&&(PlayerPrefs.GetInt("bny")==1)){
				Bactive=true; guiTexture.texture = open;}
				
			else if((this.name == "paryz")&&(PlayerPrefs.GetInt("bparyz")==0)){
				Bactive=false; guiTexture.texture = close;}
			else if((this.name == "paryz")&&(PlayerPrefs.GetInt("bparyz")==1)){
				Bactive=true; guiTexture.texture = open;}
			
			else if((this.name == "rzym")&&(PlayerPrefs.GetInt("brzym")==0)){
				Bactive=false; guiTexture.texture = close;}
			else if((this.name == "rzym")&&(PlayerPrefs.GetInt("brzym")==1)){
				Bactive=true; guiTexture.texture = open;}
			
			else if((this.name == "sachara")&&(PlayerPrefs.GetInt("bsachara")==0)){
				Bactive=false; guiTexture.texture = close;}
			else if((this.name == "sachara")&&(PlayerPrefs.GetInt("bsachara")==1)){
				Bactive=true; guiTexture.texture = open;}
		}
	}
}
