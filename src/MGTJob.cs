/*
 * Starts a Car19 job. Entering with `trailerzilstatus` 10 opens `panel1` and hides `scepka`; any
 * other state shows `panelerror`. Activecel and DeaActivecel toggle `cel6` and the `activerabota`
 * flag. Update watches for `cel6` being turned off elsewhere while the flag is set.
 */
using UnityEngine;


public class MGTJob : MonoBehaviour
{
    public GameObject panel1;

    public GameObject finishJob;
    public bool activerabota;

    public RCCTractorTrailer statust;

    public GameObject cel6;
    public GameObject scepka;

    public GameObject panelerror;

    public void Activecel()
    {
        cel6.gameObject.SetActive(true);
        activerabota = true;
    }

     public void DeaActivecel()
    {
        cel6.gameObject.SetActive(false);
        activerabota = false;
    }

    private void OnTriggerEnter(Collider other)
    { 
      if (other.gameObject.tag == "Car19" && statust.trailerzilstatus == 10)
      {
      panel1.gameObject.SetActive(true);
      scepka.gameObject.SetActive(false);
      }
      else if (other.gameObject.tag == "Car19" && statust.trailerzilstatus != 10)
      {
          panelerror.gameObject.SetActive(true);
      }
    }

  private void Update() 
        {
            // Clearing `activerabota` makes this completion run once per job, even though `cel6`
            // stays inactive.
            if(!cel6.gameObject.activeInHierarchy && activerabota == true)
            {
               activerabota = false; 
               finishJob.gameObject.SetActive(true);
               scepka.gameObject.SetActive(true);
            }

        }
}
