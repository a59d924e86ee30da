/*
 * Zooms a world map onto a chosen continent and back, and applies saved sound settings on entry.
 * Each region handler copies that region's target position and scale into the shared Stop fields,
 * starts four parallel tweens and activates the region's city buttons. onPowrot tweens from those
 * same Stop fields back to the start values. Start hides the loading object through the mapaStart
 * coroutine and sets the backMapa state to 0, which mapaHide switches to 1.
 */
using UnityEngine;
using System.Collections;
using System;

[Serializable]
public class WorldMap : MonoBehaviour {
	
	
	public float animTime=1.1f;

	public float animPosXStart;
	public float animPosYStart;
	public float animScaleXStart;
	public float animScaleYStart;

	public float animPosXStopEuropa;
	public float animPosYStopEuropa;
	public float animScaleXStopEuropa;
	public float animScaleYStopEuropa;
	public float animPosXStopAzja;
	public float animPosYStopAzja;
	public float animScaleXStopAzja;
	public float animScaleYStopAzja;
	public float animPosXStopAfryka;
	public float animPosYStopAfryka;
	public float animScaleXStopAfryka;
	public float animScaleYStopAfryka;
	public float animPosXStopPolnocna;
	public float animPosYStopPolnocna;
	public float animScaleXStopPolnocna;
	public float animScaleYStopPolnocna;
	public float animPosXStopPolodniowa;
	public float animPosYStopPolodniowa;
	public float animScaleXStopPolodniowa;
	public float animScaleYStopPolodniowa;
	
	/// <summary>
	/// Target of the current zoom, copied from one region's fields by its handler; they stay 0
	/// until a region is chosen, so an earlier tweenIn moves toward 0.
	/// </summary>
	private float animPosXStop;
	private float animPosYStop;
	private float animScaleXStop;
	private float animScaleYStop;
	
	
	/// <summary>
	/// Return targets, copied from the start fields by onPowrot just before tweenOut reads them.
	/// </summary>
	private float animPosXStartB;
	private float animPosYStartB;
	private float animScaleXStartB;
	private float animScaleYStartB;
	
	private bool blokada;
		
	private iTween csiTween;
	
	public GameObject[] cieniowanie;
	public GameObject[] butony;
	
	public GameObject loadinggo;
	
	public GameObject[] MiastaBT;
	public GameObject[] europa;
	public GameObject[] azja;
	public GameObject[] usa;
	public GameObject[] afryka;
	public GameObject[] poludniowa;	
	
	public GameObject backMapa;
	private backMapa csibackMapa;
	
	public GameObject msc;
	public GameObject[] sfx; 
	
	public virtual void  Start (){
		// Replaces the inspector reference with the object named backMapa; if none is found,
		// GetComponent on null throws.
		backMapa=GameObject.Find("backMapa");
		csibackMapa=(backMapa)backMapa.GetComponent("backMapa");
		csibackMapa.state=0;
		
		loadinggo = GameObject.Find("loading");
		csiTween=(iTween)GetComponent("iTween");
		StartCoroutine(mapaStart());
		
		//////////////////////// poczatek do ustawien (obsluga dzwieku)
		if ((sfx[0]!=null)){
			if(!PlayerPrefs.HasKey("SNDvol")){
				PlayerPrefs.SetFloat("SNDvol", 0);
			}else{
				for(int a=0;a<sfx.Length; a++){
					sfx[a].audio.volume=PlayerPrefs.GetFloat("SNDvol");
				}
			}
		}
		
		if ((msc!=null)){
			if(!PlayerPrefs.HasKey("SNDmsc")){
				PlayerPrefs.SetFloat("SNDmsc", 0);
			}else{
				msc.audio.volume=PlayerPrefs.GetFloat("SNDmsc");
			}
		}
		
		// Global volume starts muted: a saved sound of 1 unmutes, 0 or any other stored value
		// keeps it at 0, and no saved key gives full volume.
		AudioListener.volume=0;
		if(PlayerPrefs.HasKey("sound")){
			if(PlayerPrefs.GetInt("sound")==0){
				if(AudioListener.volume == 0){}else{AudioListener.volume=0;}		
			}else if(PlayerPrefs.GetInt("sound")==1){
				if(AudioListener.volume == 1){ }else{ AudioListener.volume=1;
				}
			}
		}else{
			AudioListener.volume=1;
		}
		//////////////////////// koniec obslugi dzwieku
		
	}
	
	public virtual IEnumerator  mapaStart (){
		loadinggo.SetActive(false);
		// butony is indexed with cieniowanie's index, so it needs at least as many elements.
		for (var a=0;a<cieniowanie.Length; a++) {
			cieniowanie[a].SetActive(true);
			butony[a].SetActive(true);
		}
		for (var a=0;a<MiastaBT.Length; a++){
			MiastaBT[a].SetActive(false);
		}
		// After 0.2 s the backMapa state is set to 0 again.
		yield return new WaitForSeconds(0.2f);
		csibackMapa.state=0;	
	}
	
	public virtual void  mapaHide (){
		for (var a=0;a<cieniowanie.Length; a++) {
			cieniowanie[a].SetActive(false);
			butony[a].SetActive(false);
		}
		// Sets the state field and also passes the same value to stateC.
		csibackMapa.state=1;
		csibackMapa.stateC(1);		
	}
	public virtual void  loadMenu (){
		// The loading object is shown before the scene load starts.
		loadinggo.SetActive(true);
		Application.LoadLevel("menu");
	}
	
	public virtual void  onAzja (){
		// The Stop fields must be set before tweenIn, which reads them when it builds its tweens.
		// Example: onAzja then onPowrot zooms to the Azja position and scale, then back from them
		// to the start values.
		animPosXStop=animPosXStopAzja;
		animPosYStop=animPosYStopAzja;
		animScaleXStop=animScaleXStopAzja;
		animScaleYStop=animScaleYStopAzja;
		tweenIn();
		for (var a=0;a<azja.Length; a++) {
			azja[a].SetActive(true);
		}
	}
	
	public virtual void  onEuropa (){
		animPosXStop=animPosXStopEuropa;
		animPosYStop=animPosYStopEuropa;
		animScaleXStop=animScaleXStopEuropa;
		animScaleYStop=animScaleYStopEuropa;
		tweenIn();
		for (var a=0;a<europa.Length; a++) {
			europa[a].SetActive(true);
		}
	}	
	
	public virtual void  onAfryka (){
		animPosXStop=animPosXStopAfryka;
		animPosYStop=animPosYStopAfryka;
		animScaleXStop=animScaleXStopAfryka;
		animScaleYStop=animScaleYStopAfryka;
		tweenIn();
		for (var a=0;a<afryka.Length; a++) {
			afryka[a].SetActive(true);
		}
	}
	
	public virtual void  onPolnocna (){		
		animPosXStop=animPosXStopPolnocna;
		animPosYStop=animPosYStopPolnocna;
		animScaleXStop=animScaleXStopPolnocna;
		animScaleYStop=animScaleYStopPolnocna;
		tweenIn();
		for (var a=0;a<usa.Length; a++) {
			usa[a].SetActive(true);
		}
	}
	
	public virtual void  onPoludniowa (){		
		animPosXStop=animPosXStopPolodniowa;
		animPosYStop=animPosYStopPolodniowa;
		animScaleXStop=animScaleXStopPolodniowa;
		animScaleYStop=animScaleYStopPolodniowa;
		tweenIn();
		for (var a=0;a<poludniowa.Length; a++) {
			poludniowa[a].SetActive(true);
		}
	}
	
	public virtual void  onPowrot (){
		// tweenOut uses these copies as its targets.
		animPosXStartB=animPosXStart;
		animPosYStartB=animPosYStart;
		animScaleXStartB=animScaleXStart;
		animScaleYStartB=animScaleYStart;
		tweenOut();
	}
	
	//////////////////////////
	//	ANIMACJA
	//////////////////////////
	
	//----- Czyszczenie/animacja
	
	public virtual void  startAnim (){
		tweenIn();
		blokada=true;
	}
	
	public virtual void  tweenIn (){
		// All four tweens share animTime and easing, so position and scale arrive together; each
		// drives one axis through its own callback.
		iTween.ValueTo(gameObject, iTween.Hash("easeType", "easeInOutCubic", "time", animTime, "from", animPosXStart, "to", animPosXStop, "onUpdate", "animX", "onUpdateTarget", gameObject));
		iTween.ValueTo(gameObject, iTween.Hash("easeType", "easeInOutCubic", "time", animTime, "from", animPosYStart, "to", animPosYStop, "onUpdate", "animY", "onUpdateTarget", gameObject));
		
		iTween.ValueTo(gameObject, iTween.Hash("easeType", "easeInOutCubic", "time", animTime, "from", animScaleXStart, "to", animScaleXStop, "onUpdate", "animSX", "onUpdateTarget", gameObject));
		iTween.ValueTo(gameObject, iTween.Hash("easeType", "easeInOutCubic", "time", animTime, "from", animScaleYStart, "to", animScaleYStop, "onUpdate", "animSY", "onUpdateTarget", gameObject));
	}
	
	public virtual void  tweenOut (){
		// Tweens begin at the Stop fields, not at the current transform, so the map first jumps to
		// the last zoom target if it is elsewhere.
		iTween.ValueTo(gameObject, iTween.Hash("easeType", "easeInOutCubic", "time", animTime, "from", animPosXStop, "to", animPosXStartB, "onUpdate", "animX", "onUpdateTarget", gameObject));
		iTween.ValueTo(gameObject, iTween.Hash("easeType", "easeInOutCubic", "time", animTime, "from", animPosYStop, "to", animPosYStartB, "onUpdate", "animY", "onUpdateTarget", gameObject));
		
		iTween.ValueTo(gameObject, iTween.Hash("easeType", "easeInOutCubic", "time", animTime, "from", animScaleXStop, "to", animScaleXStartB, "onUpdate", "animSX", "onUpdateTarget", gameObject));
		iTween.ValueTo(gameObject, iTween.Hash("easeType", "easeInOutCubic", "time", animTime, "from", animScaleYStop, "to", animScaleYStartB, "onUpdate", "animSY", "onUpdateTarget", gameObject));
	}
	
	// A) skalowanie 
	
	public virtual void  animSX ( float newValue  ){
		// localScale returns a struct copy, so one axis is changed and written back; this lets the
		// X and Y tweens run at once without overwriting each other.
		var newV3 = gameObject.transform.localScale;
		newV3.x = newValue;
		gameObject.transform.localScale = newV3;
	}
	
	public virtual void  animSY ( float newValue  ){
		var newV3 = gameObject.transform.localScale;
		newV3.y = newValue;
		gameObject.transform.localScale = newV3; 
	}
	
	// B) wsp pozycji 
	
	public virtual void  animX ( float newValue  ){
		// Same copy and write-back as the scale callbacks, for one position axis.
		var newV3 = gameObject.transform.localPosition;
		newV3.x = newValue;
		gameObject.transform.localPosition = newV3;
	}
	
	public virtual void  animY ( float newValue  ){
		var newV3 = gameObject.transform.localPosition;
		newV3.y = newValue;
		gameObject.transform.localPosition = newV3;		
	}
	
	public virtual void  AComplete (){
	}
	
}
