/*
 * A touch button that opens a fixed URL. Start swaps both textures for copies loaded from
 * Resources by language code. Update opens the URL when a single touch begins over the GUITexture
 * while delay is zero.
 */
using UnityEngine;

[System.Serializable]
public class RateAppButton : MonoBehaviour
{
	string lang;
    public Texture onOverTexture ;
    public Texture onExitTexture ;
	public int recoveryTime =10;
	
	private int delay;
	
	public  void Start () {
	if( PlayerPrefs.HasKey("jezyk")==true)
		{
		lang = PlayerPrefs.GetString("jezyk");
		}
	
	// Only uk and usa are rewritten, to en; any other stored code is used unchanged in the
	// resource path.
	if(lang =="pl"){
		}
	else  if(lang =="de" || lang =="fr" || lang =="hiszp" ||  lang =="jap" || lang =="korea")
	{
			
		}else if(lang =="uk" || lang =="usa")
	{
			
			lang ="en";
		}else if(lang =="wlochy"){
			
		}
		// The path is jezykowe/<lang>/<current texture name>, so lang usa and a texture named rate
		// give jezykowe/en/rate.
		onExitTexture = Resources.Load("jezykowe/"+ lang+"/"+onExitTexture.name) as Texture;
		 onOverTexture = Resources.Load("jezykowe/"+ lang+"/"+onOverTexture.name) as Texture;
}

public  void Update () {
	if(delay>0)
	delay--;
	if(delay==0)
		if(Input.touchCount==1) {
	       var touch = Input.touches[0];
          if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position)){
			
			Application.OpenURL("market://details?id=com.example.android.game.lite");}
        }
}
}
