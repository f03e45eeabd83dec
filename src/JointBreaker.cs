/*
 * Keeps a Rope2 reference given by SetParentControl and logs the force whenever a joint breaks.
 */
using UnityEngine;

public class JointBreaker : MonoBehaviour
{
	private Rope2 script;
	public void SetParentControl(Rope2 script)
	{
		this.script = script;

	}


	void OnJointBreak(float breakForce)
	{
		Debug.Log("A joint has just been broken!, force: " + breakForce);
	}

}
