using UnityEngine;

/// <summary>
/// Empty behaviour; Start and Update do nothing when attached.
/// </summary>
public class IntLocal : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
