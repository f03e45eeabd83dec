/*
 * On click, loads the scene at build index Level if LoadLevel is set, and quits the application if
 * Exit is set. With both set, both calls are made.
 */
using UnityEngine;

public class MenuLoadLevel : MonoBehaviour {
	public int Level;
	public bool Exit;
	public bool LoadLevel;
	
	
	void Start () {
		
	}
	
	
	void Update () {
		
	}
	
	void OnClick () {
		
		if (LoadLevel) {
			Application.LoadLevel(Level);
		}

		if(Exit) {
			Application.Quit();
		}
	}
}
