/*
 * Plays the AudioSource on AirbrakeSound's object whenever this component is disabled.
 */
using UnityEngine;

public class Air_brake : MonoBehaviour
{

    public AudioSource AirbrakeSound;
    void OnDisable()
    {

        AirbrakeSound.gameObject.GetComponent<AudioSource>().Play();
    }
}
