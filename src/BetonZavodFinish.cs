/*
 * Pays for BetonZavod jobs when the rig carrying one enters this delivery trigger. Each branch
 * checks the rig's tag, careerskript.card and the trailer status the job needs. It then adds a
 * reward to the balance stored under "valuta" in ObscuredPrefs, shows panel, and hides cel and the
 * job's load objects. Finally it sets card to 0, so later branches and later entries no longer
 * match. Update reloads the balance every frame, so each sum starts from the stored value.
 */
using UnityEngine.UI;
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

public class BetonZavodFinish : MonoBehaviour {
    
    public GameObject scepka;
    public BetonZavod careerskript;
    public GameObject cel;
    public GameObject beton1;
    public GameObject beton2;
    public GameObject beton3;
    public GameObject beton4;
    public GameObject beton5;
    public GameObject panel;
    /// <summary>
    /// Cache of the stored balance, refreshed by Update and written back right after each addition.
    /// </summary>
    private ObscuredInt valuta;
    public ObscuredInt valutared;
    /// <summary>
    /// Smaller reward paid for card 4 or 6 when the trailer status does not match the full job.
    /// </summary>
    public ObscuredInt valuta1;


    void Update() {

		// Example: a stored 1000 and a valutared of 500 give 1500, which is written back on a
		// matching entry.
		valuta = ObscuredPrefs.GetInt("valuta");


		}

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Car16" && careerskript.card == 1 && careerskript.statust3.trailerzilstatus == 1)
        {
            valuta = (valuta + valutared);
            panel.gameObject.SetActive(true);
            ObscuredPrefs.SetInt ("valuta", valuta);
            cel.gameObject.SetActive(false);
            careerskript.card = 0;
            scepka.gameObject.SetActive(true);
            

        }
        // If both trailers have status 2, this branch pays and clears card, so the statust4 branch
        // below does not pay again.
        if (other.gameObject.tag == "Car15" && careerskript.card == 2 && careerskript.statust3.trailerzilstatus == 2)
        {
            valuta = (valuta + valutared);
            panel.gameObject.SetActive(true);
            ObscuredPrefs.SetInt ("valuta", valuta);
            cel.gameObject.SetActive(false);
            careerskript.card = 0;
            scepka.gameObject.SetActive(true);

        }
        // Card 1 can come from either trailer. The branch that pays first clears the card, so one
        // entry pays once.
        if (other.gameObject.tag == "Car16" && careerskript.card == 1 && careerskript.statust4.trailerzilstatus == 1)
        {
            beton1.gameObject.SetActive(false);
            valuta = (valuta + valutared);
            panel.gameObject.SetActive(true);
            ObscuredPrefs.SetInt ("valuta", valuta);
            cel.gameObject.SetActive(false);
            careerskript.card = 0;
            scepka.gameObject.SetActive(true);

        }
        if (other.gameObject.tag == "Car15" && careerskript.card == 2 && careerskript.statust4.trailerzilstatus == 2)
        {
            beton1.gameObject.SetActive(false);
            valuta = (valuta + valutared);
            panel.gameObject.SetActive(true);
            ObscuredPrefs.SetInt ("valuta", valuta);
            cel.gameObject.SetActive(false);
            careerskript.card = 0;
            scepka.gameObject.SetActive(true);

        }
        // Card 4 pays valutared and hides beton2 and beton4 when trailerkamazstatus is 2;
        // otherwise it pays valuta1 and hides only beton4. Example: status 3 takes the else
        // branch.
        if (other.gameObject.tag == "Car13" && careerskript.card == 4 && careerskript.status1.trailerkamazstatus == 2)
        {
            beton2.gameObject.SetActive(false);
            beton4.gameObject.SetActive(false);
            valuta = (valuta + valutared);
            panel.gameObject.SetActive(true);
            ObscuredPrefs.SetInt ("valuta", valuta);
            cel.gameObject.SetActive(false);
            careerskript.card = 0;
            scepka.gameObject.SetActive(true);

        }
        else if(other.gameObject.tag == "Car13" && careerskript.card == 4 && careerskript.status1.trailerkamazstatus!=2)
        {
            // This branch leaves scepka as it is, since BetonZavod did not hide it for a
            // mismatched Car13.
            beton4.gameObject.SetActive(false);
            valuta = (valuta + valuta1);
            panel.gameObject.SetActive(true);
            ObscuredPrefs.SetInt ("valuta", valuta);
            cel.gameObject.SetActive(false);
            careerskript.card = 0;

        }
        if (other.gameObject.tag == "Car14" && careerskript.card == 6 && careerskript.status1.trailerkamazstatus == 4)
        {
            beton2.gameObject.SetActive(false);
            beton5.gameObject.SetActive(false);
            valuta = (valuta + valutared);
            panel.gameObject.SetActive(true);
            ObscuredPrefs.SetInt ("valuta", valuta);
            cel.gameObject.SetActive(false);
            careerskript.card = 0;
            scepka.gameObject.SetActive(true);

        }
        else if (other.gameObject.tag == "Car14" && careerskript.card == 6 && careerskript.status1.trailerkamazstatus != 4)
        {
            beton5.gameObject.SetActive(false);
            valuta = (valuta + valuta1);
            panel.gameObject.SetActive(true);
            ObscuredPrefs.SetInt ("valuta", valuta);
            cel.gameObject.SetActive(false);
            careerskript.card = 0;

        }
        // There is no else here, so a card 7 rig whose statust2 status is no longer 9 gets
        // nothing, and card stays 7.
        if (other.gameObject.tag == "Car19" && careerskript.card == 7 && careerskript.statust2.trailerzilstatus == 9)
        {
            beton3.gameObject.SetActive(false);
            valuta = (valuta + valutared);
            panel.gameObject.SetActive(true);
            ObscuredPrefs.SetInt ("valuta", valuta);
            cel.gameObject.SetActive(false);
            careerskript.card = 0;
            scepka.gameObject.SetActive(true);

        }

    }

}
