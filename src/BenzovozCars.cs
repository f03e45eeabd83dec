/*
 * Tracks fuel for three tanker slots and the player's balance, and turns refuelling on and off for
 * twenty vehicle scripts. All three fuel values and the balance are kept in ObscuredPrefs: Start
 * loads them, and each frame Update reloads the balance and saves the fuel values. The AZS methods
 * buy a full tank, and the AZSno methods empty a slot. Update shows the slot chosen by cistcar
 * and, once that slot runs dry, clears zapravka on every vehicle. Trigger enter and exit turn a
 * matching vehicle's script and its zapravka flag on or off.
 */
using UnityEngine;
using UnityEngine.UI;
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine.SocialPlatforms;
using CodeStage.AntiCheat.Storage;

public class BenzovozCars : MonoBehaviour {
	/// <summary>
	/// Shows the chosen slot as "level/max", each padded to four digits; for example, a level of
	/// 350 with a max_t of 5000 reads "0350/5000".
	/// </summary>
	public TextMesh textmesh;
	/// <summary>
	/// Picks the slot that Update shows and checks (1, 2 or 3). Any other value makes Update only
	/// save prefs.
	/// </summary>
	public int cistcar;
	/// <summary>
	/// Fuel level of slot 1. It is saved under a prefs key of the same name every frame, as are the
	/// other two slots.
	/// </summary>
	public ObscuredFloat toplivoz1;
	public ObscuredFloat toplivoz2;
	public ObscuredFloat toplivoz3;
	/// <summary>
	/// Level that a purchase fills a slot to, and the figure after the slash in the display.
	/// </summary>
	public ObscuredFloat max_t;
	/// <summary>
	/// Not serialized: reloaded from prefs every frame and written back after every purchase, so
	/// prefs stay the stored balance.
	/// </summary>
	ObscuredInt valuta;
	/// <summary>
	/// Price of one refill. A purchase goes ahead only when the balance is at least this much.
	/// </summary>
	public ObscuredInt valutared;
	/// <summary>
	/// The trigger handlers match tags to these fields in a fixed, non-sequential order: tag Car6
	/// goes to car1, Car17 to car2, and so on. Every field must be assigned, because Update writes
	/// to all twenty.
	/// </summary>
	public CH_Niva car1;
	public Gaz66 car2;
	public Gaz69 car3;
	public Kamaz car4;
	public Kraz car5;
	public Luaz car6;
	public Maz500 car7;
	public MTZ82 car8;
	public Niva2121 car9;
	public T150 car10;
	public Uaz452 car11;
	public Uaz469 car12;
	public Uaz3303 car13;
	public UazPat car14;
	public Ural4320 car15;
	public UralNext car16;
	public Zil130 car17;
	public Zil131 car18;
	public Zil157 car19;
	public Gaz2752 car20;

	/// <summary>
	/// Buys a full tank for slot 1 and saves the new balance. For example, with valuta 500 and
	/// valutared 200, the slot is set to max_t and 300 is saved; with valuta 150, nothing changes.
	/// The fuel value itself is saved by the next Update.
	/// </summary>
	public void AZS1() { 
		if (valuta >= valutared) {
			toplivoz1 = max_t;
			valuta = valuta - valutared; 
			ObscuredPrefs.SetInt ("valuta", valuta);	
		}
	}
	/// <summary>
	/// Works as AZS1, but for slot 2.
	/// </summary>
	public void AZS2() { 
		if (valuta >= valutared) {
			toplivoz2 = max_t;
			valuta = valuta - valutared; 
			ObscuredPrefs.SetInt ("valuta", valuta);	
		}
	}
	/// <summary>
	/// Works as AZS1, but for slot 3.
	/// </summary>
	public void AZS3() { 
		if (valuta >= valutared) {
			toplivoz3 = max_t;
			valuta = valuta - valutared; 
			ObscuredPrefs.SetInt ("valuta", valuta);	
		}
	}
	/// <summary>
	/// Empties slot 1 and saves the balance unchanged. The next Update with cistcar 1 sees the
	/// level at or below zero and runs the empty-slot branch.
	/// </summary>
	public void AZSno1 () { 
		toplivoz1 = 0f;
		ObscuredPrefs.SetInt ("valuta", valuta);
	}

	/// <summary>
	/// Works as AZSno1, but for slot 2.
	/// </summary>
	public void AZSno2 () { 
		toplivoz2 = 0f;
		ObscuredPrefs.SetInt ("valuta", valuta);
	}
	/// <summary>
	/// Works as AZSno1, but for slot 3.
	/// </summary>
	public void AZSno3 () { 
		toplivoz3 = 0f;
		ObscuredPrefs.SetInt ("valuta", valuta);
	}

	// Use this for initialization
	void Start () {
		// Reads the same keys that Update and the purchase methods write, so levels and balance
		// carry over from earlier sessions.
		toplivoz1 = ObscuredPrefs.GetFloat ("toplivoz1");
		toplivoz2 = ObscuredPrefs.GetFloat ("toplivoz2");
		toplivoz3 = ObscuredPrefs.GetFloat ("toplivoz3");

		valuta = ObscuredPrefs.GetInt ("valuta");


	}
	
	// Update is called once per frame
	void Update () {
		// Reloading the balance every frame picks up changes that other scripts save under
		// "valuta", such as delivery rewards. Purchases therefore compare against the stored
		// balance as of the latest frame.
		valuta = ObscuredPrefs.GetInt ("valuta");
		// Saving every frame keeps any change to these public fields stored without a separate
		// save call.
		ObscuredPrefs.SetFloat ("toplivoz1", toplivoz1);
		ObscuredPrefs.SetFloat ("toplivoz2", toplivoz2);
		ObscuredPrefs.SetFloat ("toplivoz3", toplivoz3);

		// Only the chosen slot is shown and checked; the other two slots keep their values
		// untouched.
		if (cistcar==1) {
			textmesh.text = toplivoz1.ToString ("0000") + "/" + max_t.ToString ("0000");
			// When the slot is empty, refuelling stops on all twenty vehicles. Setting the level
			// to 0.2 afterwards makes this test false on the next frame, so the flags are cleared
			// once per emptying rather than every frame. The display rounds 0.2 down to "0000".
			if (toplivoz1 <= 0f) {
				car1.zapravka = false;
				car2.zapravka = false;
				car3.zapravka = false;
				car4.zapravka = false;
				car5.zapravka = false;
				car6.zapravka = false;
				car7.zapravka = false;
				car8.zapravka = false;
				car9.zapravka = false;
				car10.zapravka = false;
				car11.zapravka = false;
				car12.zapravka = false;
				car13.zapravka = false;
				car14.zapravka = false;
				car15.zapravka = false;
				car16.zapravka = false;
				car17.zapravka = false;
				car18.zapravka = false;
				car19.zapravka = false;
				car20.zapravka = false;
				toplivoz1 = 0.2f;
			}
		}

		// Same display and empty-slot handling, applied to slot 2.
		if (cistcar==2) {
			textmesh.text = toplivoz2.ToString ("0000") + "/" + max_t.ToString ("0000");
			if (toplivoz2 <= 0f) {
				car1.zapravka = false;
				car2.zapravka = false;
				car3.zapravka = false;
				car4.zapravka = false;
				car5.zapravka = false;
				car6.zapravka = false;
				car7.zapravka = false;
				car8.zapravka = false;
				car9.zapravka = false;
				car10.zapravka = false;
				car11.zapravka = false;
				car12.zapravka = false;
				car13.zapravka = false;
				car14.zapravka = false;
				car15.zapravka = false;
				car16.zapravka = false;
				car17.zapravka = false;
				car18.zapravka = false;
				car19.zapravka = false;
				car20.zapravka = false;
				toplivoz2 = 0.2f;
			}
		}
		// Same display and empty-slot handling, applied to slot 3.
		if (cistcar==3) {
			textmesh.text = toplivoz3.ToString ("0000") + "/" + max_t.ToString ("0000");
			if (toplivoz3 <= 0f) {
				car1.zapravka = false;
				car2.zapravka = false;
				car3.zapravka = false;
				car4.zapravka = false;
				car5.zapravka = false;
				car6.zapravka = false;
				car7.zapravka = false;
				car8.zapravka = false;
				car9.zapravka = false;
				car10.zapravka = false;
				car11.zapravka = false;
				car12.zapravka = false;
				car13.zapravka = false;
				car14.zapravka = false;
				car15.zapravka = false;
				car16.zapravka = false;
				car17.zapravka = false;
				car18.zapravka = false;
				car19.zapravka = false;
				car20.zapravka = false;
				toplivoz3 = 0.2f;
				}
		}

	}

	/// <summary>
	/// Each tag is checked in its own if, so one collider turns on at most the one vehicle its tag
	/// maps to. That vehicle's script is enabled and its zapravka flag set, and achievement
	/// progress of 100 is reported with the callback's result ignored.
	/// </summary>
	void OnTriggerEnter(Collider other){
		if (other.gameObject.tag == "Car6") {
			car1.enabled = true;
			car1.zapravka = true;
			Social.ReportProgress("ACHIEVEMENT_ID_PLACEHOLDER", 100.0f, (bool success) => { });
		}
		if (other.gameObject.tag == "Car17") {
			car2.enabled = true;
			car2.zapravka = true;
			Social.ReportProgress("ACHIEVEMENT_ID_PLACEHOLDER", 100.0f, (bool success) => { });
		}
		if (other.gameObject.tag == "Car3") {
			car3.enabled = true;
			car3.zapravka = true;
			Social.ReportProgress("ACHIEVEMENT_ID_PLACEHOLDER", 100.0f, (bool success) => { });
		}
		if (other.gameObject.tag == "Car13") {
			car4.enabled = true;
			car4.zapravka = true;
			Social.ReportProgress("ACHIEVEMENT_ID_PLACEHOLDER", 100.0f, (bool success) => { });
		}
		if (other.gameObject.tag == "Car12") {
			car5.enabled = true;
			car5.zapravka = true;
			Social.ReportProgress("ACHIEVEMENT_ID_PLACEHOLDER", 100.0f, (bool success) => { });
		}
		if (other.gameObject.tag == "Car7") {
			car6.enabled = true;
			car6.zapravka = true;
			Social.ReportProgress("ACHIEVEMENT_ID_PLACEHOLDER", 100.0f, (bool success) => { });
		}
		if (other.gameObject.tag == "Car15") {
			car7.enabled = true;
			car7.zapravka = true;
			Social.ReportProgress("ACHIEVEMENT_ID_PLACEHOLDER", 100.0f, (bool success) => { });
		}
		if (other.gameObject.tag == "Car18") {
			car8.enabled = true;
			car8.zapravka = true;
			Social.ReportProgress("ACHIEVEMENT_ID_PLACEHOLDER", 100.0f, (bool success) => { });
		}
		if (other.gameObject.tag == "Car5") {
			car9.enabled = true;
			car9.zapravka = true;
			Social.ReportProgress("ACHIEVEMENT_ID_PLACEHOLDER", 100.0f, (bool success) => { });
		}
		if (other.gameObject.tag == "Car19") {
			car10.enabled = true;
			car10.zapravka = true;
			Social.ReportProgress("ACHIEVEMENT_ID_PLACEHOLDER", 100.0f, (bool success) => { });
		}
		if (other.gameObject.tag == "Car2") {
			car11.enabled = true;
			car11.zapravka = true;
			Social.ReportProgress("ACHIEVEMENT_ID_PLACEHOLDER", 100.0f, (bool success) => { });
		}
		if (other.gameObject.tag == "Car1") {
			car12.enabled = true;
			car12.zapravka = true;
			Social.ReportProgress("ACHIEVEMENT_ID_PLACEHOLDER", 100.0f, (bool success) => { });
		}
		if (other.gameObject.tag == "Car8") {
			car13.enabled = true;
			car13.zapravka = true;
			Social.ReportProgress("ACHIEVEMENT_ID_PLACEHOLDER", 100.0f, (bool success) => { });
		}
		if (other.gameObject.tag == "Car4") {
			car14.enabled = true;
			car14.zapravka = true;
			Social.ReportProgress("ACHIEVEMENT_ID_PLACEHOLDER", 100.0f, (bool success) => { });
		}
		if (other.gameObject.tag == "Car11") {
			car15.enabled = true;
			car15.zapravka = true;
			Social.ReportProgress("ACHIEVEMENT_ID_PLACEHOLDER", 100.0f, (bool success) => { });
		}
		if (other.gameObject.tag == "Car14") {
			car16.enabled = true;
			car16.zapravka = true;
			Social.ReportProgress("ACHIEVEMENT_ID_PLACEHOLDER", 100.0f, (bool success) => { });
		}
		if (other.gameObject.tag == "Car16") {
			car17.enabled = true;
			car17.zapravka = true;
			Social.ReportProgress("ACHIEVEMENT_ID_PLACEHOLDER", 100.0f, (bool success) => { });
		}
		if (other.gameObject.tag == "Car10") {
			car18.enabled = true;
			car18.zapravka = true;
			Social.ReportProgress("ACHIEVEMENT_ID_PLACEHOLDER", 100.0f, (bool success) => { });
		}
		if (other.gameObject.tag == "Car9") {
			car19.enabled = true;
			car19.zapravka = true;
			Social.ReportProgress("ACHIEVEMENT_ID_PLACEHOLDER", 100.0f, (bool success) => { });
		}
		if (other.gameObject.tag == "Car20") {
			car20.enabled = true;
			car20.zapravka = true;
			Social.ReportProgress("ACHIEVEMENT_ID_PLACEHOLDER", 100.0f, (bool success) => { });
		}
	}

	/// <summary>
	/// Undoes OnTriggerEnter for the vehicle whose tag leaves. It hides that vehicle's AZSsound
	/// object, clears zapravka and then disables the script, so AZSsound must be assigned on every
	/// vehicle.
	/// </summary>
	void OnTriggerExit(Collider other){
		if (other.gameObject.tag == "Car6") {
			car1.AZSsound.gameObject.SetActive(false);
			car1.zapravka = false;
			car1.enabled = false;
		}
		if (other.gameObject.tag == "Car17") {
			car2.AZSsound.gameObject.SetActive(false);
			car2.zapravka = false;
			car2.enabled = false;
		}
		if (other.gameObject.tag == "Car3") {
			car3.AZSsound.gameObject.SetActive(false);
			car3.zapravka = false;
			car3.enabled = false;
		}
		if (other.gameObject.tag == "Car13") {
			car4.AZSsound.gameObject.SetActive(false);
			car4.zapravka = false;
			car4.enabled = false;
		}
		if (other.gameObject.tag == "Car12") {
			car5.AZSsound.gameObject.SetActive(false);
			car5.zapravka = false;
			car5.enabled = false;
		}
		if (other.gameObject.tag == "Car7") {
			car6.AZSsound.gameObject.SetActive(false);
			car6.zapravka = false;
			car6.enabled = false;
		}
		if (other.gameObject.tag == "Car15") {
			car7.AZSsound.gameObject.SetActive(false);
			car7.zapravka = false;
			car7.enabled = false;
		}
		if (other.gameObject.tag == "Car18") {
			car8.AZSsound.gameObject.SetActive(false);
			car8.zapravka = false;
			car8.enabled = false;
		}
		if (other.gameObject.tag == "Car5") {
			car9.AZSsound.gameObject.SetActive(false);
			car9.zapravka = false;
			car9.enabled = false;
		}
		if (other.gameObject.tag == "Car19") {
			car10.AZSsound.gameObject.SetActive(false);
			car10.zapravka = false;
			car10.enabled = false;
		}
		if (other.gameObject.tag == "Car2") {
			car11.AZSsound.gameObject.SetActive(false);
			car11.zapravka = false;
			car11.enabled = false;
		}
		if (other.gameObject.tag == "Car1") {
			car12.AZSsound.gameObject.SetActive(false);
			car12.zapravka = false;
			car12.enabled = false;
		}
		if (other.gameObject.tag == "Car8") {
			car13.AZSsound.gameObject.SetActive(false);
			car13.zapravka = false;
			car13.enabled = false;
		}
		if (other.gameObject.tag == "Car4") {
			car14.AZSsound.gameObject.SetActive(false);
			car14.zapravka = false;
			car14.enabled = false;
		}
		if (other.gameObject.tag == "Car11") {
			car15.AZSsound.gameObject.SetActive(false);
			car15.zapravka = false;
			car15.enabled = false;
		}
		if (other.gameObject.tag == "Car14") {
			car16.AZSsound.gameObject.SetActive(false);
			car16.zapravka = false;
			car16.enabled = false;
		}
		if (other.gameObject.tag == "Car16") {
			car17.AZSsound.gameObject.SetActive(false);
			car17.zapravka = false;
			car17.enabled = false;
		}
		if (other.gameObject.tag == "Car10") {
			car18.AZSsound.gameObject.SetActive(false);
			car18.zapravka = false;
			car18.enabled = false;
		}
		if (other.gameObject.tag == "Car9") {
			car19.AZSsound.gameObject.SetActive(false);
			car19.zapravka = false;
			car19.enabled = false;
		}
		if (other.gameObject.tag == "Car20") {
			car20.AZSsound.gameObject.SetActive(false);
			car20.zapravka = false;
			car20.enabled = false;
		}
	}

}
