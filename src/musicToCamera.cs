/*
 * Keeps this object at the main camera's position, updated every frame.
 */
using UnityEngine;

[System.Serializable]
public class musicToCamera : MonoBehaviour {
        
    
    public virtual void  Start (){
	}

    public virtual void  Update (){
			transform.position = Camera.mainCamera.transform.position;
		
    }
    
}
