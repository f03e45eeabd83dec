/*
 * Hitches a semi-trailer to Truckmodel1 (tag TruckZil130) or Truckmodel2 (tag Maz500) through a
 * ConfigurableJoint and switches it between a frozen kinematic body and live physics. While
 * unhitched the opora object is shown, and hitching hides it. OnTriggerEnter connects a truck
 * whose controller has canControl set and wakes the trailer at once. Each frame, Update re-derives
 * status from that truck's canControl and applies it to the body, the physics object and the icon.
 * No unhitches. FixedUpdate passes the hitched truck's gas input to the wheels, and WheelAlign
 * places the visible wheels.
 */
using UnityEngine;

public class TrailerPolupricep : MonoBehaviour
{
    public GameObject icon;
    public Transform tt;

    /// <summary>
    /// 0 after No, 1 when hitched to Truckmodel1, 2 when hitched to Truckmodel2; this class only
    /// writes it.
    /// </summary>
    public int trailerzilstatus;

    public Rigidbody Truckmodel1;
    public RCCCarControllerV2 TruckmodelCC1;
    public Rigidbody Truckmodel2;
    public RCCCarControllerV2 TruckmodelCC2;

    public GameObject buttTruck;
    /// <summary>
    /// Only No and OnTriggerEnter toggle this: it is shown when unhitched and hidden when hitched,
    /// and Update leaves it alone.
    /// </summary>
    public GameObject opora;
    public GameObject physics;

    public ConfigurableJoint characterJoint;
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


    }

    /// <summary>
    /// With connectedBody null, none of Update's checks match, so status stays 0 and the icon
    /// returns on the next frame.
    /// </summary>
    public void No()
    {
        status = 0;
        GetComponent<Rigidbody>().isKinematic = true;
        physics.gameObject.active = false;
        characterJoint.connectedBody = null;
        opora.gameObject.active = true;
        buttTruck.gameObject.active = false;
        trailerzilstatus = 0;
    }
    void OnTriggerEnter(Collider other)
    {
        // Both the tag and canControl must pass. The tags differ, so one call hitches at most one
        // truck, and a later entry by the other truck replaces the connection.
        if (other.gameObject.tag == "TruckZil130" && TruckmodelCC1.canControl == true)
        {
            status = 1;
            // The Transform converts to bool, which is true while centerOfMass exists.
            characterJoint.autoConfigureConnectedAnchor = centerOfMass;
            characterJoint.xMotion = ConfigurableJointMotion.Locked;
            characterJoint.yMotion = ConfigurableJointMotion.Locked;
            characterJoint.zMotion = ConfigurableJointMotion.Locked;
            characterJoint.connectedBody = Truckmodel1;
            carController = TruckmodelCC1;
            buttTruck.gameObject.active = true;
            opora.gameObject.active = false;
            trailerzilstatus = 1;
        }
        if (other.gameObject.tag == "Maz500" && TruckmodelCC2.canControl == true)
        {
            status = 1;
            characterJoint.autoConfigureConnectedAnchor = centerOfMass;
            characterJoint.xMotion = ConfigurableJointMotion.Locked;
            characterJoint.yMotion = ConfigurableJointMotion.Locked;
            characterJoint.zMotion = ConfigurableJointMotion.Locked;
            characterJoint.connectedBody = Truckmodel2;
            carController = TruckmodelCC2;
            buttTruck.gameObject.active = true;
            opora.gameObject.active = false;
            trailerzilstatus = 2;
        }
        // This check follows both tag checks, so it also fires when status was already 1 from an
        // earlier hitch, even if this collider matched no truck.
        if (status == 1)
        {
            physics.gameObject.active = true;
            GetComponent<Rigidbody>().isKinematic = false;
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

        if (status == 0)
        {
            physics.gameObject.active = false;
            GetComponent<Rigidbody>().isKinematic = true;
            icon.gameObject.active = true;
        }
        if (status == 1)
        {
            physics.gameObject.active = true;
            GetComponent<Rigidbody>().isKinematic = false;
            icon.gameObject.active = false;
        }

        WheelAlign();
    }
    void WheelAlign()
    {
        // carController is null until the first hitch, so the wheels are aligned from the start;
        // they stop updating only while the hitched truck's sleepingRigid flag is set.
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
                // The ray spans suspension travel plus radius, scaled by the trailer's Y scale;
                // suspensionDistance 0.3 and radius 0.5 at scale 1 give 0.8.
                if (Physics.Raycast(wheelPosition, -wheelColliders[i].transform.up, out hit, (wheelColliders[i].suspensionDistance + wheelColliders[i].radius) * transform.localScale.y))
                {
                    if (!hit.collider.isTrigger && hit.transform != transform)
                    {
                        // The wheel centre sits one radius above the ground hit, so a hit 0.6
                        // below the collider centre puts it 0.1 below that centre.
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
                // 360 / 60 is integer division giving 6, so rpm becomes degrees per second; 100
                // rpm over a 0.02 s frame adds 12 degrees.
                rotationValues[i] += wheelColliders[i].rpm * (360 / 60) * Time.deltaTime;
            }
        }
    }








    private void FixedUpdate()
    {
        // No leaves carController set, so after the first hitch this keeps copying that truck's
        // gasInput.
        if (carController == null) return;
        foreach (WheelCollider wheel in wheelColliders)
        {
            // First of all, let's apply motor torque to wheels.
            wheel.motorTorque = carController.gasInput;
        }
    }
}
