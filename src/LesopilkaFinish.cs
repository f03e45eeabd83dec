/*
 * Pays for a timber job when the arriving tag matches the job number in `lesopilkaskript.card`. It
 * adds the reward to the stored `valuta`, saves it, shows `panel`, and hides `cel` and that job's
 * load objects. It also sets `card` back to 0, so a second entry with the same tag pays nothing
 * until a new job is chosen. Jobs that started hitched also show the hidden `scepka` or `ustmaz`
 * again.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
using CodeStage.AntiCheat.Storage;
using UnityEngine.SocialPlatforms;
using System;

/// <summary>
/// Timber unload point. It pays when the tag and card match the job started at Lesopilka; some
/// jobs pay valutared2 instead of valutared when their trailer is hitched.
/// </summary>
public class LesopilkaFinish : MonoBehaviour
{
    public GameObject scepka;
    public GameObject ustmaz;

    public Lesopilka lesopilkaskript;

    public GameObject cel;

    public GameObject les1;
    public GameObject les2;
    public GameObject les4;
    public GameObject les5;

    public GameObject les55;
    public GameObject les_pricep;
    public GameObject les_pricep1;

    

    public GameObject panel;
    
    /// <summary>
    /// Working copy of the saved balance. It is reloaded every frame so each payout builds on the
    /// latest stored value.
    /// </summary>
    ObscuredInt valuta;

    /// <summary>
    /// Reward amounts set in the inspector.
    /// </summary>
    public ObscuredInt valutared;
    public ObscuredInt valutared2;

    private static Action<bool> gs;

    /// <summary>
    /// Reloading every frame picks up balance changes saved by other components before the next
    /// payout.
    /// </summary>
    private void Update() 
        {
            valuta = ObscuredPrefs.GetInt("valuta");
        }
    
    private void OnTriggerEnter(Collider other)
    { 
        if (other.gameObject.tag == "Car9" && lesopilkaskript.card == 1)
      {
        // For example, a stored 5000 plus `valutared2` of 3000 gives 8000, which is written
        // straight back to ObscuredPrefs.
        valuta = valuta + valutared2;
        panel.gameObject.SetActive(true);
        ObscuredPrefs.SetInt("valuta", valuta);
        cel.gameObject.SetActive(false);
        lesopilkaskript.card = 0;
        les1.gameObject.SetActive(false);
        // Calls Unity's Social.ReportProgress with 100 for a fixed id and ignores the success
        // flag. Only the Car9 job does this.
        Social.ReportProgress("CgkInujmktQJEAIQDA", 100.0f, (bool success) => { return; });
      }
       if (other.gameObject.tag == "Car10" && lesopilkaskript.card == 2)
      {
        valuta = valuta + valutared2;
        panel.gameObject.SetActive(true);
        ObscuredPrefs.SetInt("valuta", valuta);
        cel.gameObject.SetActive(false);
        lesopilkaskript.card = 0;
        les2.gameObject.SetActive(false);
      }

       // The trailer state is checked again on arrival. If it no longer equals 1, nothing is paid
       // and `card` stays 3.
       if(other.gameObject.tag == "Car11" && lesopilkaskript.card == 3 && lesopilkaskript.statusgkb.trailergkbstatus == 1)
       {
           les_pricep.gameObject.SetActive(false);
        valuta = valuta + valutared2;
        panel.gameObject.SetActive(true);
        ObscuredPrefs.SetInt("valuta", valuta);
        cel.gameObject.SetActive(false);
        lesopilkaskript.card = 0;
        scepka.gameObject.SetActive(true);
       }
       if(other.gameObject.tag == "Car12" && lesopilkaskript.card == 4 && lesopilkaskript.statusgkb.trailergkbstatus == 2)
       {
           les_pricep.gameObject.SetActive(false);
        valuta = valuta + valutared2;
        panel.gameObject.SetActive(true);
        ObscuredPrefs.SetInt("valuta", valuta);
        cel.gameObject.SetActive(false);
        lesopilkaskript.card = 0;
        scepka.gameObject.SetActive(true);
       }

       if(other.gameObject.tag == "Car14" && lesopilkaskript.card == 5 && lesopilkaskript.status.trailerkamazstatus == 4)
       {
            les_pricep1.gameObject.SetActive(false);
            les55.gameObject.SetActive(false);
        valuta = valuta + valutared2;
        panel.gameObject.SetActive(true);
        ObscuredPrefs.SetInt("valuta", valuta);
        cel.gameObject.SetActive(false);
        lesopilkaskript.card = 0;
        scepka.gameObject.SetActive(true); 
       }
       else if(other.gameObject.tag == "Car14" && lesopilkaskript.card == 5 && lesopilkaskript.status.trailerkamazstatus != 4)
       {
           les55.gameObject.SetActive(false);
        valuta = valuta + valutared;
        panel.gameObject.SetActive(true);
        ObscuredPrefs.SetInt("valuta", valuta);
        cel.gameObject.SetActive(false);
        lesopilkaskript.card = 0;
       }
       if(other.gameObject.tag == "Car13" && lesopilkaskript.card == 6 && lesopilkaskript.status.trailerkamazstatus == 2)
       {
            les_pricep1.gameObject.SetActive(false);
            les4.gameObject.SetActive(false);
        valuta = valuta + valutared2;
        panel.gameObject.SetActive(true);
        ObscuredPrefs.SetInt("valuta", valuta);
        cel.gameObject.SetActive(false);
        lesopilkaskript.card = 0;
        scepka.gameObject.SetActive(true); 
       }
       else if(other.gameObject.tag == "Car13" && lesopilkaskript.card == 6 && lesopilkaskript.status.trailerkamazstatus != 2)
       {
           les4.gameObject.SetActive(false);
        valuta = valuta + valutared;
        panel.gameObject.SetActive(true);
        ObscuredPrefs.SetInt("valuta", valuta);
        cel.gameObject.SetActive(false);
        lesopilkaskript.card = 0;
       }

       // Car15 does not recheck `sostustmaz` here. Any arrival with card 7 pays and shows `ustmaz`
       // again.
       if(other.gameObject.tag == "Car15" && lesopilkaskript.card == 7)
       {
           les5.gameObject.SetActive(false);
        valuta = valuta + valutared2;
        panel.gameObject.SetActive(true);
        ObscuredPrefs.SetInt("valuta", valuta);
        cel.gameObject.SetActive(false);
        lesopilkaskript.card = 0;
        ustmaz.gameObject.SetActive(true); 
       }
    }
}
