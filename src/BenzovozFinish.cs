/*
 * Pays a delivery reward when a vehicle enters the trigger. A Car10 tag with benzskript.card 1, or
 * a Car13 tag with card 2, adds valutared if trailerzilstatus is 2 or 5 respectively, and also
 * shows scepka; otherwise it adds valutared2. In both cases the balance is saved, panel is shown,
 * cel is hidden and card is reset to 0, so repeat entries do not pay again.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
using CodeStage.AntiCheat.Storage;

public class BenzovozFinish : MonoBehaviour {
	public GameObject scepka;
	public Benzovoz benzskript;
	public GameObject cel;
	public GameObject panel;
	ObscuredInt valuta;
	public ObscuredInt valutared;
	public ObscuredInt valutared2;
	void Update () {
		// Reloading every frame means the reward is added to the balance already stored, including
		// purchases made elsewhere.
		valuta = ObscuredPrefs.GetInt ("valuta");
	}
	

	void OnTriggerEnter(Collider other){
		if (other.gameObject.tag == "Car10" && benzskript.card == 1 && benzskript.status.trailerzilstatus == 2){
			valuta = valuta + valutared;
			panel.gameObject.SetActive (true);
			ObscuredPrefs.SetInt ("valuta", valuta);
			cel.gameObject.SetActive (false);
			benzskript.card = 0;
			scepka.gameObject.SetActive (true);
		}

		else if (other.gameObject.tag == "Car10" && benzskript.card == 1 && benzskript.status.trailerzilstatus != 2) {
			valuta = valuta + valutared2;
			panel.gameObject.SetActive (true);
			ObscuredPrefs.SetInt("valuta", valuta);
			cel.gameObject.SetActive (false);
			benzskript.card = 0;
		}
		if (other.gameObject.tag == "Car13" && benzskript.card == 2 && benzskript.status.trailerzilstatus == 5){
			valuta = valuta + valutared;
			panel.gameObject.SetActive (true);
			ObscuredPrefs.SetInt ("valuta", valuta);
			cel.gameObject.SetActive (false);
			benzskript.card = 0;
			scepka.gameObject.SetActive (true);
		} else if (other.gameObject.tag == "Car13" && benzskript.card == 2 && benzskript.status.trailerzilstatus != 5){
			valuta = valuta + valutared2;
			panel.gameObject.SetActive (true);
			ObscuredPrefs.SetInt ("valuta", valuta);
			cel.gameObject.SetActive (false);
			benzskript.card = 0;
		}
	}
}
