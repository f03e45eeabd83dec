using UnityEngine;

/// <summary>
/// Holds gear2 but does nothing with it each frame.
/// </summary>
public class ponish : MonoBehaviour {

	public GameObject gear2;

	// Update is called once per frame
	void Update () {
	
	}
}
