/*
 * Keeps one vehicle's saved state in step with its RCCCarControllerV2. Start reads color, body
 * variant, fuel and damage from PlayerPrefs and applies them. Update then handles refuelling, fuel
 * burn, damage warning panels and mud effects each frame, and writes fuel and damage back. A
 * "Remont" trigger zeroes damage and calls Remont, and PonishOn and PonishOff swap between a
 * one-gear and a five-gear engine setup.
 */
using UnityEngine;
using UnityEngine.UI;

public class Uaz3303 : MonoBehaviour
{
	

	public RCCCarControllerV2 carController;
	public GameObject DvorOn;
	public GameObject DvorOff;
	public float damagecarC7;
	public int ColorC7;
	/// <summary>
	/// Fuel level: refuelling adds 5 units per second, and a running engine burns 1 unit per 25
	/// seconds.
	/// </summary>
	public float BenzinC7;
	public int KuzovC7;
	public int Coating;
	public GameObject wheel1;
	public GameObject wheel1_2;
	public GameObject wheel1_3;
	public GameObject wheel1_4;
	public GameObject Body;
	public GameObject RemontTablo1;
	public GameObject RemontTablo2;
	public GameObject RemontTablo3;

	public float bak;
	public Text BenzText;

	public GameObject WarningBenz;

	public int maxspeedCar;

	public Texture WheelDirt;
	public Texture WheelClear;
	public Texture Tex1;
	public Texture Tex2;
	public Texture Tex3;
	public Texture Tex4;
	public Texture Tex5;
	public Texture Tex6;
	public Texture Tex7;

	public Texture Tex11;
	public Texture Tex22;
	public Texture Tex33;
	public Texture Tex44;
	public Texture Tex55;
	public Texture Tex66;
	public Texture Tex77;

	/// <summary>
	/// Set from outside to begin refuelling; Update clears it once the tank is full or control is
	/// lost.
	/// </summary>
	public bool zapravka;

	public GameObject Kuzov1;
	public GameObject Kuzov2;

	public GameObject remontskript;
	public RemontCars rems;

	public GameObject AZSsound;
	public GameObject ponishB;
	public int low;
	public int hight;

	void OnTriggerStay(Collider other)
	{
		// Fires every physics step inside the trigger, so damage is held at zero and Remont
		// repeats while the car stays there.
		if (other.gameObject.tag == "Remont") {
			carController.damageint = 0;
			Remont ();
		}
	}

	void Start () {

		// Missing keys read as 0, so a fresh save starts with color 0, body 0, an empty tank and
		// no damage.
		ColorC7 = PlayerPrefs.GetInt ("ColorC7");
		BenzinC7 = PlayerPrefs.GetFloat ("BenzinC7");
		carController.damageint = PlayerPrefs.GetFloat ("damagecarC7");
		damagecarC7 = PlayerPrefs.GetFloat ("damagecarC7");
		KuzovC7 = PlayerPrefs.GetInt ("KuzovC7");

		// Only values 0 to 6 match; any other value leaves the scene's textures in place.
		if (ColorC7 == 0) {
			Body.GetComponent<Renderer> ().material.SetTexture("_MainTex", Tex1);
			Kuzov1.GetComponent<Renderer> ().material.SetTexture("_MainTex", Tex11);
		}
		if (ColorC7 == 1) {
			Body.GetComponent<Renderer> ().material.SetTexture("_MainTex", Tex2);
			Kuzov1.GetComponent<Renderer> ().material.SetTexture("_MainTex", Tex22);
		}
		if (ColorC7 == 2) {
			Body.GetComponent<Renderer> ().material.SetTexture("_MainTex", Tex3);
			Kuzov1.GetComponent<Renderer> ().material.SetTexture("_MainTex", Tex33);
		}
		if (ColorC7 == 3) {
			Body.GetComponent<Renderer> ().material.SetTexture("_MainTex", Tex4);
			Kuzov1.GetComponent<Renderer> ().material.SetTexture("_MainTex", Tex44);
		}
		if (ColorC7 == 4) {
			Body.GetComponent<Renderer> ().material.SetTexture("_MainTex", Tex5);
			Kuzov1.GetComponent<Renderer> ().material.SetTexture("_MainTex", Tex55);
		}
		if (ColorC7 == 5) {
			Body.GetComponent<Renderer> ().material.SetTexture("_MainTex", Tex6);
			Kuzov1.GetComponent<Renderer> ().material.SetTexture("_MainTex", Tex66);
		}
		if (ColorC7 == 6) {
			Body.GetComponent<Renderer> ().material.SetTexture("_MainTex", Tex7);
			Kuzov1.GetComponent<Renderer> ().material.SetTexture("_MainTex", Tex77);
		}

		// Value 0 shows Kuzov1, 1 shows Kuzov2, and any other value hides both.
		if (KuzovC7 == 0) {
			Kuzov1.gameObject.active = true;
		} else {
			Kuzov1.gameObject.active = false;		
		}
		if (KuzovC7 == 1) {
			Kuzov2.gameObject.active = true;
		} else {
			Kuzov2.gameObject.active = false;
		}
	}
	/// <summary>
	/// hight sets both the torque and the RPM ceiling, and the gearbox drops to one gear with gear
	/// 0 selected.
	/// </summary>
	public void PonishOn()
	{
		carController.engineTorque = hight;
		carController.maxEngineRPM = hight;
		carController.totalGears = 1;
		carController.currentGear = 0;
	}

	public void PonishOff()
	{
		carController.engineTorque = low;
		carController.maxEngineRPM = 6000f;
		carController.totalGears = 5;
	}

	/// <summary>
	/// Torque returns to engineTorquestart only at damage 1000 or less; the trigger path zeroes
	/// damage first, so on that path torque is always restored.
	/// </summary>
	public void Remont()
	{
		carController.repairNow = true;
		PlayerPrefs.SetFloat ("damagecarC7", carController.damageint);
		if (carController.damageint <= 1000) {
			carController.engineTorque = carController.engineTorquestart;
		}
	}

	void Update () {

		if (zapravka && carController.canControl) {
			BenzinC7 += Time.deltaTime * 5;
			AZSsound.gameObject.active = true;
		}
		// && binds tighter than ||, so refuelling stops when the tank is full while controlled,
		// when the flag is off, or whenever control is lost.
		if (BenzinC7 >= bak && carController.canControl || !zapravka || !carController.canControl) {
			zapravka = false;
			AZSsound.gameObject.active = false;		
		}

		// While controlled, the repair script and ponish button are shown and rems.thiscar is set.
		// Otherwise the repair script is hidden, rems.Exit runs each frame and rems.thiscar is
		// cleared, while ponishB is left as it was.
		if (carController.canControl) {
			remontskript.gameObject.active = true;
			rems.thiscar = true;
			ponishB.gameObject.active = true;

			if(GameObject.Find("Weather").GetComponent<Weather>().state == 2){
				DvorOn.gameObject.active = true; DvorOff.gameObject.active = false;
			}else{
				DvorOn.gameObject.active = false; DvorOff.gameObject.active = true; 
			}
				damagecarC7 = carController.damageint;
				BenzText.gameObject.active = true;
				// The "00" format rounds to a whole number with at least two digits, so 7.6 shows
				// as "08".
				BenzText.text = BenzinC7.ToString("00"); 
				// Panels stack: damage 1500 lights panels 1 and 2 but not panel 3.
				if (damagecarC7 >= 600) {	
					RemontTablo1.gameObject.active = true;
				}else{
					RemontTablo1.gameObject.active = false;	
				}
				if (damagecarC7 >= 1000) {
					RemontTablo2.gameObject.active = true;	
				}else{
					RemontTablo2.gameObject.active = false;	
				}
				if (damagecarC7 >= 2000) {
					RemontTablo3.gameObject.active = true;	
				}else{
					RemontTablo3.gameObject.active = false;	
				}
				PlayerPrefs.SetFloat ("damagecarC7", damagecarC7);
			}else{
				DvorOn.gameObject.active = false;	
				DvorOff.gameObject.active = true;	
				remontskript.gameObject.active = false;
				rems.Exit();
				rems.thiscar = false;
			}


		if (carController.engineRunning) {
			// At 60 fps each frame subtracts 1/1500 of a unit, so 10 units last 250 seconds of
			// running.
			BenzinC7 -= Time.deltaTime/25f;
			// This clamp also trims any overshoot from refuelling, but it only runs while the
			// engine runs.
			if(BenzinC7>=bak){
				BenzinC7 = bak;
			}
			if (BenzinC7 <= 0) {
				BenzinC7 = 0;
				carController.engineRunning = false;
			}
			if (BenzinC7 <= 10) {
				WarningBenz.gameObject.active = true;		
			} else {
				WarningBenz.gameObject.active = false;	
			}
	}
			// CoatingM 2 only caps speed at 30 and keeps whichever wheel textures were last set.
			if (carController.CoatingM == 0) {
					wheel1.GetComponent<Renderer> ().material.SetTexture("_MainTex", WheelClear);
					wheel1_2.GetComponent<Renderer> ().material.SetTexture("_MainTex", WheelClear);
					wheel1_3.GetComponent<Renderer> ().material.SetTexture("_MainTex", WheelClear);
					wheel1_4.GetComponent<Renderer> ().material.SetTexture("_MainTex", WheelClear);
					Coating = 0;
					carController.maxspeed = maxspeedCar;
			}
			if (carController.CoatingM == 1) {

				wheel1.GetComponent<Renderer> ().material.SetTexture("_MainTex", WheelDirt);
				wheel1_2.GetComponent<Renderer> ().material.SetTexture("_MainTex", WheelDirt);
				wheel1_3.GetComponent<Renderer> ().material.SetTexture("_MainTex", WheelDirt);
				wheel1_4.GetComponent<Renderer> ().material.SetTexture("_MainTex", WheelDirt);

				Coating = 1;
				carController.maxspeed = 60;
			}
			if (carController.CoatingM == 2) {
				Coating = 2;
				carController.maxspeed = 30;
			}
		PlayerPrefs.SetFloat ("BenzinC7", BenzinC7);
	}
}
