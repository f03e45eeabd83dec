using UnityEngine;

public class finish : MonoBehaviour {

	public GameObject pouse;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter()
	{
		AudioListener.pause = true;
		pouse.gameObject.active = true;
		// Time scale 0 stops physics and scaled time, but not unscaled input or this script's
		// callbacks.
		Time.timeScale = (0);
	}
}
