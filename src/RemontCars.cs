/*
 * Runs a repair station for twenty vehicle types: a trigger collider detects which vehicle arrives
 * by its tag, enables that vehicle's component, shows its repair button and stores the vehicle's
 * current damage in zalit. A pool of repair parts (remontchasti, capped by max_t) is loaded from
 * ObscuredPrefs under kungName on Start, spent by the RemN methods and saved back after every
 * repair. fAZS1 refills the pool to max_t for valutared units of the shared "valuta" balance,
 * which Update re-reads from prefs every frame. Leaving the trigger, or calling Exit, hides the
 * buttons and clears zalit, so a repair only works while a vehicle is inside.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine.UI;

/// <summary>
/// Each carN field, ButtonN field and RemN method share the same index N. OnTriggerEnter reads a
/// per-car damage field into zalit, and the RemN with the same N writes to that same field, so a
/// change to one side needs the matching change on the other.
/// </summary>
public class RemontCars : MonoBehaviour {

	/// <summary>
	/// Shows the part pool as "remontchasti/max_t", refreshed in Update.
	/// </summary>
	public TextMesh textmesh;

	/// <summary>
	/// Upper limit of the part pool; fAZS1 sets the pool to exactly this value rather than adding
	/// to it.
	/// </summary>
	public ObscuredFloat max_t;

	/// <summary>
	/// Copy of the shared balance, overwritten from ObscuredPrefs key "valuta" every frame, so
	/// edits made by other code to that key show up here before the next fAZS1 call.
	/// </summary>
	ObscuredInt valuta;
	/// <summary>
	/// Price of one refill through fAZS1.
	/// </summary>
	public ObscuredInt valutared;

	/// <summary>
	/// Shows the pending repair cost zalit with a leading minus sign.
	/// </summary>
	public Text RemText;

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
	/// Damage of the vehicle now in the trigger, and so the number of parts a full repair costs.
	/// OnTriggerEnter sets it, Exit and OnTriggerExit reset it to 0, and a partial repair lowers it
	/// by the parts spent.
	/// </summary>
	public float zalit;
	/// <summary>
	/// Label object shown together with a car's button and hidden with them.
	/// </summary>
	public GameObject textz;
	/// <summary>
	/// Parts left at this station. It is persisted under kungName after every change, so each
	/// station with its own kungName keeps a separate pool.
	/// </summary>
	public ObscuredFloat remontchasti;
	/// <summary>
	/// ButtonN is shown only when the vehicle for carN enters the trigger, and every button is
	/// hidden on exit.
	/// </summary>
	public GameObject Button1;
	public GameObject Button2;
	public GameObject Button3;
	public GameObject Button4;
	public GameObject Button5;
	public GameObject Button6;
	public GameObject Button7;
	public GameObject Button8;
	public GameObject Button9;
	public GameObject Button10;
	public GameObject Button11;
	public GameObject Button12;
	public GameObject Button13;
	public GameObject Button14;
	public GameObject Button15;
	public GameObject Button16;
    public GameObject Button17;
	public GameObject Button18;
	public GameObject Button19;
	public GameObject Button20;
	/// <summary>
	/// Shown by a RemN call that can spend nothing because fewer than 1 part is left.
	/// </summary>
	public GameObject error;
	/// <summary>
	/// Shown after any repair, full or partial.
	/// </summary>
	public GameObject successfully;
	/// <summary>
	/// Gate for Exit and every RemN: while false, those calls do nothing, not even show the error
	/// object.
	/// </summary>
	public bool thiscar;

    /// <summary>
    /// Prefs key for this station's part pool. OnTriggerExit also compares it with three fixed key
    /// names to keep one particular car component enabled.
    /// </summary>
    public string kungName;


    /// <summary>
    /// Refills the part pool when the balance covers the price. Example: valuta 500 and valutared
    /// 200 give a saved balance of 300 and a pool of max_t, whatever was left before. With too
    /// little money nothing changes and no error object is shown.
    /// </summary>
    public void fAZS1()
    {
        // A balance exactly equal to the price is enough.
        if (valuta >= valutared)
        {
            // Sets the pool to the cap instead of adding to it, so parts left over from before are
            // not kept on top of max_t.
            remontchasti = max_t;
            valuta = valuta - valutared;
            // Both the new balance and the new pool are written at once, so a restart keeps the
            // purchase.
            ObscuredPrefs.SetInt("valuta", valuta);
            ObscuredPrefs.SetFloat(kungName, remontchasti);
        }
    }

    // Use this for initialization
    void Start () {
		// Restores the pool saved by earlier repairs or refills at this station.
		remontchasti = ObscuredPrefs.GetFloat (kungName);
	}
	void Update () {
		// The "0" format rounds to a whole number, e.g. zalit 37.6 shows as "-38".
		RemText.text = "-" + zalit.ToString ("0");
		// Reading the balance every frame keeps valuta current for the check in fAZS1.
		valuta = ObscuredPrefs.GetInt ("valuta");
		// The "0000" format pads to four digits, e.g. a pool of 45 with max_t 300 shows
		// "0045/0300".
		textmesh.text = remontchasti.ToString ("0000") + "/" + max_t.ToString ("0000");
	}
	/// <summary>
	/// Closes the repair menu: hides every button and the label and clears the pending cost. Unlike
	/// OnTriggerExit, it leaves the car components enabled, and it does nothing while thiscar is
	/// false.
	/// </summary>
	public void Exit(){
		if (thiscar == true) {
			Button1.gameObject.SetActive (false);
			Button2.gameObject.SetActive (false);
			Button3.gameObject.SetActive (false);
			Button4.gameObject.SetActive (false);
			Button5.gameObject.SetActive (false);
			Button6.gameObject.SetActive (false);
			Button7.gameObject.SetActive (false);
			Button8.gameObject.SetActive (false);
			Button9.gameObject.SetActive (false);
			Button10.gameObject.SetActive (false);
			Button11.gameObject.SetActive (false);
			Button12.gameObject.SetActive (false);
			Button13.gameObject.SetActive (false);
			Button14.gameObject.SetActive (false);
			Button15.gameObject.SetActive (false);
			Button16.gameObject.SetActive (false);
            Button17.gameObject.SetActive(false);
            Button18.gameObject.SetActive (false);
			Button19.gameObject.SetActive (false);
			Button20.gameObject.SetActive (false);
			textz.gameObject.SetActive (false);
			// With zalit at 0, a later RemN call takes the full-repair branch at zero cost until
			// the vehicle enters the trigger again.
			zalit = 0;
		}
	}
	/// <summary>
	/// Runs for any collider that leaves, with no tag check. It hides the menu, clears the pending
	/// cost and disables the car components.
	/// </summary>
	public void OnTriggerExit(Collider other){
		Button1.gameObject.SetActive (false);
		Button2.gameObject.SetActive (false);
		Button3.gameObject.SetActive (false);
		Button4.gameObject.SetActive (false);
		Button5.gameObject.SetActive (false);
		Button6.gameObject.SetActive (false);
		Button7.gameObject.SetActive (false);
		Button8.gameObject.SetActive (false);
		Button9.gameObject.SetActive (false);
		Button10.gameObject.SetActive (false);
		Button11.gameObject.SetActive (false);
		Button12.gameObject.SetActive (false);
		Button13.gameObject.SetActive (false);
		Button14.gameObject.SetActive (false);
		Button15.gameObject.SetActive (false);
		Button16.gameObject.SetActive (false);
		Button17.gameObject.SetActive (false);
		Button18.gameObject.SetActive (false);
		Button19.gameObject.SetActive (false);
		Button20.gameObject.SetActive (false);
		textz.gameObject.SetActive (false);
		zalit = 0;

		car1.enabled = false;
		// car2 stays enabled at the station whose kungName is "remontchasti1"; car13 and car15 are
		// kept the same way below for "remontchasti2" and "remontchasti3". Every other component
		// is disabled on exit.
		if (kungName != "remontchasti1") {
			car2.enabled = false;
		}
		car3.enabled = false;
		car4.enabled = false;
		car5.enabled = false;
		car6.enabled = false;
		car7.enabled = false;
		car8.enabled = false;
		car9.enabled = false;
		car10.enabled = false;
		car11.enabled = false;
		car12.enabled = false;
		if (kungName != "remontchasti2") {
			car13.enabled = false;
		}
		car14.enabled = false;
		if (kungName != "remontchasti3") {
			car15.enabled = false;
		}
        car16.enabled = false;
		car17.enabled = false;
		car18.enabled = false;
		car19.enabled = false;
		car20.enabled = false;
	}
	/// <summary>
	/// Maps a tag to a car slot; the tag numbers do not follow the slot numbers (tag "Car6" is
	/// car1, tag "Car17" is car2, and so on). The checks are separate ifs, not else-ifs, so if
	/// several tagged colliders are inside, each one shows its button and the last one to enter
	/// sets zalit.
	/// </summary>
	void OnTriggerEnter(Collider other){
		if (other.gameObject.tag == "Car6" ) {
			car1.enabled = true;
			Button1.gameObject.SetActive (true);
			// Each car type stores its damage in a field with its own name; this one is
			// damagecarC2, and Rem1 clears the same field.
			zalit = car1.damagecarC2;
			textz.gameObject.SetActive (true);
		}
		if (other.gameObject.tag == "Car17") {
			car2.enabled = true;
			Button2.gameObject.SetActive (true);
			zalit = car2.damagecarC9;
			textz.gameObject.SetActive (true);
		}
		if (other.gameObject.tag == "Car3") {
			car3.enabled = true;
			Button3.gameObject.SetActive (true);
			zalit = car3.damagecarC5;
			textz.gameObject.SetActive (true);
		}
		if (other.gameObject.tag == "Car13") {
			car4.enabled = true;
			Button4.gameObject.SetActive (true);
			zalit = car4.damagecarC10;
			textz.gameObject.SetActive (true);
		}
		if (other.gameObject.tag == "Car12") {
			car5.enabled = true;
			Button5.gameObject.SetActive (true);
			zalit = car5.damagecarC17;
			textz.gameObject.SetActive (true);
		}
		if (other.gameObject.tag == "Car7") {
			car6.enabled = true;
			Button6.gameObject.SetActive (true);
			zalit = car6.damagecarC4;
			textz.gameObject.SetActive (true);
		}
		if (other.gameObject.tag == "Car15") {
			car7.enabled = true;
			Button7.gameObject.SetActive (true);
			zalit = car7.damagecarC11;
			textz.gameObject.SetActive (true);
		}
		if (other.gameObject.tag == "Car18") {
			car8.enabled = true;
			Button8.gameObject.SetActive (true);
			zalit = car8.damagecarC18;
			textz.gameObject.SetActive (true);
		}
		if (other.gameObject.tag == "Car5") {
			car9.enabled = true;
			Button9.gameObject.SetActive (true);
			zalit = car9.damagecarC3;
			textz.gameObject.SetActive (true);
		}
		if (other.gameObject.tag == "Car19") {
			car10.enabled = true;
			Button10.gameObject.SetActive (true);
			zalit = car10.damagecarC19;
			textz.gameObject.SetActive (true);
		}
		if (other.gameObject.tag == "Car2") {
			car11.enabled = true;
			Button11.gameObject.SetActive (true);
			zalit = car11.damagecarC6;
			textz.gameObject.SetActive (true);
		}
		if (other.gameObject.tag == "Car1") {
			car12.enabled = true;
			Button12.gameObject.SetActive (true);
			zalit = car12.damagecarC8;
			textz.gameObject.SetActive (true);
		}
		if (other.gameObject.tag == "Car8") {
			car13.enabled = true;
			Button13.gameObject.SetActive (true);
			zalit = car13.damagecarC7;
			textz.gameObject.SetActive (true);
		}
		if (other.gameObject.tag == "Car4") {
			car14.enabled = true;
			Button14.gameObject.SetActive (true);
			zalit = car14.damagecarC1;
			textz.gameObject.SetActive (true);
		}
		if (other.gameObject.tag == "Car11") {
			car15.enabled = true;
			Button15.gameObject.SetActive (true);
			zalit = car15.damagecarC15;
			textz.gameObject.SetActive (true);
		}
		if (other.gameObject.tag == "Car14") {
			car16.enabled = true;
			Button16.gameObject.SetActive (true);
			zalit = car16.damagecarC16;
            textz.gameObject.SetActive(true);
        }
		if (other.gameObject.tag == "Car16") {
			car17.enabled = true;
			Button17.gameObject.SetActive (true);
			zalit = car17.damagecarC12;
			textz.gameObject.SetActive (true);
		}
		if (other.gameObject.tag == "Car10") {
			car18.enabled = true;
			Button18.gameObject.SetActive (true);
			zalit = car18.damagecarC13;
			textz.gameObject.SetActive (true);
		}
		if (other.gameObject.tag == "Car9") {
			car19.enabled = true;
			Button19.gameObject.SetActive (true);
			zalit = car19.damagecarC14;
			textz.gameObject.SetActive (true);
		}
		if (other.gameObject.tag == "Car20") {
			car20.enabled = true;
			Button20.gameObject.SetActive (true);
			zalit = car20.damagecarC20;
			textz.gameObject.SetActive (true);
		}

	}
	/// <summary>
	/// Repairs car1 from the pool. Full repair: pool 120 and zalit 80 leave 40 parts, damage 0, and
	/// also report achievement progress through Unity's Social API. Partial repair: pool 30 and
	/// zalit 80 lower the damage by 30, leave zalit at 50 and empty the pool. With a pool below 1
	/// and above zero cost, only the error object is shown.
	/// </summary>
	public void Rem1(){
		// Pool equal to the cost takes this branch, so the else-if below only runs when the pool
		// is strictly smaller than zalit.
		if (remontchasti >= zalit && thiscar == true) {
			car1.damagecarC2 = 0;
			remontchasti = remontchasti - zalit;
			zalit = 0;
			// The controller's damage counter is cleared along with the car's own damage field so
			// both read as repaired.
			car1.carController.damageint = 0;
			successfully.gameObject.SetActive(true);
			// Saved right after spending so a restart cannot restore parts already used.
			ObscuredPrefs.SetFloat(kungName, remontchasti);
			// Remont runs after the damage values are changed, so it sees the new values.
			car1.Remont ();
			// Only a full repair reports progress; a partial one does not.
			Social.ReportProgress("YOUR_ACHIEVEMENT_ID", 100, success => { });
		}
		else if (remontchasti <= zalit && remontchasti >= 1 && thiscar == true) {
			// Spends the whole pool on part of the damage; the car field, the controller counter
			// and zalit all drop by the same amount so they stay in step.
			car1.damagecarC2 = car1.damagecarC2 - remontchasti;
			car1.carController.damageint = car1.carController.damageint - remontchasti;
			zalit = zalit - remontchasti;
			remontchasti = 0;
			successfully.gameObject.SetActive(true);
			ObscuredPrefs.SetFloat(kungName, remontchasti);
			car1.Remont ();
		}
		else if(thiscar == true){
			error.gameObject.SetActive(true);
		}
	}
	/// <summary>
	/// Same steps as Rem1 for car2 (tag "Car17"), on the damagecarC9 field.
	/// </summary>
	public void Rem2(){
		if (remontchasti >= zalit && thiscar == true) {
			car2.damagecarC9 = 0;
			remontchasti = remontchasti - zalit;
			zalit = 0;
			car2.carController.damageint = 0;
			successfully.gameObject.SetActive(true);
			ObscuredPrefs.SetFloat(kungName, remontchasti);
			car2.Remont ();
			Social.ReportProgress("YOUR_ACHIEVEMENT_ID", 100, success => { });
		}
		else if (remontchasti <= zalit && remontchasti >= 1 && thiscar == true) {
			car2.damagecarC9 = car2.damagecarC9 - remontchasti;
			car2.carController.damageint = car2.carController.damageint - remontchasti;
			zalit = zalit - remontchasti;
			remontchasti = 0;
			successfully.gameObject.SetActive(true);
			ObscuredPrefs.SetFloat(kungName, remontchasti);
			car2.Remont ();
		}
		else if(thiscar == true){
			error.gameObject.SetActive(true);
		}
	}
	/// <summary>
	/// Same steps as Rem1 for car3 (tag "Car3"), on the damagecarC5 field.
	/// </summary>
	public void Rem3(){
		if (remontchasti >= zalit && thiscar == true) {
			car3.damagecarC5 = 0;
			remontchasti = remontchasti - zalit;
			zalit = 0;
			car3.carController.damageint = 0;
			successfully.gameObject.SetActive(true);
			ObscuredPrefs.SetFloat(kungName, remontchasti);
			car3.Remont ();
			Social.ReportProgress("YOUR_ACHIEVEMENT_ID", 100, success => { });
		}
		else if (remontchasti <= zalit && remontchasti >= 1 && thiscar == true) {
			car3.damagecarC5 = car3.damagecarC5 - remontchasti;
			car3.carController.damageint = car3.carController.damageint - remontchasti;
			zalit = zalit - remontchasti;
			remontchasti = 0;
			successfully.gameObject.SetActive(true);
			ObscuredPrefs.SetFloat(kungName, remontchasti);
			car3.Remont ();
		}
		else if(thiscar == true){
			error.gameObject.SetActive(true);
		}
	}
	/// <summary>
	/// Same steps as Rem1 for car4 (tag "Car13"), on the damagecarC10 field.
	/// </summary>
	public void Rem4(){
		if (remontchasti >= zalit && thiscar == true) {
			car4.damagecarC10 = 0;
			remontchasti = remontchasti - zalit;
			zalit = 0;
			car4.carController.damageint = 0;
			successfully.gameObject.SetActive(true);
			ObscuredPrefs.SetFloat(kungName, remontchasti);
			car4.Remont ();
			Social.ReportProgress("YOUR_ACHIEVEMENT_ID", 100, success => { });
		}
		else if (remontchasti <= zalit && remontchasti >= 1 && thiscar == true) {
			car4.damagecarC10 = car4.damagecarC10 - remontchasti;
			car4.carController.damageint = car4.carController.damageint - remontchasti;
			zalit = zalit - remontchasti;
			remontchasti = 0;
			successfully.gameObject.SetActive(true);
			ObscuredPrefs.SetFloat(kungName, remontchasti);
			car4.Remont ();
		}
		else if(thiscar == true){
			error.gameObject.SetActive(true);
		}
	}
	/// <summary>
	/// Same steps as Rem1 for car5 (tag "Car12"), on the damagecarC17 field.
	/// </summary>
	public void Rem5(){
		if (remontchasti >= zalit && thiscar == true) {
			car5.damagecarC17 = 0;
			remontchasti = remontchasti - zalit;
			zalit = 0;
			car5.carController.damageint = 0;
			successfully.gameObject.SetActive(true);
			ObscuredPrefs.SetFloat(kungName, remontchasti);
			car5.Remont ();
			Social.ReportProgress("YOUR_ACHIEVEMENT_ID", 100, success => { });
		}
		else if (remontchasti <= zalit && remontchasti >= 1 && thiscar == true) {
			car5.damagecarC17 = car5.damagecarC17 - remontchasti;
			car5.carController.damageint = car5.carController.damageint - remontchasti;
			zalit = zalit - remontchasti;
			remontchasti = 0;
			successfully.gameObject.SetActive(true);
			ObscuredPrefs.SetFloat(kungName, remontchasti);
			car5.Remont ();
		}
		else if(thiscar == true){
			error.gameObject.SetActive(true);
		}
	}
	/// <summary>
	/// Same steps as Rem1 for car6 (tag "Car7"), on the damagecarC4 field.
	/// </summary>
	public void Rem6(){
		if (remontchasti >= zalit && thiscar == true) {
			car6.damagecarC4 = 0;
			remontchasti = remontchasti - zalit;
			zalit = 0;
			car6.carController.damageint = 0;
			successfully.gameObject.SetActive(true);
			ObscuredPrefs.SetFloat(kungName, remontchasti);
			car6.Remont ();
			Social.ReportProgress("YOUR_ACHIEVEMENT_ID", 100, success => { });
		}
		else if (remontchasti <= zalit && remontchasti >= 1 && thiscar == true) {
			car6.damagecarC4 = car6.damagecarC4 - remontchasti;
			car6.carController.damageint = car6.carController.damageint - remontchasti;
			zalit = zalit - remontchasti;
			remontchasti = 0;
			successfully.gameObject.SetActive(true);
			ObscuredPrefs.SetFloat(kungName, remontchasti);
			car6.Remont ();
		}
		else if(thiscar == true){
			error.gameObject.SetActive(true);
		}
	}
	/// <summary>
	/// Same steps as Rem1 for car7 (tag "Car15"), on the damagecarC11 field.
	/// </summary>
	public void Rem7(){
		if (remontchasti >= zalit && thiscar == true) {
			car7.damagecarC11 = 0;
			remontchasti = remontchasti - zalit;
			zalit = 0;
			car7.carController.damageint = 0;
			successfully.gameObject.SetActive(true);
			ObscuredPrefs.SetFloat(kungName, remontchasti);
			car7.Remont ();
			Social.ReportProgress("YOUR_ACHIEVEMENT_ID", 100, success => { });
		}
		else if (remontchasti <= zalit && remontchasti >= 1 && thiscar == true) {
			car7.damagecarC11 = car7.damagecarC11 - remontchasti;
			car7.carController.damageint = car7.carController.damageint - remontchasti;
			zalit = zalit - remontchasti;
			remontchasti = 0;
			successfully.gameObject.SetActive(true);
			ObscuredPrefs.SetFloat(kungName, remontchasti);
			car7.Remont ();
		}
		else if(thiscar == true){
			error.gameObject.SetActive(true);
		}
	}
	/// <summary>
	/// Same steps as Rem1 for car8 (tag "Car18"), on the damagecarC18 field.
	/// </summary>
	public void Rem8(){
		if (remontchasti >= zalit && thiscar == true) {
			car8.damagecarC18 = 0;
			remontchasti = remontchasti - zalit;
			zalit = 0;
			car8.carController.damageint = 0;
			successfully.gameObject.SetActive(true);
			ObscuredPrefs.SetFloat(kungName, remontchasti);
			car8.Remont ();
			Social.ReportProgress("YOUR_ACHIEVEMENT_ID", 100, success => { });
		}
		else if (remontchasti <= zalit && remontchasti >= 1 && thiscar == true) {
			car8.damagecarC18 = car8.damagecarC18 - remontchasti;
			car8.carController.damageint = car8.carController.damageint - remontchasti;
			zalit = zalit - remontchasti;
			remontchasti = 0;
			successfully.gameObject.SetActive(true);
			ObscuredPrefs.SetFloat(kungName, remontchasti);
			car8.Remont ();
		}
		else if(thiscar == true){
			error.gameObject.SetActive(true);
		}
	}
	/// <summary>
	/// Same steps as Rem1 for car9 (tag "Car5"), on the damagecarC3 field.
	/// </summary>
	public void Rem9(){
		if (remontchasti >= zalit && thiscar == true) {
			car9.damagecarC3 = 0;
			remontchasti = remontchasti - zalit;
			zalit = 0;
			car9.carController.damageint = 0;
			successfully.gameObject.SetActive(true);
			ObscuredPrefs.SetFloat(kungName, remontchasti);
			car9.Remont ();
			Social.ReportProgress("YOUR_ACHIEVEMENT_ID", 100, success => { });
		}
		else if (remontchasti <= zalit && remontchasti >= 1 && thiscar == true) {
			car9.damagecarC3 = car9.damagecarC3 - remontchasti;
			car9.carController.damageint = car9.carController.damageint - remontchasti;
			zalit = zalit - remontchasti;
			remontchasti = 0;
			successfully.gameObject.SetActive(true);
			ObscuredPrefs.SetFloat(kungName, remontchasti);
			car9.Remont ();
		}
		else if(thiscar == true){
			error.gameObject.SetActive(true);
		}
	}
	/// <summary>
	/// Same steps as Rem1 for car10 (tag "Car19"), on the damagecarC19 field.
	/// </summary>
	public void Rem10(){
		if (remontchasti >= zalit && thiscar == true) {
			car10.damagecarC19 = 0;
			remontchasti = remontchasti - zalit;
			zalit = 0;
			car10.carController.damageint = 0;
			successfully.gameObject.SetActive(true);
			ObscuredPrefs.SetFloat(kungName, remontchasti);
			car10.Remont ();
			Social.ReportProgress("YOUR_ACHIEVEMENT_ID", 100, success => { });
		}
		else if (remontchasti <= zalit && remontchasti >= 1 && thiscar == true) {
			car10.damagecarC19 = car10.damagecarC19 - remontchasti;
			car10.carController.damageint = car10.carController.damageint - remontchasti;
			zalit = zalit - remontchasti;
			remontchasti = 0;
			successfully.gameObject.SetActive(true);
			ObscuredPrefs.SetFloat(kungName, remontchasti);
			car10.Remont ();
		}
		else if(thiscar == true){
			error.gameObject.SetActive(true);
		}
	}
	/// <summary>
	/// Same steps as Rem1 for car11 (tag "Car2"), on the damagecarC6 field.
	/// </summary>
	public void Rem11(){
		if (remontchasti >= zalit && thiscar == true) {
			car11.damagecarC6 = 0;
			remontchasti = remontchasti - zalit;
			zalit = 0;
			car11.carController.damageint = 0;
			successfully.gameObject.SetActive(true);
			ObscuredPrefs.SetFloat(kungName, remontchasti);
			car11.Remont ();
			Social.ReportProgress("YOUR_ACHIEVEMENT_ID", 100, success => { });
		}
		else if (remontchasti <= zalit && remontchasti >= 1 && thiscar == true) {
			car11.damagecarC6 = car11.damagecarC6 - remontchasti;
			car11.carController.damageint = car11.carController.damageint - remontchasti;
			zalit = zalit - remontchasti;
			remontchasti = 0;
			successfully.gameObject.SetActive(true);
			ObscuredPrefs.SetFloat(kungName, remontchasti);
			car11.Remont ();
		}
		else if(thiscar == true){
			error.gameObject.SetActive(true);
		}
	}
	/// <summary>
	/// Same steps as Rem1 for car12 (tag "Car1"), on the damagecarC8 field.
	/// </summary>
	public void Rem12(){
		if (remontchasti >= zalit && thiscar == true) {
			car12.damagecarC8 = 0;
			remontchasti = remontchasti - zalit;
			zalit = 0;
			car12.carController.damageint = 0;
			successfully.gameObject.SetActive(true);
			ObscuredPrefs.SetFloat(kungName, remontchasti);
			car12.Remont ();
			Social.ReportProgress("YOUR_ACHIEVEMENT_ID", 100, success => { });
		}
		else if (remontchasti <= zalit && remontchasti >= 1 && thiscar == true) {
			car12.damagecarC8 = car12.damagecarC8 - remontchasti;
			car12.carController.damageint = car12.carController.damageint - remontchasti;
			zalit = zalit - remontchasti;
			remontchasti = 0;
			successfully.gameObject.SetActive(true);
			ObscuredPrefs.SetFloat(kungName, remontchasti);
			car12.Remont ();
		}
		else if(thiscar == true){
			error.gameObject.SetActive(true);
		}
	}
	/// <summary>
	/// Same steps as Rem1 for car13 (tag "Car8"). This is one of the cars whose component
	/// OnTriggerExit keeps enabled for one kungName.
	/// </summary>
	public void Rem13(){
		if (remontchasti >= zalit && thiscar == true) {
			car13.damagecarC7 = 0;
			remontchasti = remontchasti - zalit;
			zalit = 0;
			car13.carController.damageint = 0;
			successfully.gameObject.SetActive(true);
			ObscuredPrefs.SetFloat(kungName, remontchasti);
			car13.Remont ();
			Social.ReportProgress("YOUR_ACHIEVEMENT_ID", 100, success => { });
		}
		else if (remontchasti <= zalit && remontchasti >= 1 && thiscar == true) {
			car13.damagecarC7 = car13.damagecarC7 - remontchasti;
			car13.carController.damageint = car13.carController.damageint - remontchasti;
			zalit = zalit - remontchasti;
			remontchasti = 0;
			successfully.gameObject.SetActive(true);
			ObscuredPrefs.SetFloat(kungName, remontchasti);
			car13.Remont ();
		}
		else if(thiscar == true){
			error.gameObject.SetActive(true);
		}
	}
	/// <summary>
	/// Same steps as Rem1 for car14 (tag "Car4"), on the damagecarC1 field.
	/// </summary>
	public void Rem14(){
		if (remontchasti >= zalit && thiscar == true) {
			car14.damagecarC1 = 0;
			remontchasti = remontchasti - zalit;
			zalit = 0;
			car14.carController.damageint = 0;
			successfully.gameObject.SetActive(true);
			ObscuredPrefs.SetFloat(kungName, remontchasti);
			car14.Remont ();
			Social.ReportProgress("YOUR_ACHIEVEMENT_ID", 100, success => { });
		}
		else if (remontchasti <= zalit && remontchasti >= 1 && thiscar == true) {
			car14.damagecarC1 = car14.damagecarC1 - remontchasti;
			car14.carController.damageint = car14.carController.damageint - remontchasti;
			zalit = zalit - remontchasti;
			remontchasti = 0;
			successfully.gameObject.SetActive(true);
			ObscuredPrefs.SetFloat(kungName, remontchasti);
			car14.Remont ();
		}
		else if(thiscar == true){
			error.gameObject.SetActive(true);
		}
	}
	/// <summary>
	/// Same steps as Rem1 for car15 (tag "Car11"). This is one of the cars whose component
	/// OnTriggerExit keeps enabled for one kungName.
	/// </summary>
	public void Rem15(){
		if (remontchasti >= zalit && thiscar == true) {
			car15.damagecarC15 = 0;
			remontchasti = remontchasti - zalit;
			zalit = 0;
			car15.carController.damageint = 0;
			successfully.gameObject.SetActive(true);
			ObscuredPrefs.SetFloat(kungName, remontchasti);
			car15.Remont ();
			Social.ReportProgress("YOUR_ACHIEVEMENT_ID", 100, success => { });
		}
		else if (remontchasti <= zalit && remontchasti >= 1 && thiscar == true) {
			car15.damagecarC15 = car15.damagecarC15 - remontchasti;
			car15.carController.damageint = car15.carController.damageint - remontchasti;
			zalit = zalit - remontchasti;
			remontchasti = 0;
			successfully.gameObject.SetActive(true);
			ObscuredPrefs.SetFloat(kungName, remontchasti);
			car15.Remont ();
		}
		else if(thiscar == true){
			error.gameObject.SetActive(true);
		}
	}
	/// <summary>
	/// Same steps as Rem1 for car16 (tag "Car14"), on the damagecarC16 field.
	/// </summary>
	public void Rem16(){
		if (remontchasti >= zalit && thiscar == true) {
			car16.damagecarC16 = 0;
			remontchasti = remontchasti - zalit;
			zalit = 0;
			car16.carController.damageint = 0;
			successfully.gameObject.SetActive(true);
			ObscuredPrefs.SetFloat(kungName, remontchasti);
			car16.Remont ();
			Social.ReportProgress("YOUR_ACHIEVEMENT_ID", 100, success => { });
		}
		else if (remontchasti <= zalit && remontchasti >= 1 && thiscar == true) {
			car16.damagecarC16 = car16.damagecarC16 - remontchasti;
			car16.carController.damageint = car16.carController.damageint - remontchasti;
			zalit = zalit - remontchasti;
			remontchasti = 0;
			successfully.gameObject.SetActive(true);
			ObscuredPrefs.SetFloat(kungName, remontchasti);
			car16.Remont ();
		}
		else if(thiscar == true){
			error.gameObject.SetActive(true);
		}
	}
	/// <summary>
	/// Same steps as Rem1 for car17 (tag "Car16"), on the damagecarC12 field.
	/// </summary>
	public void Rem17(){
		if (remontchasti >= zalit && thiscar == true) {
			car17.damagecarC12 = 0;
			remontchasti = remontchasti - zalit;
			zalit = 0;
			car17.carController.damageint = 0;
			successfully.gameObject.SetActive(true);
			ObscuredPrefs.SetFloat(kungName, remontchasti);
			car17.Remont ();
			Social.ReportProgress("YOUR_ACHIEVEMENT_ID", 100, success => { });
		}
		else if (remontchasti <= zalit && remontchasti >= 1 && thiscar == true) {
			car17.damagecarC12 = car17.damagecarC12 - remontchasti;
			car17.carController.damageint = car17.carController.damageint - remontchasti;
			zalit = zalit - remontchasti;
			remontchasti = 0;
			successfully.gameObject.SetActive(true);
			ObscuredPrefs.SetFloat(kungName, remontchasti);
			car17.Remont ();
		}
		else if(thiscar == true){
			error.gameObject.SetActive(true);
		}
	}
	/// <summary>
	/// Same steps as Rem1 for car18 (tag "Car10"), on the damagecarC13 field.
	/// </summary>
	public void Rem18(){
		if (remontchasti >= zalit && thiscar == true) {
			car18.damagecarC13 = 0;
			remontchasti = remontchasti - zalit;
			zalit = 0;
			car18.carController.damageint = 0;
			successfully.gameObject.SetActive(true);
			ObscuredPrefs.SetFloat(kungName, remontchasti);
			car18.Remont ();
			Social.ReportProgress("YOUR_ACHIEVEMENT_ID", 100, success => { });
		}
		else if (remontchasti <= zalit && remontchasti >= 1 && thiscar == true) {
			car18.damagecarC13 = car18.damagecarC13 - remontchasti;
			car18.carController.damageint = car18.carController.damageint - remontchasti;
			zalit = zalit - remontchasti;
			remontchasti = 0;
			successfully.gameObject.SetActive(true);
			ObscuredPrefs.SetFloat(kungName, remontchasti);
			car18.Remont ();
		}
		else if(thiscar == true){
			error.gameObject.SetActive(true);
		}
	}
	/// <summary>
	/// Same steps as Rem1 for car19 (tag "Car9"), on the damagecarC14 field.
	/// </summary>
	public void Rem19(){
		if (remontchasti >= zalit && thiscar == true) {
			car19.damagecarC14 = 0;
			remontchasti = remontchasti - zalit;
			zalit = 0;
			car19.carController.damageint = 0;
			successfully.gameObject.SetActive(true);
			ObscuredPrefs.SetFloat(kungName, remontchasti);
			car19.Remont ();
			Social.ReportProgress("YOUR_ACHIEVEMENT_ID", 100, success => { });
		}
		else if (remontchasti <= zalit && remontchasti >= 1 && thiscar == true) {
			car19.damagecarC14 = car19.damagecarC14 - remontchasti;
			car19.carController.damageint = car19.carController.damageint - remontchasti;
			zalit = zalit - remontchasti;
			remontchasti = 0;
			successfully.gameObject.SetActive(true);
			ObscuredPrefs.SetFloat(kungName, remontchasti);
			car19.Remont ();
		}
		else if(thiscar == true){
			error.gameObject.SetActive(true);
		}
	}
	/// <summary>
	/// Same steps as Rem1 for car20 (tag "Car20"), on the damagecarC20 field. This is the only slot
	/// whose tag number matches its index.
	/// </summary>
	public void Rem20(){
		if (remontchasti >= zalit && thiscar == true) {
			car20.damagecarC20 = 0;
			remontchasti = remontchasti - zalit;
			zalit = 0;
			car20.carController.damageint = 0;
			successfully.gameObject.SetActive(true);
			ObscuredPrefs.SetFloat(kungName, remontchasti);
			car20.Remont ();
			// As in every RemN, progress is reported only on a full repair.
			Social.ReportProgress("YOUR_ACHIEVEMENT_ID", 100, success => { });
		}
		else if (remontchasti <= zalit && remontchasti >= 1 && thiscar == true) {
			car20.damagecarC20 = car20.damagecarC20 - remontchasti;
			// The partial branch lowers the controller counter by the same amount as the car's own
			// field, so the two stay equal after a partial repair.
			car20.carController.damageint = car20.carController.damageint - remontchasti;
			zalit = zalit - remontchasti;
			remontchasti = 0;
			successfully.gameObject.SetActive(true);
			ObscuredPrefs.SetFloat(kungName, remontchasti);
			car20.Remont ();
		}
		else if(thiscar == true){
			error.gameObject.SetActive(true);
		}
	}
}
