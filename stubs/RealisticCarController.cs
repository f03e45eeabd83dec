// Stand-in for Realistic Car Controller (vehicle physics and cameras): a plain stand-in. It holds the fields that
// the scripts read and write; no car moves. The surface (CoatingM), damage (damageint) and the inputs change only
// when the host sets them.
using UnityEngine;

[PackageComponent]
public class RCCCarControllerV2 : MonoBehaviour
{
    public bool canControl;
    public bool engineRunning;
    public bool runEngineAtAwake = true;
    public bool repairNow;
    public bool sleepingRigid;
    public float damageint;
    public float engineTorque = 1500;
    public float engineTorquestart = 1500;
    public float maxEngineRPM = 6000;
    public float maxspeed = 180;
    public int totalGears = 5;
    public int currentGear;
    public float gasInput;
    public float steerInput;
    /// <summary>The surface under the wheels: 0 road, 1 dirt, 2 mud.</summary>
    public int CoatingM;

    public void KillOrStartEngine() => engineRunning = !engineRunning;
}

[PackageComponent]
public class RCCCharacterController : MonoBehaviour
{
    public float steerInput;
}

[PackageComponent]
public class RCCCarCamera : MonoBehaviour
{
    public Transform playerCar;
}

[PackageComponent]
public class RCCCamManager : MonoBehaviour
{
    public int cameraChangeCount;

    /// <summary>Steps to the next camera mode (cameraChangeCount, 0 to 3, past 3 back to 0); mode 0 switches the car camera on.</summary>
    public void ChangeCamera()
    {
        if (++cameraChangeCount > 3) cameraChangeCount = 0;
        if (cameraChangeCount == 0 && GetComponent<RCCCarCamera>() != null) GetComponent<RCCCarCamera>().enabled = true;
    }
}

[PackageComponent]
public class RCCCameraOrbit : MonoBehaviour { }

[PackageComponent]
public class RCCUIDashboardButton : MonoBehaviour
{
    public void Check() { }
}
