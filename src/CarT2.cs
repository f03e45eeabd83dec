/*
 * Lets a car's wheels, body color and tuning part be picked and remembered. Start reads WheelsC6,
 * ColorC6 and TuningC6 from PlayerPrefs. Each public setter writes one fixed value to its field
 * and key, and Update applies the fields to the scene every frame. Missing keys read as 0, which
 * gives wheels1, no tuning part and Tex1 on a first run.
 */
using UnityEngine;

public class CarT2 : MonoBehaviour {

	public int WheelsC6;
	public int ColorC6;
	public int TuningC6;
	
	public GameObject wheels1;
	public GameObject wheels2;
	public GameObject wheels3;
	public GameObject Body;
	public GameObject tuningObject;
	/// <summary>
	/// Body textures indexed from zero: ColorC6 value n uses Tex(n+1), so 6 maps to Tex7.
	/// </summary>
	public Texture Tex1;
	public Texture Tex2;
	public Texture Tex3;
	public Texture Tex4;
	public Texture Tex5;
	public Texture Tex6;
	public Texture Tex7;
	// Use this for initialization
	void Start () {
		WheelsC6 = PlayerPrefs.GetInt ("WheelsC6");
		ColorC6 = PlayerPrefs.GetInt ("ColorC6");
		TuningC6 = PlayerPrefs.GetInt ("TuningC6");
	}
	/// <summary>
	/// Col0 to Col6 each store the color index in their name; the change is drawn on the next
	/// Update.
	/// </summary>
	public void Col0()
	{
		ColorC6 = 0;
		PlayerPrefs.SetInt ("ColorC6", ColorC6);
	}
	public void Col1()
{
	ColorC6 = 1;
	PlayerPrefs.SetInt ("ColorC6", ColorC6);
}
public void Col2()
{
	ColorC6 = 2;
	PlayerPrefs.SetInt ("ColorC6", ColorC6);
}
public void Col3()
{
	ColorC6 = 3;
	PlayerPrefs.SetInt ("ColorC6", ColorC6);
}
public void Col4()
{
	ColorC6 = 4;
	PlayerPrefs.SetInt ("ColorC6", ColorC6);
}
public void Col5()
{
	ColorC6 = 5;
	PlayerPrefs.SetInt ("ColorC6", ColorC6);
}
public void Col6()
{
	ColorC6 = 6;
	PlayerPrefs.SetInt ("ColorC6", ColorC6);
}
/// <summary>
/// Wheel0 to Wheel2 pick one of the three wheel objects by index.
/// </summary>
public void Wheel0()
{
	WheelsC6 = 0;
	PlayerPrefs.SetInt ("WheelsC6", WheelsC6);
}
public void Wheel1()
{
	WheelsC6 = 1;
	PlayerPrefs.SetInt ("WheelsC6", WheelsC6);
}
public void Wheel2()
{
	WheelsC6 = 2;
	PlayerPrefs.SetInt ("WheelsC6", WheelsC6);
}
	public void Tuning0()
	{
		TuningC6 = 0;
		PlayerPrefs.SetInt ("TuningC6", TuningC6);
	}
	public void Tuning1()
	{
		TuningC6 = 1;
		PlayerPrefs.SetInt ("TuningC6", TuningC6);
	}
	// Update is called once per frame
	void Update () {
		// For 0, 1 or 2 exactly one wheel set stays active; any other value hides all of them.
		if (WheelsC6 == 0) {
			wheels1.gameObject.SetActive(true);
		} else {
			wheels1.gameObject.SetActive(false);
		}
		if (WheelsC6 == 1) {
			wheels2.gameObject.SetActive(true);
		} else {
			wheels2.gameObject.SetActive(false);
		}
		if (WheelsC6 == 2) {
			wheels3.gameObject.SetActive(true);
		} else {
			wheels3.gameObject.SetActive(false);
		}
		// Only the value 1 shows the tuning part.
		if (TuningC6 == 1) {
			tuningObject.gameObject.SetActive(true);
		} else {
			tuningObject.gameObject.SetActive(false);
		}
		// Values outside 0 to 6 match no branch, leaving the texture from the last match.
		if (ColorC6 == 0) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex1);
		}
		if (ColorC6 == 1) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex2);
		}
		if (ColorC6 == 2) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex3);
		}
		if (ColorC6 == 3) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex4);
		}
		if (ColorC6 == 4) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex5);
		}
		if (ColorC6 == 5) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex6);
		}
		if (ColorC6 == 6) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex7);
		}
		
		
	}
}
