/*
 * Uses the same scheme as Garage1 for a different set of tags: Car8 and Car10 to Car16 save their
 * number under "cargarage" and open OknoGarage2. Both classes share that one key, so whichever
 * garage a car entered last decides the stored number.
 */
using UnityEngine;

public class Garage2 : MonoBehaviour
{

    public GameObject OknoGarage2;
    /// <summary>
    /// Loaded once in Start; entries into the trigger after that do not update it.
    /// </summary>
    public int carspawn;


    private void Start()
    {
        carspawn = PlayerPrefs.GetInt("cargarage");
    }


    /// <summary>
    /// Tags with no case here, such as Car9 or Car1, are ignored and leave both the key and the
    /// window as they were.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        

        // The numbers written here (8 and 10 to 16) are the ones SpawnCarPanel2 shows in the
        // garage scene; SpawnCarPanel shows Garage1's 1 to 7 and 20.
        if (other.gameObject.tag == "Car10")
        {
            PlayerPrefs.SetInt("cargarage", 10);
            OknoGarage2.gameObject.active = true;
        }

        if (other.gameObject.tag == "Car11")
        {
            PlayerPrefs.SetInt("cargarage", 11);
            OknoGarage2.gameObject.active = true;
        }

        if (other.gameObject.tag == "Car12")
        {
            PlayerPrefs.SetInt("cargarage", 12);
            OknoGarage2.gameObject.active = true;
        }

        if (other.gameObject.tag == "Car13")
        {
            PlayerPrefs.SetInt("cargarage", 13);
            OknoGarage2.gameObject.active = true;
        }

        if (other.gameObject.tag == "Car14")
        {
            PlayerPrefs.SetInt("cargarage", 14);
            OknoGarage2.gameObject.active = true;
        }

        if (other.gameObject.tag == "Car15")
        {
            PlayerPrefs.SetInt("cargarage", 15);
            OknoGarage2.gameObject.active = true;
        }

        if (other.gameObject.tag == "Car16")
        {
            PlayerPrefs.SetInt("cargarage", 16);
            OknoGarage2.gameObject.active = true;
        }

        // Car8 is checked last, but a tag can match only one case, so the order of the cases does
        // not change the result.
        if (other.gameObject.tag == "Car8")
        {
            PlayerPrefs.SetInt("cargarage", 8);
            OknoGarage2.gameObject.active = true;
        }
    }
}
