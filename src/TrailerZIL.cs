/*
 * Hitches a trailer to one of five trucks and keeps its physics in step with that truck. A tagged
 * truck entering the trigger attaches through a ConfigurableJoint, but only while its controller
 * reports canControl. Update then recomputes status every frame from the connected truck's
 * canControl and uses it to toggle the physics object, both rigidbodies' kinematic flags and the
 * icon. WheelAlign places the visual wheels by raycast, FixedUpdate feeds the truck's gas input to
 * the trailer wheels, and No() detaches and parks the trailer.
 */
using UnityEngine;

public class TrailerZIL : MonoBehaviour
{
	public GameObject icon;

	/// <summary>
	/// Number of the hitched truck (1, 3, 4, 7 or 8), or 0 after No(); it changes only on hitch and
	/// detach.
	/// </summary>
	public int trailerzilstatus;

	public Rigidbody Truckmodel1;

	public RCCCarControllerV2 TruckmodelCC1;

	public Rigidbody Truckmodel3;

	public RCCCarControllerV2 TruckmodelCC3;

	public Rigidbody Truckmodel4;

	public RCCCarControllerV2 TruckmodelCC4;

	public Rigidbody Truckmodel7;

	public RCCCarControllerV2 TruckmodelCC7;

	public Rigidbody Truckmodel8;

	public RCCCarControllerV2 TruckmodelCC8;

	public GameObject buttTruck;

	public GameObject zadpricep;

	public GameObject physics;

	public ConfigurableJoint characterJoint;

	/// <summary>
	/// 1 while hitched to a controllable truck, 0 otherwise; Update turns it into physics,
	/// kinematic and icon state.
	/// </summary>
	public int status;

	/// <summary>
	/// Null until the first hitch and not cleared by No(); WheelAlign and FixedUpdate read it.
	/// </summary>
	public RCCCarControllerV2 carController;

	public Transform centerOfMass;

	public Transform[] wheelTransforms;

	public WheelCollider[] wheelColliders;

	/// <summary>
	/// Accumulated spin angle in degrees per wheel, indexed like wheelColliders, so wheelTransforms
	/// needs at least as many entries.
	/// </summary>
	private float[] rotationValues;

	private void Start()
	{
		rotationValues = new float[wheelColliders.Length];
		GetComponent<Rigidbody>().interpolation = RigidbodyInterpolation.None;
		GetComponent<Rigidbody>().interpolation = RigidbodyInterpolation.Interpolate;
		// Scales the marker's local offset by the trailer's scale per axis, e.g. offset (0, 0.5,
		// -2) with scale (1, 2, 1) gives (0, 1, -2).
		GetComponent<Rigidbody>().centerOfMass = new Vector3(centerOfMass.transform.localPosition.x * transform.localScale.x, centerOfMass.transform.localPosition.y * transform.localScale.y, centerOfMass.transform.localPosition.z * transform.localScale.z);
		// The trailer starts parked, with both bodies kinematic and the physics object off until a
		// truck hitches.
		GetComponent<Rigidbody>().isKinematic = true;
		physics.gameObject.active = false;
		zadpricep.GetComponent<Rigidbody>().isKinematic = true;
	}

	/// <summary>
	/// Detaches the joint and returns to the parked state; the next Update also shows the icon
	/// because status is 0.
	/// </summary>
	public void No()
	{
		status = 0;
		GetComponent<Rigidbody>().isKinematic = true;
		physics.gameObject.active = false;
		characterJoint.connectedBody = null;
		trailerzilstatus = 0;
		zadpricep.GetComponent<Rigidbody>().isKinematic = true;
		buttTruck.gameObject.active = false;
	}

	private void OnTriggerEnter(Collider other)
	{
		// Each branch hitches only if the entering collider has that truck's tag and the truck is
		// currently controllable; the branches differ only in the body, controller and number they
		// store.
		if (other.gameObject.tag == "Truck1" && TruckmodelCC1.canControl)
		{
			status = 1;
			// Unity's implicit Transform-to-bool conversion makes this true whenever centerOfMass
			// exists.
			characterJoint.autoConfigureConnectedAnchor = centerOfMass;
			// Locking all three linear axes pins the trailer to the anchor, leaving rotation to
			// the joint's angular settings.
			characterJoint.xMotion = ConfigurableJointMotion.Locked;
			characterJoint.yMotion = ConfigurableJointMotion.Locked;
			characterJoint.zMotion = ConfigurableJointMotion.Locked;
			zadpricep.GetComponent<Rigidbody>().isKinematic = false;
			characterJoint.connectedBody = Truckmodel1;
			carController = TruckmodelCC1;
			buttTruck.gameObject.active = true;
			trailerzilstatus = 1;
		}
		if (other.gameObject.tag == "Truck3" && TruckmodelCC3.canControl)
		{
			status = 1;
			characterJoint.autoConfigureConnectedAnchor = centerOfMass;
			characterJoint.xMotion = ConfigurableJointMotion.Locked;
			characterJoint.yMotion = ConfigurableJointMotion.Locked;
			characterJoint.zMotion = ConfigurableJointMotion.Locked;
			zadpricep.GetComponent<Rigidbody>().isKinematic = false;
			characterJoint.connectedBody = Truckmodel3;
			carController = TruckmodelCC3;
			buttTruck.gameObject.active = true;
			trailerzilstatus = 3;
		}
		if (other.gameObject.tag == "Truck4" && TruckmodelCC4.canControl)
		{
			status = 1;
			characterJoint.autoConfigureConnectedAnchor = centerOfMass;
			characterJoint.xMotion = ConfigurableJointMotion.Locked;
			characterJoint.yMotion = ConfigurableJointMotion.Locked;
			characterJoint.zMotion = ConfigurableJointMotion.Locked;
			characterJoint.connectedBody = Truckmodel4;
			carController = TruckmodelCC4;
			zadpricep.GetComponent<Rigidbody>().isKinematic = false;
			buttTruck.gameObject.active = true;
			trailerzilstatus = 4;
		}
		if (other.gameObject.tag == "Truck7" && TruckmodelCC7.canControl)
		{
			status = 1;
			characterJoint.autoConfigureConnectedAnchor = centerOfMass;
			characterJoint.xMotion = ConfigurableJointMotion.Locked;
			characterJoint.yMotion = ConfigurableJointMotion.Locked;
			characterJoint.zMotion = ConfigurableJointMotion.Locked;
			zadpricep.GetComponent<Rigidbody>().isKinematic = false;
			characterJoint.connectedBody = Truckmodel7;
			carController = TruckmodelCC7;
			buttTruck.gameObject.active = true;
			trailerzilstatus = 7;
		}
		if (other.gameObject.tag == "Truck8" && TruckmodelCC8.canControl)
		{
			status = 1;
			characterJoint.autoConfigureConnectedAnchor = centerOfMass;
			characterJoint.xMotion = ConfigurableJointMotion.Locked;
			characterJoint.yMotion = ConfigurableJointMotion.Locked;
			characterJoint.zMotion = ConfigurableJointMotion.Locked;
			zadpricep.GetComponent<Rigidbody>().isKinematic = false;
			characterJoint.connectedBody = Truckmodel8;
			carController = TruckmodelCC8;
			buttTruck.gameObject.active = true;
			trailerzilstatus = 8;
		}
	}

	private void Update()
	{
		// Only the pair matching the connected body changes status; with nothing connected, status
		// keeps its last value. Example: hitched to Truckmodel3 when its canControl turns false,
		// status becomes 0 and the trailer freezes kinematic.
		if (characterJoint.connectedBody == Truckmodel1 && !TruckmodelCC1.canControl)
		{
			status = 0;
		}
		else if (characterJoint.connectedBody == Truckmodel1 && TruckmodelCC1.canControl)
		{
			status = 1;
		}
		if (characterJoint.connectedBody == Truckmodel3 && !TruckmodelCC3.canControl)
		{
			status = 0;
		}
		else if (characterJoint.connectedBody == Truckmodel3 && TruckmodelCC3.canControl)
		{
			status = 1;
		}
		if (characterJoint.connectedBody == Truckmodel4 && !TruckmodelCC4.canControl)
		{
			status = 0;
		}
		else if (characterJoint.connectedBody == Truckmodel4 && TruckmodelCC4.canControl)
		{
			status = 1;
		}
		if (characterJoint.connectedBody == Truckmodel7 && !TruckmodelCC7.canControl)
		{
			status = 0;
		}
		else if (characterJoint.connectedBody == Truckmodel7 && TruckmodelCC7.canControl)
		{
			status = 1;
		}
		if (characterJoint.connectedBody == Truckmodel8 && !TruckmodelCC8.canControl)
		{
			status = 0;
		}
		else if (characterJoint.connectedBody == Truckmodel8 && TruckmodelCC8.canControl)
		{
			status = 1;
		}
		// Applied every frame, so this state overrides the kinematic and physics settings made by
		// No() or OnTriggerEnter.
		if (status == 0)
		{
			physics.gameObject.active = false;
			GetComponent<Rigidbody>().isKinematic = true;
			zadpricep.GetComponent<Rigidbody>().isKinematic = true;
			icon.gameObject.active = true;
		}
		if (status == 1)
		{
			physics.gameObject.active = true;
			GetComponent<Rigidbody>().isKinematic = false;
			zadpricep.GetComponent<Rigidbody>().isKinematic = false;
			icon.gameObject.active = false;
		}
		WheelAlign();
	}

	private void WheelAlign()
	{
		// carController is null until the first hitch; until then the wheels are aligned every frame.
		if (carController != null && carController.sleepingRigid)
		{
			return;
		}
		if (wheelColliders.Length > 0)
		{
			RaycastHit raycastHit;
			for (int i = 0; i < wheelColliders.Length; i++)
			{
				// Casts down from the wheel centre over suspension plus radius, scaled by the
				// trailer's y scale, ignoring triggers and the trailer itself.
				if (Physics.Raycast(wheelColliders[i].transform.TransformPoint(wheelColliders[i].center), -wheelColliders[i].transform.up, out raycastHit, (wheelColliders[i].suspensionDistance + wheelColliders[i].radius) * transform.localScale.y) && !raycastHit.collider.isTrigger && raycastHit.transform != transform)
				{
					// Ground hit: the wheel sits one radius above the contact point.
					wheelTransforms[i].transform.position = raycastHit.point + wheelColliders[i].transform.up * wheelColliders[i].radius * transform.localScale.y;
				}
				else
				{
					// No ground: the wheel hangs at full suspension extension.
					wheelTransforms[i].transform.position = wheelColliders[i].transform.TransformPoint(wheelColliders[i].center) - wheelColliders[i].transform.up * wheelColliders[i].suspensionDistance * transform.localScale.y;
				}
				wheelTransforms[i].transform.rotation = wheelColliders[i].transform.rotation * Quaternion.Euler(rotationValues[i], 0f, wheelColliders[i].transform.rotation.z);
				// rpm times 6 converts revolutions per minute to degrees per second; 100 rpm over
				// 0.02 s adds 12 degrees.
				rotationValues[i] += wheelColliders[i].rpm * 6f * Time.deltaTime;
			}
		}
	}

	private void FixedUpdate()
	{
		// Nothing drives the wheels before the first hitch.
		if (carController == null) return;
		for (int i = 0; i < wheelColliders.Length; i++)
		{
			// The truck's gas input is used directly as motor torque on every trailer wheel.
			wheelColliders[i].motorTorque = carController.gasInput;
		}
	}
}
