using UnityEngine;

/// <summary>
/// Trailer that hitches to one of five trucks on trigger contact while that truck is being driven,
/// and is frozen whenever no driven truck holds it.
/// </summary>
public class TrailerZIL : MonoBehaviour
{
	public GameObject icon;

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

	public int status;

	public RCCCarControllerV2 carController;

	public Transform centerOfMass;

	public Transform[] wheelTransforms;

	public WheelCollider[] wheelColliders;

	private float[] rotationValues;

	public TrailerZIL()
	{
	}

	private void Start()
	{
		// One accumulated spin angle per wheel collider; wheelTransforms must be at least as long
		// as wheelColliders or WheelAlign indexes past its end.
		this.rotationValues = new float[this.wheelColliders.Length];
		this.GetComponent<Rigidbody>().interpolation = RigidbodyInterpolation.None;
		this.GetComponent<Rigidbody>().interpolation = RigidbodyInterpolation.Interpolate;
		// The marker's local position is multiplied by the object's local scale per axis, e.g.
		// local z 2 with scale z 0.5 gives a centre of mass at z 1.
		this.GetComponent<Rigidbody>().centerOfMass = new Vector3(this.centerOfMass.transform.localPosition.x * base.transform.localScale.x, this.centerOfMass.transform.localPosition.y * base.transform.localScale.y, this.centerOfMass.transform.localPosition.z * base.transform.localScale.z);
		// The trailer starts frozen and unhitched; Update unfreezes it only while status is 1.
		this.GetComponent<Rigidbody>().isKinematic = true;
		this.physics.gameObject.active = false;
		this.zadpricep.GetComponent<Rigidbody>().isKinematic = true;
	}

	/// <summary>
	/// Releases the trailer by freezing both bodies and clearing the joint, so Update's per-truck
	/// checks no longer match any truck and status stays 0.
	/// </summary>
	public void No()
	{
		this.status = 0;
		this.GetComponent<Rigidbody>().isKinematic = true;
		this.physics.gameObject.active = false;
		this.characterJoint.connectedBody = null;
		this.trailerzilstatus = 0;
		this.zadpricep.GetComponent<Rigidbody>().isKinematic = true;
		this.buttTruck.gameObject.active = false;
	}

	/// <summary>
	/// Each block hitches to one truck only while its controller accepts input; if several tags
	/// matched, the last block run wins the joint.
	/// </summary>
	private void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Truck1" && this.TruckmodelCC1.canControl)
		{
			this.status = 1;
			// A Transform converts to bool as not-null here, so auto-configuration of the anchor
			// is on whenever a centerOfMass marker is assigned.
			this.characterJoint.autoConfigureConnectedAnchor = this.centerOfMass;
			this.characterJoint.xMotion = ConfigurableJointMotion.Locked;
			this.characterJoint.yMotion = ConfigurableJointMotion.Locked;
			this.characterJoint.zMotion = ConfigurableJointMotion.Locked;
			// The rear body must be unfrozen together with the hitch so it is dragged along rather
			// than held in place.
			this.zadpricep.GetComponent<Rigidbody>().isKinematic = false;
			this.characterJoint.connectedBody = this.Truckmodel1;
			this.carController = this.TruckmodelCC1;
			this.buttTruck.gameObject.active = true;
			// Records which truck holds the trailer: 1, 3, 4, 7 or 8, and 0 after No.
			this.trailerzilstatus = 1;
		}
		if (other.gameObject.tag == "Truck3" && this.TruckmodelCC3.canControl)
		{
			this.status = 1;
			this.characterJoint.autoConfigureConnectedAnchor = this.centerOfMass;
			this.characterJoint.xMotion = ConfigurableJointMotion.Locked;
			this.characterJoint.yMotion = ConfigurableJointMotion.Locked;
			this.characterJoint.zMotion = ConfigurableJointMotion.Locked;
			this.zadpricep.GetComponent<Rigidbody>().isKinematic = false;
			this.characterJoint.connectedBody = this.Truckmodel3;
			this.carController = this.TruckmodelCC3;
			this.buttTruck.gameObject.active = true;
			this.trailerzilstatus = 3;
		}
		if (other.gameObject.tag == "Truck4" && this.TruckmodelCC4.canControl)
		{
			this.status = 1;
			this.characterJoint.autoConfigureConnectedAnchor = this.centerOfMass;
			this.characterJoint.xMotion = ConfigurableJointMotion.Locked;
			this.characterJoint.yMotion = ConfigurableJointMotion.Locked;
			this.characterJoint.zMotion = ConfigurableJointMotion.Locked;
			this.characterJoint.connectedBody = this.Truckmodel4;
			this.carController = this.TruckmodelCC4;
			this.zadpricep.GetComponent<Rigidbody>().isKinematic = false;
			this.buttTruck.gameObject.active = true;
			this.trailerzilstatus = 4;
		}
		if (other.gameObject.tag == "Truck7" && this.TruckmodelCC7.canControl)
		{
			this.status = 1;
			this.characterJoint.autoConfigureConnectedAnchor = this.centerOfMass;
			this.characterJoint.xMotion = ConfigurableJointMotion.Locked;
			this.characterJoint.yMotion = ConfigurableJointMotion.Locked;
			this.characterJoint.zMotion = ConfigurableJointMotion.Locked;
			this.zadpricep.GetComponent<Rigidbody>().isKinematic = false;
			this.characterJoint.connectedBody = this.Truckmodel7;
			this.carController = this.TruckmodelCC7;
			this.buttTruck.gameObject.active = true;
			this.trailerzilstatus = 7;
		}
		if (other.gameObject.tag == "Truck8" && this.TruckmodelCC8.canControl)
		{
			this.status = 1;
			this.characterJoint.autoConfigureConnectedAnchor = this.centerOfMass;
			this.characterJoint.xMotion = ConfigurableJointMotion.Locked;
			this.characterJoint.yMotion = ConfigurableJointMotion.Locked;
			this.characterJoint.zMotion = ConfigurableJointMotion.Locked;
			this.zadpricep.GetComponent<Rigidbody>().isKinematic = false;
			this.characterJoint.connectedBody = this.Truckmodel8;
			this.carController = this.TruckmodelCC8;
			this.buttTruck.gameObject.active = true;
			this.trailerzilstatus = 8;
		}
	}

	private void Update()
	{
		// Status follows the hitched truck's canControl every frame, so leaving the cab freezes
		// the trailer in place and entering again unfreezes it without re-hitching.
		if (this.characterJoint.connectedBody == this.Truckmodel1 && !this.TruckmodelCC1.canControl)
		{
			this.status = 0;
		}
		else if (this.characterJoint.connectedBody == this.Truckmodel1 && this.TruckmodelCC1.canControl)
		{
			this.status = 1;
		}
		if (this.characterJoint.connectedBody == this.Truckmodel3 && !this.TruckmodelCC3.canControl)
		{
			this.status = 0;
		}
		else if (this.characterJoint.connectedBody == this.Truckmodel3 && this.TruckmodelCC3.canControl)
		{
			this.status = 1;
		}
		if (this.characterJoint.connectedBody == this.Truckmodel4 && !this.TruckmodelCC4.canControl)
		{
			this.status = 0;
		}
		else if (this.characterJoint.connectedBody == this.Truckmodel4 && this.TruckmodelCC4.canControl)
		{
			this.status = 1;
		}
		if (this.characterJoint.connectedBody == this.Truckmodel7 && !this.TruckmodelCC7.canControl)
		{
			this.status = 0;
		}
		else if (this.characterJoint.connectedBody == this.Truckmodel7 && this.TruckmodelCC7.canControl)
		{
			this.status = 1;
		}
		if (this.characterJoint.connectedBody == this.Truckmodel8 && !this.TruckmodelCC8.canControl)
		{
			this.status = 0;
		}
		else if (this.characterJoint.connectedBody == this.Truckmodel8 && this.TruckmodelCC8.canControl)
		{
			this.status = 1;
		}
		// Frozen trailers show their map marker and disable the physics object; hitched ones hide
		// the marker.
		if (this.status == 0)
		{
			this.physics.gameObject.active = false;
			this.GetComponent<Rigidbody>().isKinematic = true;
			this.zadpricep.GetComponent<Rigidbody>().isKinematic = true;
			this.icon.gameObject.active = true;
		}
		if (this.status == 1)
		{
			this.physics.gameObject.active = true;
			this.GetComponent<Rigidbody>().isKinematic = false;
			this.zadpricep.GetComponent<Rigidbody>().isKinematic = false;
			this.icon.gameObject.active = false;
		}
		this.WheelAlign();
	}

	/// <summary>
	/// Places wheel meshes on the ground under each collider and spins them; skipped while the
	/// controller reports a sleeping rigidbody.
	/// </summary>
	private void WheelAlign()
	{
		// carController is null until the first hitch; until then the wheels are aligned every frame.
		if (this.carController != null && this.carController.sleepingRigid)
		{
			return;
		}
		if (this.wheelColliders.Length > 0)
		{
			RaycastHit raycastHit;
			for (int i = 0; i < this.wheelColliders.Length; i++)
			{
				// Ray length is suspension travel plus radius, scaled by Y scale; hits on triggers
				// or on the trailer itself count as no ground.
				if (Physics.Raycast(this.wheelColliders[i].transform.TransformPoint(this.wheelColliders[i].center), -this.wheelColliders[i].transform.up, out raycastHit, (this.wheelColliders[i].suspensionDistance + this.wheelColliders[i].radius) * base.transform.localScale.y) && !raycastHit.collider.isTrigger && !(raycastHit.transform == base.transform))
				{
					this.wheelTransforms[i].transform.position = raycastHit.point + this.wheelColliders[i].transform.up * this.wheelColliders[i].radius * base.transform.localScale.y;
				}
				else
				{
					// With no ground the wheel hangs at full suspension drop below the collider
					// centre.
					this.wheelTransforms[i].transform.position = this.wheelColliders[i].transform.TransformPoint(this.wheelColliders[i].center) - this.wheelColliders[i].transform.up * this.wheelColliders[i].suspensionDistance * base.transform.localScale.y;
				}
				this.wheelTransforms[i].transform.rotation = this.wheelColliders[i].transform.rotation * Quaternion.Euler(this.rotationValues[i], 0f, this.wheelColliders[i].transform.rotation.z);
				// rpm times 6 gives degrees per second, since one revolution is 360 degrees and a
				// minute is 60 seconds.
				this.rotationValues[i] = this.rotationValues[i] + this.wheelColliders[i].rpm * 6f * Time.deltaTime;
			}
		}
	}

	private void FixedUpdate()
	{
		if (this.carController == null) return;
		WheelCollider[] wheelColliders = this.wheelColliders;
		for (int i = 0; i < wheelColliders.Length; i++)
		{
			// Passes the truck's throttle input straight to every trailer wheel as motor torque.
			wheelColliders[i].motorTorque = this.carController.gasInput;
		}
	}
}
