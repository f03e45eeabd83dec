using UnityEngine;

public class TransformMiniMap : MonoBehaviour {
	public float Timer;
	public int transY;
	public Transform CameraMM;
	public float xN;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	}
	/// <summary>
	/// xN is zeroed after each move, so every call puts the camera at exactly (500, 0, 0), never
	/// further.
	/// </summary>
	public void MoveX() {
		xN = xN + 500f;
		CameraMM.transform.position = new Vector3(xN, 0, 0 );
		xN = 0f;
	}
	/// <summary>
	/// Mirror of MoveX: always lands at (-500, 0, 0). The y and z positions are reset as well.
	/// </summary>
	public void MoveZ() {
		xN = xN - 500f;
		CameraMM.transform.position = new Vector3(xN, 0, 0 );
		xN = 0f;
	}

}
