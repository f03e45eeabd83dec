/*
 * Applies the same per-frame fuel, damage, body and surface logic as Zil131, but under the C14
 * PlayerPrefs keys and with two body variants. Start restores fuel, damage and body. Update
 * refuels while zapravka and control both hold, burns fuel while the engine runs, toggles damage
 * panels at 600, 1000 and 2000, and sets wheel textures and maxspeed from carController.CoatingM.
 * The "Remont" trigger zeroes damage and calls Remont, and PonishOn and PonishOff switch the
 * gearing. There are no fill or fuel-script objects here, so losing control only resets the Dvor
 * objects.
 */
using UnityEngine;
using UnityEngine.UI;

public class Zil157 : MonoBehaviour {

	public RCCCarControllerV2 carController;
	public float damagecarC14;
	public int KuzovC14;

	public float BenzinC14;

	public int Coating;
	public GameObject DvorOn;
	public GameObject DvorOff;
	public GameObject wheel1;
	public GameObject wheel1_2;
	public GameObject wheel1_3;
	public GameObject wheel1_4;
	public GameObject wheel1_5;
	public GameObject wheel1_6;
	public GameObject Kuzov1;
	public GameObject Kuzov2;

	public GameObject RemontTablo1;
	public GameObject RemontTablo2;
	public GameObject RemontTablo3;
	/// <summary>
	/// Refuelling stops at this level, and while the engine runs fuel is clamped to it.
	/// </summary>
	public float bak;
	public Text BenzText;
	public GameObject WarningBenz;

	public int maxspeedCar;
	public Texture WheelDirt;
	public Texture WheelClear;
	public GameObject ponishB;
	public int low;
	public int hight;
	public bool zapravka;
	public GameObject AZSsound;

	void OnTriggerStay (Collider other)
	{
		// Zeroing first means Remont saves 0 and, since 0 is at most 1000, restores
		// engineTorquestart.
		if (other.gameObject.tag == "Remont") {
			carController.damageint = 0;
			Remont ();
		}
	}



	void Start () {		

		// Missing keys read as 0, so a new save has no fuel, no damage and body 0.
		BenzinC14 = PlayerPrefs.GetFloat ("BenzinC14");
		carController.damageint = PlayerPrefs.GetFloat ("damagecarC14");
		damagecarC14 = PlayerPrefs.GetFloat ("damagecarC14");
		KuzovC14 = PlayerPrefs.GetInt ("KuzovC14");
		// Any saved value other than 0 or 1 switches on no body.
		if (KuzovC14 == 0) {
			Kuzov1.gameObject.SetActive (true);
		}
		if (KuzovC14 == 1) {
			Kuzov2.gameObject.SetActive (true);
		}

	}


	public void PonishOn()
	{
		// hight sets both the torque and the RPM limit, leaving one gear at index 0.
		carController.engineTorque = hight;
		carController.maxEngineRPM = hight;
		carController.totalGears = 1;
		carController.currentGear = 0;
	}

	public void PonishOff()
	{
		// The gear index is left as it was when going back to five gears.
		carController.engineTorque = low;
		carController.maxEngineRPM = 6000;
		carController.totalGears = 5;
	}

	public void Remont()
	{
		carController.repairNow = true;
		PlayerPrefs.SetFloat ("damagecarC14", carController.damageint);
		// Above 1000 damage the current torque stays, even though a repair is flagged.
		if (carController.damageint <= 1000) {
			carController.engineTorque = carController.engineTorquestart;
		}
	}

	void Update () {

		//заправка
		if (zapravka && carController.canControl) {
			// Adds 5 units per second while refuelling.
			BenzinC14 +=  Time.deltaTime *5;
			AZSsound.gameObject.SetActive(true);
		}
		// Fuel can go past bak within a frame; it is only clamped back while the engine runs.
		if ((BenzinC14 >= bak && carController.canControl)||(!zapravka || !carController.canControl)) {
			zapravka = false;
			AZSsound.gameObject.SetActive(false);
		}

		//свет
		if (carController.canControl) {
			ponishB.gameObject.SetActive (true);
			if (GameObject.Find("Weather").GetComponent<Weather>().state == 2) {

				DvorOn.gameObject.SetActive (true);
				DvorOff.gameObject.SetActive (false);
			} else {
				DvorOn.gameObject.SetActive (false);
				DvorOff.gameObject.SetActive (true);
			}
			damagecarC14 = carController.damageint;
			BenzText.gameObject.SetActive (true);
			// "00" pads and rounds, so 4.5 shows "05" (ToString rounds away from zero) and 150.2
			// shows "150".
			BenzText.text = BenzinC14.ToString ("00");

			// Thresholds are independent: a damage of 2500 turns on all three panels.
			if (damagecarC14 >= 600) {
				RemontTablo1.gameObject.SetActive (true);
			} else {
				RemontTablo1.gameObject.SetActive (false); 
			}

			if (damagecarC14 >= 1000) {
				RemontTablo2.gameObject.SetActive (true);
			} else {
				RemontTablo2.gameObject.SetActive (false); 
			}

			if (damagecarC14 >= 2000) {
				RemontTablo3.gameObject.SetActive (true);
			} else {
				RemontTablo3.gameObject.SetActive (false); 
			} 
			// Damage is only written back while the car is controlled.
			PlayerPrefs.SetFloat ("damagecarC14", damagecarC14);

		} else {
			// ponishB is not switched off when control is lost.
			DvorOn.gameObject.SetActive (false);
			DvorOff.gameObject.SetActive (true);

		}
		if (carController.engineRunning) {
			// One unit is burned for every 25 s of running.
			BenzinC14 -= Time.deltaTime / 25;

			if (BenzinC14 >= bak) {
				BenzinC14 = bak;
			}

			// Empty fuel also stops the engine, and after that this block no longer runs.
			if (BenzinC14 <= 0) {
				BenzinC14 = 0;
				carController.engineRunning = false;
			}

			// Left unchanged once the engine stops.
			if (BenzinC14 <= 10) {
				WarningBenz.gameObject.SetActive (true);
			} else {
				WarningBenz.gameObject.SetActive (false); 
			}
		} 

		//Сцепление
		if (carController.CoatingM == 0) {
			wheel1.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
			wheel1_2.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
			wheel1_3.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
			wheel1_4.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
			wheel1_5.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
			wheel1_6.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
			Coating = 0;
			carController.maxspeed = maxspeedCar;
		}

		if (carController.CoatingM == 1) {
			wheel1.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
			wheel1_2.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
			wheel1_3.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
			wheel1_4.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
			wheel1_5.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
			wheel1_6.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
			Coating = 1;
			carController.maxspeed = 60;
		}


		// Wheel textures keep their last setting in this case.
		if (carController.CoatingM == 2) {
			Coating = 2;
			carController.maxspeed = 30;
		}

		// Fuel is saved on every frame, whether or not the car is controlled.
		PlayerPrefs.SetFloat ("BenzinC14",BenzinC14);

	}


}
