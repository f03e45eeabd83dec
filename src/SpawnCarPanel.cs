/*
 * When the scene starts, reads the car number saved under "cargarage" and activates the matching
 * car object and its panel. Only 1 to 7 and 20 have pairs. Any other value, including the 0 that
 * PlayerPrefs.GetInt returns when the key was never set, activates nothing.
 */
using UnityEngine;

public class SpawnCarPanel : MonoBehaviour {

    /// <summary>
    /// Holds the value read in Start; later writes to the key are not picked up by this object.
    /// </summary>
    public int carspawn;

    public GameObject car1;
    public GameObject car2;
    public GameObject car3;
    public GameObject car4;
    public GameObject car5;
    public GameObject car6;
    public GameObject car7;
    public GameObject car20;


    public GameObject panelcar1;
    public GameObject panelcar2;
    public GameObject panelcar3;
    public GameObject panelcar4;
    public GameObject panelcar5;
    public GameObject panelcar6;
    public GameObject panelcar7;
    public GameObject panelcar20;


    /// <summary>
    /// Only activates objects and never deactivates them, so anything already enabled in the scene
    /// stays enabled next to the chosen pair. For example, a saved 20 enables car20 and panelcar20
    /// and touches nothing else.
    /// </summary>
    void Start()
    {
        carspawn = PlayerPrefs.GetInt("cargarage");

        if (carspawn == 1)
        {
            car1.gameObject.active = true;
            panelcar1.gameObject.active = true;
        }

        if (carspawn == 2)
        {
            car2.gameObject.active = true;
            panelcar2.gameObject.active = true;
        }

        if (carspawn == 3)
        {
            car3.gameObject.active = true;
            panelcar3.gameObject.active = true;
        }

        if (carspawn == 4)
        {
            car4.gameObject.active = true;
            panelcar4.gameObject.active = true;
        }

        if (carspawn == 5)
        {
            car5.gameObject.active = true;
            panelcar5.gameObject.active = true;
        }

        if (carspawn == 6)
        {
            car6.gameObject.active = true;
            panelcar6.gameObject.active = true;
        }

        if (carspawn == 7)
        {
            car7.gameObject.active = true;
            panelcar7.gameObject.active = true;
        }

        // 20 is the number Garage1 writes for the Car20 tag.
        if (carspawn == 20)
        {
            car20.gameObject.active = true;
            panelcar20.gameObject.active = true;
        }
    }
}
