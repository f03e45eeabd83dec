/*
 * Starts a Car18 job. Entering with `trailerzilstatus` 8 opens `panel1` and hides `scepka`; any
 * other state shows `panelerror`. Activecel shows `cel` and the load object `seno` and sets
 * `activerabota`; DeaActivecel undoes all three.
 */
using UnityEngine;


public class MTZJob : MonoBehaviour
{
    public GameObject panel1;

    public GameObject finishJob;

    public bool activerabota;

    public RCCTractorTrailer statust;

    public GameObject cel;
    public GameObject scepka;

    public GameObject panelerror;

    public GameObject seno;
    public void Activecel()
    {
        cel.gameObject.SetActive(true);
        seno.gameObject.SetActive(true);
        activerabota = true;
    }

     public void DeaActivecel()
    {
        cel.gameObject.SetActive(false);
        seno.gameObject.SetActive(false);
        activerabota = false;
    }

    private void OnTriggerEnter(Collider other)
    { 
      if (other.gameObject.tag == "Car18" && statust.trailerzilstatus == 8)
      {
      panel1.gameObject.SetActive(true);
      scepka.gameObject.SetActive(false);
      }
      else if (other.gameObject.tag == "Car18" && statust.trailerzilstatus != 8)
      {
          panelerror.gameObject.SetActive(true);
      }
    }

}
