/*
 * Every frame, reads accel from the GlobalVar on the object named Global and shows panel_1 only
 * while it is 0 and panel_2 only while it is 1. Any other value hides both panels.
 */
using UnityEngine;

public class Global_off_on : MonoBehaviour {

	public GameObject panel_1;
	public GameObject panel_2;


	void Update () {

		if (GameObject.Find ("Global").GetComponent<GlobalVar>().accel == 0) {
			panel_1.gameObject.active = true;
		}

		else  {
			panel_1.gameObject.active = false;
		}

		if (GameObject.Find ("Global").GetComponent<GlobalVar>().accel == 1) {
			panel_2.gameObject.active = true;
		}
		
		else  {
			panel_2.gameObject.active = false;
		}
	}
}
