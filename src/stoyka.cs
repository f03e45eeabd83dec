/*
 * Each frame, while bravna is active, frees both hinge joints' limits and makes their bodies
 * interpolate; otherwise it restores the limits.
 */
using UnityEngine;

public class stoyka : MonoBehaviour
{
	public GameObject bravna;

	public HingeJoint stoykaob;

	public HingeJoint stoykaob2;

	private void Start()
	{
	}

	private void Update()
	{
		if (bravna.gameObject.active)
		{
			stoykaob.GetComponent<Rigidbody>().interpolation = RigidbodyInterpolation.Interpolate;
			stoykaob2.GetComponent<Rigidbody>().interpolation = RigidbodyInterpolation.Interpolate;
			stoykaob.useLimits = false;
			stoykaob2.useLimits = false;
		}
		else
		{
			// Interpolation set earlier stays on after the limits return.
			stoykaob.useLimits = true;
			stoykaob2.useLimits = true;
		}
	}
}
