/*
 * When the scene starts, reads the saved "cargarage" number from PlayerPrefs once and activates
 * the car and the matching panel that the number selects. Nothing is deactivated here, so any
 * object enabled in the scene stays enabled.
 */
using UnityEngine;

public class SpawnCarPanel2 : MonoBehaviour
{
    public int carspawn;
    public GameObject car1, car2, car3, car4, car5, car6, car7, car8;
    public GameObject panelcar1, panelcar2, panelcar3, panelcar4, panelcar5, panelcar6, panelcar7, panelcar8;

    void Start()
    {
        // A missing key reads as 0, which matches no branch, so no car or panel appears.
        carspawn = PlayerPrefs.GetInt("cargarage");

        // The codes 8 and 10 to 16 map in order to car1 through car8, and 9 matches no branch; for
        // example, 13 activates car5 and panelcar5.
        if (carspawn == 8)
        {
            car1.gameObject.SetActive(true);
            panelcar1.gameObject.SetActive(true);
        }
        if (carspawn == 10)
        {
            car2.gameObject.SetActive(true);
            panelcar2.gameObject.SetActive(true);
        }
        if (carspawn == 11)
        {
            car3.gameObject.SetActive(true);
            panelcar3.gameObject.SetActive(true);
        }
        if (carspawn == 12)
        {
            car4.gameObject.SetActive(true);
            panelcar4.gameObject.SetActive(true);
        }
        if (carspawn == 13)
        {
            car5.gameObject.SetActive(true);
            panelcar5.gameObject.SetActive(true);
        }
        if (carspawn == 14)
        {
            car6.gameObject.SetActive(true);
            panelcar6.gameObject.SetActive(true);
        }
        if (carspawn == 15)
        {
            car7.gameObject.SetActive(true);
            panelcar7.gameObject.SetActive(true);
        }
        if (carspawn == 16)
        {
            car8.gameObject.SetActive(true);
            panelcar8.gameObject.SetActive(true);
        }
    }
}
