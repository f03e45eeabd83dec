using UnityEngine;

public class povorot_pivott150 : MonoBehaviour {
	public RCCCharacterController carController;
	public float steer;
	public BoxCollider box;
	public float pov;
	public Vector3 trans;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		steer= carController.steerInput;
		// pov is written before it is updated, so the collider centre lags the steer input by one
		// frame.
		trans[0]=pov;
		pov=steer;
		box.center = trans;
	}
}
