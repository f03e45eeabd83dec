/*
 * Last stop of the bus job: Car13 with card 1 or Car14 with card 2 adds a fixed 28000 to the
 * "valuta" balance in ObscuredPrefs, shows panel and hides cel.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

public class BusFinish2 : MonoBehaviour {

    public BUSJob busskript;
    public GameObject cel;
    public GameObject panel;
    private ObscuredInt valuta;

    void Update()
    {

        // Reloaded every frame so the addition starts from the stored balance; this class leaves
        // busskript.card as it is.
        valuta = ObscuredPrefs.GetInt("valuta");


    }

    void OnTriggerEnter(Collider other)
    {
		if (other.gameObject.tag == "Car13" && busskript.card == 1)
        {
            valuta = (valuta + 28000);
            panel.gameObject.SetActive(true);
            cel.gameObject.SetActive(false);
            ObscuredPrefs.SetInt ("valuta", valuta);

        }
		if (other.gameObject.tag == "Car14" && busskript.card == 2)
        {
            valuta = (valuta + 28000);
            panel.gameObject.SetActive(true);
            cel.gameObject.SetActive(false);
            ObscuredPrefs.SetInt ("valuta", valuta);
        }
        

    }
}
