/*
 * Syncs one vehicle that has three wheel sets and a tuning part with its RCCCarControllerV2 and
 * PlayerPrefs. Start reads wheels, tuning, color, fuel and damage from the C6 keys and switches
 * objects and textures to match. Update runs refuelling, fuel burn, damage panels,
 * weather-dependent DvorOn/DvorOff and mud textures. Fuel is saved every frame, and damage every
 * frame the car is controlled.
 */
using UnityEngine;
using UnityEngine.UI;
public class Uaz452 : MonoBehaviour {


	public RCCCarControllerV2 carController;
	public GameObject DvorOn;
	public GameObject DvorOff;
	public float damagecarC6;
	/// <summary>
	/// Wheel set index: 0, 1 or 2 picks the wheel1, wheel2 or wheel3 objects. A value of 1 or more
	/// also raises the mud speed cap from 60 to 70.
	/// </summary>
	public int WheelsC6;
	public int ColorC6;
	public int TuningC6;
	public float BenzinC6;
	public int Coating;
	public GameObject wheel1;
	public GameObject wheel1_2;
	public GameObject wheel1_3;
	public GameObject wheel1_4;
	public GameObject wheel2;
	public GameObject wheel2_2;
	public GameObject wheel2_3;
	public GameObject wheel2_4;
	public GameObject wheel3;
	public GameObject wheel3_2;
	public GameObject wheel3_3;
	public GameObject wheel3_4;
	public GameObject Body;
	public GameObject tuningObject;
	public GameObject RemontTablo1;
	public GameObject RemontTablo2;
	public GameObject RemontTablo3;
	/// <summary>
	/// Tank capacity: refuelling stops at this level, and a running engine clamps fuel to it.
	/// </summary>
	public float bak;

	public Text BenzText;

	public GameObject WarningBenz;
	public int maxspeedCar;

	/// <summary>
	/// Decal laid over the body material while muddy; it is cleared to null when clean.
	/// </summary>
	public Texture DirtT;
	public Texture WheelDirt;
	public Texture WheelClear;
	public Texture WheelDirt2;
	public Texture WheelClear2;
	public Texture Tex1;
	public Texture Tex2;
	public Texture Tex3;
	public Texture Tex4;
	public Texture Tex5;
	public Texture Tex6;
	public Texture Tex7;
	public bool zapravka;

	public GameObject AZSsound;

	public Texture tundirt_clear;
	public Texture tundirt_dirt;

	/// <summary>
	/// Runs each physics step inside a "Remont" trigger, keeping damage at zero.
	/// </summary>
	void OnTriggerStay(Collider other)
	{
		if (other.gameObject.tag == "Remont") {
			carController.damageint = 0;
			Remont ();
		}
	}

	void Start () {

		// Absent keys read as 0, which gives stock wheels, no tuning, color 0, an empty tank and
		// no damage.
		WheelsC6 = PlayerPrefs.GetInt ("WheelsC6");
		ColorC6 = PlayerPrefs.GetInt ("ColorC6");
		TuningC6 = PlayerPrefs.GetInt ("TuningC6");
		BenzinC6 = PlayerPrefs.GetFloat ("BenzinC6");
		carController.damageint = PlayerPrefs.GetFloat ("damagecarC6");
		damagecarC6 = PlayerPrefs.GetFloat ("damagecarC6");

		// Only set 1 is ever switched off here. Sets 2 and 3 are only switched on, so with value 0
		// they keep their state from the scene.
		if (WheelsC6 == 0) {
			wheel1.gameObject.active = true; wheel1_2.gameObject.active = true; wheel1_3.gameObject.active = true; wheel1_4.gameObject.active = true;
		} else {
			wheel1.gameObject.active = false;	wheel1_2.gameObject.active = false;	wheel1_3.gameObject.active = false;	wheel1_4.gameObject.active = false;
		}
		if (WheelsC6 == 1) {
			wheel2.gameObject.active = true; wheel2_2.gameObject.active = true; wheel2_3.gameObject.active = true; wheel2_4.gameObject.active = true;
		}
		if (WheelsC6 == 2) {
			wheel3.gameObject.active = true; wheel3_2.gameObject.active = true; wheel3_3.gameObject.active = true; wheel3_4.gameObject.active = true;
		}
		// Any value other than 1 leaves tuningObject as it was placed in the scene.
		if (TuningC6 == 1) {
			tuningObject.gameObject.active = true;
		}

		// Values outside 0 to 6 keep the scene's body texture.
		if (ColorC6 == 0) {
			Body.GetComponent<Renderer> ().material.SetTexture("_MainTex", Tex1);
		}
		if (ColorC6 == 1) {
			Body.GetComponent<Renderer> ().material.SetTexture("_MainTex", Tex2);
		}
		if (ColorC6 == 2) {
			Body.GetComponent<Renderer> ().material.SetTexture("_MainTex", Tex3);
		}
		if (ColorC6 == 3) {
			Body.GetComponent<Renderer> ().material.SetTexture("_MainTex", Tex4);
		}
		if (ColorC6 == 4) {
			Body.GetComponent<Renderer> ().material.SetTexture("_MainTex", Tex5);
		}
		if (ColorC6 == 5) {
			Body.GetComponent<Renderer> ().material.SetTexture("_MainTex", Tex6);
		}
		if (ColorC6 == 6) {
			Body.GetComponent<Renderer> ().material.SetTexture("_MainTex", Tex7);
		}
	
	}

	public void Remont()
	{
		// Saves current damage and restores engineTorquestart only if damage is 1000 or less.
		carController.repairNow = true;
		PlayerPrefs.SetFloat ("damagecarC6", carController.damageint);
		if (carController.damageint <= 1000) {
			carController.engineTorque = carController.engineTorquestart;
		}
	}

	void Update () {

		if (zapravka && carController.canControl) {
			BenzinC6 += Time.deltaTime * 5;
			AZSsound.gameObject.active = true;
		}
		// Precedence makes this (full and controlled) or not refuelling or not controlled, so
		// leaving the car always stops the pump.
		if (BenzinC6 >= bak && carController.canControl || !zapravka || !carController.canControl) {
			zapravka = false;
			AZSsound.gameObject.active = false;		
		}


		// The Weather object is found by name every frame; its state 2 selects DvorOn.
		if (carController.canControl) {
			if(GameObject.Find("Weather").GetComponent<Weather>().state == 2){
				DvorOn.gameObject.active = true; DvorOff.gameObject.active = false;
			}else{
				DvorOn.gameObject.active = false; DvorOff.gameObject.active = true; 
			}
				damagecarC6 = carController.damageint;
				BenzText.gameObject.active = true;
				// Rounds to a whole number with at least two digits: 3.2 shows "03" and 123.7
				// shows "124".
				BenzText.text = BenzinC6.ToString("00"); 
				// Cumulative thresholds: 600, 1000 and 2000 each light one more panel.
				if (damagecarC6 >= 600) {	
					RemontTablo1.gameObject.active = true;
				}else{
					RemontTablo1.gameObject.active = false;	
				}
				if (damagecarC6 >= 1000) {
					RemontTablo2.gameObject.active = true;	
				}else{
					RemontTablo2.gameObject.active = false;	
				}
				if (damagecarC6 >= 2000) {
					RemontTablo3.gameObject.active = true;	
				}else{
					RemontTablo3.gameObject.active = false;	
				}
			// Damage is only saved while controlled; otherwise the stored value stays as last
			// written.
			PlayerPrefs.SetFloat ("damagecarC6", damagecarC6);
			}else{
			// Without control, the lights fall back to DvorOff whatever the weather.
			DvorOn.gameObject.active = false;
				DvorOff.gameObject.active = true;		
			}
			if (carController.engineRunning) {
			// Burns 1 unit per 25 seconds, so a 40-unit tank lasts 1000 seconds of running.
			BenzinC6 -= Time.deltaTime/25f;

			if(BenzinC6>=bak){
				BenzinC6 = bak;
			}
			if (BenzinC6 <= 0) {
				BenzinC6 = 0;
				// An empty tank stops the engine, so this block is skipped until engineRunning is
				// set true again.
				carController.engineRunning = false;
			}
			// The warning refreshes only while the engine runs.
			if (BenzinC6 <= 10) {
				WarningBenz.gameObject.active = true;		
			} else {
				WarningBenz.gameObject.active = false;	
			}
		}
			// All three wheel sets are retextured, regardless of which set Start made active.
			if (carController.CoatingM == 0) {
					tuningObject.GetComponent<Renderer>().material.SetTexture("_MainTex", tundirt_clear);
					// Null clears the decal, removing the mud overlay.
					Body.GetComponent<Renderer> ().material.SetTexture ("_DecalTex", null);
					wheel1.GetComponent<Renderer> ().material.SetTexture("_MainTex", WheelClear);
					wheel1_2.GetComponent<Renderer> ().material.SetTexture("_MainTex", WheelClear);
					wheel1_3.GetComponent<Renderer> ().material.SetTexture("_MainTex", WheelClear);
					wheel1_4.GetComponent<Renderer> ().material.SetTexture("_MainTex", WheelClear);
					wheel2.GetComponent<Renderer> ().material.SetTexture("_MainTex", WheelClear2);
					wheel2_2.GetComponent<Renderer> ().material.SetTexture("_MainTex", WheelClear2);
					wheel2_3.GetComponent<Renderer> ().material.SetTexture("_MainTex", WheelClear2);
					wheel2_4.GetComponent<Renderer> ().material.SetTexture("_MainTex", WheelClear2);
					wheel3.GetComponent<Renderer> ().material.SetTexture("_MainTex", WheelClear2);
					wheel3_2.GetComponent<Renderer> ().material.SetTexture("_MainTex", WheelClear2);
					wheel3_3.GetComponent<Renderer> ().material.SetTexture("_MainTex", WheelClear2);
					wheel3_4.GetComponent<Renderer> ().material.SetTexture("_MainTex", WheelClear2);
					Coating = 0;
					carController.maxspeed = maxspeedCar;
			}
			if (carController.CoatingM == 1) {
				
				tuningObject.GetComponent<Renderer>().material.SetTexture("_MainTex", tundirt_dirt);
				Body.GetComponent<Renderer> ().material.SetTexture ("_DecalTex", DirtT);
				
				wheel1.GetComponent<Renderer> ().material.SetTexture("_MainTex", WheelDirt);
				wheel1_2.GetComponent<Renderer> ().material.SetTexture("_MainTex", WheelDirt);
				wheel1_3.GetComponent<Renderer> ().material.SetTexture("_MainTex", WheelDirt);
				wheel1_4.GetComponent<Renderer> ().material.SetTexture("_MainTex", WheelDirt);

				wheel2.GetComponent<Renderer> ().material.SetTexture("_MainTex", WheelDirt2);
				wheel2_2.GetComponent<Renderer> ().material.SetTexture("_MainTex", WheelDirt2);
				wheel2_3.GetComponent<Renderer> ().material.SetTexture("_MainTex", WheelDirt2);
				wheel2_4.GetComponent<Renderer> ().material.SetTexture("_MainTex", WheelDirt2);

				wheel3.GetComponent<Renderer> ().material.SetTexture("_MainTex", WheelDirt2);
				wheel3_2.GetComponent<Renderer> ().material.SetTexture("_MainTex", WheelDirt2);
				wheel3_3.GetComponent<Renderer> ().material.SetTexture("_MainTex", WheelDirt2);
				wheel3_4.GetComponent<Renderer> ().material.SetTexture("_MainTex", WheelDirt2);

				Coating = 1;
				// Example: WheelsC6 2 gives a mud speed cap of 70, and stock wheels give 60.
				if (WheelsC6 >= 1) {
					carController.maxspeed = 70;
				} else {
					carController.maxspeed = 60;
				}

			}
			// Mode 2 changes only the speed cap; textures stay as the previous mode left them.
			if (carController.CoatingM == 2) {
				Coating = 2;
				carController.maxspeed = 30;
			}
		// Saved each frame, whether or not the engine runs or the car is controlled.
		PlayerPrefs.SetFloat ("BenzinC6", BenzinC6);
	}
}
