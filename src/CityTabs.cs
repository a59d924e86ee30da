/*
 * Drives the city detail panel. At start it reads the saved language and the per-city scores, then
 * slides the panel away and shows the city buttons. A city key passed to miasto hides those
 * buttons, shows the text layers and slides the panel in. It then fills in the translated name,
 * that city's score and the description held by the OPIS object. hideAllK slides the panel out
 * again, and its completion callback hides the layers and brings the buttons back. loadLevel opens
 * the scene of the chosen city.
 */
using UnityEngine;


[System.Serializable]
public class CityTabs : MonoBehaviour {
	public GameObject[] GuiLayer;
	public GameObject[] GuiText;
	public GameObject[] buttony;
	
	
	/// <summary>
	/// City key last passed to miasto; only miasto sets it, and loadLevel uses it as the scene
	/// name.
	/// </summary>
	private string nameInfo;
	
	public GameObject loading;
	public GameObject levelName;
	public GameObject levelScore;
	public GameObject gameScore;
	public GameObject[] anim;
	
	private iTween csiTween;

	
	/// <summary>
	/// Sum of all fourteen city scores, built in setScore and printed by layerShow.
	/// </summary>
	private int gameScoreP;
	private int amazonia;
	private int chiny;
	private int egipt;
	private int japonia;
	private int kanion;
	private int karaiby;
	private int londyn;
	private int madryt;
	private int norwegia;
	private int ny;
	private int paryz;
	private int rzym;
	private int sachara;
	private int rosja;
	
	/// <summary>
	/// Display names per language, indexed by langInt; setCitTrans fills only slots 0 and 1, so the
	/// other slots come from the inspector, and each array needs more elements than the highest
	/// langInt in use (eight for index 7) or miasto throws.
	/// </summary>
	public string[] amazoniaTransl;
	public string[] chinyTransl;
	public string[] egiptTransl;
	public string[] japoniaTransl;
	public string[] kanionTransl;
	public string[] karaibyTransl;
	public string[] londynTransl;
	public string[] madrytTransl;
	public string[] norwegiaTransl;
	public string[] nyTransl;
	public string[] paryzTransl;
	public string[] rzymTransl;
	public string[] sacharaTransl;
	public string[] rosjaTransl;
	
	private GameObject GOopis;
	private jezykOpis csiGOopis;
	private string lang;
	private int langInt;
		
	/// <summary>
	/// Durations of the four panel tweens; tweenOut gives the longest, animTime3, to anim[0] while
	/// tweenIn gives it animTime0, so the pieces stagger in opposite order each way.
	/// </summary>
	public float animTime0=1;
	public float animTime1=2;
	public float animTime2=2.5f;
	public float animTime3=3;
	/// <summary>
	/// Horizontal positions of the anim pieces: X0 is the shared start for pieces 1 to 3, X1 the
	/// start of piece 0, and the Stop values are the other ends for pieces 0 to 3; tweenIn moves
	/// each piece from Stop to start, tweenOut the reverse.
	/// </summary>
	public float animStartPosX0=0.5f;
	public float animStartPosX1;
	public float animStopPosX0;
	public float animStopPosX1;
	public float animStopPosX2;
	public float animStopPosX3;
	
	private bool blokada;
	
	public virtual void  Start (){
		if( PlayerPrefs.HasKey("jezyk")){
			lang=PlayerPrefs.GetString("jezyk");
		}
		// Maps the saved code to a column of the translation arrays; a missing key or an unknown
		// code leaves langInt at its default 0, so names come from slot 0. For example "de" gives
		// 2, so miasto reads egiptTransl[2].
		if(lang=="pl"){
			langInt=0;
		}else if(lang=="de"){
			langInt=2;
		}else if(lang=="fr"){
			langInt=3;
		}else if(lang=="hiszp"){
			langInt=4;
		}else if(lang=="jap"){
			langInt=5;
		}else if(lang=="korea"){
			langInt=6;
		}else if(lang=="uk" || lang=="usa"){
			langInt=1;
		}else if(lang=="wlochy"){
			langInt=7;
		}
		
		// Translations must be written before any miasto call reads them. GameObject.Find returns
		// null when no active object is named OPIS, and GetComponent then throws.
		setCitTrans();
		GOopis= GameObject.Find("OPIS");
		csiGOopis=(jezykOpis)GOopis.GetComponent("jezykOpis");
		// Hides the layers at once, then hideAllK slides the panel out; when that finishes
		// AComplete hides them again and shows the city buttons.
		layerHide();
		
		csiTween=(iTween)GetComponent("iTween");
		hideAllK();
		setScore();
	}
	
	public virtual void  Update (){
	}
	
	/// <summary>
	/// The layers stay visible during the slide; AComplete hides them once it ends.
	/// </summary>
	public virtual void  hideAllK (){
		tweenOut();
	}
	
	public virtual void  layerHide (){
		for (var a = 0; a < GuiLayer.Length; a++) {
			GuiLayer[a].SetActive(false);
		}
		for (var b = 0; b < GuiText.Length; b++) {
			GuiText[b].SetActive(false);
		}
		levelName.SetActive(false);
		levelScore.SetActive(false);
		gameScore.SetActive(false);
		
	}
	
	public virtual void  layerShow (){
		for (var a = 0; a < GuiLayer.Length; a++) {
			GuiLayer[a].SetActive(true);
		}
		for (var b = 0; b < GuiText.Length; b++) {
			GuiText[b].SetActive(true);
		}
		levelName.SetActive(true);
		levelScore.SetActive(true);
		gameScore.SetActive(true);
		
		// Shows the total computed by setScore, which Start calls once; setScore must run again
		// for scores saved later to appear here.
		gameScore.guiText.text = gameScoreP.ToString();
	}
	
	public virtual void  buttonyHide (){
		for (var a = 0; a < this.buttony.Length; a++) {
			this.buttony[a].SetActive(false);
		}
	}
	
	public virtual void  buttonyShow (){
		for (var a = 0; a < this.buttony.Length; a++) {
			this.buttony[a].SetActive(true);
		}
	}
	
	/// <summary>
	/// The loading object is shown first so it is visible while the scene loads; the japonia key
	/// opens the tutek scene, every other key opens the scene with the same name.
	/// </summary>
	public virtual void  loadLevel (){
		loading.SetActive(true);
		if(nameInfo=="japonia"){
			Application.LoadLevel("tutek");
		}else{
		Application.LoadLevel(nameInfo);
		}
		
	}
	
	
	
	//------ animacja
	
	public virtual void  startAnim (){
		tweenIn();
		blokada=true;
	}

	
	public virtual void  tweenOut (){
		// Only this tween has an onComplete; with the default times of 3, 2.5, 2 and 1 seconds it
		// is the longest, so AComplete fires after all four pieces stop. If animTime3 is set
		// shorter than another time, AComplete runs while that piece is still moving.
		iTween.ValueTo(gameObject, iTween.Hash("easeType", "easeInOutCubic", "time", animTime3, "from", animStartPosX1, "to", animStopPosX0, "onUpdate", "animX0", "onUpdateTarget", gameObject,"onComplete","AComplete","onCompleteTarget",gameObject));
		iTween.ValueTo(gameObject, iTween.Hash("easeType", "easeInOutCubic", "time", animTime2, "from", animStartPosX0, "to", animStopPosX1, "onUpdate", "animX1", "onUpdateTarget", gameObject));
		iTween.ValueTo(gameObject, iTween.Hash("easeType", "easeInOutCubic", "time", animTime1, "from", animStartPosX0, "to", animStopPosX2, "onUpdate", "animX2", "onUpdateTarget", gameObject));
		iTween.ValueTo(gameObject, iTween.Hash("easeType", "easeInOutCubic", "time", animTime0, "from", animStartPosX0, "to", animStopPosX3, "onUpdate", "animX3", "onUpdateTarget", gameObject));
	}
	
	public virtual void  tweenIn (){		
		
		// Reverse of tweenOut with the durations swapped: piece 0 now takes animTime0 (1 s by
		// default), piece 3 takes animTime3 (3 s), and no completion callback is set.
		iTween.ValueTo(gameObject, iTween.Hash("easeType", "easeInOutCubic", "time", animTime0, "from", animStopPosX0, "to", animStartPosX1, "onUpdate", "animX0", "onUpdateTarget", gameObject));
		iTween.ValueTo(gameObject, iTween.Hash("easeType", "easeInOutCubic", "time", animTime1, "from", animStopPosX1, "to", animStartPosX0, "onUpdate", "animX1", "onUpdateTarget", gameObject));
		iTween.ValueTo(gameObject, iTween.Hash("easeType", "easeInOutCubic", "time", animTime2, "from", animStopPosX2, "to", animStartPosX0, "onUpdate", "animX2", "onUpdateTarget", gameObject));
		iTween.ValueTo(gameObject, iTween.Hash("easeType", "easeInOutCubic", "time", animTime3, "from", animStopPosX3, "to", animStartPosX0, "onUpdate", "animX3", "onUpdateTarget", gameObject));
	}

	
	// D) wsp pozycji 
	
	public virtual void  animX0 ( float newValue  ){
		// iTween passes the eased value each frame; localPosition returns a struct copy, so x is
		// changed on the copy and written back, keeping y and z.
		var newV3 = anim[0].transform.localPosition;
		newV3.x = newValue;
		anim[0].transform.localPosition = newV3;
	}
	public virtual void  animX1 ( float newValue  ){
		var newV3 = anim[1].transform.localPosition;
		newV3.x = newValue;
		anim[1].transform.localPosition = newV3;
	}
	public virtual void  animX2 ( float newValue  ){
		var newV3 = anim[2].transform.localPosition;
		newV3.x = newValue;
		anim[2].transform.localPosition = newV3;
	}	public virtual void  animX3 ( float newValue  ){
		var newV3 = anim[3].transform.localPosition;
		newV3.x = newValue;
		anim[3].transform.localPosition = newV3;
	}
	 
	// FUNKCJA WYKONUJE SIE PO ZAMKNIECIU
	public virtual void  AComplete (){
		// Runs when the piece-0 tween of tweenOut ends; hiding the layers here rather than in
		// hideAllK keeps them visible while the panel slides.
		layerHide();
		buttonyShow();
	}
	//----------------------
	
	public virtual void  setScore (){
		// PlayerPrefs.GetInt returns 0 for a key that was never saved, so a city with no stored
		// score adds 0 to the total.
		if(PlayerPrefs.GetInt("amazonia")!= null)
		amazonia=PlayerPrefs.GetInt("amazonia");
		else
		PlayerPrefs.SetInt("amazonia",0);
		if(PlayerPrefs.GetInt("chiny")!= null)
		chiny=PlayerPrefs.GetInt("chiny");
		else
		PlayerPrefs.SetInt("chiny",0);
		if(PlayerPrefs.GetInt("egipt")!= null)
		egipt=PlayerPrefs.GetInt("egipt");
		else
		PlayerPrefs.SetInt("egipt",0);
		if(PlayerPrefs.GetInt("japonia")!= null)
		japonia=PlayerPrefs.GetInt("japonia");
		else
		PlayerPrefs.SetInt("japonia",0);
		if(PlayerPrefs.GetInt("kanion")!= null)
		kanion=PlayerPrefs.GetInt("kanion");
		else
		PlayerPrefs.SetInt("kanion",0);
		if(PlayerPrefs.GetInt("karaiby")!= null)
		karaiby=PlayerPrefs.GetInt("karaiby");
		else
		PlayerPrefs.SetInt("karaiby",0);
		if(PlayerPrefs.GetInt("londyn")!= null)
		londyn=PlayerPrefs.GetInt("londyn");
		else
		PlayerPrefs.SetInt("londyn",0);
		if(PlayerPrefs.GetInt("madryt")!= null)
		madryt=PlayerPrefs.GetInt("madryt");
		else
		PlayerPrefs.SetInt("madryt",0);
		if(PlayerPrefs.GetInt("norwegia")!= null)
		norwegia=PlayerPrefs.GetInt("norwegia");
		else
		PlayerPrefs.SetInt("norwegia",0);
		if(PlayerPrefs.GetInt("ny")!= null)
		ny=PlayerPrefs.GetInt("ny");
		else
		PlayerPrefs.SetInt("ny",0);
		if(PlayerPrefs.GetInt("paryz")!= null)
		paryz=PlayerPrefs.GetInt("paryz");
		else
		PlayerPrefs.SetInt("paryz",0);
		if(PlayerPrefs.GetInt("rzym")!= null)
		rzym=PlayerPrefs.GetInt("rzym");
		else
		PlayerPrefs.SetInt("rzym",0);
		if(PlayerPrefs.GetInt("sachara")!= null)
		sachara=PlayerPrefs.GetInt("sachara");
		else
		PlayerPrefs.SetInt("sachara",0);
		// The rosja field is read from the moskwa key, the same key miasto matches for the Russia
		// entry.
		if(PlayerPrefs.GetInt("rosja")!= null)
		rosja=PlayerPrefs.GetInt("moskwa");
		else
		PlayerPrefs.SetInt("moskwa",0);
		
		// Example: 120 stored for paryz and 80 for moskwa, with every other key unsaved, gives
		// gameScoreP 200.
		gameScoreP=rosja+amazonia+chiny+egipt+japonia+kanion+karaiby+londyn+madryt+norwegia+ny+paryz+rzym+sachara;
	}
	
	public virtual void  miasto ( string  msg  ){
		// The buttons are hidden and the layers activated before their text is set; levelName
		// first gets the raw key, which stays shown if the key matches no branch below.
		nameInfo=msg;
		buttonyHide();
		layerShow();
		tweenIn();
		levelName.guiText.text=nameInfo;
		
		// The description object receives the untranslated key.
		csiGOopis.setText(nameInfo);
		
		// Each branch shows that city's stored score and its name in the current language; the
		// Russia entry is chosen by the key moskwa and shows the rosja score.
		if(nameInfo == "amazonia"){
			levelScore.guiText.text=amazonia.ToString();
			levelName.guiText.text=amazoniaTransl[langInt];
		}else if(nameInfo == "chiny"){
			levelScore.guiText.text=chiny.ToString();
			levelName.guiText.text=chinyTransl[langInt];
		}else if(nameInfo == "egipt"){
			levelScore.guiText.text=egipt.ToString();
			levelName.guiText.text=egiptTransl[langInt];
		}else if(nameInfo == "japonia"){
			levelScore.guiText.text=japonia.ToString();
			levelName.guiText.text=japoniaTransl[langInt];
		}else if(nameInfo == "kanion"){
			levelScore.guiText.text=kanion.ToString();
			levelName.guiText.text=kanionTransl[langInt];
		}else if(nameInfo == "karaiby"){
			levelScore.guiText.text=karaiby.ToString();
			levelName.guiText.text=karaibyTransl[langInt];
		}else if(nameInfo == "londyn"){
			levelScore.guiText.text=londyn.ToString();
			levelName.guiText.text=londynTransl[langInt];
		}else if(nameInfo == "madryt"){
			levelScore.guiText.text=madryt.ToString();
			levelName.guiText.text=madrytTransl[langInt];
		}else if(nameInfo == "norwegia"){
			levelScore.guiText.text=norwegia.ToString();
			levelName.guiText.text=norwegiaTransl[langInt];
		}else if(nameInfo == "ny"){
			levelScore.guiText.text=ny.ToString();
			levelName.guiText.text=nyTransl[langInt];
		}else if(nameInfo == "paryz"){
			levelScore.guiText.text=paryz.ToString();
			levelName.guiText.text=paryzTransl[langInt];
		}else if(nameInfo == "rzym"){
			levelScore.guiText.text=rzym.ToString();
			levelName.guiText.text=rzymTransl[langInt];
		}else if(nameInfo == "sachara"){
			levelScore.guiText.text=sachara.ToString();
			levelName.guiText.text=sacharaTransl[langInt];
		}else if(nameInfo == "moskwa"){
			levelScore.guiText.text=rosja.ToString();
			levelName.guiText.text=rosjaTransl[langInt];
		}
	}
	
	public virtual void  setCitTrans (){
	// Only slots 0 (Polish) and 1 (English) are written here, replacing whatever the inspector
	// held in them; every array must already have at least two elements.
	amazoniaTransl[0]="Brazylia";
	amazoniaTransl[1]="Brazil";
	chinyTransl[0]="Chiny";
	chinyTransl[1]="China";
	egiptTransl[0]="Egipt";
	egiptTransl[1]="Egypt";
	japoniaTransl[0]="Japonia";
	japoniaTransl[1]="Japan";
	kanionTransl[0]="USA czesc 1";
	kanionTransl[1]="USA part 1";
	karaibyTransl[0]="Jamajka";
	karaibyTransl[1]="Jamaica";
	londynTransl[0]="Wielka Brytania";
	londynTransl[1]="Great Britain";
	madrytTransl[0]="Hiszpania";
	madrytTransl[1]="Spain";
	norwegiaTransl[0]="Norwegia";
	norwegiaTransl[1]="Norway";
	nyTransl[0]="USA czesc 2";
	nyTransl[1]="USA part 2 ";
	paryzTransl[0]="Francja";
	paryzTransl[1]="France";
	rzymTransl[0]="Wlochy";
	rzymTransl[1]="Italy";
	sacharaTransl[0]="Sahara";
	sacharaTransl[1]="Sahara";
	rosjaTransl[0]="Rosja";
	rosjaTransl[1]="Russia";
	}

}
