using UnityEngine;

public class kursor : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnGUI()
	{
	
		// A repeat button fires every frame it is held, relocking the cursor each time.
		if(GUI.RepeatButton(new Rect(15,15,100,50), "Kursor Off")) 
		{ 
			Screen.lockCursor = true;
			
		}
	}
}
