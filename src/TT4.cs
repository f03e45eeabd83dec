/*
 * Starts a delivery: Car12 entering with the trailer's trailergkbstatus at 2 shows the panel and
 * buttons and hides scepka, otherwise an error panel appears. The button methods show ttmodel plus
 * one target, and Otmena restores scepka.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

public class TT4 : MonoBehaviour
{
    public RCCLesTrailer statust1;

    public GameObject scepka;

    public GameObject cel1;
    public GameObject cel2;

    public GameObject ttmodel;

    public GameObject panel;

    public GameObject panelerror;

    public GameObject buttuns0;


    public void Otmena()
    {
        scepka.gameObject.active = true;
    }

    public void Cel1Car0()
    {
        ttmodel.gameObject.active = true;
        cel1.gameObject.active = true;
    }

    public void Cel2Car0()
    {
        ttmodel.gameObject.active = true;
        cel2.gameObject.active = true;
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Car12" && statust1.trailergkbstatus == 2)
        {
            panel.gameObject.active = true;
            buttuns0.gameObject.active = true;
            scepka.gameObject.active = false;
        }
        else if (other.gameObject.tag == "Car12" && statust1.trailergkbstatus != 2)
        {
            panelerror.gameObject.active = true;
        }
    }

    /// <summary>
    /// Takes no Collider, so any collider leaving hides both panels and restores scepka, not only
    /// Car12.
    /// </summary>
    void OnTriggerExit()
    {
        panel.gameObject.active = false;
        scepka.gameObject.active = true;
        panel.gameObject.active = false;
        panelerror.gameObject.active = false;
    }

}
