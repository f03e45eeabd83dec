/*
 * Four companion components sit beside an RCCCarControllerV2 and keep one vehicle's fuel, damage
 * and appearance in PlayerPrefs, each class under its own key suffix (C1, C15, C16, C12). Start
 * runs once: it reads the saved selections and damage, pushes the damage into the controller and
 * switches on the matching wheel, body or texture variants. Update runs every frame: it handles
 * refuelling, drives the HUD and damage lamps while the player controls the car, burns fuel while
 * the engine runs, applies the controller's CoatingM state to textures and the speed cap, and
 * writes fuel and damage back. Standing in a trigger tagged "Remont" zeroes the controller's
 * damage and saves it through Remont.
 */
using UnityEngine;
/// <summary>
/// Handles the vehicle whose saved keys end in C1; unlike the other three classes it has three
/// wheel sets, an optional tuning part, nine body textures and a dho object that follows the engine
/// state.
/// </summary>
public class UazPat : MonoBehaviour {
	public RCCCarControllerV2 carController;
	public bool brakegaz;
	/// <summary>
	/// Local copy of the controller's damage, refreshed from carController.damageint only on frames
	/// when the car is under control, and saved under "damagecarC1".
	/// </summary>
	public float damagecarC1;
	/// <summary>
	/// Saved wheel-set index: 0 selects wheel1 to wheel1_4, 1 selects wheel2 to wheel2_4, and 2
	/// selects wheel3 to wheel3_4. In Update it also picks the dirty speed cap: 70 for 1 or more,
	/// 60 for 0.
	/// </summary>
	public int WheelsC1; 
	public int ColorC1;
	public int TuningC1;
	/// <summary>
	/// Fuel amount saved under "BenzinC1". It rises by 5 per second while refuelling and falls by
	/// one unit per 25 seconds while the engine runs, and it is clamped to 0..bak only in the
	/// engine-running branch.
	/// </summary>
	public float BenzinC1;
	/// <summary>
	/// Mirrors carController.CoatingM for the values 0, 1 and 2; any other value leaves it
	/// unchanged.
	/// </summary>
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
	//Remont tablo
	public GameObject RemontTablo1;
	public GameObject RemontTablo2;
	public GameObject RemontTablo3;
	/// <summary>
	/// Tank capacity: refuelling stops once fuel reaches it, and a running engine clamps fuel back
	/// down to it.
	/// </summary>
	public float bak;
	public UnityEngine.UI.Text BenzText;
	public GameObject WarningBenz;
	/// <summary>
	/// Top speed written to the controller whenever CoatingM is 0; CoatingM 1 and 2 replace it with
	/// fixed caps.
	/// </summary>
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
	public Texture Tex9;
	/// <summary>
	/// Refuelling flag. Update clears it as soon as the tank is full under control, the flag is
	/// already off, or control is lost, so it has to be set again to resume.
	/// </summary>
	public bool zapravka;
	public GameObject wateruron;
	public GameObject dho;
	public Texture tundirt_clear;
	public Texture tundirt_dirt;
	public GameObject AZSsound;
	/// <summary>
	/// This runs every physics step while the car overlaps a collider tagged "Remont". Damage is
	/// zeroed before Remont is called, so Remont saves 0 and its damage check always passes, which
	/// restores the starting torque.
	/// </summary>
	void OnTriggerStay (Collider other) {
		if(other.gameObject.tag == "Remont"){
			carController.damageint = 0;
			Remont();
		}
	}

	/// <summary>
	/// Keys that were never saved read as 0, so a first run gets wheel set 1, Tex1, no tuning, an
	/// empty tank and zero damage.
	/// </summary>
	void Start () {
		WheelsC1 = PlayerPrefs.GetInt("WheelsC1");
		ColorC1 = PlayerPrefs.GetInt("ColorC1");
		TuningC1 = PlayerPrefs.GetInt("TuningC1");
		BenzinC1 = PlayerPrefs.GetFloat("BenzinC1");
		// The saved damage goes into the controller as well as the local copy, so the controller
		// starts from the persisted value.
		carController.damageint = PlayerPrefs.GetFloat("damagecarC1");
		damagecarC1 = PlayerPrefs.GetFloat("damagecarC1");
		// Only set 1 is switched off explicitly. Sets 2 and 3 are switched on when chosen and
		// otherwise keep whatever active state they had in the scene.
		if (WheelsC1 == 0) {
			wheel1.gameObject.active = true;
			wheel1_2.gameObject.active = true;
			wheel1_3.gameObject.active = true;
			wheel1_4.gameObject.active = true;
		} else {
			wheel1.gameObject.active = false;
			wheel1_2.gameObject.active = false;
			wheel1_3.gameObject.active = false;
			wheel1_4.gameObject.active = false;
		}
		if (WheelsC1 == 1) {
			wheel2.gameObject.active = true;
			wheel2_2.gameObject.active = true;
			wheel2_3.gameObject.active = true;
			wheel2_4.gameObject.active = true;
		} 
		if (WheelsC1 == 2) {
			wheel3.gameObject.active = true;
			wheel3_2.gameObject.active = true;
			wheel3_3.gameObject.active = true;
			wheel3_4.gameObject.active = true;
		} 
		// A tuning value of 1 swaps wateruron for tuningObject; any other value leaves both
		// objects as they were.
		if (TuningC1 == 1) {
			wateruron.gameObject.active = false;
			tuningObject.gameObject.active = true;
		} 
		// ColorC1 values 0 through 8 map to Tex1 through Tex9; outside that range the body keeps
		// its material's current texture.
		if (ColorC1 == 0) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex1);
			}
		if (ColorC1 == 1) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex2);
		}
		if (ColorC1 == 2) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex3);
		}
		if (ColorC1 == 3) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex4);
		}
		if (ColorC1 == 4) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex5);
		}
		if (ColorC1 == 5) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex6);
		}
		if (ColorC1 == 6) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex7);
		}
		if (ColorC1 == 7) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex8);
		}
		if (ColorC1 == 8) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex9);
		}
	}

	/// <summary>
	/// Sets the controller's repairNow flag and saves its damage. The starting torque comes back
	/// only at damage 1000 or less: 800 restores it, while 1500 leaves engineTorque as it is.
	/// </summary>
	public void Remont () {   
		carController.repairNow = true;
		// This saves the controller's current damage, not the script's cached copy, which is
		// refreshed only in Update.
		PlayerPrefs.SetFloat("damagecarC1",carController.damageint);
		if(carController.damageint <= 1000f){
			carController.engineTorque = carController.engineTorquestart;
		}
	}
	
	void Update () {
		// Refuelling adds 5 units per second of frame time, so a 0.02 s frame adds 0.1. AZSsound
		// stays on while refuelling lasts.
		if (zapravka == true && carController.canControl == true) {
			BenzinC1 += Time.deltaTime * 5;
			AZSsound.gameObject.active = true;

		}
		// By operator precedence this reads (full and under control) or not refuelling or not
		// under control, so the sound is switched off on every frame without active refuelling.
		// The cap is not applied here: with bak 60, fuel 59.9 and a 0.05 s frame, fuel reaches
		// 60.15 and is pulled back to 60 only if the engine is running.
		if (BenzinC1 >= bak && carController.canControl == true || zapravka == false || carController.canControl == false) {
			zapravka = false;
			AZSsound.gameObject.active = false;
		}
		// The HUD, the DvorOn/DvorOff pair and the damage lamps are updated only while the player
		// controls this car.
		if (carController.canControl == true) {
			// The object named Weather is looked up every frame. State 2 shows DvorOn and hides
			// DvorOff; any other state does the reverse.
			if(GameObject.Find("Weather").GetComponent<Weather>().state ==2){ 
				DvorOn.gameObject.active = true;
				DvorOff.gameObject.active = false;
			}
			else{
				DvorOn.gameObject.active = false;
				DvorOff.gameObject.active = true;
			}
			// Damage is copied only here, so the cached copy and its saved value track the
			// controller only while the car is under control.
			damagecarC1 = carController.damageint;
			BenzText.gameObject.active = true;
			// The format "00" rounds to a whole number with at least two digits: 7.6 shows as "08"
			// and 123.4 as "123".
			BenzText.text = BenzinC1.ToString("00");
			// The three lamps are cumulative thresholds. Damage 1500 lights RemontTablo1 and
			// RemontTablo2 but not RemontTablo3; 2000 or more lights all three.
			if(damagecarC1 >= 600f){
				RemontTablo1.gameObject.active = true;
			}
			else{
				RemontTablo1.gameObject.active = false;
			}
			if(damagecarC1 >= 1000f){
				RemontTablo2.gameObject.active = true;
			}
			else{
				RemontTablo2.gameObject.active = false;
			}
			if(damagecarC1 >= 2000f){
				RemontTablo3.gameObject.active = true;
			}
			else{
				RemontTablo3.gameObject.active = false;
			}
			PlayerPrefs.SetFloat("damagecarC1",damagecarC1);
		}
		else{
			// Without control the pair falls back to DvorOff regardless of weather, and the fuel
			// text and lamps keep their last state.
			DvorOn.gameObject.active = false;
			DvorOff.gameObject.active = true;
		}


		// Fuel burns at Time.deltaTime/25, which is one unit per 25 seconds of running time, so 50
		// units last about 1250 seconds.
		if(carController.engineRunning == true){
			dho.gameObject.active = true;
			BenzinC1 -= Time.deltaTime/25;
			
			// Fuel that refuelling pushed past bak is clamped back here.
			if(BenzinC1>=bak){
				BenzinC1=bak;
			}
			
			// An empty tank pins fuel at 0 and stops the engine through the controller's
			// engineRunning flag.
			if(BenzinC1<=0){
				BenzinC1=0;
				carController.engineRunning = false;
			}
			
			// The low-fuel warning appears at 10 or less. It is updated only while the engine
			// runs, so it keeps its last state after the engine stops.
			if(BenzinC1<=10){
				WarningBenz.gameObject.active = true;
			}
			else{
				WarningBenz.gameObject.active = false;
			}
		}
		else{
			dho.gameObject.active = false;
		}
		// CoatingM 0 restores the vehicle's own top speed and swaps back the dirt textures applied
		// under CoatingM 1.
		if(carController.CoatingM ==0){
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
		// The dirty state caps speed at 70 when wheel set 2 or 3 is fitted and at 60 with set 1.
		// These texture assignments repeat on every frame while CoatingM stays 1.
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
			if(WheelsC1>=1){
				carController.maxspeed = 70;
			}
			else{
				carController.maxspeed = 60;
			}
		}
		// CoatingM 2 only lowers the cap to 30 and changes no textures, so the wheels and body
		// keep whatever the last 0 or 1 state applied.
		if(carController.CoatingM == 2){
			Coating = 2;
			carController.maxspeed = 30;
		}
		// Fuel is saved on every frame whether or not the car is controlled, while damage is saved
		// above only under control.
		PlayerPrefs.SetFloat("BenzinC1",BenzinC1);
    }
}
/// <summary>
/// Applies the same fuel, damage, HUD and coating handling as UazPat under the C15 keys, without
/// the tuning or dho objects. It has three body variants, three textures, six wheels sharing one
/// texture pair, a low-gear mode and a link to a RemontCars component.
/// </summary>
public class Ural4320 : MonoBehaviour {
	public RCCCarControllerV2 carController;
	public float damagecarC15;
	public int KuzovC15;
	public float BenzinC15;
	public int ColorC15;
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
	public GameObject Body;
	//Remont tablo
	public GameObject RemontTablo1;
	public GameObject RemontTablo2;
	public GameObject RemontTablo3;
	public float bak;
	public UnityEngine.UI.Text BenzText;
	public GameObject WarningBenz;
	public int maxspeedCar;
	public Texture WheelDirt;
	public Texture WheelClear;
	public Texture Tex1;
	public Texture Tex2;
	public Texture Tex3;
	/// <summary>
	/// Shown on every frame this car is under control; Update never hides it.
	/// </summary>
	public GameObject ponishB;
	/// <summary>
	/// low is the torque that PonishOff restores; hight is the value PonishOn writes to both
	/// engineTorque and maxEngineRPM.
	/// </summary>
	public int low;
	public int hight;
	public bool zapravka;
	/// <summary>
	/// Enabled, with rems marked for this car, while under control. When control is lost it is
	/// disabled and rems.Exit is called.
	/// </summary>
	public GameObject remontskript;
	public RemontCars rems;
	public GameObject AZSsound;
	void OnTriggerStay (Collider other) {
		if(other.gameObject.tag == "Remont"){
			carController.damageint = 0;
			Remont();
		}
	}
	/// <summary>
	/// No wheel or tuning selection is read here. Unsaved keys read as 0, which gives Kuzov1, Tex1,
	/// an empty tank and no damage.
	/// </summary>
	void Start () {
		BenzinC15 = PlayerPrefs.GetFloat("BenzinC15");
		carController.damageint = PlayerPrefs.GetFloat("damagecarC15");
		damagecarC15 = PlayerPrefs.GetFloat("damagecarC15");
		KuzovC15 = PlayerPrefs.GetInt("KuzovC15");
		ColorC15 = PlayerPrefs.GetInt("ColorC15");
		// Only the chosen body is switched on and the others keep their scene state; a saved value
		// above 2 switches none on.
		if (KuzovC15 == 0) {
			Kuzov1.gameObject.active = true;
		} 
		if (KuzovC15 == 1) {
			Kuzov2.gameObject.active = true;
		} 
		if (KuzovC15 == 2) {
			Kuzov3.gameObject.active = true;
		} 
		if (ColorC15 == 0) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex1);
		}
		if (ColorC15 == 1) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex2);
		}
		if (ColorC15 == 2) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex3);
		}
	}

	/// <summary>
	/// Limits the gearbox to a single gear and forces gear 0, using hight as both the torque and
	/// the RPM limit.
	/// </summary>
	public void PonishOn () {  
		carController.engineTorque = hight;
		carController.maxEngineRPM = hight;
		carController.totalGears = 1;
		carController.currentGear = 0;
	}
	/// <summary>
	/// Returns to five gears with a fixed 6000 RPM limit and low torque. currentGear is left where
	/// PonishOn put it.
	/// </summary>
	public void PonishOff () {  
		carController.engineTorque = low;
		carController.maxEngineRPM = 6000;
		carController.totalGears = 5;
	}
	/// <summary>
	/// Restoring engineTorquestart at damage 1000 or less also replaces any torque that PonishOn or
	/// PonishOff set.
	/// </summary>
	public void Remont () {   
		carController.repairNow = true;
		PlayerPrefs.SetFloat("damagecarC15",carController.damageint);
		if(carController.damageint <= 1000f){
			carController.engineTorque = carController.engineTorquestart;
		}
	}
	
	void Update () {
		if (zapravka == true && carController.canControl == true) {
			BenzinC15 += Time.deltaTime * 5;
			AZSsound.gameObject.active = true;

		}
		// Same stop rule as UazPat: a full tank under control, the flag already off, or lost
		// control ends refuelling and silences AZSsound.
		if (BenzinC15 >= bak && carController.canControl == true || zapravka == false || carController.canControl == false) {
			zapravka = false;
			AZSsound.gameObject.active = false;
		}
		// Under control this also wakes remontskript, marks rems for this car and shows ponishB,
		// on top of the shared HUD work.
		if (carController.canControl == true) {
			remontskript.gameObject.active = true;
			rems.thiscar = true;
			ponishB.gameObject.active = true;
			if(GameObject.Find("Weather").GetComponent<Weather>().state ==2){ 
				DvorOn.gameObject.active = true;
				DvorOff.gameObject.active = false;
			}
			else{
				DvorOn.gameObject.active = false;
				DvorOff.gameObject.active = true;
			}
			damagecarC15 = carController.damageint;
			BenzText.gameObject.active = true;
			BenzText.text = BenzinC15.ToString("00");
			if(damagecarC15 >= 600f){
				RemontTablo1.gameObject.active = true;
			}
			else{
				RemontTablo1.gameObject.active = false;
			}
			if(damagecarC15 >= 1000f){
				RemontTablo2.gameObject.active = true;
			}
			else{
				RemontTablo2.gameObject.active = false;
			}
			if(damagecarC15 >= 2000f){
				RemontTablo3.gameObject.active = true;
			}
			else{
				RemontTablo3.gameObject.active = false;
			}
			PlayerPrefs.SetFloat("damagecarC15",damagecarC15);
		}
		else{
			DvorOn.gameObject.active = false;
			DvorOff.gameObject.active = true;
			remontskript.gameObject.active = false;
			// Exit is called on every frame without control, not only on the frame when control is
			// lost.
			rems.Exit();
			rems.thiscar = false;
		}


		// There is no engine-off branch here, so the only effect of a stopped engine is that fuel
		// stops burning.
		if(carController.engineRunning == true){
			BenzinC15 -= Time.deltaTime/25;
			
			if(BenzinC15>=bak){
				BenzinC15=bak;
			}
			
			if(BenzinC15<=0){
				BenzinC15=0;
				carController.engineRunning = false;
			}
			
			if(BenzinC15<=10){
				WarningBenz.gameObject.active = true;
			}
			else{
				WarningBenz.gameObject.active = false;
			}
		}
		// All six wheels share one clean/dirty texture pair, and CoatingM 1 caps speed at 60
		// whatever body is fitted.
		if(carController.CoatingM ==0){
			wheel1.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
			wheel1_2.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
			wheel1_3.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
			wheel1_4.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
			wheel1_5.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
			wheel1_6.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
			Coating = 0;
			carController.maxspeed = maxspeedCar;
		}
		if(carController.CoatingM == 1){
			wheel1.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
			wheel1_2.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
			wheel1_3.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
			wheel1_4.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
			wheel1_5.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
			wheel1_6.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
			Coating = 1;
			carController.maxspeed = 60;
		}
		// CoatingM 2 keeps the wheel textures of the last 0 or 1 state and caps speed at 30.
		if(carController.CoatingM == 2){
			Coating = 2;
			carController.maxspeed = 30;
		}
		// Saved on every frame under "BenzinC15", independent of control.
		PlayerPrefs.SetFloat("BenzinC15",BenzinC15);
    }
}
/// <summary>
/// Matches Ural4320 under the C16 keys, with four body variants and four textures, but has no
/// remontskript or RemontCars link.
/// </summary>
public class UralNext : MonoBehaviour {
	public RCCCarControllerV2 carController;
	public float damagecarC16;
	public int KuzovC16;
	public float BenzinC16;
	public int ColorC16;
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
	public GameObject Kuzov4;
	public GameObject Body;
	//Remont tablo
	public GameObject RemontTablo1;
	public GameObject RemontTablo2;
	public GameObject RemontTablo3;
	public float bak;
	public int maxspeedCar;
	public UnityEngine.UI.Text BenzText;
	public GameObject WarningBenz;
	public Texture WheelDirt;
	public Texture WheelClear;
	public Texture Tex1;
	public Texture Tex2;
	public Texture Tex3;
	public Texture Tex4;
	public GameObject ponishB;
	public int low;
	public int hight;
	public bool zapravka;
	public GameObject AZSsound;
	void OnTriggerStay (Collider other) {
		if(other.gameObject.tag == "Remont"){
			carController.damageint = 0;
			Remont();
		}
	}
	void Start () {
		BenzinC16 = PlayerPrefs.GetFloat("BenzinC16");
		carController.damageint = PlayerPrefs.GetFloat("damagecarC16");
		damagecarC16 = PlayerPrefs.GetFloat("damagecarC16");
		KuzovC16 = PlayerPrefs.GetInt("KuzovC16");
		ColorC16 = PlayerPrefs.GetInt("ColorC16");
		// Body values 0 to 3 each switch on one of Kuzov1 to Kuzov4; the other bodies keep their
		// scene state.
		if (KuzovC16 == 0) {
			Kuzov1.gameObject.active = true;
		} 
		if (KuzovC16 == 1) {
			Kuzov2.gameObject.active = true;
		} 
		if (KuzovC16 == 2) {
			Kuzov3.gameObject.active = true;
		} 
		if (KuzovC16 == 3) {
			Kuzov4.gameObject.active = true;
		} 
		if (ColorC16 == 0) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex1);
		}
		if (ColorC16 == 1) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex2);
		}
		if (ColorC16 == 2) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex3);
		}
		if (ColorC16 == 3) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex4);
		}
	}
	
	/// <summary>
	/// Same low-gear switch as in Ural4320: one gear, gear 0, and hight as both torque and RPM
	/// limit.
	/// </summary>
	public void PonishOn () {  
		carController.engineTorque = hight;
		carController.maxEngineRPM = hight;
		carController.totalGears = 1;
		carController.currentGear = 0;
	}
	public void PonishOff () {  
		carController.engineTorque = low;
		carController.maxEngineRPM = 6000;
		carController.totalGears = 5;
	}
	/// <summary>
	/// Restores engineTorquestart at damage 1000 or less, which overrides any torque set by
	/// PonishOn or PonishOff.
	/// </summary>
	public void Remont () {   
		carController.repairNow = true;
		PlayerPrefs.SetFloat("damagecarC16",carController.damageint);
		if(carController.damageint <= 1000f){
			carController.engineTorque = carController.engineTorquestart;
		}
	}
	
	void Update () {
		if (zapravka == true && carController.canControl == true) {
			BenzinC16 += Time.deltaTime * 5;
			AZSsound.gameObject.active = true;

		}
		if (BenzinC16 >= bak && carController.canControl == true || zapravka == false || carController.canControl == false) {
			zapravka = false;
			AZSsound.gameObject.active = false;
		}
		// ponishB is shown under control and, as in Ural4320, never hidden here.
		if (carController.canControl == true) {
			ponishB.gameObject.active = true;
			if(GameObject.Find("Weather").GetComponent<Weather>().state ==2){ 
				DvorOn.gameObject.active = true;
				DvorOff.gameObject.active = false;
			}
			else{
				DvorOn.gameObject.active = false;
				DvorOff.gameObject.active = true;
			}
			damagecarC16 = carController.damageint;
			BenzText.gameObject.active = true;
			BenzText.text = BenzinC16.ToString("00");
			if(damagecarC16 >= 600f){
				RemontTablo1.gameObject.active = true;
			}
			else{
				RemontTablo1.gameObject.active = false;
			}
			if(damagecarC16 >= 1000f){
				RemontTablo2.gameObject.active = true;
			}
			else{
				RemontTablo2.gameObject.active = false;
			}
			if(damagecarC16 >= 2000f){
				RemontTablo3.gameObject.active = true;
			}
			else{
				RemontTablo3.gameObject.active = false;
			}
			PlayerPrefs.SetFloat("damagecarC16",damagecarC16);
		}
		else{
			DvorOn.gameObject.active = false;
			DvorOff.gameObject.active = true;
		}


		// Burns one unit per 25 seconds, clamps to 0..bak and stops the engine when empty, exactly
		// as in the other classes.
		if(carController.engineRunning == true){
			BenzinC16 -= Time.deltaTime/25;
			
			if(BenzinC16>=bak){
				BenzinC16=bak;
			}
			
			if(BenzinC16<=0){
				BenzinC16=0;
				carController.engineRunning = false;
			}
			
			if(BenzinC16<=10){
				WarningBenz.gameObject.active = true;
			}
			else{
				WarningBenz.gameObject.active = false;
			}
		}
		// CoatingM 0, 1 and 2 behave as in Ural4320: clean wheels with maxspeedCar, dirty wheels
		// with a cap of 60, or a cap of 30 with textures unchanged.
		if(carController.CoatingM ==0){
			wheel1.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
			wheel1_2.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
			wheel1_3.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
			wheel1_4.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
			wheel1_5.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
			wheel1_6.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
			Coating = 0;
			carController.maxspeed = maxspeedCar;
		}
		if(carController.CoatingM == 1){
			wheel1.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
			wheel1_2.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
			wheel1_3.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
			wheel1_4.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
			wheel1_5.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
			wheel1_6.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
			Coating = 1;
			carController.maxspeed = 60;
		}
		if(carController.CoatingM == 2){
			Coating = 2;
			carController.maxspeed = 30;
		}
		// Saved on every frame under "BenzinC16".
		PlayerPrefs.SetFloat("BenzinC16",BenzinC16);
    }
}
/// <summary>
/// Applies the same handling under the C12 keys, with two body variants, two body textures and four
/// wheels. Like UralNext, it has ponishB and the low-gear mode but no RemontCars link.
/// </summary>
public class Zil130 : MonoBehaviour {
	public RCCCarControllerV2 carController;
	public float damagecarC12;
	public int ColorC12;
	public int KuzovC12;
	public float BenzinC12;
	public int Coating;
	public GameObject DvorOn;
	public GameObject DvorOff;
	public GameObject wheel1;
	public GameObject wheel1_2;
	public GameObject wheel1_3;
	public GameObject wheel1_4;
	public GameObject Kuzov1;
	public GameObject Kuzov2;
	public GameObject Body;
	//Remont tablo
	public GameObject RemontTablo1;
	public GameObject RemontTablo2;
	public GameObject RemontTablo3;
	public float bak;
	public UnityEngine.UI.Text BenzText;
	public GameObject WarningBenz;
	public int maxspeedCar;
	public Texture Tex1;
	public Texture Tex2;
	public Texture WheelDirt;
	public Texture WheelClear;
	public GameObject ponishB;
	public int low;
	public int hight;
	public bool zapravka;
	public GameObject AZSsound;
	void OnTriggerStay (Collider other) {
		if(other.gameObject.tag == "Remont"){
			carController.damageint = 0;
			Remont();
		}
	}
	void Start () {
		BenzinC12 = PlayerPrefs.GetFloat("BenzinC12");
		carController.damageint = PlayerPrefs.GetFloat("damagecarC12");
		damagecarC12 = PlayerPrefs.GetFloat("damagecarC12");
		KuzovC12 = PlayerPrefs.GetInt("KuzovC12");
		ColorC12 = PlayerPrefs.GetInt("ColorC12");
		// KuzovC12 0 or 1 switches on Kuzov1 or Kuzov2; any other saved value switches on neither.
		if (KuzovC12 == 0) {
			Kuzov1.gameObject.active = true;
		} 
		if (KuzovC12 == 1) {
			Kuzov2.gameObject.active = true;
		}
		// ColorC12 0 or 1 selects Tex1 or Tex2; other values leave the body texture as it is.
		if (ColorC12 == 0) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex1);
			}
		if (ColorC12 == 1) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex2);
		}
	}

	/// <summary>
	/// One gear, gear 0, and hight as both torque and RPM limit, as in the Ural classes.
	/// </summary>
	public void PonishOn () {  
		carController.engineTorque = hight;
		carController.maxEngineRPM = hight;
		carController.totalGears = 1;
		carController.currentGear = 0;
	}
	public void PonishOff () {  
		carController.engineTorque = low;
		carController.maxEngineRPM = 6000;
		carController.totalGears = 5;
	}
	/// <summary>
	/// Saves damage under "damagecarC12"; the torque restore at 1000 or less overrides any low-gear
	/// torque.
	/// </summary>
	public void Remont () {   
		carController.repairNow = true;
		PlayerPrefs.SetFloat("damagecarC12",carController.damageint);
		if(carController.damageint <= 1000f){
			carController.engineTorque = carController.engineTorquestart;
		}
	}
	
	void Update () {
		if (zapravka == true && carController.canControl == true) {
			BenzinC12 += Time.deltaTime * 5;
			AZSsound.gameObject.active = true;

		}
		if (BenzinC12 >= bak && carController.canControl == true || zapravka == false || carController.canControl == false) {
			zapravka = false;
			AZSsound.gameObject.active = false;
		}
		if (carController.canControl == true) {
			ponishB.gameObject.active = true;
			if(GameObject.Find("Weather").GetComponent<Weather>().state ==2){ 
				DvorOn.gameObject.active = true;
				DvorOff.gameObject.active = false;
			}
			else{
				DvorOn.gameObject.active = false;
				DvorOff.gameObject.active = true;
			}
			damagecarC12 = carController.damageint;
			BenzText.gameObject.active = true;
			BenzText.text = BenzinC12.ToString("00");
			if(damagecarC12 >= 600f){
				RemontTablo1.gameObject.active = true;
			}
			else{
				RemontTablo1.gameObject.active = false;
			}
			if(damagecarC12 >= 1000f){
				RemontTablo2.gameObject.active = true;
			}
			else{
				RemontTablo2.gameObject.active = false;
			}
			if(damagecarC12 >= 2000f){
				RemontTablo3.gameObject.active = true;
			}
			else{
				RemontTablo3.gameObject.active = false;
			}
			PlayerPrefs.SetFloat("damagecarC12",damagecarC12);
		}
		else{
			DvorOn.gameObject.active = false;
			DvorOff.gameObject.active = true;
		}
		// Fuel falls by 0.04 units per second, is clamped to 0..bak, and the engine stops when the
		// tank is empty.
		if(carController.engineRunning == true){
			BenzinC12 -= Time.deltaTime/25;
			
			if(BenzinC12>=bak){
				BenzinC12=bak;
			}
			
			if(BenzinC12<=0){
				BenzinC12=0;
				carController.engineRunning = false;
			}
			
			if(BenzinC12<=10){
				WarningBenz.gameObject.active = true;
			}
			else{
				WarningBenz.gameObject.active = false;
			}
		}
		// Four wheels switch between WheelClear and WheelDirt. CoatingM 0 restores maxspeedCar, 1
		// caps speed at 60 and 2 caps it at 30.
		if(carController.CoatingM ==0){
			wheel1.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
			wheel1_2.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
			wheel1_3.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
			wheel1_4.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
			Coating = 0;
			carController.maxspeed = maxspeedCar;
		}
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
		// Saved on every frame under "BenzinC12", independent of control.
		PlayerPrefs.SetFloat("BenzinC12",BenzinC12);
    }
}
