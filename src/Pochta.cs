/*
 * A delivery job. Entering with tag Car2 opens `panel1`, and with Car8 opens `panel2`, but only
 * when no job is running. Activecel shows five targets with `car` 1, and Activecel2 shows eight
 * with `car` 2. Update ends the job once every target is inactive, showing `finishJob` a single
 * time. PochtaFinish reads `car` to pick the reward.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
using CodeStage.AntiCheat.Storage;

public class Pochta : MonoBehaviour
{
    public GameObject panel1;
    public GameObject panel2;
    
    public GameObject finishJob;
    public bool activerabota;
    
    public GameObject cel1;
    public GameObject cel2;
    public GameObject cel3;
    public GameObject cel4;
    public GameObject cel5;
    public GameObject cel6;
    public GameObject cel7;
    public GameObject cel8;

    /// <summary>
    /// Job variant, 1 or 2, read by PochtaFinish. DeaActivecel does not reset it, so it keeps the
    /// last value.
    /// </summary>
    public int car;

    

     public void Activecel()
    {
        cel1.gameObject.SetActive(true);
        cel2.gameObject.SetActive(true);
        cel3.gameObject.SetActive(true);
        cel4.gameObject.SetActive(true);
        cel5.gameObject.SetActive(true);
        activerabota = true;
        car = 1;
    }
      public void Activecel2()
    {
        cel1.gameObject.SetActive(true);
        cel2.gameObject.SetActive(true);
        cel3.gameObject.SetActive(true);
        cel4.gameObject.SetActive(true);
        cel5.gameObject.SetActive(true);
        cel6.gameObject.SetActive(true);
        cel7.gameObject.SetActive(true);
        cel8.gameObject.SetActive(true);
        activerabota = true;
        car = 2;
    }
        /// <summary>
        /// Hides all eight targets whichever variant was started.
        /// </summary>
        public void DeaActivecel()
    {
        cel1.gameObject.SetActive(false);
        cel2.gameObject.SetActive(false);
        cel3.gameObject.SetActive(false);
        cel4.gameObject.SetActive(false);
        cel5.gameObject.SetActive(false); 
        cel6.gameObject.SetActive(false);
        cel7.gameObject.SetActive(false);
        cel8.gameObject.SetActive(false);
        activerabota = false;
    }
    private void OnTriggerEnter(Collider other)
    { 
      if (other.gameObject.tag == "Car2" && activerabota == false)
      {
      panel1.gameObject.SetActive(true);
      }
      if (other.gameObject.tag == "Car8" && activerabota == false)
      {
      panel2.gameObject.SetActive(true);
      }
    }


    private void Update() 
        {
           // All eight targets are checked for both variants. A five-target job therefore also
           // needs `cel6` to `cel8` inactive, which Activecel itself doesn't set. Clearing
           // `activerabota` stops `finishJob` being shown again on later frames.
           if(!cel1.gameObject.activeInHierarchy && !cel2.gameObject.activeInHierarchy && !cel3.gameObject.activeInHierarchy && !cel4.gameObject.activeInHierarchy && !cel5.gameObject.activeInHierarchy && !cel6.gameObject.activeInHierarchy && !cel7.gameObject.activeInHierarchy && !cel8.gameObject.activeInHierarchy && activerabota == true)
            {
               activerabota = false; 
               finishJob.gameObject.SetActive(true);
            }

        }
}
