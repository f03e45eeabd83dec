/*
 * Pays for Career sand jobs when the matching vehicle enters the delivery trigger. Each branch
 * pairs a tag with careerskript.card and adds a reward to the "valuta" balance in ObscuredPrefs.
 * It then shows panel, hides the cel1_1 marker and sets card to 0, so the job pays once. Truck
 * jobs use valutared and hide pesok. Trailer jobs also need the trailer status from Career; they
 * use valutared_pricep, hide their own load object and show scepka again.
 */
using UnityEngine;
using UnityEngine.UI;
using CodeStage.AntiCheat.ObscuredTypes;

public class CareerFinish : MonoBehaviour {

    public GameObject scepka;
    public Career careerskript;
	public GameObject cel1_1;
	/// <summary>
	/// A single load object, hidden for all five truck jobs.
	/// </summary>
	public GameObject pesok;
    public GameObject pesok_pricep1;
    public GameObject pesok_pricep2;
    public GameObject panel;
    private ObscuredInt valuta;
	public ObscuredInt valutared;
    public ObscuredInt valutared_pricep;


	void Update() {

		// Reloading every frame keeps valuta equal to the stored balance before a branch adds to
		// it.
		valuta = ObscuredPrefs.GetInt("valuta");


	}




    void OnTriggerEnter(Collider other)
    {
        // Car15 pays on card 7, the code that Career's Car0 handlers set.
        if (other.gameObject.tag == "Car15" && careerskript.card == 7)
        {
            pesok.gameObject.SetActive(false);
            valuta = (valuta + valutared);
            panel.gameObject.SetActive(true);
            ObscuredPrefs.SetInt ("valuta", valuta);
            cel1_1.gameObject.SetActive(false);
            careerskript.card = 0;

        }
        if (other.gameObject.tag == "Car16" && careerskript.card == 1)
        {
            pesok.gameObject.SetActive(false);
            valuta = (valuta + valutared);
            panel.gameObject.SetActive(true);
            ObscuredPrefs.SetInt ("valuta", valuta);
            cel1_1.gameObject.SetActive(false);
            careerskript.card = 0;

        }
        if (other.gameObject.tag == "Car11" && careerskript.card == 2)
        {
            pesok.gameObject.SetActive(false);
            valuta = (valuta + valutared);
            panel.gameObject.SetActive(true);
            ObscuredPrefs.SetInt ("valuta", valuta);
            cel1_1.gameObject.SetActive(false);
            careerskript.card = 0;

        }
        if (other.gameObject.tag == "Car12" && careerskript.card == 3)
        {
            pesok.gameObject.SetActive(false);
            valuta = (valuta + valutared);
            panel.gameObject.SetActive(true);
            ObscuredPrefs.SetInt ("valuta", valuta);
            cel1_1.gameObject.SetActive(false);
            careerskript.card = 0;

        }
        if (other.gameObject.tag == "Car14" && careerskript.card == 4)
        {
            pesok.gameObject.SetActive(false);
            valuta = (valuta + valutared);
            panel.gameObject.SetActive(true);
            ObscuredPrefs.SetInt ("valuta", valuta);
            cel1_1.gameObject.SetActive(false);
            careerskript.card = 0;

        }
        // Example: Car18 with card 5 but statust1 at 3 gets nothing, and card stays 5 until the
        // status returns to 8.
        if (other.gameObject.tag == "Car18" && careerskript.card == 5 && careerskript.statust1.trailerzilstatus == 8)
        {
            valuta = (valuta + valutared_pricep);
            panel.gameObject.SetActive(true);
            ObscuredPrefs.SetInt ("valuta", valuta);
            cel1_1.gameObject.SetActive(false);
            careerskript.card = 0;
            scepka.gameObject.SetActive(true);
			pesok_pricep1.gameObject.SetActive (false);

        }
        if (other.gameObject.tag == "Car19" && careerskript.card == 6 && careerskript.statust2.trailerzilstatus == 9)
        {
            valuta = (valuta + valutared_pricep);
            panel.gameObject.SetActive(true);
            ObscuredPrefs.SetInt ("valuta", valuta);
            cel1_1.gameObject.SetActive(false);
            careerskript.card = 0;
            scepka.gameObject.SetActive(true);
            pesok_pricep2.gameObject.SetActive (false);

        }

    }

}
