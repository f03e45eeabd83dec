/*
 * Loads this vehicle's wheel set, colour, tuning, fuel and damage from PlayerPrefs keys ending in
 * C20 and applies them once in Start. Update then keeps fuel, the refuelling sound, the damage
 * warning panels and the dirt look in step with the RCCCarControllerV2 each frame. Fuel is saved
 * every frame, and damage is saved while the player drives. A Remont-tagged trigger zeroes
 * controller damage and then calls Remont.
 */
using UnityEngine;
using UnityEngine.UI;

public class Gaz2752 : MonoBehaviour {
	public RCCCarControllerV2 carController;
	public bool brakegaz;
	public float damagecarC20;
	public int WheelsC20;
	public int ColorC20;
	public int TuningC20;
	public float BenzinC20;
	public int Coating;
	public GameObject DvorOn;
	public GameObject DvorOff;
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
	/// Fuel capacity. It is the refuelling stop point and the clamp applied while the engine runs.
	/// </summary>
	public float bak;
	public UnityEngine.UI.Text BenzText;
	public GameObject WarningBenz;
	public int maxspeedCar;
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
	public GameObject wateruron;
	public Texture tundirt_clear;
	public Texture tundirt_dirt;
	public GameObject AZSsound;
	
	/// <summary>
	/// Fires every physics step inside a Remont trigger. Damage is set to 0 before Remont, so the
	/// saved damage is 0 and torque is always restored.
	/// </summary>
	void OnTriggerStay(Collider other){
		if(other.gameObject.tag == "Remont"){
			carController.damageint = 0;
			Remont();
		}
	}
	
	void Start () {
		// PlayerPrefs returns 0 for absent keys, so a fresh save starts on wheel set 0 and colour
		// Tex1, with no tuning, fuel or damage.
		WheelsC20 = PlayerPrefs.GetInt("WheelsC20");
		ColorC20 =  PlayerPrefs.GetInt("ColorC20");
		TuningC20 =  PlayerPrefs.GetInt("TuningC20");
		BenzinC20 = PlayerPrefs.GetFloat("BenzinC20");
		carController.damageint = PlayerPrefs.GetFloat("damagecarC20");
		damagecarC20 = PlayerPrefs.GetFloat("damagecarC20");
		
		// Only set 0 is explicitly turned off. Sets 1 and 2 are turned on for their value and
		// otherwise keep their scene state.
		if(WheelsC20 == 0){
			wheel1.gameObject.active = true;
			wheel1_2.gameObject.active = true;
			wheel1_3.gameObject.active = true;
			wheel1_4.gameObject.active = true;
		}else{
			wheel1.gameObject.active = false;
			wheel1_2.gameObject.active = false;
			wheel1_3.gameObject.active = false;
			wheel1_4.gameObject.active = false;
		}
		if(WheelsC20 == 1){
			wheel2.gameObject.active = true;
			wheel2_2.gameObject.active = true;
			wheel2_3.gameObject.active = true;
			wheel2_4.gameObject.active = true;
		}
		if(WheelsC20 == 2){
			wheel3.gameObject.active = true;
			wheel3_2.gameObject.active = true;
			wheel3_3.gameObject.active = true;
			wheel3_4.gameObject.active = true;
		}
		// Tuning 1 swaps wateruron for tuningObject. Any other value changes neither.
		if(TuningC20 == 1){
			wateruron.gameObject.active = false;
			tuningObject.gameObject.active = true;
		}
		// Colours 0 to 6 map to Tex1 to Tex7. Seven or above leaves the body texture unchanged.
		if (ColorC20 == 0) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex1);
		}
		if (ColorC20 == 1) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex2);
		}
		if (ColorC20 == 2) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex3);
		}
		if (ColorC20 == 3) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex4);
		}
		if (ColorC20 == 4) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex5);
		}
		if (ColorC20 == 5) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex6);
		}
		if (ColorC20 == 6) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex7);
		}
	}
	
	/// <summary>
	/// This saves the controller's current damage. Engine torque is restored only when damage is
	/// at most 1000.
	/// </summary>
	public void Remont(){
		carController.repairNow = true;
		PlayerPrefs.SetFloat("damagecarC20", carController.damageint);
		if(carController.damageint <= 1000){
			carController.engineTorque = carController.engineTorquestart;
		}
	}
	
	// Update is called once per frame
	void Update () {
		// While refuelling with control, fuel grows by 5 per second. For example, an empty tank
		// with bak 50 fills in 10 seconds.
		if(zapravka && carController.canControl){BenzinC20 += Time.deltaTime * 5; AZSsound.gameObject.active = true;}
		// Ends refuelling and silences AZSsound when the tank reaches bak or control is lost. On
		// ordinary frames zapravka is already false, so the sound stays off.
		if((BenzinC20 >= bak && carController.canControl) || (zapravka == false) || carController.canControl == false ){zapravka = false; AZSsound.gameObject.active = false;}
		if(carController.canControl){
			// Looks up the object named Weather each frame, so one must exist with a Weather
			// component. State 2 shows DvorOn, and any other state shows DvorOff.
			if (GameObject.Find("Weather").GetComponent<Weather>().state == 2){
				DvorOn.gameObject.active = true;
				DvorOff.gameObject.active = false;
			}else{
				DvorOn.gameObject.active = false;
				DvorOff.gameObject.active = true;
			}
			// The thresholds are cumulative. Damage 700 lights only RemontTablo1, while 2500
			// lights all three.
			damagecarC20 = carController.damageint;
			BenzText.gameObject.active = true;
			BenzText.text = BenzinC20.ToString("00");
			if(damagecarC20 >= 600){
				RemontTablo1.gameObject.active = true;
			}else{
				RemontTablo1.gameObject.active = false;
			}
			if(damagecarC20 >= 1000){
				RemontTablo2.gameObject.active = true;
			}else{
				RemontTablo2.gameObject.active = false;
			}
			if(damagecarC20 >= 2000){
				RemontTablo3.gameObject.active = true;
			}else{
				RemontTablo3.gameObject.active = false;
			}
			// Damage is persisted only while the player has control.
			PlayerPrefs.SetFloat("damagecarC20", damagecarC20);
			
		}else{
			// Without control, only DvorOff is shown. The panels and fuel text are left as they
			// were.
			DvorOn.gameObject.active = false;
			DvorOff.gameObject.active = true;
		}
		
		if (carController.engineRunning) {
			// Running burns 0.04 fuel per second, so a 60-unit tank lasts 1500 seconds. Reaching 0
			// clamps fuel and switches the engine off, and values above bak are trimmed here.
			BenzinC20-=Time.deltaTime/25;
			if(BenzinC20 >= bak){BenzinC20 = bak;}
			if(BenzinC20 <=0){BenzinC20= 0; carController.engineRunning = false;}
			// The low-fuel warning is refreshed only on frames where the engine runs.
			if(BenzinC20 <= 10){
				WarningBenz.gameObject.active = true;
			}else{
				WarningBenz.gameObject.active = false;
			}
		}
		// Coating 0 gives clean textures and the configured maxspeedCar. Coating 1 gives dirt
		// textures and a lower cap. Coating 2 caps speed at 30 and keeps the last textures.
		if(carController.CoatingM == 0){
			// A null decal removes the body dirt overlay that coating 1 sets.
			Body.GetComponent<Renderer>().material.SetTexture("_DecalTex", null);
			tuningObject.GetComponent<Renderer>().material.SetTexture("_MainTex", tundirt_clear);
			wheel1.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
			wheel1_2.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
			wheel1_3.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
			wheel1_4.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
			wheel2.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear2);
			wheel2_2.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear2);
			wheel2_3.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear2);
			wheel2_4.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear2);
			wheel3.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear2);
			wheel3_2.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear2);
			wheel3_3.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear2);
			wheel3_4.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear2);
			Coating = 0;
			carController.maxspeed = maxspeedCar;
		}
		if(carController.CoatingM == 1){
			Body.GetComponent<Renderer>().material.SetTexture("_DecalTex", DirtT);
			tuningObject.GetComponent<Renderer>().material.SetTexture("_MainTex", tundirt_dirt);
			wheel1.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
			wheel1_2.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
			wheel1_3.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
			wheel1_4.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
			wheel2.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt2);
			wheel2_2.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt2);
			wheel2_3.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt2);
			wheel2_4.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt2);
			wheel3.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt2);
			wheel3_2.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt2);
			wheel3_3.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt2);
			wheel3_4.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt2);
			Coating = 1;
			// Wheel sets 1 and 2 raise the dirt speed cap from 60 to 70.
			if(WheelsC20 >= 1){
				carController.maxspeed = 70;
			}else{
				carController.maxspeed = 60;
			}
		}
		if(carController.CoatingM == 2){
			Coating = 2;
			carController.maxspeed = 30;
		}
		// Fuel is written every frame, with or without control.
		PlayerPrefs.SetFloat("BenzinC20", BenzinC20);
	}
}
