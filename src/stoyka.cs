using UnityEngine;

/// <summary>
/// Toggles two stake hinges: free to swing while the load object is active, limited when it is not.
/// </summary>
public class stoyka : MonoBehaviour
{
	public GameObject bravna;

	public HingeJoint stoykaob;

	public HingeJoint stoykaob2;

	public stoyka()
	{
	}

	private void Start()
	{
	}

	private void Update()
	{
		if (this.bravna.gameObject.active)
		{
			// Interpolation is set only while loaded and left as it is after unloading.
			this.stoykaob.GetComponent<Rigidbody>().interpolation = RigidbodyInterpolation.Interpolate;
			this.stoykaob2.GetComponent<Rigidbody>().interpolation = RigidbodyInterpolation.Interpolate;
			this.stoykaob.useLimits = false;
			this.stoykaob2.useLimits = false;
		}
		else
		{
			this.stoykaob.useLimits = true;
			this.stoykaob2.useLimits = true;
		}
	}
}
