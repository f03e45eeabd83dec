/*
 * Keeps this truck's fuel and damage in PlayerPrefs keys ending in C9. Every frame it runs
 * refuelling, fuel burn, the damage panels and wheel dirt against the shared RCCCarControllerV2.
 * While the player drives, it also enables the repair object and the low-range button. PonishOn
 * and PonishOff switch the controller between a single-gear low range and a five-gear normal
 * range.
 */
using UnityEngine;
using UnityEngine.UI;

public class Gaz66 : MonoBehaviour {
	public RCCCarControllerV2 carController;
	public float damagecarC9;
	public int KuzovC9;
	public float BenzinC9;
	public int Coating;
	public GameObject DvorOn;
	public GameObject DvorOff;
	public GameObject wheel1;
	public GameObject wheel1_2;
	public GameObject wheel1_3;
	public GameObject wheel1_4;
	public GameObject RemontTablo1;
	public GameObject RemontTablo2;
	public GameObject RemontTablo3;
	public float bak;
	public UnityEngine.UI.Text BenzText;
	public GameObject WarningBenz;
	public int maxspeedCar;
	public Texture WheelDirt;
	public Texture WheelClear;
	public GameObject ponishB;
	/// <summary>
	/// Engine torque applied by PonishOff.
	/// </summary>
	public int low;
	/// <summary>
	/// Used by PonishOn as both the engine torque and the maximum engine RPM.
	/// </summary>
	public int hight;
	public bool zapravka;
	public GameObject remontskript;
	public RemontCars rems;
	public GameObject AZSsound;
	
	void OnTriggerStay(Collider other){
		if(other.gameObject.tag == "Remont"){
			carController.damageint = 0;
			Remont();
		}
	}
	
	/// <summary>
	/// Only fuel and damage are restored, and missing keys read as 0.
	/// </summary>
	void Start () {
		BenzinC9 = PlayerPrefs.GetFloat("BenzinC9");
		carController.damageint = PlayerPrefs.GetFloat("damagecarC9");
		damagecarC9 = PlayerPrefs.GetFloat("damagecarC9");
	}
	/// <summary>
	/// Locks the controller to gear 0 of one gear, with torque and the RPM limit both set to hight.
	/// </summary>
	public void PonishOn(){
		carController.engineTorque = hight;
		carController.maxEngineRPM = hight;
		carController.totalGears = 1;
		carController.currentGear = 0;
	}
	/// <summary>
	/// Restores five gears, a 6000 RPM limit and torque low. currentGear is not changed here.
	/// </summary>
	public void PonishOff(){
		carController.engineTorque = low;
		carController.maxEngineRPM = 6000;
		carController.totalGears = 5;
	}
	/// <summary>
	/// This saves the controller's current damage. Torque returns to engineTorquestart only when
	/// damage is at most 1000, which also overrides the low-gear torque.
	/// </summary>
	public void Remont(){
		carController.repairNow = true;
		PlayerPrefs.SetFloat("damagecarC9", carController.damageint);
		if(carController.damageint <= 1000){
			carController.engineTorque = carController.engineTorquestart;
		}
	}
	
	// Update is called once per frame
	void Update () {
		if(zapravka && carController.canControl){BenzinC9 += Time.deltaTime * 5; AZSsound.gameObject.active = true;}
		if((BenzinC9 >= bak && carController.canControl) || (zapravka == false) || carController.canControl == false ){zapravka = false; AZSsound.gameObject.active = false;}
		
		if(carController.canControl){
			// With control, sets rems.thiscar and shows ponishB and the repair object every frame.
			remontskript.gameObject.active = true;
			rems.thiscar = true;
			ponishB.gameObject.active = true;
			if (GameObject.Find("Weather").GetComponent<Weather>().state == 2){
				DvorOn.gameObject.active = true;
				DvorOff.gameObject.active = false;
			}else{
				DvorOn.gameObject.active = false;
				DvorOff.gameObject.active = true;
			}
			damagecarC9 = carController.damageint;
			BenzText.gameObject.active = true;
			BenzText.text = BenzinC9.ToString("00");
			if(damagecarC9 >= 600){
				RemontTablo1.gameObject.active = true;
			}else{
				RemontTablo1.gameObject.active = false;
			}
			if(damagecarC9 >= 1000){
				RemontTablo2.gameObject.active = true;
			}else{
				RemontTablo2.gameObject.active = false;
			}
			if(damagecarC9 >= 2000){
				RemontTablo3.gameObject.active = true;
			}else{
				RemontTablo3.gameObject.active = false;
			}
			PlayerPrefs.SetFloat("damagecarC9", damagecarC9);
		}else{
			// Without control, rems.Exit runs on every frame, and thiscar is then cleared.
			DvorOn.gameObject.active = false;
			DvorOff.gameObject.active = true;
			remontskript.gameObject.active = false;
			rems.Exit();
			rems.thiscar = false;
		}
		
		if (carController.engineRunning) {
			// Burns 1/25 unit per second of engine time, clamps to bak, and stops the engine at 0.
			BenzinC9-=Time.deltaTime/25;
			if(BenzinC9 >= bak){BenzinC9 = bak;}
			if(BenzinC9 <=0){BenzinC9= 0; carController.engineRunning = false;}
			if(BenzinC9 <= 10){
				WarningBenz.gameObject.active = true;
			}else{
				WarningBenz.gameObject.active = false;
			}
		}
		if(carController.CoatingM == 0){
			wheel1.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
			wheel1_2.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
			wheel1_3.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
			wheel1_4.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
			Coating = 0;
			carController.maxspeed = maxspeedCar;
		}
		// Dirt caps this truck at 60 whatever its wheels. Coating 2 caps it at 30 and leaves the
		// wheel textures unchanged.
		if(carController.CoatingM == 1){
			wheel1.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
			wheel1_2.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
			wheel1_3.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
			wheel1_4.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
			Coating = 1;
			carController.maxspeed = 60;
		}
		if(carController.CoatingM == 2){
			Coating = 2;
			carController.maxspeed = 30;
		}
		// Fuel is saved every frame, whether or not the player has control.
		PlayerPrefs.SetFloat("BenzinC9", BenzinC9);
	}
}
