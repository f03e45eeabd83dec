/*
 * Acts as the loading trigger for concrete jobs. When a tagged rig enters, it compares the trailer
 * status values on the referenced trailer scripts with what that rig needs, then shows either the
 * order panel with one button set or the error panel. The public handlers set card to a job code
 * and show a destination marker plus load objects. BetonZavodFinish later reads card and the same
 * trailer statuses to pay and clear the job. scepka is hidden when a matching order opens and is
 * shown again by Otmena or by OnTriggerExit, which also closes the panel and every button set.
 */
using UnityEngine;

public class BetonZavod : MonoBehaviour {
    /// <summary>
    /// Its trailerkamazstatus decides the Car13 order (needs 2) and the Car14 order (needs 4), and
    /// BetonZavodFinish reads it again to pick the reward.
    /// </summary>
    public TrailerKamaz status1;
    public RCCTractorTrailer statust2;
    /// <summary>
    /// statust3 and statust4 are checked side by side: Car16 needs trailerzilstatus 1 and Car15
    /// needs 2 on either one, and each trailer that matches shows its own button set.
    /// </summary>
    public TrailerPolupricep statust3;
    public TrailerPolupricep statust4;
    public GameObject scepka;
    public int cels;
    public GameObject cel1;
    public GameObject cel2;
    public GameObject cel1_2;
    public GameObject cel2_2;
    public GameObject cel4;
    public GameObject cel6;
    public GameObject cel7;
    public GameObject beton1;
    public GameObject beton2;
    public GameObject beton3;
    public GameObject beton4;
    public GameObject beton5;
    /// <summary>
    /// Job code shared with BetonZavodFinish: 1, 2, 4, 6 or 7 while a job is open, and reset to 0
    /// there after payment. A later handler call simply overwrites it.
    /// </summary>
    public int card;
    public GameObject panel;
    public GameObject panelerror;
    public GameObject buttuns1;
    public GameObject buttuns2;
    public GameObject buttuns1_2;
    public GameObject buttuns2_2;
    public GameObject buttuns4;

    public GameObject buttuns44;
    public GameObject buttuns6;
    public GameObject buttuns66;

    public GameObject buttuns7;
    
    
    /// <summary>
    /// Only shows scepka again; card, the panel and any markers already shown stay as they are.
    /// </summary>
    public void Otmena() {
        scepka.gameObject.SetActive(true);
        

    }

    /// <summary>
    /// Card 1 with no load object; BetonZavodFinish pays it in its statust3 branch, which hides no
    /// beton object.
    /// </summary>
    public void Cel1() {
        card = 1;
        cel1.gameObject.SetActive(true);

    }

    public void Car2()
    {
        card = 2;
        cel2.gameObject.SetActive(true);

    }

    /// <summary>
    /// Same card 1, but also shows beton1, which BetonZavodFinish hides in its statust4 branch.
    /// </summary>
    public void Cel1_2() {
        card = 1;
        beton1.gameObject.SetActive(true);
        cel1_2.gameObject.SetActive(true);

    }

    public void Car2_2() {
        card = 2;
        beton1.gameObject.SetActive(true);
        cel2_2.gameObject.SetActive(true);

    }

    /// <summary>
    /// Card 4 with beton2 and beton4. BetonZavodFinish hides both when trailerkamazstatus is 2, but
    /// hides only beton4 otherwise, which is the Car44 variant.
    /// </summary>
    public void Car4() {
        card = 4;
        beton2.gameObject.SetActive(true);
        beton4.gameObject.SetActive(true);
        cel4.gameObject.SetActive(true);

    }

    public void Car44() {
        card = 4;
        beton4.gameObject.SetActive(true);
        cel4.gameObject.SetActive(true);

    }

    /// <summary>
    /// Same pairing as Car4 and Car44, for card 6 with beton5 and trailer status 4.
    /// </summary>
    public void Car6() {
        card = 6;
        beton2.gameObject.SetActive(true);
        beton5.gameObject.SetActive(true);
        cel6.gameObject.SetActive(true);

    }

    public void Car66() {
        card = 6;
        beton5.gameObject.SetActive(true);
        cel6.gameObject.SetActive(true);

    }

    public void Car7()
    {
        card = 7;
        beton3.gameObject.SetActive(true);
        cel7.gameObject.SetActive(true);

    }
    /// <summary>
    /// Every tag test is a separate if, so one entry can run several blocks. Example: a Car16 rig
    /// with both statust3 and statust4 at status 1 gets buttuns1 and buttuns1_2 together.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        
        if (other.gameObject.tag == "Car16" && statust3.trailerzilstatus == 1)
        {
            panel.gameObject.SetActive(true);
            buttuns1.gameObject.SetActive(true);
            
            scepka.gameObject.SetActive(false);


        }
        else if (other.gameObject.tag == "Car16" && statust3.trailerzilstatus != 1 && statust4.trailerzilstatus != 1)
        {
            // Reached only when neither trailer has status 1, so a match on either one suppresses
            // the error; the statust4 block below tests the same pair.
            panelerror.gameObject.SetActive(true);

        }
        if (other.gameObject.tag == "Car15" && statust3.trailerzilstatus == 2)
        {
            panel.gameObject.SetActive(true);
            buttuns2.gameObject.SetActive(true);
            
            scepka.gameObject.SetActive(false);


        }
        else if(other.gameObject.tag == "Car15" && statust3.trailerzilstatus != 2 && statust4.trailerzilstatus!=2)
        {
            panelerror.gameObject.SetActive(true);

        }

        if (other.gameObject.tag == "Car16" && statust4.trailerzilstatus == 1)
        {
            panel.gameObject.SetActive(true);
            buttuns1_2.gameObject.SetActive(true);
            
            scepka.gameObject.SetActive(false);


        }
        else if (other.gameObject.tag == "Car16" && statust4.trailerzilstatus != 1 && statust3.trailerzilstatus != 1)
        {
            panelerror.gameObject.SetActive(true);

        }
        if (other.gameObject.tag == "Car15" && statust4.trailerzilstatus == 2)
        {
            panel.gameObject.SetActive(true);
            buttuns2_2.gameObject.SetActive(true);
            
            scepka.gameObject.SetActive(false);


        }
        else if (other.gameObject.tag == "Car15" && statust4.trailerzilstatus != 2 && statust3.trailerzilstatus != 2)
        {
            panelerror.gameObject.SetActive(true);

        }
        // Car13 and Car14 never reach panelerror: a mismatch still opens the panel, with buttuns44
        // or buttuns66, and leaves scepka visible. Example: trailerkamazstatus 3 on Car13 shows
        // buttuns44.
        if (other.gameObject.tag == "Car13" && status1.trailerkamazstatus == 2)
        {
            panel.gameObject.SetActive(true);
            buttuns4.gameObject.SetActive(true);
            
            scepka.gameObject.SetActive(false);


        }
        else if (other.gameObject.tag == "Car13" && status1.trailerkamazstatus != 2)
        {
            panel.gameObject.SetActive(true);
            buttuns44.gameObject.SetActive(true);

        }
        if (other.gameObject.tag == "Car14" && status1.trailerkamazstatus == 4)
        {
            panel.gameObject.SetActive(true);
            buttuns6.gameObject.SetActive(true);
            
            scepka.gameObject.SetActive(false);


        }
        else if (other.gameObject.tag == "Car14" && status1.trailerkamazstatus != 4)
        {
            panel.gameObject.SetActive(true);
            buttuns66.gameObject.SetActive(true);

        }
        // Car19 depends on statust2 alone and falls back to the error panel.
        if (other.gameObject.tag == "Car19" && statust2.trailerzilstatus == 9)
        {
            panel.gameObject.SetActive(true);
            buttuns7.gameObject.SetActive(true);
            
            scepka.gameObject.SetActive(false);


        }
        else if (other.gameObject.tag == "Car19" && statust2.trailerzilstatus != 9)
        {
            panelerror.gameObject.SetActive(true);

        }
            
        

    }

    /// <summary>
    /// Hides every button set on any exit, so a panel opened for one rig does not stay up for the
    /// next.
    /// </summary>
    void OnTriggerExit()
    {
        panel.gameObject.SetActive(false);
        scepka.gameObject.SetActive(true);
        buttuns1.gameObject.SetActive(false);
        buttuns2.gameObject.SetActive(false);
        buttuns1_2.gameObject.SetActive(false);
        buttuns2_2.gameObject.SetActive(false);
        buttuns4.gameObject.SetActive(false);
        buttuns44.gameObject.SetActive(false);
        buttuns6.gameObject.SetActive(false);
        buttuns66.gameObject.SetActive(false);
        buttuns7.gameObject.SetActive(false);
    }

}
