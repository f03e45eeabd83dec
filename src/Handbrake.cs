/*
 * Stores handbrake input: B_On sets it to 1, B_Off back to 0.
 */
using UnityEngine;

public class Handbrake : MonoBehaviour
{
    public float input;
    bool pressing;
    public float sensitivity = 5;

    public void B_On()
    {
        input = 1;
    }

    public void B_Off()
    {
        input = 0;
    }
}
