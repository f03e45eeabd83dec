/*
 * Every frame, shows the description object for the car selected in RCCCarChange, hides the
 * others, and shows turniricon for a fixed subset of cars.
 */
using UnityEngine;

public class CarText : MonoBehaviour {
	/// <summary>
	/// Only its activeObjectIdx is read here, and it is polled every frame.
	/// </summary>
	public RCCCarChange changecar;
	public GameObject textcar1;
	public GameObject textcar2;
	public GameObject textcar3;
	public GameObject textcar4;
	public GameObject textcar5;
	public GameObject textcar6;
	public GameObject textcar7;
	public GameObject textcar8;
	public GameObject textcar9;
	public GameObject textcar10;
	public GameObject textcar11;
	public GameObject textcar12;
	public GameObject textcar13;
	public GameObject textcar14;
	public GameObject textcar15;
	public GameObject textcar16;
	public GameObject textcar17;
	public GameObject textcar18;
	public GameObject textcar19;
	public GameObject textcar20;
	/// <summary>
	/// Shown only for the selection indices listed in Update.
	/// </summary>
	public GameObject turniricon;

	// Update is called once per frame
	void Update () {
		// The icon set is 0, 2, 6, 7, 12, 13, 16 and 19. Index 0 is the car whose description is
		// textcar20.
		if (changecar.activeObjectIdx == 2 || 
			changecar.activeObjectIdx == 6 ||
			changecar.activeObjectIdx == 7 || 
			changecar.activeObjectIdx == 12 ||
			changecar.activeObjectIdx == 13 || 
			changecar.activeObjectIdx == 16 ||
			changecar.activeObjectIdx == 19 ||
			changecar.activeObjectIdx == 0)
		    {
			    // The else branch hides the icon for every other index, including values outside 0
			    // to 19.
			    turniricon.gameObject.active = true;
		    }else{turniricon.gameObject.active = false;
		}
		// Index n from 1 to 19 activates textcarN and hides it otherwise, so at most one
		// description is active. An index outside 0 to 19 hides all of them. Every object is
		// written every frame, so active states set elsewhere on these objects are overridden.
		if (changecar.activeObjectIdx == 1) {textcar1.gameObject.active = true;}else{textcar1.gameObject.active = false;}
		if (changecar.activeObjectIdx == 2) {textcar2.gameObject.active = true;}else{textcar2.gameObject.active = false;}
		if (changecar.activeObjectIdx == 3) {textcar3.gameObject.active = true;}else{textcar3.gameObject.active = false;}
		if (changecar.activeObjectIdx == 4) {textcar4.gameObject.active = true;}else{textcar4.gameObject.active = false;}
		if (changecar.activeObjectIdx == 5) {textcar5.gameObject.active = true;}else{textcar5.gameObject.active = false;}
		if (changecar.activeObjectIdx == 6) {textcar6.gameObject.active = true;}else{textcar6.gameObject.active = false;}
		if (changecar.activeObjectIdx == 7) {textcar7.gameObject.active = true;}else{textcar7.gameObject.active = false;}
		if (changecar.activeObjectIdx == 8) {textcar8.gameObject.active = true;}else{textcar8.gameObject.active = false;}
		if (changecar.activeObjectIdx == 9) {textcar9.gameObject.active = true;}else{textcar9.gameObject.active = false;}
		if (changecar.activeObjectIdx == 10) {textcar10.gameObject.active = true;}else{textcar10.gameObject.active = false;}
		if (changecar.activeObjectIdx == 11) {textcar11.gameObject.active = true;}else{textcar11.gameObject.active = false;}
		if (changecar.activeObjectIdx == 12) {textcar12.gameObject.active = true;}else{textcar12.gameObject.active = false;}
		if (changecar.activeObjectIdx == 13) {textcar13.gameObject.active = true;}else{textcar13.gameObject.active = false;}
		if (changecar.activeObjectIdx == 14) {textcar14.gameObject.active = true;}else{textcar14.gameObject.active = false;}
		if (changecar.activeObjectIdx == 15) {textcar15.gameObject.active = true;}else{textcar15.gameObject.active = false;}
		if (changecar.activeObjectIdx == 16) {textcar16.gameObject.active = true;}else{textcar16.gameObject.active = false;}
		if (changecar.activeObjectIdx == 17) {textcar17.gameObject.active = true;}else{textcar17.gameObject.active = false;}
		if (changecar.activeObjectIdx == 18) {textcar18.gameObject.active = true;}else{textcar18.gameObject.active = false;}
		if (changecar.activeObjectIdx == 19) {textcar19.gameObject.active = true;}else{textcar19.gameObject.active = false;}
		// Index 0 maps to textcar20, the last field, because no textcar0 field exists.
		if (changecar.activeObjectIdx == 0) {textcar20.gameObject.active = true;}else{textcar20.gameObject.active = false;}
	}
}
