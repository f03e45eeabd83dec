/*
 * Shows textcar when a collider enters this trigger and hides it when any collider exits.
 */
using UnityEngine;

public class EnterSelectcar : MonoBehaviour {

    public GameObject textcar;

    void OnTriggerEnter()
    {
        textcar.gameObject.active = true;
    }

    void OnTriggerExit()
    {
        textcar.gameObject.active = false;


    }
}
