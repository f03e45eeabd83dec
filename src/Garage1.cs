/*
 * Records which car entered the garage trigger by writing its number under the "cargarage" key,
 * and opens OknoGarage1. SpawnCarPanel reads that key in its Start to show the matching car and
 * panel. Tags Car1 to Car7 store 1 to 7, and Car20 stores 20.
 */
using UnityEngine;

public class Garage1 : MonoBehaviour {

    public GameObject OknoGarage1;
    /// <summary>
    /// Read once in Start, so it keeps the value saved before this object started, not the numbers
    /// written by later trigger entries.
    /// </summary>
    public int carspawn;


    private void Start()
    {
        carspawn = PlayerPrefs.GetInt("cargarage");
    }


    /// <summary>
    /// Tags are compared exactly, so any tag not listed neither saves nor opens the window. A later
    /// entry overwrites the number saved by an earlier one.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        

        if (other.gameObject.tag == "Car1")
        {
            PlayerPrefs.SetInt("cargarage", 1);

            OknoGarage1.gameObject.active = true;
        }

        if (other.gameObject.tag == "Car2")
        {
            PlayerPrefs.SetInt("cargarage", 2);
            OknoGarage1.gameObject.active = true;
        }

        if (other.gameObject.tag == "Car3")
        {
            PlayerPrefs.SetInt("cargarage", 3);
            OknoGarage1.gameObject.active = true;
        }

        if (other.gameObject.tag == "Car4")
        {
            PlayerPrefs.SetInt("cargarage", 4);
            OknoGarage1.gameObject.active = true;
        }

        if (other.gameObject.tag == "Car5")
        {
            PlayerPrefs.SetInt("cargarage", 5);
            OknoGarage1.gameObject.active = true;
        }

        if (other.gameObject.tag == "Car6")
        {
            PlayerPrefs.SetInt("cargarage", 6);
            OknoGarage1.gameObject.active = true;
        }

        if (other.gameObject.tag == "Car7")
        {
            PlayerPrefs.SetInt("cargarage", 7);
            OknoGarage1.gameObject.active = true;
        }
        // Car20 stores 20, which is the number SpawnCarPanel tests for its car20 pair.
        if (other.gameObject.tag == "Car20")
        {
            PlayerPrefs.SetInt("cargarage", 20);
            OknoGarage1.gameObject.active = true;
        }
    }


}
