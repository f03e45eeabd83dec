/*
 * Completes a delivery when Car12 arrives while the trailer status read through the TT4 reference
 * is 2: adds valutared to the saved valuta, stores it, shows the panel and hides the target and
 * ttmodel.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

public class TT4Finish : MonoBehaviour
{
    public GameObject scepka;

    public TT4 careerskript;

    public GameObject cel;

    public GameObject ttmodel;

    private ObscuredInt valuta;
    public ObscuredInt valutared;

    public GameObject panel;

    void Update()
    {
        // Re-read every frame so the addition starts from the latest saved total.
        valuta = ObscuredPrefs.GetInt("valuta");

    }

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Car12" && careerskript.statust1.trailergkbstatus == 2)
        {
            valuta = valuta + valutared;
            panel.gameObject.active = true;
            ObscuredPrefs.SetInt("valuta", valuta);
            cel.gameObject.active = false;
            scepka.gameObject.active = true;
            ttmodel.gameObject.active = false;
        }
    }
}
