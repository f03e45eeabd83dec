/*
 * Sets centrpricepsost to 1 while an object tagged Centr2 is inside this trigger, and back to 0
 * when it leaves. With maz500 set, it also shows berror and hides brospusk on entry, and reverses
 * both on exit.
 */
using UnityEngine;

public class CentrPricepSost : MonoBehaviour {

    public int centrpricepsost;
	public GameObject brospusk;
	public GameObject berror;
    public bool maz500;




	void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Centr2")
        {
            centrpricepsost = 1;
			if (maz500 == true) {
				berror.gameObject.SetActive (true);
				brospusk.gameObject.SetActive (false);
			}
      
        }
    }

    void OnTriggerExit(Collider other)
    {
        if (other.gameObject.tag == "Centr2")
        {
            centrpricepsost = 0;
			if (maz500 == true) {
				berror.gameObject.SetActive (false);
				brospusk.gameObject.SetActive (true);
			}

        }
    }
}
