/*
 * Pays fixed rewards into the saved `valuta` when a tagged vehicle arrives with the matching
 * `trailerzilstatus`: Car19 with 10 earns 27000, and Car18 with 8 earns 14000. Each payout shows
 * `panel`, hides `cel` and shows `scepka` again. No job number is checked here.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
using CodeStage.AntiCheat.Storage;


public class MGTFinish : MonoBehaviour
{
    public RCCTractorTrailer statust;
    public GameObject cel;
    public GameObject panel;
    ObscuredInt valuta;

    public GameObject seno;
    public GameObject scepka;

    private void Update() 
        {
            valuta = ObscuredPrefs.GetInt("valuta");
        }
   
   private void OnTriggerEnter(Collider other)
    { 
      // For example, a stored 1000 becomes 28000 after a Car19 delivery.
      if (other.gameObject.tag == "Car19" && statust.trailerzilstatus == 10)
      {
      valuta = valuta + 27000;
      panel.gameObject.SetActive(true);
      cel.gameObject.SetActive(false);
      ObscuredPrefs.SetInt("valuta", valuta);
      scepka.gameObject.SetActive(true);
      }
      if (other.gameObject.tag == "Car18" && statust.trailerzilstatus == 8)
      {
      valuta = valuta + 14000;
      panel.gameObject.SetActive(true);
      cel.gameObject.SetActive(false);
      // Only the Car18 delivery hides `seno`, the load object that MTZJob.Activecel shows.
      seno.gameObject.SetActive(false);
      ObscuredPrefs.SetInt("valuta", valuta);
      scepka.gameObject.SetActive(true);
      }
    }
    
}
