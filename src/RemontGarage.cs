/*
 * Opens the repair panel with one button set picked by the entering tag: buttons1 for Car17,
 * buttons2 for Car8, buttons3 for Car11; other tags do nothing.
 */
using UnityEngine;

public class RemontGarage : MonoBehaviour
{
    public GameObject panel;

    public GameObject buttons1;
    public GameObject buttons2;
    public GameObject buttons3;

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Car17"){
        	panel.gameObject.active = true;
            buttons1.gameObject.active = true;
        }	
        if (other.gameObject.tag == "Car8") {
            panel.gameObject.active = true;
            buttons2.gameObject.active = true;
        }
        if (other.gameObject.tag == "Car11") {
            panel.gameObject.active = true;
            buttons3.gameObject.active = true;
        }
    }
}
