/*
 * Holds `errormesto` at 1 while something is inside the trigger, showing `berror` in place of
 * `brospusk`, and reverses both on exit.
 */
using UnityEngine;

public class MestoPricep : MonoBehaviour
{
    public int errormesto;

    public GameObject brospusk;

    public GameObject berror;
    
    /// <summary>
    /// No tag filter: any collider entering sets the flag.
    /// </summary>
    private void OnTriggerEnter()
    {  
        errormesto = 1;
        berror.gameObject.SetActive(true);
        brospusk.gameObject.SetActive(false);
            
    }

    private void OnTriggerExit()
    {
        errormesto = 0;
        berror.gameObject.SetActive(false);
        brospusk.gameObject.SetActive(true);
    }

    
}
