/*
 * Hitches a trailer to one of two trucks through a ConfigurableJoint and switches it between a
 * frozen kinematic state and live physics. Start freezes the trailer body, its zadpricep body and
 * the physics object. OnTriggerEnter hitches a truck whose tag matches and whose controller has
 * canControl set. Each frame, Update derives status from the hitched truck's canControl and
 * applies it. No unhitches. The carController picked at hitch time feeds gas input to the
 * trailer's wheels in FixedUpdate, and WheelAlign moves the visible wheels to match their
 * colliders.
 */
using UnityEngine;

public class TrailerCisterna : MonoBehaviour
{
    public GameObject icon;

    /// <summary>
    /// 0 after No, 2 when hitched to Truckmodel1, 5 when hitched to Truckmodel2; this class only
    /// writes it.
    /// </summary>
    public int trailerzilstatus;

    public Rigidbody Truckmodel1;
    public RCCCarControllerV2 TruckmodelCC1;
    public Rigidbody Truckmodel2;
    public RCCCarControllerV2 TruckmodelCC2;

    public GameObject buttTruck;
    public GameObject zadpricep;
    public GameObject physics;

    public ConfigurableJoint characterJoint;
    /// <summary>
    /// 0 means frozen with the icon shown and 1 means simulated; Update acts on no other value.
    /// </summary>
    public int status;

    public RCCCarControllerV2 carController;

    public Transform centerOfMass;
    public Transform[] wheelTransforms;
    public WheelCollider[] wheelColliders;
    private float[] rotationValues;


    void Start()
    {
        // WheelAlign indexes this array and wheelTransforms with the same i, so wheelTransforms
        // needs at least as many entries as there are colliders.
        rotationValues = new float[wheelColliders.Length];

        GetComponent<Rigidbody>().interpolation = RigidbodyInterpolation.None;
        GetComponent<Rigidbody>().interpolation = RigidbodyInterpolation.Interpolate;

        // Each axis of the marker's local position is multiplied by the trailer's local scale, so
        // (0, 0.5, -1) at scale (2, 2, 2) gives (0, 1, -2).
        GetComponent<Rigidbody>().centerOfMass = new Vector3(centerOfMass.transform.localPosition.x * transform.localScale.x, centerOfMass.transform.localPosition.y * transform.localScale.y, centerOfMass.transform.localPosition.z * transform.localScale.z);
        GetComponent<Rigidbody>().isKinematic = true;
        physics.gameObject.active = false;
        zadpricep.GetComponent<Rigidbody>().isKinematic = true;


    }

    /// <summary>
    /// With connectedBody null, none of Update's truck checks match, so status stays 0 and the icon
    /// reappears on the next frame.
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
    void OnTriggerEnter(Collider other)
    {
        // Both the tag and canControl must pass, so a truck that is not under control cannot
        // hitch. The two branches test different tags, so one call hitches at most one truck, and
        // a later entry by the other truck replaces the connection.
        if (other.gameObject.tag == "Truck2" && TruckmodelCC1.canControl == true)
        {
            status = 1;
            // The Transform converts to bool here, which is true while centerOfMass exists.
            characterJoint.autoConfigureConnectedAnchor = centerOfMass;
            characterJoint.xMotion = ConfigurableJointMotion.Locked;
            characterJoint.yMotion = ConfigurableJointMotion.Locked;
            characterJoint.zMotion = ConfigurableJointMotion.Locked;
            // Only zadpricep wakes here; the trailer body and the physics object follow in the
            // next Update because status is now 1.
            zadpricep.GetComponent<Rigidbody>().isKinematic = false;
            characterJoint.connectedBody = Truckmodel1;
            carController = TruckmodelCC1;
            buttTruck.gameObject.active = true;
            trailerzilstatus = 2;
        }
        if (other.gameObject.tag == "Truck5" && TruckmodelCC2.canControl == true)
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
            trailerzilstatus = 5;
        }
    }



    void Update()
    {
        // When connectedBody is null, none of these branches run and status keeps its previous
        // value.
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

        // This runs every frame, so the bodies and the icon follow the hitched truck's canControl;
        // buttTruck is turned on at status 1 but left as it is at status 0.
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
        // carController is only set when a truck hitches; until then the wheels are aligned.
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
                // The ray spans full suspension travel plus tyre radius, scaled by the trailer's Y
                // scale; for example, suspensionDistance 0.3 and radius 0.5 at scale 1 give 0.8.
                if (Physics.Raycast(wheelPosition, -wheelColliders[i].transform.up, out hit, (wheelColliders[i].suspensionDistance + wheelColliders[i].radius) * transform.localScale.y))
                {
                    if (!hit.collider.isTrigger && hit.transform != transform)
                    {
                        // The wheel centre sits one radius above the ground hit, so a hit 0.6
                        // below the collider centre in the example above puts the wheel 0.1 below
                        // that centre.
                        wheelTransforms[i].transform.position = hit.point + (wheelColliders[i].transform.up * wheelColliders[i].radius * transform.localScale.y);
                    }
                    else
                    {
                        // A trigger or the trailer's own collider counts as no ground, so the
                        // wheel hangs at full droop.
                        wheelTransforms[i].transform.position = wheelPosition - (wheelColliders[i].transform.up * wheelColliders[i].suspensionDistance * transform.localScale.y);
                    }
                }
                else
                {
                    wheelTransforms[i].transform.position = wheelPosition - (wheelColliders[i].transform.up * wheelColliders[i].suspensionDistance * transform.localScale.y);
                }

                wheelTransforms[i].transform.rotation = wheelColliders[i].transform.rotation * Quaternion.Euler(rotationValues[i], 0, wheelColliders[i].transform.rotation.z);
                // 360 / 60 is integer division giving 6, which turns rpm into degrees per second;
                // 100 rpm over a 0.02 s frame adds 12 degrees.
                rotationValues[i] += wheelColliders[i].rpm * (360 / 60) * Time.deltaTime;
            }
        }
    }








    private void FixedUpdate()
    {
        // No leaves carController set, so once any truck has hitched, this keeps copying that
        // truck's gasInput.
        if (carController == null) return;
        foreach (WheelCollider wheel in wheelColliders)
        {
            // First of all, let's apply motor torque to wheels.
            wheel.motorTorque = carController.gasInput;
        }
    }
}
