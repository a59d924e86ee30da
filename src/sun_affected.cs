/*
 * On each physics step, sets this object's local x and z from carObject's local position shifted
 * by its forward direction and divided by scale; y is left unchanged.
 */
using UnityEngine;

[System.Serializable]
public class sun_affected : MonoBehaviour
{

    public  GameObject sunObject;
    public  GameObject carObject;
    public float shadowProjectorDeltaY =2.0f;
    
    public float scale =2.0f;
	
	
	private GameObject self;
	
	public  void Start () {
	
	self = gameObject;
	
	// Replaces any value set in the inspector with the scene object named Sun.
	sunObject = GameObject.Find("Sun");
	
}

public  void FixedUpdate () {
	Ray sunRay = new Ray(sunObject.transform.localPosition,sunObject.transform.forward);
	Ray carRay = new Ray(carObject.transform.localPosition,carObject.transform.forward);
	
	Vector3 selfPosition = self.transform.localPosition;
	// For example, car z 10, forward z 1 and scale 2 give z 4.5; note that z subtracts the forward
	// component while x adds it.
	selfPosition.z = ((carObject.transform.localPosition.z - carRay.direction.z)/scale);
	self.transform.localPosition = selfPosition;
	selfPosition = self.transform.localPosition;
	selfPosition.x = ((carObject.transform.localPosition.x + carRay.direction.x)/scale);
	self.transform.localPosition = selfPosition;

}
}
