/*
 * Keeps a car's chosen wheels, body color, tuning part and roof variant in PlayerPrefs and shows
 * them on the model. Start loads the four saved ints. Each public button-style method overwrites
 * one field and saves it under the same key. Update applies all fields to the scene objects and
 * textures every frame. Because Update only reads the fields, a choice appears on the next frame
 * and survives a restart through PlayerPrefs. Keys missing from PlayerPrefs read as 0, so a first
 * run shows wheels1, no tuning part, the tent and Tex1.
 */
using UnityEngine;

public class CarT1 : MonoBehaviour {

	public int WheelsC8;
	public int ColorC8;
	public int TuningC8;
	public int krisha;

	public GameObject wheels1;
	public GameObject wheels2;
	public GameObject wheels3;
	public GameObject Body;
	public GameObject tuningObject;
	public GameObject TentObject;
	public GameObject MetalkrishaObject;

	/// <summary>
	/// Body textures by color index: ColorC8 value n selects Tex(n+1), so 7 gives Tex8.
	/// </summary>
	public Texture Tex1;
	public Texture Tex2;
	public Texture Tex3;
	public Texture Tex4;
	public Texture Tex5;
	public Texture Tex6;
	public Texture Tex7;
	public Texture Tex8;

	/// <summary>
	/// Textures for MetalkrishaObject; they do not follow the color index one to one, as the color
	/// block in Update shows.
	/// </summary>
	public Texture Tex1D;
	public Texture Tex2D;
	public Texture Tex3D;
	public Texture Tex4D;
	public Texture Tex5D;
	public Texture Tex6D;
	public Texture Tex7D;
	// Use this for initialization
	void Start () {
		WheelsC8 = PlayerPrefs.GetInt ("WheelsC8");
		ColorC8 = PlayerPrefs.GetInt ("ColorC8");
		TuningC8 = PlayerPrefs.GetInt ("TuningC8");
		krisha = PlayerPrefs.GetInt ("krisha");
	}
	/// <summary>
	/// Col0 to Col7 each set ColorC8 to the digit in their name and persist it; Update picks the
	/// textures on the next frame.
	/// </summary>
	public void Col0()
	{
		ColorC8 = 0;
		PlayerPrefs.SetInt ("ColorC8", ColorC8);
	}
	public void Col1()
	{
		ColorC8 = 1;
		PlayerPrefs.SetInt ("ColorC8", ColorC8);
	}
	public void Col2()
	{
		ColorC8 = 2;
		PlayerPrefs.SetInt ("ColorC8", ColorC8);
	}
	public void Col3()
	{
		ColorC8 = 3;
		PlayerPrefs.SetInt ("ColorC8", ColorC8);
	}
	public void Col4()
	{
		ColorC8 = 4;
		PlayerPrefs.SetInt ("ColorC8", ColorC8);
	}
	public void Col5()
	{
		ColorC8 = 5;
		PlayerPrefs.SetInt ("ColorC8", ColorC8);
	}
	public void Col6()
	{
		ColorC8 = 6;
		PlayerPrefs.SetInt ("ColorC8", ColorC8);
	}
	public void Col7()
	{
		ColorC8 = 7;
		PlayerPrefs.SetInt ("ColorC8", ColorC8);
	}
	public void Wheel0()
	{
		WheelsC8 = 0;
		PlayerPrefs.SetInt ("WheelsC8", WheelsC8);
	}
	public void Wheel1()
	{
		WheelsC8 = 1;
		PlayerPrefs.SetInt ("WheelsC8", WheelsC8);
	}
	public void Wheel2()
	{
		WheelsC8 = 2;
		PlayerPrefs.SetInt ("WheelsC8", WheelsC8);
	}
	public void Tuning0()
	{
		TuningC8 = 0;
		PlayerPrefs.SetInt ("TuningC8", TuningC8);
	}
	public void Tuning1()
	{
		TuningC8 = 1;
		PlayerPrefs.SetInt ("TuningC8", TuningC8);
	}
	public void Krisha0()
	{
		krisha = 0;
		PlayerPrefs.SetInt ("krisha", krisha);
	}
	public void Krisha1()
	{
		krisha = 1;
		PlayerPrefs.SetInt ("krisha", krisha);
	}
	// Update is called once per frame
	void Update () {
		// Exactly one wheel set is active for 0, 1 or 2; any other saved value hides all three.
		if (WheelsC8 == 0) {
			wheels1.gameObject.SetActive(true);
		} else {
			wheels1.gameObject.SetActive(false);
		}
		if (WheelsC8 == 1) {
			wheels2.gameObject.SetActive(true);
		} else {
			wheels2.gameObject.SetActive(false);
		}
		if (WheelsC8 == 2) {
			wheels3.gameObject.SetActive(true);
		} else {
			wheels3.gameObject.SetActive(false);
		}
		// Only the value 1 shows the tuning part.
		if (TuningC8 == 1) {
			tuningObject.gameObject.SetActive(true);
		} else {
			tuningObject.gameObject.SetActive(false);
		}


		// Only the value 1 shows the metal roof; 0 or any other value shows the tent instead.
		if (krisha == 1) {
			TentObject.gameObject.SetActive(false);
			MetalkrishaObject.gameObject.SetActive(true);
		} else {
			TentObject.gameObject.SetActive(true);
			MetalkrishaObject.gameObject.SetActive(false);
		}



		// The roof texture is set even while MetalkrishaObject is inactive. Colors 3 and 4 both
		// give it Tex4D, so color 5 gives Tex5D and color 7 gives Tex7D. A value outside 0 to 7
		// matches no branch and leaves both textures as last set.
		if (ColorC8 == 0) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex1);
			MetalkrishaObject.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex1D);
		}
		if (ColorC8 == 1) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex2);
			MetalkrishaObject.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex2D);
		}
		if (ColorC8 == 2) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex3);
			MetalkrishaObject.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex3D);
		}
		if (ColorC8 == 3) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex4);
			MetalkrishaObject.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex4D);
		}
		if (ColorC8 == 4) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex5);
			MetalkrishaObject.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex4D);
		}
		if (ColorC8 == 5) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex6);
			MetalkrishaObject.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex5D);
		}
		if (ColorC8 == 6) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex7);
			MetalkrishaObject.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex6D);
		}
		if (ColorC8 == 7) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex8);
			MetalkrishaObject.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex7D);
		}


	}
}
