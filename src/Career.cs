/*
 * Loading trigger for sand jobs. On entry, trucks tagged Car11, Car12, Car14, Car15 and Car16 get
 * the panel with their own button set without any check. Trailer rigs Car18 and Car19 need
 * statust1 at status 8 or statust2 at status 9; otherwise the error panel opens. The public
 * handlers set card to a job code and show a load object plus one of two destination markers, and
 * CareerFinish matches card and tag to pay and reset card to 0. OnTriggerExit closes the panel,
 * the error panel and all button sets, and shows scepka again.
 */
using UnityEngine;



public class Career : MonoBehaviour {

	/// <summary>
	/// These trailers are read here and by CareerFinish: statust1 must be 8 for Car18, and statust2
	/// must be 9 for Car19.
	/// </summary>
	public RCCTractorTrailer statust1;
	public RCCTractorTrailer statust2;
    public GameObject scepka;
    public int cels;
    public GameObject cel1_0;
	public GameObject cel2_0;
    public GameObject cel1_1;
	public GameObject cel2_1;
	public GameObject cel1_2;
    public GameObject cel2_2;
    public GameObject cel1_3;
	public GameObject cel2_3;
    public GameObject cel1_4;
	public GameObject cel2_4;
    public GameObject cel1_5;
	public GameObject cel2_5;
    public GameObject cel1_6;
	public GameObject cel2_6;
    public GameObject pesok0;
    public GameObject pesok1;
    public GameObject pesok2;
    public GameObject pesok3;
    public GameObject pesok4;
    public GameObject pesok_pricep1;
    public GameObject pesok_pricep2;
    /// <summary>
    /// Job code: 1 to 4 for trucks, 5 and 6 for trailers, 7 for the Car0 pair, and 0 after
    /// CareerFinish pays. The Car0 pair uses 7 because 0 matches no payout branch.
    /// </summary>
    public int card;
    public GameObject panel;
    public GameObject panelerror;
    public GameObject buttuns0;
    public GameObject buttuns1;
    public GameObject buttuns2;
    public GameObject buttuns3;
    public GameObject buttuns4;
    public GameObject buttunspricep5;
    public GameObject buttunspricep6;
    public GameObject zalivkapanel;
    public float time = 1f;


    public void Otmena() {
        scepka.gameObject.SetActive(true);
    }
    /// <summary>
    /// Each Cel1/Cel2 pair sets the same card and load object and differs only in the marker;
    /// CareerFinish hides only the object in its own cel1_1 field.
    /// </summary>
    public void Cel1Car0() {
        card = 7;
        pesok0.gameObject.SetActive(true);
        cel1_0.gameObject.SetActive(true);
    }
    public void Cel2Car0() {
        card = 7;
        pesok0.gameObject.SetActive(true);
        cel2_0.gameObject.SetActive(true);

    }
    public void Cel1Car1() {
        card = 1;
        pesok1.gameObject.SetActive(true);
        cel1_1.gameObject.SetActive(true);
        
    }

    public void Cel2Car1()   {
        card = 1;
        pesok1.gameObject.SetActive(true);
        cel2_1.gameObject.SetActive(true);
    }

    public void Cel1Car2() {
        card = 2;
        pesok2.gameObject.SetActive(true);
        cel1_2.gameObject.SetActive(true);

    }
    public void Cel2Car2()   {
        card = 2;
        pesok2.gameObject.SetActive(true);
        cel2_2.gameObject.SetActive(true);
    }

    public void Cel1Car3() {
        card = 3;
        pesok3.gameObject.SetActive(true);
        cel1_3.gameObject.SetActive(true);

    }  public void Cel2Car3()   {
        card = 3;
        pesok3.gameObject.SetActive(true);
        cel2_3.gameObject.SetActive(true);
    }

    public void Cel1Car4() {
        card = 4;
        pesok4.gameObject.SetActive(true);
        cel1_4.gameObject.SetActive(true);

    }
    public void Cel2Car4()   {
        card = 4;
        pesok4.gameObject.SetActive(true);
        cel2_4.gameObject.SetActive(true);
    }

    /// <summary>
    /// Trailer job 5 shows pesok_pricep1; CareerFinish pays it with valutared_pricep only while
    /// statust1 is still 8.
    /// </summary>
    public void Cel1Car_pricep5() {
        card = 5;
        pesok_pricep1.gameObject.SetActive(true);
        cel1_5.gameObject.SetActive(true);

    }
    public void Cel2Car_pricep5() {
        card = 5;
        pesok_pricep1.gameObject.SetActive(true);
        cel2_5.gameObject.SetActive(true);

    }

    public void Cel1Car_pricep6() {
        card = 6;
        pesok_pricep2.gameObject.SetActive(true);
        cel1_6.gameObject.SetActive(true);

    }
    public void Cel2Car_pricep6() {
        card = 6;
        pesok_pricep2.gameObject.SetActive(true);
        cel2_6.gameObject.SetActive(true);

    }
    /// <summary>
    /// The tag checks are independent ifs. Truck tags never hide scepka; only the trailer tags with
    /// a matching status do.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Car15" )
        {
            panel.gameObject.SetActive(true);
            
            buttuns0.gameObject.SetActive(true);
           


        }
        if (other.gameObject.tag == "Car16")
        {
            panel.gameObject.SetActive(true);
            
            buttuns1.gameObject.SetActive(true);
           

        }
        if (other.gameObject.tag == "Car11")
        {
            panel.gameObject.SetActive(true);
            buttuns2.gameObject.SetActive(true);
            
        }
        if (other.gameObject.tag == "Car12")
        {
            panel.gameObject.SetActive(true);
            buttuns3.gameObject.SetActive(true);

        }
        if (other.gameObject.tag == "Car14")
        {
            panel.gameObject.SetActive(true);
            
            buttuns4.gameObject.SetActive(true);
           

        }
        // Example: a Car18 rig with trailerzilstatus 3 gets only panelerror and no order buttons.
        if (other.gameObject.tag == "Car18" && statust1.trailerzilstatus == 8)
        {
            panel.gameObject.SetActive(true);
            
            buttunspricep5.gameObject.SetActive(true);
            
            scepka.gameObject.SetActive(false);


        }
        else if (other.gameObject.tag == "Car18" && statust1.trailerzilstatus != 8)
        {
            panelerror.gameObject.SetActive(true);

        }
        if (other.gameObject.tag == "Car19" && statust2.trailerzilstatus == 9)
        {
            panel.gameObject.SetActive(true);
           
            buttunspricep6.gameObject.SetActive(true);
            scepka.gameObject.SetActive(false);


        }
        else if (other.gameObject.tag == "Car19" && statust2.trailerzilstatus != 9)
        {
            panelerror.gameObject.SetActive(true);

        }

    }

    /// <summary>
    /// Closes the panels and buttons on any exit.
    /// </summary>
    void OnTriggerExit() {
        panel.gameObject.SetActive(false);
        // Shows scepka again after a trailer order hid it, whether or not a job was chosen.
        scepka.gameObject.SetActive(true);
        panel.gameObject.SetActive(false);
        panelerror.gameObject.SetActive(false);
        buttuns0.gameObject.SetActive(false);
        buttuns1.gameObject.SetActive(false);
        buttuns2.gameObject.SetActive(false);
        buttuns3.gameObject.SetActive(false);
        buttuns4.gameObject.SetActive(false);
        buttunspricep5.gameObject.SetActive(false);
        buttunspricep6.gameObject.SetActive(false);
    }

}
