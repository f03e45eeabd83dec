/*
 * Ties one vehicle that has three wheel sets, a tuning part and a swappable roof to its
 * RCCCarControllerV2 and PlayerPrefs. Start reads the C8 keys plus "krisha", shows the chosen
 * wheel set, tuning part and roof, and textures the body and metal roof by color. Update adds fuel
 * while refuelling and burns it while the engine runs. It also lights damage panels from
 * carController.damageint, picks DvorOn or DvorOff from the Weather object, and applies mud
 * textures and speed caps from CoatingM. Fuel is saved every frame, damage only while controlled.
 */
using UnityEngine;
using UnityEngine.UI;
public class Uaz469 : MonoBehaviour {

	public RCCCarControllerV2 carController;
	/// <summary>
	/// Copy of carController.damageint, refreshed each controlled frame and saved as "damagecarC8".
	/// </summary>
	public float damagecarC8;
	public int WheelsC8;
	public int ColorC8;
	public int TuningC8;
	public float BenzinC8;
	/// <summary>
	/// Roof choice read from the "krisha" key: 1 swaps the tent for the metal roof, and other
	/// values leave both as in the scene.
	/// </summary>
	public int krisha;
	public int wheels;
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
	public GameObject TentObject;
	public GameObject MetalkrishaObject;
	public GameObject RemontTablo1;
	public GameObject RemontTablo2;
	public GameObject RemontTablo3;

	/// <summary>
	/// Tank capacity that stops refuelling and clamps fuel while the engine runs.
	/// </summary>
	public float bak;
	public Text BenzText;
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
	/// <summary>
	/// The body has eight color textures, Tex1 to Tex8; the roof has seven, Tex1D to Tex7D.
	/// </summary>
	public Texture Tex8;

	public Texture Tex1D;
	public Texture Tex2D;
	public Texture Tex3D;
	public Texture Tex4D;
	public Texture Tex5D;
	public Texture Tex6D;
	public Texture Tex7D;
	public bool zapravka;

	public GameObject AZSsound;
	/// <summary>
	/// Hidden when the tuning part is fitted.
	/// </summary>
	public GameObject wateruron;
	public Texture tundirt_clear;
	public Texture tundirt_dirt;

	void OnTriggerStay(Collider other)
	{
		// A stay callback, so damage is pinned to zero every physics step inside the trigger.
		if (other.gameObject.tag == "Remont") {
			carController.damageint = 0;
			Remont ();
		}
	}

	void Start () {

		// Missing keys give 0: color 0, stock wheels, tent roof, no tuning, an empty tank and no
		// damage.
		ColorC8 = PlayerPrefs.GetInt ("ColorC8");
		WheelsC8 = PlayerPrefs.GetInt ("WheelsC8");
		TuningC8 = PlayerPrefs.GetInt ("TuningC8");
		krisha = PlayerPrefs.GetInt ("krisha");
		BenzinC8 = PlayerPrefs.GetFloat ("BenzinC8");
		carController.damageint = PlayerPrefs.GetFloat ("damagecarC8");
		damagecarC8 = PlayerPrefs.GetFloat ("damagecarC8");
		wheels  = PlayerPrefs.GetInt ("WheelsC8");

		// Value 0 shows set 1, while 1 or 2 hides set 1 and shows set 2 or 3. Sets 2 and 3 are
		// never hidden here.
		if (WheelsC8 == 0) {
			wheel1.gameObject.active = true; wheel1_2.gameObject.active = true; wheel1_3.gameObject.active = true; wheel1_4.gameObject.active = true;
		} else {
			wheel1.gameObject.active = false;	wheel1_2.gameObject.active = false;	wheel1_3.gameObject.active = false;	wheel1_4.gameObject.active = false;
		}
		if (WheelsC8 == 1) {
			wheel2.gameObject.active = true; wheel2_2.gameObject.active = true; wheel2_3.gameObject.active = true; wheel2_4.gameObject.active = true;
		}
		if (WheelsC8 == 2) {
			wheel3.gameObject.active = true; wheel3_2.gameObject.active = true; wheel3_3.gameObject.active = true; wheel3_4.gameObject.active = true;
		}
		// Fitting the tuning part also hides wateruron; with any other value, both keep their
		// scene state.
		if (TuningC8 == 1) {
			tuningObject.gameObject.active = true;
			wateruron.gameObject.active = false;
		}
		if (krisha == 1) {
			TentObject.gameObject.active = false;
			MetalkrishaObject.gameObject.active = true;
		}

		// The body index is ColorC8 + 1, but the roof index is not: colors 3 and 4 both use Tex4D,
		// then 5 to 7 use Tex5D to Tex7D. Values above 7 leave both textures unchanged.
		if (ColorC8 == 0) {
			Body.GetComponent<Renderer> ().material.SetTexture("_MainTex", Tex1);
			// The roof is textured even when the tent is in use.
			MetalkrishaObject.GetComponent<Renderer> ().material.SetTexture("_MainTex", Tex1D);
		}
		if (ColorC8 == 1) {
			Body.GetComponent<Renderer> ().material.SetTexture("_MainTex", Tex2);
			MetalkrishaObject.GetComponent<Renderer> ().material.SetTexture("_MainTex", Tex2D);
		}
		if (ColorC8 == 2) {
			Body.GetComponent<Renderer> ().material.SetTexture("_MainTex", Tex3);
			MetalkrishaObject.GetComponent<Renderer> ().material.SetTexture("_MainTex", Tex3D);
		}
		if (ColorC8 == 3) {
			Body.GetComponent<Renderer> ().material.SetTexture("_MainTex", Tex4);
			MetalkrishaObject.GetComponent<Renderer> ().material.SetTexture("_MainTex", Tex4D);
		}
		if (ColorC8 == 4) {
			Body.GetComponent<Renderer> ().material.SetTexture("_MainTex", Tex5);
			MetalkrishaObject.GetComponent<Renderer> ().material.SetTexture("_MainTex", Tex4D);
		}
		if (ColorC8 == 5) {
			Body.GetComponent<Renderer> ().material.SetTexture("_MainTex", Tex6);
			MetalkrishaObject.GetComponent<Renderer> ().material.SetTexture("_MainTex", Tex5D);
		}
		if (ColorC8 == 6) {
			Body.GetComponent<Renderer> ().material.SetTexture("_MainTex", Tex7);
			MetalkrishaObject.GetComponent<Renderer> ().material.SetTexture("_MainTex", Tex6D);
		}
		if (ColorC8 == 7) {
			Body.GetComponent<Renderer> ().material.SetTexture("_MainTex", Tex8);
			MetalkrishaObject.GetComponent<Renderer> ().material.SetTexture("_MainTex", Tex7D);
		}
	
	}

	public void Remont()
	{
		// Saves damage and puts engine torque back to engineTorquestart when damage is 1000 or
		// lower; above that, only repairNow is set.
		carController.repairNow = true;
		PlayerPrefs.SetFloat ("damagecarC8", carController.damageint);
		if (carController.damageint <= 1000) {
			carController.engineTorque = carController.engineTorquestart;
		}
	}

	void Update () {

		if (zapravka && carController.canControl) {
			// Adds 5 units per second, so filling 30 units takes 6 seconds.
			BenzinC8 += Time.deltaTime * 5;
			AZSsound.gameObject.active = true;
		}
		// Evaluated as (full && controlled) || !zapravka || !controlled, so the pump sound is also
		// cleared on every idle frame.
		if (BenzinC8 >= bak && carController.canControl || !zapravka || !carController.canControl) {
			zapravka = false;
			AZSsound.gameObject.active = false;		
		}

		if (carController.canControl) {
			// The object named "Weather" is looked up each frame; its state 2 lights DvorOn.
			if(GameObject.Find("Weather").GetComponent<Weather>().state == 2){
				DvorOn.gameObject.active = true; DvorOff.gameObject.active = false;
			}else{
				DvorOn.gameObject.active = false; DvorOff.gameObject.active = true; 
			}

				damagecarC8 = carController.damageint;
				BenzText.gameObject.active = true;
				// Shows fuel rounded to a whole number and padded to two digits, so 4.8 shows as
				// "05".
				BenzText.text = BenzinC8.ToString("00"); 
				// Panels are cumulative: at damage 2000 or more, all three are on.
				if (damagecarC8 >= 600) {	
					RemontTablo1.gameObject.active = true;
				}else{
					RemontTablo1.gameObject.active = false;	
				}
				if (damagecarC8 >= 1000) {
					RemontTablo2.gameObject.active = true;	
				}else{
					RemontTablo2.gameObject.active = false;	
				}
				if (damagecarC8 >= 2000) {
					RemontTablo3.gameObject.active = true;	
				}else{
					RemontTablo3.gameObject.active = false;	
				}
			PlayerPrefs.SetFloat ("damagecarC8", damagecarC8);
			}else{
				// Without control, both lamps revert to DvorOff regardless of weather.
				DvorOn.gameObject.active = false;
				DvorOff.gameObject.active = true;		
			}
	

		if (carController.engineRunning) {
			// Frame-rate independent burn of 1 unit per 25 seconds, so 100 units last about 41
			// minutes of running.
			BenzinC8 -= Time.deltaTime/25f;

			// Refuelling adds fuel without a cap, so this clamp is where any overshoot past bak is
			// trimmed.
			if(BenzinC8>=bak){
				BenzinC8 = bak;
			}
			// Reaching zero stops the engine, after which this block no longer runs until
			// engineRunning is set again.
			if (BenzinC8 <= 0) {
				BenzinC8 = 0;
				carController.engineRunning = false;
			}
			// Warning threshold of 10 units, refreshed only while the engine runs.
			if (BenzinC8 <= 10) {
				WarningBenz.gameObject.active = true;		
			} else {
				WarningBenz.gameObject.active = false;	
			}
		}
			// Wheel sets 2 and 3 share WheelClear2, and every set is retextured whether it is
			// visible or not.
			if (carController.CoatingM == 0) {
					tuningObject.GetComponent<Renderer>().material.SetTexture("_MainTex", tundirt_clear);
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
					// Clean ground gives back the car's own top speed.
					carController.maxspeed = maxspeedCar;
			}
			// Dirt muddies all wheel sets, the tuning part and the body decal; CoatingM 0
			// switches them back to clean.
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
				// Example: WheelsC8 1 or 2 caps mud speed at 70, and stock wheels cap it at 60.
				if (WheelsC8 >= 1) {
					carController.maxspeed = 70;
				} else {
					carController.maxspeed = 60;
				}
			}
			// Mode 2 sets only the 30 cap; textures keep the previous mode's look.
			if (carController.CoatingM == 2) {
				Coating = 2;
				carController.maxspeed = 30;
			}
		// Saved every frame, even when the car is neither refuelling nor driving.
		PlayerPrefs.SetFloat ("BenzinC8", BenzinC8);
	}
}
