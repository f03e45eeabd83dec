/*
 * Hitches a trailer to Truckmodel2 (tag Truck5) or Truckmodel4 (tag Truck7) through a
 * ConfigurableJoint and switches it between frozen kinematic bodies and live physics. Start
 * freezes the trailer and its zadpricep body and makes both interpolate. OnTriggerEnter hitches a
 * truck whose controller has canControl set and also wakes the trailer body right away. Each
 * frame, Update sets status from the hitched truck's canControl and applies it to both bodies, the
 * physics object and the icon. No unhitches. FixedUpdate passes the hitched truck's gas input to
 * the wheels, and WheelAlign places the visible wheels.
 */
using UnityEngine;

public class TrailerKamaz : MonoBehaviour
{
    public GameObject icon;

    /// <summary>
    /// 0 after No, 2 when hitched to Truckmodel2, 4 when hitched to Truckmodel4; this class only
    /// writes it.
    /// </summary>
    public int trailerkamazstatus;

    public Rigidbody Truckmodel2;
    public RCCCarControllerV2 TruckmodelCC2;

    public Rigidbody Truckmodel4;
    public RCCCarControllerV2 TruckmodelCC4;

    public GameObject buttTruck;
    public GameObject zadpricep;
    public GameObject physics;

    public ConfigurableJoint characterJoint;
    /// <summary>
    /// 0 freezes the trailer and shows the icon, and 1 simulates it; Update ignores any other
    /// value.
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
        // The rear body interpolates as well, matching the trailer body set just above.
        zadpricep.GetComponent<Rigidbody>().interpolation = RigidbodyInterpolation.Interpolate;

        // The marker's local position is scaled per axis by the trailer's local scale, so (0, 0.5,
        // -1) at scale (2, 2, 2) gives (0, 1, -2).
        GetComponent<Rigidbody>().centerOfMass = new Vector3(centerOfMass.transform.localPosition.x * transform.localScale.x, centerOfMass.transform.localPosition.y * transform.localScale.y, centerOfMass.transform.localPosition.z * transform.localScale.z);
        GetComponent<Rigidbody>().isKinematic = true;
        physics.gameObject.active = false;
        zadpricep.GetComponent<Rigidbody>().isKinematic = true;


    }

    /// <summary>
    /// With connectedBody null, Update's truck checks stop matching, so status stays 0 and the icon
    /// shows again on the next frame.
    /// </summary>
    public void No()
    {
        status = 0;
        GetComponent<Rigidbody>().isKinematic = true;
        physics.gameObject.active = false;
        characterJoint.connectedBody = null;
        zadpricep.GetComponent<Rigidbody>().isKinematic = true;
        buttTruck.gameObject.active = false;
        trailerkamazstatus = 0;
    }
    void OnTriggerEnter(Collider other)
    {
        // Both the tag and canControl must pass. The tags differ, so one call hitches at most one
        // truck, and a later entry by the other truck replaces the connection.
        if (other.gameObject.tag == "Truck5" && TruckmodelCC2.canControl == true)
        {
            status = 1;
            // The Transform converts to bool, which is true while centerOfMass exists.
            characterJoint.autoConfigureConnectedAnchor = centerOfMass;
            characterJoint.xMotion = ConfigurableJointMotion.Locked;
            characterJoint.yMotion = ConfigurableJointMotion.Locked;
            characterJoint.zMotion = ConfigurableJointMotion.Locked;
            zadpricep.GetComponent<Rigidbody>().isKinematic = false;
            characterJoint.connectedBody = Truckmodel2;
            carController = TruckmodelCC2;
            buttTruck.gameObject.active = true;
            trailerkamazstatus = 2;
        }
        if (other.gameObject.tag == "Truck7" && TruckmodelCC4.canControl == true)
        {
            status = 1;
            characterJoint.autoConfigureConnectedAnchor = centerOfMass;
            characterJoint.xMotion = ConfigurableJointMotion.Locked;
            characterJoint.yMotion = ConfigurableJointMotion.Locked;
            characterJoint.zMotion = ConfigurableJointMotion.Locked;
            zadpricep.GetComponent<Rigidbody>().isKinematic = false;
            characterJoint.connectedBody = Truckmodel4;
            carController = TruckmodelCC4;
            buttTruck.gameObject.active = true;
            trailerkamazstatus = 4;
        }
        // This check runs after both tag checks, so it also fires when status was already 1 from
        // an earlier hitch, even if this collider matched no truck; it wakes the trailer body
        // without waiting for Update.
        if (status == 1)
        {
            physics.gameObject.active = true;
            GetComponent<Rigidbody>().isKinematic = false;
        }
    }



    /// <summary>
    /// Status tracks whether the connected truck can be controlled. Unlike TrailerCisterna and
    /// RCCLesTrailer, buttTruck is not re-enabled here.
    /// </summary>
    void Update()
    {
        // When connectedBody is null, none of these branches run and status keeps its previous
        // value.
        if (characterJoint.connectedBody == Truckmodel2 && TruckmodelCC2.canControl == false)
        {
            status = 0;
        }
        else if (characterJoint.connectedBody == Truckmodel2 && TruckmodelCC2.canControl == true)
        {
            status = 1;
        }

        if (characterJoint.connectedBody == Truckmodel4 && TruckmodelCC4.canControl == false)
        {
            status = 0;
        }
        else if (characterJoint.connectedBody == Truckmodel4 && TruckmodelCC4.canControl == true)
        {
            status = 1;
        }

        // Status 0 freezes the trailer and rear bodies and shows the icon; status 1 does the
        // reverse each frame.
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
    void WheelAlign()
    {
        // carController is only assigned when a truck hitches; until then the wheels are aligned.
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
                        // On ground, the wheel centre sits one radius above the hit point, so a
                        // hit 0.6 below the collider centre puts it 0.1 below that centre.
                        wheelTransforms[i].transform.position = hit.point + (wheelColliders[i].transform.up * wheelColliders[i].radius * transform.localScale.y);
                    }
                    else
                    {
                        // A trigger or the trailer's own collider counts as no ground, so the
                        // wheel drops to full suspension travel.
                        wheelTransforms[i].transform.position = wheelPosition - (wheelColliders[i].transform.up * wheelColliders[i].suspensionDistance * transform.localScale.y);
                    }
                }
                else
                {
                    wheelTransforms[i].transform.position = wheelPosition - (wheelColliders[i].transform.up * wheelColliders[i].suspensionDistance * transform.localScale.y);
                }

                wheelTransforms[i].transform.rotation = wheelColliders[i].transform.rotation * Quaternion.Euler(rotationValues[i], 0, wheelColliders[i].transform.rotation.z);
                // 360 / 60 is integer division giving 6, turning rpm into degrees per second; 100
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
