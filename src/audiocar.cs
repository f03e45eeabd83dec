using UnityEngine;

public class audiocar : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		float speed = gameObject.GetComponent<Rigidbody>().velocity.magnitude;
	

		// Pitch grows by 0.5 per unit of speed; standing still gives 0.1.
		gameObject.GetComponent<HingeJoint>().GetComponent<AudioSource>().pitch = (speed/2) + 0.1f;



	}
}
