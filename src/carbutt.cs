/*
 * Holds a GameObject reference in obj and has an OnClick handler with no body.
 */
using UnityEngine;

public class carbutt : MonoBehaviour {

	public GameObject obj;

	void OnClick () {
	
	}
}
