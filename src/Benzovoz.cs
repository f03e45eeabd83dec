using UnityEngine;

/// <summary>
/// A trigger that opens the panel with one set of buttons for Car10 and a different set for Car13.
/// </summary>
public class Benzovoz : MonoBehaviour
{
    public GameObject panel, panelerror;
    public GameObject buttunsLS1, buttunsLS2;

    /// <summary>
    /// Job number set by the job buttons: 1 for the Zil131, 2 for the Kamaz; 0 means no job.
    /// BenzovozFinish pays by it and by the cistern's status, then resets it to 0.
    /// </summary>
    public int card;
    public TrailerCisterna status;

    public void Car10()
    {
        card = 1;
    }
    public void Car13()
    {
        card = 2;
    }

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
