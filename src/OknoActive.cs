/*
 * Hides `okno` after it has stayed active for 3 seconds, then resets the timer.
 */
using UnityEngine;

public class OknoActive : MonoBehaviour
{
    public GameObject okno;

     public float timer;

     private void Start()
     {
         timer = 3;
     }

     private void Update()
     {
         if(okno.gameObject.active)
         {
             // The countdown only advances while `okno` is active, so time spent hidden doesn't
             // count.
             timer -= Time.deltaTime;
         }
         if(timer <= 0)
         {
            okno.gameObject.SetActive(false);
            timer = 3;
         }
     }
}
