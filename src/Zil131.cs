/*
 * Runs one truck's fuel, damage, body choice and surface effects on top of an RCCCarControllerV2,
 * and keeps fuel and damage in PlayerPrefs under the C13 keys. Start restores the saved values.
 * Update then refuels, burns fuel, shows the damage panels and sets wheel textures and top speed
 * each frame, writing fuel and damage back. A trigger tagged "Remont" zeroes the controller's
 * damage and calls Remont. PonishOn and PonishOff are public switches between a single-gear mode
 * and a five-gear setup. Most UI work runs only while carController.canControl is true.
 */
using UnityEngine;
using UnityEngine.UI;

public class Zil131 : MonoBehaviour {

	public RCCCarControllerV2 carController;
	/// <summary>
	/// Copy of the controller's damage, refreshed on each controlled frame and saved under
	/// "damagecarC13".
	/// </summary>
	public float damagecarC13;
	public int KuzovC13;

	public float BenzinC13;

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
	public GameObject Kuzov3;

	public GameObject RemontTablo1;
	public GameObject RemontTablo2;
	public GameObject RemontTablo3;

	/// <summary>
	/// Refuelling stops once fuel reaches this level, and while the engine runs fuel is clamped
	/// down to it.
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
	public GameObject benzskript;
	public Fill3 fill1;
	public GameObject AZSsound;

	/// <summary>
	/// Fires on every physics step while overlapping a "Remont" collider, so damage is saved as 0
	/// over and over and torque is restored, because 0 passes Remont's 1000 check.
	/// </summary>
	void OnTriggerStay (Collider other)
	{
		if (other.gameObject.tag == "Remont") {
			carController.damageint = 0;
			Remont ();
		}
	}



	void Start () {		

		// PlayerPrefs returns 0 for a missing key, so a first run starts with no fuel, no damage
		// and body 0.
		BenzinC13 = PlayerPrefs.GetFloat ("BenzinC13");
		carController.damageint = PlayerPrefs.GetFloat ("damagecarC13");
		damagecarC13 = PlayerPrefs.GetFloat ("damagecarC13");
		KuzovC13 = PlayerPrefs.GetInt ("KuzovC13");

		// Only the matching body is switched on; any other saved value leaves all three bodies as
		// the scene set them.
		if (KuzovC13 == 0) {
			Kuzov1.gameObject.SetActive (true);
		}
		if (KuzovC13 == 1) {
			Kuzov2.gameObject.SetActive (true);
		}

		if (KuzovC13 == 2) {
			Kuzov3.gameObject.SetActive (true);
		}

	}
		
	public void PonishOn()
	{
		// Torque and the RPM limit both take the same hight value, and the gearbox is forced to
		// one gear, index 0.
		carController.engineTorque = hight;
		carController.maxEngineRPM = hight;
		carController.totalGears = 1;
		carController.currentGear = 0;
	}

	/// <summary>
	/// currentGear is not reset here, so the controller keeps whatever gear it was in.
	/// </summary>
	public void PonishOff()
	{
		carController.engineTorque = low;
		carController.maxEngineRPM = 6000;
		carController.totalGears = 5;
	}

	public void Remont()
	{
		carController.repairNow = true;
		// This saves the controller's current damage, including a zero set just before the call.
		PlayerPrefs.SetFloat ("damagecarC13", carController.damageint);
		// With damage above 1000 the torque is left as it is, even though repairNow is set.
		if (carController.damageint <= 1000) {
			carController.engineTorque = carController.engineTorquestart;
		}
	}

	void Update () {

		//заправка
		if (zapravka && carController.canControl) {
			// Fuel rises 5 units per second; for example, 2 s at a station adds 10.
			BenzinC13 +=  Time.deltaTime *5;
			AZSsound.gameObject.SetActive(true);
		}
		// Refuelling and its sound stop when fuel reaches bak, when zapravka is already false, or
		// when control is lost; fuel can pass bak by one frame's gain until the clamp in the
		// running-engine block.
		if ((BenzinC13 >= bak && carController.canControl)||(!zapravka || !carController.canControl)) {
			zapravka = false;
			AZSsound.gameObject.SetActive(false);
		}


		//свет
		if (carController.canControl) {
			benzskript.gameObject.SetActive(true);
			fill1.thiscar = true;
			ponishB.gameObject.SetActive (true);
			// Looks the weather object up by name every frame; state 2 turns the wipers on.
			if (GameObject.Find("Weather").GetComponent<Weather>().state == 2) {
				
				DvorOn.gameObject.SetActive (true);
				DvorOff.gameObject.SetActive (false);
			} else {
				DvorOn.gameObject.SetActive (false);
				DvorOff.gameObject.SetActive (true);
			}
			damagecarC13 = carController.damageint;
			BenzText.gameObject.SetActive (true);
			// Format "00" rounds and pads to at least two digits: 7.6 shows "08" and 123.4 shows
			// "123".
			BenzText.text = BenzinC13.ToString ("00");

			// The three panels are checked on their own, so a damage of 1500 shows the first two
			// and hides the third.
			if (damagecarC13 >= 600) {
				RemontTablo1.gameObject.SetActive (true);
			} else {
				RemontTablo1.gameObject.SetActive (false); 
			}

			if (damagecarC13 >= 1000) {
				RemontTablo2.gameObject.SetActive (true);
			} else {
				RemontTablo2.gameObject.SetActive (false); 
			}

			if (damagecarC13 >= 2000) {
				RemontTablo3.gameObject.SetActive (true);
			} else {
				RemontTablo3.gameObject.SetActive (false); 
			} 
			PlayerPrefs.SetFloat ("damagecarC13", damagecarC13);

		} else {
			DvorOn.gameObject.SetActive (false);
			DvorOff.gameObject.SetActive (true);
			benzskript.gameObject.SetActive(false);
			// Runs on every frame without control, not only on the frame control is lost.
			fill1.Exit();
			fill1.thiscar = false;

		}
		if (carController.engineRunning) {
			// Burns 1 unit for every 25 s of running; for example, 10 units last 250 s.
			BenzinC13 -= Time.deltaTime / 25;

			if (BenzinC13 >= bak) {
				BenzinC13 = bak;
			}

			if (BenzinC13 <= 0) {
				BenzinC13 = 0;
				carController.engineRunning = false;
			}

			// The warning is only updated while the engine runs, so it keeps its last state after
			// shutdown.
			if (BenzinC13 <= 10) {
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
			// Dirt textures are set here and changed back to WheelClear when the ground turns
			// smooth.
			wheel1.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
			wheel1_2.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
			wheel1_3.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
			wheel1_4.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
			wheel1_5.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
			wheel1_6.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
			Coating = 1;
			carController.maxspeed = 60;
		}


		// No texture is set here, so the wheels keep whatever the last CoatingM 0 or 1 frame gave
		// them; values outside 0–2 change nothing.
		if (carController.CoatingM == 2) {
			Coating = 2;
			carController.maxspeed = 30;
		}

		// Saved on every frame, whether or not the car is under control.
		PlayerPrefs.SetFloat ("BenzinC13",BenzinC13);
		
	}


}
