/*
 * Couples a timber trailer to whichever of two trucks backs its hitch into the trailer's trigger,
 * and keeps the trailer's physics in step with that truck. Start parks it: its own body and the
 * rear body zadpricep go kinematic, and the physics object is hidden. OnTriggerEnter locks the
 * ConfigurableJoint to the truck's Rigidbody and remembers that truck's controller, and No undoes
 * the coupling. Each frame Update derives status from the coupled controller's canControl,
 * switches physics and icon to match, then places the wheel meshes; FixedUpdate passes the
 * remembered controller's gas to the wheels.
 */
using UnityEngine;

/// <summary>
/// Timber trailer. It stands parked and kinematic until the hitch of a driven truck enters its
/// trigger: "TruckUral4320" (the Ural4320, trailergkbstatus 1) or "TruckKraz" (the Kraz,
/// trailergkbstatus 2). Lesopilka, LesopilkaFinish, TT4 and TT4Finish read trailergkbstatus.
/// </summary>
public class RCCLesTrailer : MonoBehaviour
{
    public GameObject icon;

    public int trailergkbstatus;

    public Rigidbody Truckmodel1;
    public RCCCarControllerV2 TruckmodelCC1;
    public Rigidbody Truckmodel2;
    public RCCCarControllerV2 TruckmodelCC2;

    public GameObject buttTruck;
    public GameObject zadpricep;
    public GameObject physics;

    public ConfigurableJoint characterJoint;
    /// <summary>
    /// 1 while coupled to a truck that can be driven, 0 otherwise; Update recomputes it every frame
    /// from the joint and the two controllers.
    /// </summary>
    public int status;

    public RCCCarControllerV2 carController;

    public Transform centerOfMass;
    public Transform[] wheelTransforms;
    public WheelCollider[] wheelColliders;
    private float[] rotationValues;


    void Start()
    {
        // Each wheel mesh's accumulated spin in degrees, one per wheel collider; wheelTransforms
        // is indexed by the same i, so it needs at least as many entries.
        rotationValues = new float[wheelColliders.Length];

        GetComponent<Rigidbody>().interpolation = RigidbodyInterpolation.Interpolate;
        // Scales the marker's local position axis by axis with the trailer's own scale: a marker
        // at (0, -0.5, 1) on a trailer scaled (2, 2, 2) gives a centre of mass at (0, -1, 2).
        GetComponent<Rigidbody>().centerOfMass = new Vector3(centerOfMass.transform.localPosition.x * transform.localScale.x, centerOfMass.transform.localPosition.y * transform.localScale.y, centerOfMass.transform.localPosition.z * transform.localScale.z);
        GetComponent<Rigidbody>().isKinematic = true;
        physics.gameObject.active = false;
        zadpricep.GetComponent<Rigidbody>().isKinematic = true;
    }

    /// <summary>
    /// Unhitches the trailer and parks it again.
    /// </summary>
    public void No()
    {
        status = 0;
        GetComponent<Rigidbody>().isKinematic = true;
        physics.gameObject.active = false;
        characterJoint.connectedBody = null;
        trailergkbstatus = 0;
        zadpricep.GetComponent<Rigidbody>().isKinematic = true;
        buttTruck.gameObject.active = false;
    }
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "TruckUral4320" && TruckmodelCC1.canControl == true)
        {
            status = 1;
            // A Transform converts to bool through Object's implicit operator, so this sets the
            // flag to whether centerOfMass exists.
            characterJoint.autoConfigureConnectedAnchor = centerOfMass;
            characterJoint.xMotion = ConfigurableJointMotion.Locked;
            characterJoint.yMotion = ConfigurableJointMotion.Locked;
            characterJoint.zMotion = ConfigurableJointMotion.Locked;
            zadpricep.GetComponent<Rigidbody>().isKinematic = false;
            characterJoint.connectedBody = Truckmodel1;
            carController = TruckmodelCC1;
            buttTruck.gameObject.active = true;
            trailergkbstatus = 1;
        }
        if (other.gameObject.tag == "TruckKraz" && TruckmodelCC2.canControl == true)
        {
            status = 1;
            characterJoint.autoConfigureConnectedAnchor = centerOfMass;
            characterJoint.xMotion = ConfigurableJointMotion.Locked;
            characterJoint.yMotion = ConfigurableJointMotion.Locked;
            characterJoint.zMotion = ConfigurableJointMotion.Locked;
            zadpricep.GetComponent<Rigidbody>().isKinematic = false;
            characterJoint.connectedBody = Truckmodel2;
            carController = TruckmodelCC2;
            buttTruck.gameObject.active = true;
            trailergkbstatus = 2;
        }
    }

    /// <summary>
    /// Status follows whether the hitched truck is driven; physics and icon follow status.
    /// </summary>
    void Update()
    {
        // When connectedBody is neither truck, after No or before any coupling, none of the four
        // branches runs and status keeps its last value.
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
            buttTruck.gameObject.active = true;
            icon.gameObject.active = false;
        }

        WheelAlign();
    }

    void WheelAlign()
    {
        // Wheel meshes stay put while the coupled truck's body sleeps; before any coupling
        // carController is null and alignment runs.
        if (carController != null && carController.sleepingRigid)
        {
            return;
        }

        if (wheelColliders.Length > 0)
        {
            for (int i = 0; i < wheelColliders.Length; i++)
            {
                Vector3 wheelPosition = wheelColliders[i].transform.TransformPoint(wheelColliders[i].center);

                RaycastHit hit;
                // Probes down the collider's up axis for the suspension travel plus the wheel
                // radius, scaled by the trailer's height: 0.1 + 0.5 at scale 1 reaches 0.6.
                if (Physics.Raycast(wheelPosition, -wheelColliders[i].transform.up, out hit, (wheelColliders[i].suspensionDistance + wheelColliders[i].radius) * transform.localScale.y))
                {
                    // Ground in reach puts the mesh one scaled radius above the hit point; a
                    // trigger, the trailer itself or no hit drops it to full suspension travel
                    // below the wheel centre.
                    if (!hit.collider.isTrigger && hit.transform != transform)
                    {
                        wheelTransforms[i].transform.position = hit.point + (wheelColliders[i].transform.up * wheelColliders[i].radius * transform.localScale.y);
                    }
                    else
                    {
                        wheelTransforms[i].transform.position = wheelPosition - (wheelColliders[i].transform.up * wheelColliders[i].suspensionDistance * transform.localScale.y);
                    }
                }
                else
                {
                    wheelTransforms[i].transform.position = wheelPosition - (wheelColliders[i].transform.up * wheelColliders[i].suspensionDistance * transform.localScale.y);
                }

                wheelTransforms[i].transform.rotation = wheelColliders[i].transform.rotation * Quaternion.Euler(rotationValues[i], 0, wheelColliders[i].transform.rotation.z);
                // 360 / 60 is the integer 6, degrees per second for each rpm: at 100 rpm and a
                // 0.02 s frame the mesh turns 100 × 6 × 0.02 = 12 degrees more.
                rotationValues[i] += wheelColliders[i].rpm * (360 / 60) * Time.deltaTime;
            }
        }
    }

    private void FixedUpdate()
    {
        if (carController == null) return;
        foreach (WheelCollider wheel in wheelColliders)
        {
            // The raw gas input, not scaled by any engine torque, becomes each wheel's motor
            // torque: gas 0.5 gives 0.5.
            wheel.motorTorque = carController.gasInput;
        }
    }
}
