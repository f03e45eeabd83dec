/*
 * First stop of a bus job: when Car13 arrives with busskript.card 1, or Car14 with card 2, it
 * hides marker cel1 and shows cel2, and leaves card unchanged for the next stop.
 */
using UnityEngine;

public class BusFinish : MonoBehaviour {

    public GameObject cel1;
    public GameObject cel2;
    public BUSJob busskript;

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Car13" && busskript.card == 1)
        {

            cel2.gameObject.SetActive(true);
            cel1.gameObject.SetActive(false);

        }
        if (other.gameObject.tag == "Car14" && busskript.card == 2)
        {

            cel2.gameObject.SetActive(true);
            cel1.gameObject.SetActive(false);

        }

    }
}
