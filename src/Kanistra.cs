/*
 * Any trigger entry adds 100 to benz on the Benzin component of the object named Benzin, then
 * destroys this object.
 */
using UnityEngine;

public class Kanistra : MonoBehaviour {

	void OnTriggerEnter()
	{
		GameObject.Find("Benzin").GetComponent<Benzin>().benz += 100;
		Destroy(gameObject);
	}
}
