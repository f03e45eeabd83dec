/*
 * Rolls the wheel mesh from the collider's rpm and sets its steer angle from the controller's
 * steerInput.
 */
using UnityEngine;

public class WheelT150K : MonoBehaviour
{
	public RCCCharacterController carController;
	public WheelCollider wCollider;
	public float steer;
	
	private float wheelRotationAngle;
	
	void FixedUpdate ()
	{		
		wheelRotationAngle = Mathf.Repeat(wheelRotationAngle + Time.fixedDeltaTime * wCollider.rpm * 360.0f/60.0f, 360.0f);
			
		transform.localRotation = Quaternion.Euler(wheelRotationAngle, 0.0f, 0.0f); 

		steer = carController.steerInput;
		// An input of 1 gives -30 degrees.
		wCollider.steerAngle = -30f * steer;
		
	}
}
