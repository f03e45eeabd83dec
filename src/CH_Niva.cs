/*
 * Restores this car's saved wheel set, body colour, tuning, fuel and damage from PlayerPrefs keys
 * ending in C2, and applies them to the scene objects in Start. Each frame Update runs refuelling,
 * fuel burn, the damage warning panels and the dirt coating textures against the shared
 * RCCCarControllerV2. It writes fuel, and damage while driving, back to PlayerPrefs. A trigger
 * tagged Remont zeroes controller damage before calling Remont.
 */
using UnityEngine;

public class CH_Niva : MonoBehaviour {
	public RCCCarControllerV2 carController;
	public float damagecarC2;
	public int WheelsC2;
	public int ColorC2;
	public int TuningC2;
	public float BenzinC2;
	public GameObject DvorOn;
	public GameObject DvorOff;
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
	/// Tank capacity. Refuelling stops at this value, and the running engine clamps fuel to it.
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
	public Texture Tex8;
	public bool zapravka;
	public GameObject wateruron;
	public Texture tundirt_clear;
	public Texture tundirt_dirt;
	public GameObject AZSsound;
	
	/// <summary>
	/// Runs every physics step while inside a Remont trigger. Damage is zeroed first, so Remont
	/// saves 0 and its torque check always passes.
	/// </summary>
	void OnTriggerStay(Collider other){
		if(other.gameObject.tag == "Remont"){
			carController.damageint = 0;
			Remont();
		}
	}
	
	void Start () {
		// Missing PlayerPrefs keys read as 0, so a first run gets wheel set 0, colour Tex1, no
		// tuning, an empty tank and no damage.
		WheelsC2 = PlayerPrefs.GetInt("WheelsC2");
		ColorC2 =  PlayerPrefs.GetInt("ColorC2");
		TuningC2 =  PlayerPrefs.GetInt("TuningC2");
		BenzinC2 = PlayerPrefs.GetFloat("BenzinC2");
		carController.damageint = PlayerPrefs.GetFloat("damagecarC2");
		damagecarC2 = PlayerPrefs.GetFloat("damagecarC2");
		
		// Set 0 is the only set switched off for other values. Sets 1 and 2 are only ever switched
		// on, so otherwise they keep their scene state.
		if(WheelsC2 == 0){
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
		if(WheelsC2 == 1){
			wheel2.gameObject.active = true;
			wheel2_2.gameObject.active = true;
			wheel2_3.gameObject.active = true;
			wheel2_4.gameObject.active = true;
		}
		if(WheelsC2 == 2){
			wheel3.gameObject.active = true;
			wheel3_2.gameObject.active = true;
			wheel3_3.gameObject.active = true;
			wheel3_4.gameObject.active = true;
		}
		// Any tuning value other than 1 leaves wateruron and tuningObject as they were placed in
		// the scene.
		if(TuningC2 == 1){
			wateruron.gameObject.active = false;
			tuningObject.gameObject.active = true;
		}
		
		// Colours 0 to 7 pick Tex1 to Tex8. Any other value keeps the material's current main
		// texture.
		if (ColorC2 == 0) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex1);
		}
		if (ColorC2 == 1) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex2);
		}
		if (ColorC2 == 2) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex3);
		}
		if (ColorC2 == 3) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex4);
		}
		if (ColorC2 == 4) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex5);
		}
		if (ColorC2 == 5) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex6);
		}
		if (ColorC2 == 6) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex7);
		}
		if (ColorC2 == 7) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex8);
		}
	}
	
	/// <summary>
	/// This saves the controller's current damage. Torque is restored only at 1000 damage or less.
	/// </summary>
	public void Remont(){
		carController.repairNow = true;
		PlayerPrefs.SetFloat("damagecarC2", carController.damageint);
		if(carController.damageint <= 1000){
			carController.engineTorque = carController.engineTorquestart;
		}
	}
	
	// Update is called once per frame
	void Update () {
		// Refuelling adds 5 units per second while driving. For example, going from 20 to a bak of
		// 60 takes 8 seconds, less the small burn below if the engine runs.
		if(zapravka && carController.canControl){BenzinC2 += Time.deltaTime * 5; AZSsound.gameObject.active = true;}
		// Refuelling and its sound stop once the tank is full or control is lost. The zapravka ==
		// false test keeps the sound off on frames without refuelling.
		if((BenzinC2 >= bak && carController.canControl) || (zapravka == false) || carController.canControl == false ){zapravka = false; AZSsound.gameObject.active = false;}
		
		if(carController.canControl){
			// Needs a scene object named Weather with a Weather component, which is looked up
			// every frame. State 2 shows DvorOn, and any other state shows DvorOff.
			if (GameObject.Find("Weather").GetComponent<Weather>().state == 2){
				DvorOn.gameObject.active = true;
				DvorOff.gameObject.active = false;
			}else{
				DvorOn.gameObject.active = false;
				DvorOff.gameObject.active = true;
			}
			// The panels stack. Damage 1200 shows RemontTablo1 and RemontTablo2 but not
			// RemontTablo3.
			damagecarC2 = carController.damageint;
			BenzText.gameObject.active = true;
			BenzText.text = BenzinC2.ToString("00");
			if(damagecarC2 >= 600){
				RemontTablo1.gameObject.active = true;
			}else{
				RemontTablo1.gameObject.active = false;
			}
			if(damagecarC2 >= 1000){
				RemontTablo2.gameObject.active = true;
			}else{
				RemontTablo2.gameObject.active = false;
			}
			if(damagecarC2 >= 2000){
				RemontTablo3.gameObject.active = true;
			}else{
				RemontTablo3.gameObject.active = false;
			}
			PlayerPrefs.SetFloat("damagecarC2", damagecarC2);
			
		}else{
			// Without control, only the DvorOn/DvorOff pair is updated. The fuel text and the
			// damage panels keep their last state.
			DvorOn.gameObject.active = false;
			DvorOff.gameObject.active = true;
		}
		if (carController.engineRunning) {
			// Burn is 1/25 unit per second of engine time, so one unit lasts 25 seconds. The clamp
			// to bak also trims refuelling overshoot, and an empty tank stops the engine.
			BenzinC2-=Time.deltaTime/25;
			if(BenzinC2 >= bak){BenzinC2 = bak;}
			if(BenzinC2 <=0){BenzinC2= 0; carController.engineRunning = false;}
			if(BenzinC2 <= 10){
				WarningBenz.gameObject.active = true;
			}else{
				WarningBenz.gameObject.active = false;
			}
		}
		// CoatingM is read from the controller. Value 0 restores clean textures and the car's own
		// maxspeed, and 1 applies dirt and caps speed. Value 2 only caps speed at 30 and keeps
		// whichever textures were last set.
		if(carController.CoatingM == 0){
			tuningObject.GetComponent<Renderer>().material.SetTexture("_MainTex", tundirt_clear);
			// Clearing _DecalTex removes the dirt overlay that coating 1 puts on the body.
			Body.GetComponent<Renderer>().material.SetTexture("_DecalTex", null);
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
			tuningObject.GetComponent<Renderer>().material.SetTexture("_MainTex", tundirt_dirt);
			Body.GetComponent<Renderer>().material.SetTexture("_DecalTex", DirtT);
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
			// Any non-stock wheel set allows 70 on dirt, and stock wheels allow 60.
			if(WheelsC2 >= 1){
				carController.maxspeed = 70;
			}else{
				carController.maxspeed = 60;
			}
		}
		if(carController.CoatingM == 2){
			Coating = 2;
			carController.maxspeed = 30;
		}
		// Fuel is saved every frame, whether or not the player has control.
		PlayerPrefs.SetFloat("BenzinC2", BenzinC2);
	}
}
