/*
 * On click, writes Langint into the Lang field of the GlobalVar component on the object named
 * Global.
 */
using UnityEngine;

public class InputLang : MonoBehaviour {

	public int Langint;

	void OnClick () {
		
		GameObject.Find ("Global").GetComponent<GlobalVar>().Lang = Langint;
	}
}
