using UnityEngine;

public class SteerInputT150 : MonoBehaviour
{
    public RCCCarControllerV2 carController;
    public float povorot;
    public Transform zad;
    public float pov2;
    void Start()
    {
    }
    public float steer;
    void Update()
    {
        povorot = carController.steerInput;
        if (povorot >= 0.2f && pov2 >= -25f)
        {
            // At 0.2 or more input the angle falls 1 degree per second to -25; at -0.2 or less it rises
            // to 25, so the dead zone leaves it still.
            pov2 -= 1f * Time.deltaTime;
            // Only yaw comes from pov2; pitch and roll are copied from this object's own rotation.
            zad.transform.rotation = Quaternion.Euler(transform.rotation.eulerAngles.x, pov2, transform.rotation.eulerAngles.z);
        }
        else if (povorot <= -0.2f && pov2 <= 25f)
        {
            pov2 += 1f * Time.deltaTime;
            zad.transform.rotation = Quaternion.Euler(transform.rotation.eulerAngles.x, pov2, transform.rotation.eulerAngles.z);
        }
    }
}
