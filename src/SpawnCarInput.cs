/*
 * On click, writes carspawn and panelspawn into the car and panel fields of the GlobalVar on the
 * object named Global.
 */
using UnityEngine;

public class SpawnCarInput : MonoBehaviour {


	public int carspawn;
	public int panelspawn;

	void OnClick () {
		
		GameObject.Find ("Global").GetComponent<GlobalVar>().car = carspawn;
		GameObject.Find ("Global").GetComponent<GlobalVar>().panel = panelspawn;
	}
}
