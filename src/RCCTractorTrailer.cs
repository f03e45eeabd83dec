/*
 * Couples a trailer to one of two trucks and drives its wheels. OnTriggerEnter locks the joint to
 * a touching, controllable truck and stores its controller; No detaches it. Update derives status
 * each frame and switches the trailer between frozen with the icon shown and simulated with the
 * physics object on. FixedUpdate feeds gas to the wheels and WheelAlign places the wheel models.
 */
using UnityEngine;

public class RCCTractorTrailer : MonoBehaviour
{

    public GameObject icon;

    public int trailerzilstatus;
    public int trailerint;

	public bool tractor1;

	public Rigidbody Truckmodel1;
	public RCCCarControllerV2 TruckmodelCC1;

	public Rigidbody Truckmodel2;
	public RCCCarControllerV2 TruckmodelCC2;

	public GameObject buttTractor1;
    public GameObject buttTractor2;

	public GameObject zadpricep;
	public GameObject physics;

	public ConfigurableJoint characterJoint;	// ConfigurabeJoint for steering joint.
	public int status;									// Integer holds status whether truck is connected or no.

	public RCCCarControllerV2 carController;	// Reference of turck controller.


	public Transform centerOfMass;                  // Center of mass of the trailer.
	public Transform[]
		wheelTransforms;           // Wheel transforms aligned to the wheel colliders.
	public WheelCollider[] wheelColliders;              // Wheel colliders driven by the truck controller.
	private float[] rotationValues;


    void Start()
	{
		// Holds one spin angle per wheel collider; wheelTransforms must be at least as long as
		// wheelColliders.
		rotationValues = new float[wheelColliders.Length];
		GetComponent<Rigidbody>().interpolation = RigidbodyInterpolation.None;
		GetComponent<Rigidbody>().interpolation = RigidbodyInterpolation.Interpolate;
		// Scales the marker's local position per axis, e.g. marker (0, 0.5, -2) with scale (1, 2,
		// 1) gives (0, 1, -2).
		GetComponent<Rigidbody>().centerOfMass = new Vector3((centerOfMass.transform.localPosition.x * transform.localScale.x), (centerOfMass.transform.localPosition.y * transform.localScale.y), (centerOfMass.transform.localPosition.z * transform.localScale.z)); ;
        GetComponent<Rigidbody>().isKinematic = true;
        physics.gameObject.active = false;
        if (tractor1)
        {
             zadpricep.GetComponent<Rigidbody>().isKinematic = true;
        }
    }

	/// <summary>
	/// Clears the joint, resets status and trailerzilstatus to 0, freezes the trailer and hides
	/// both buttons; carController keeps its last value, so FixedUpdate still reads it.
	/// </summary>
	public void No()
	{
		status = 0;
        GetComponent<Rigidbody>().isKinematic = true;
        physics.gameObject.active = false;
        characterJoint.connectedBody = null;
        if (tractor1)
        {
            zadpricep.GetComponent<Rigidbody>().isKinematic = true;
        }

        buttTractor1.gameObject.active = false;
        buttTractor2.gameObject.active = false;

        trailerzilstatus = 0;

    }

    void OnTriggerEnter(Collider other)
	{
		// Truck 1 couples only when tractor1 is set and its controller can be controlled;
		// trailerint 1 gives trailerzilstatus 8.
		if (other.gameObject.tag == "Tractor1" &&  tractor1 && TruckmodelCC1.canControl){
        status = 1;
			characterJoint.autoConfigureConnectedAnchor = centerOfMass != null;
			characterJoint.xMotion = ConfigurableJointMotion.Locked;
			characterJoint.yMotion = ConfigurableJointMotion.Locked;
			characterJoint.zMotion = ConfigurableJointMotion.Locked;
			characterJoint.connectedBody = Truckmodel1;

            
            // WheelAlign and FixedUpdate read carController every frame once it is assigned here.
            carController = TruckmodelCC1;
		zadpricep.GetComponent<Rigidbody>().isKinematic = false;

          buttTractor1.gameObject.active = true;

            if (trailerint == 1)
            {
                trailerzilstatus = 8;
            }
        }

		// Truck 2 has no tractor1 check; trailerint 1, 2 and 3 give 9, 5 and 10, and other values
		// keep the previous status.
		if (other.gameObject.tag == "Tractor2" &&  TruckmodelCC2.canControl)
        {

            status = 1;
			characterJoint.autoConfigureConnectedAnchor = centerOfMass != null;
			characterJoint.xMotion = ConfigurableJointMotion.Locked;
			characterJoint.yMotion = ConfigurableJointMotion.Locked;
			characterJoint.zMotion = ConfigurableJointMotion.Locked;
			characterJoint.connectedBody = Truckmodel2;

            
            carController = TruckmodelCC2;

          buttTractor2.gameObject.active = true;

            if (trailerint == 1)
            {
                trailerzilstatus = 9;
            }

            if (trailerint == 2)
            {
                trailerzilstatus = 5;
            }

            if (trailerint == 3)
            {
                trailerzilstatus = 10;
            }
        }

        if (status == 1){
		physics.gameObject.active = true;
            GetComponent<Rigidbody>().isKinematic = false;
        }
	}



	void Update()
	{
		// Status follows the connected truck's canControl, so the trailer freezes while that truck
		// is not driven; with neither truck connected, status keeps its last value.
		if (characterJoint.connectedBody == Truckmodel1 && TruckmodelCC1.canControl == false)
		{
			status = 0;
		}
		else if (characterJoint.connectedBody == Truckmodel1 && TruckmodelCC1.canControl == true)
		{
			status = 1;
		}

		if (characterJoint.connectedBody == Truckmodel2 && TruckmodelCC2.canControl == false)
		{
			status = 0;
		}
		else if (characterJoint.connectedBody == Truckmodel2 && TruckmodelCC2.canControl == true)
		{
			status = 1;
		}

		if (status == 0){
			physics.gameObject.active = false;
            GetComponent<Rigidbody>().isKinematic = true;

            if (tractor1)
            {
                zadpricep.GetComponent<Rigidbody>().isKinematic = true;
            }

            icon.gameObject.active = true;
        }
        if (status == 1)
		{
            physics.gameObject.active = true;
            GetComponent<Rigidbody>().isKinematic = false;

            if (tractor1)
            {
                zadpricep.GetComponent<Rigidbody>().isKinematic = false;
            }

            icon.gameObject.active = false;
        }
	

		WheelAlign();
	}


	void WheelAlign()
	{
		if (carController != null && carController.sleepingRigid)
			return;

		if (wheelColliders.Length > 0)
		{
			RaycastHit hit;
			for (int i = 0; i < wheelColliders.Length; i++)
			{
				Vector3 wheelPosition = wheelColliders[i].transform.TransformPoint(wheelColliders[i].center);

				// Casts down over suspension plus radius, scaled by local Y; a non-trigger hit on
				// another object seats the wheel one radius above it, otherwise it hangs at full
				// suspension.
				if (Physics.Raycast(wheelPosition, -wheelColliders[i].transform.up, out hit,	(wheelColliders[i].suspensionDistance + wheelColliders[i].radius) * transform.localScale.y) && !hit.collider.isTrigger && hit.transform != transform)
				{
					wheelTransforms[i].transform.position = hit.point + (wheelColliders[i].transform.up * wheelColliders[i].radius) * transform.localScale.y;
				}
				else
				{
					wheelTransforms[i].transform.position = wheelPosition - (wheelColliders[i].transform.up * wheelColliders[i].suspensionDistance) * transform.localScale.y;
				}
				wheelTransforms[i].transform.rotation = wheelColliders[i].transform.rotation * Quaternion.Euler(rotationValues[i], 0f, wheelColliders[i].transform.rotation.z);
				// rpm times 6 gives degrees per second: at 60 rpm and 0.02 s this adds 7.2
				// degrees.
				rotationValues[i] += wheelColliders[i].rpm * (6 * Time.deltaTime);
			}
		}
	}
	void FixedUpdate()
	{
		if (carController == null) return;
		for (int i = 0; i < wheelColliders.Length; i++)
		{
			// Motor torque is the truck's gasInput, unscaled, on every wheel collider.
			wheelColliders[i].motorTorque = carController.gasInput;


		}
	}





}
