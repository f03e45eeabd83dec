/*
 * Turns this wheel mesh about its local X axis to match the WheelCollider's rpm, at rpm times 6
 * degrees per second, kept within 0 to 360.
 */
using UnityEngine;

public class WheelRotation : MonoBehaviour
{
	public WheelCollider wCollider;
	
	private float wheelRotationAngle;
	
	void FixedUpdate ()
	{		
		wheelRotationAngle = Mathf.Repeat(wheelRotationAngle + Time.fixedDeltaTime * wCollider.rpm * 360.0f/60.0f, 360.0f);
			
		transform.localRotation = Quaternion.Euler(wheelRotationAngle, 0.0f, 0.0f); 
	}
}
