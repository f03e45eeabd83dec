/*
 * Drains fuel by two per second, draws it as a bar and pauses the game, showing Pouse, once it
 * falls below zero.
 */
using UnityEngine;

public class Benzin : MonoBehaviour 
{
	public  GUIStyle benztexture; 
	public  GUIStyle benzpolosa; 

	// Update is called once per frame
	void  Update () 
	{
    benz -= Time.deltaTime*2;		
	}

	public float benz;
	private float maxbenz;

	public GameObject Pouse;

	void Start()
	{
		benz = 100;
		maxbenz = 100;
	}
	
	void OnGUI()
	{
		// Bar width is 100 pixels at full fuel, 50 at half.
		GUI.Box(new Rect(35,55,benz/maxbenz*100, 20),"",benzpolosa);
		GUI.Box(new Rect(5, 50, 25, 30),"",benztexture);

		if (benz < 0) {
					Time.timeScale = 0;
					Pouse.gameObject.active=true;
		}

		if (benz > maxbenz) {
						benz = maxbenz;
				}

	}
}
