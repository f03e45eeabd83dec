/*
 * On click, copies accelint into the accel field of the GlobalVar component on the object named
 * Global.
 */
using UnityEngine;

public class AccelerGlobal : MonoBehaviour {
	
	public int accelint;


	void OnClick () {
		
		GameObject.Find ("Global").GetComponent<GlobalVar>().accel = accelint;
	}
	

}
