/*
 * A trigger zone where timber jobs start. When a tagged vehicle enters, OnTriggerEnter opens
 * `panel` and shows the button set for that tag. Some tags first need a trailer or body state from
 * `statusgkb`, `status` or `sostustmaz`, and a zero `centrpricepsost` on one of the `c1_*`
 * objects; if these don't match, an error panel is shown instead. The buttons call the Car*
 * handlers, which store a job number in `card` and show that job's load and target objects.
 * LesopilkaFinish later compares `card` with the arriving tag and resets it to 0. Leaving the zone
 * hides the panel and every button set and restores `scepka`.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
using CodeStage.AntiCheat.Storage;

public class Lesopilka : MonoBehaviour
{  
    public RCCCarChange carselectmaz;
    
    public RCCLesTrailer statusgkb;
    public TrailerKamaz status;
    
    public Maz500 sostustmaz;

    public GameObject scepka;
    public GameObject ustmaz;

    public int cels;
    public GameObject cel1;
    public GameObject cel2;
    public GameObject cel3;
    public GameObject cel4;
    public GameObject cel5;
    public GameObject cel6;
    public GameObject cel7;
    public GameObject cel8;

    public GameObject les1;
    public GameObject les2;
    public GameObject les4;
    public GameObject les5;
    public GameObject les55;
    public GameObject les_pricepUral;
    public GameObject les_pricepKraz;
    public GameObject les_pricep1;

    public float time = 1;

    /// <summary>
    /// Job number picked at this zone, read and cleared to 0 by LesopilkaFinish when it pays. The
    /// handlers here set 1 to 7. Car5 and Car_pricep5 both set 5, and Car6 and Car_pricep6 both set
    /// 6, so only the trailer state checked at the finish tells those pairs apart.
    /// </summary>
    public int card;

    public GameObject panel;

    public GameObject panelerror;
    public GameObject panelerror2;

    public GameObject panelerror3;
    public GameObject panelerror4;

    public GameObject buttuns1;
    public GameObject buttuns2;
    public GameObject buttons55;
    public GameObject buttuns5;

    public GameObject buttunspricep3;

    public GameObject buttunspricep4;

    public GameObject buttunspricep5;

    public GameObject buttunspricep6;

    public GameObject buttunspricep7;

    public CentrPricepSost c1_1;
    public CentrPricepSost c1_2;
    public CentrPricepSost c1_3;

    public GameObject zalivkapanel;

    /// <summary>
    /// Restores the objects hidden on entry without leaving the trigger, using the same `ustmaz`
    /// rule as OnTriggerExit.
    /// </summary>
    public void Otmena()
    {
        scepka.gameObject.SetActive(true);

        if(carselectmaz.activeObjectIdx == 2)
        {
            ustmaz.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Each Car* handler leaves `panel` open; it only closes when the vehicle leaves the zone.
    /// </summary>
    public void Car1()
    {
        card = 1;
        les1.gameObject.SetActive(true);
        cel1.gameObject.SetActive(true);
    }
    public void Car2()
    {
        card = 2;
         les2.gameObject.SetActive(true);
        cel2.gameObject.SetActive(true);
    }
    public void Car_pricep3()
    {
        card =3;
         les_pricepUral.gameObject.SetActive(true);
        cel3.gameObject.SetActive(true);
    }

    public void Car_pricep4()
    {
        card =4;
         les_pricepKraz.gameObject.SetActive(true);
        cel4.gameObject.SetActive(true);
    }
    public void Car5()
    {
        card =5;
         les55.gameObject.SetActive(true);
        cel5.gameObject.SetActive(true);
    }
    /// <summary>
    /// Same job number as Car5 but also shows `les_pricep1`. LesopilkaFinish hides `les_pricep1`
    /// only when `trailerkamazstatus` is 4 on arrival.
    /// </summary>
    public void Car_pricep5()
    {
        card =5;
         les55.gameObject.SetActive(true);
         les_pricep1.gameObject.SetActive(true);
        cel5.gameObject.SetActive(true);
    }
     public void Car6()
    {
        card =6;
         les4.gameObject.SetActive(true);
        cel6.gameObject.SetActive(true);
        
    }
    /// <summary>
    /// Same as Car6 plus `les_pricep1`, which LesopilkaFinish hides only when `trailerkamazstatus`
    /// is 2 on arrival.
    /// </summary>
    public void Car_pricep6()
    {
        card =6;
         les4.gameObject.SetActive(true);
         les_pricep1.gameObject.SetActive(true);
        cel6.gameObject.SetActive(true);
        
    }
     public void Car7()
    {
        card =7;
         les5.gameObject.SetActive(true);
        cel7.gameObject.SetActive(true);
        
    }
    /// <summary>
    /// Each tag is tested in its own if-chain, so a collider with one tag matches at most one
    /// chain. Car11, Car12 and Car15 have three outcomes: start, wrong state, or occupied centre.
    /// For example, Car11 with `trailergkbstatus` 1 and `c1_2.centrpricepsost` 3 reaches the third
    /// branch and shows `panelerror3`.
    /// </summary>
    void OnTriggerEnter(Collider other)
    { 
      if (other.gameObject.tag == "Car9")
      {
        panel.gameObject.SetActive(true);
        buttuns1.gameObject.SetActive(true);
      }
      if (other.gameObject.tag == "Car10")
      {
        panel.gameObject.SetActive(true);
        buttuns2.gameObject.SetActive(true);
      }
      if (other.gameObject.tag == "Car11" && statusgkb.trailergkbstatus == 1 && c1_2.centrpricepsost == 0)
      {
      panel.gameObject.SetActive(true);
      buttunspricep3.gameObject.SetActive(true);
      // `scepka` stays hidden while the job panel is open; OnTriggerExit or Otmena shows it again.
      scepka.gameObject.SetActive(false);
      }
      else if (other.gameObject.tag == "Car11" && statusgkb.trailergkbstatus != 1)
      {
          panelerror.gameObject.SetActive(true);
      }
      else if (other.gameObject.tag == "Car11" && statusgkb.trailergkbstatus == 1 && c1_2.centrpricepsost != 0)
      {
          panelerror3.gameObject.SetActive(true);
      }
      if (other.gameObject.tag == "Car12" && statusgkb.trailergkbstatus == 2 && c1_3.centrpricepsost == 0)
      {
      panel.gameObject.SetActive(true);
      buttunspricep4.gameObject.SetActive(true);
      scepka.gameObject.SetActive(false);
      }
      else if (other.gameObject.tag == "Car12" && statusgkb.trailergkbstatus != 2)
      {
          panelerror.gameObject.SetActive(true);
      }
      else if (other.gameObject.tag == "Car12" && statusgkb.trailergkbstatus == 2 && c1_3.centrpricepsost != 0)
      {
          panelerror3.gameObject.SetActive(true);
      }
      
      // Car14 and Car13 never get an error panel. Without the required `trailerkamazstatus` (4 or
      // 2) they are offered the alternate set, `buttons55` or `buttuns5`, whose jobs pay
      // `valutared` at the finish.
      if (other.gameObject.tag == "Car14" && status.trailerkamazstatus == 4)
      {
      panel.gameObject.SetActive(true);
      buttunspricep5.gameObject.SetActive(true);
      scepka.gameObject.SetActive(false);
      }
      else if (other.gameObject.tag == "Car14" && status.trailerkamazstatus != 4)
      {
      panel.gameObject.SetActive(true);
      buttons55.gameObject.SetActive(true);
      }
      if (other.gameObject.tag == "Car13" && status.trailerkamazstatus == 2)
      {
      panel.gameObject.SetActive(true);
      buttunspricep6.gameObject.SetActive(true);
      scepka.gameObject.SetActive(false);
      }
      else if (other.gameObject.tag == "Car13" && status.trailerkamazstatus != 2)
      {
      panel.gameObject.SetActive(true);
      buttuns5.gameObject.SetActive(true);
      }
      // Car15 checks `sostustmaz` and `c1_1` instead of a trailer, and hides `ustmaz` rather than
      // `scepka`.
      if (other.gameObject.tag == "Car15" && sostustmaz.sostustmaz  == 1 && c1_1.centrpricepsost == 0)
      {
      panel.gameObject.SetActive(true);
      buttunspricep7.gameObject.SetActive(true);
      ustmaz.gameObject.SetActive(false);
      }
      else if (other.gameObject.tag == "Car15" && sostustmaz.sostustmaz != 1)
      {
          panelerror2.gameObject.SetActive(true);
      }
      else if (other.gameObject.tag == "Car15" && sostustmaz.sostustmaz == 1 && c1_1.centrpricepsost != 0)
      {
          panelerror4.gameObject.SetActive(true);
      }

    }

    /// <summary>
    /// This parameterless overload runs for any collider leaving, whatever its tag. The error
    /// panels are not hidden here.
    /// </summary>
    void OnTriggerExit()
    {
      scepka.gameObject.SetActive(true);
      panel.gameObject.SetActive(false);
      buttuns1.gameObject.SetActive(false);
      buttuns2.gameObject.SetActive(false);
      buttons55.gameObject.SetActive(false);
      buttuns5.gameObject.SetActive(false);
      buttunspricep3.gameObject.SetActive(false);
      buttunspricep4.gameObject.SetActive(false);
      buttunspricep5.gameObject.SetActive(false);
      buttunspricep6.gameObject.SetActive(false);
      buttunspricep7.gameObject.SetActive(false);

        // `ustmaz` is shown again only when `carselectmaz.activeObjectIdx` is 2; for other values
        // it stays in its current state.
        if(carselectmaz.activeObjectIdx == 2)
        {
            ustmaz.gameObject.SetActive(true);
        }
    }
}
