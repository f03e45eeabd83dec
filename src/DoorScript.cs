/*
 * Opens and closes a door through the Animator triggers "Open" and "Close", playing clip OC on the
 * AudioSource taken in Start. isOn (0 closed, 1 open) makes a repeated open or close call do
 * nothing.
 */
using UnityEngine;

public class DoorScript : MonoBehaviour {

    public GameObject door;
    public GameObject Button;
    public AudioClip OC;  
    private int isOn = 0;
    AudioSource source;


    void Start () {
        source = GetComponent<AudioSource>();
    }
	
	

    public void CloseDoor()
    {
        if (isOn == 1)
        {
            door.GetComponent<Animator>().SetTrigger("Close");
            isOn = 0;
            source.clip = OC;
            source.Play();
        }
    }
    public void OpenDoor()
    {
        if (isOn == 0)
        {
            door.GetComponent<Animator>().SetTrigger("Open");
            isOn = 1;
            source.clip = OC;
            source.Play();
        }

    }

}
