using UnityEngine;

/// <summary>
/// A trigger that opens the panel with one set of buttons for Car10 and a different set for Car13.
/// </summary>
public class Benzovoz : MonoBehaviour
{
    public GameObject panel, panelerror;
    public GameObject buttunsLS1, buttunsLS2;

    private void OnTriggerEnter(Collider other)
    {
        if(other.gameObject.tag == "Car10")
        {
            panel.gameObject.SetActive(true);
            buttunsLS1.gameObject.SetActive(true);
        }

        if (other.gameObject.tag == "Car13")
        {
            panel.gameObject.SetActive(true);
            buttunsLS2.gameObject.SetActive(true);
        }
    }
}
