/*
 * Persists a body variant (KuzovC11), a color (ColorC11) and an on/off value (rest) in PlayerPrefs
 * and shows them on the model every frame. Start loads all three, and each public setter stores
 * one fixed value and saves it. Update then selects one of three body objects, toggles reshrest
 * and sets Body's main texture.
 */
using UnityEngine;

public class CarT15 : MonoBehaviour {
	public int ColorC11;
	public int KuzovC11;
	public GameObject Kuzov1;
	public GameObject Kuzov2;
	public GameObject Kuzov3;
	public GameObject Body;
	
	public Texture Tex1;
	public Texture Tex2;

	public int rest;
	public GameObject reshrest;

	// Use this for initialization
	void Start () {
		KuzovC11 = PlayerPrefs.GetInt ("KuzovC11");
		ColorC11 = PlayerPrefs.GetInt ("ColorC11");

		rest = PlayerPrefs.GetInt ("rest");
	}
	public void Col0()
	{
		ColorC11 = 0;
		PlayerPrefs.SetInt ("ColorC11", ColorC11);
	}
	public void Col1()
	{
		ColorC11 = 1;
		PlayerPrefs.SetInt ("ColorC11", ColorC11);
	}
	
	public void KuzovB1()
	{
		KuzovC11 = 0;
		PlayerPrefs.SetInt ("KuzovC11", KuzovC11);
	}
	public void KuzovB2()
	{
		KuzovC11 = 1;
		PlayerPrefs.SetInt ("KuzovC11", KuzovC11);
	}
	public void KuzovB3()
	{
		KuzovC11 = 2;
		PlayerPrefs.SetInt ("KuzovC11", KuzovC11);
	}

	public void Rest0()
	{
		rest = 0;
		PlayerPrefs.SetInt ("rest", rest);
	}
	public void Rest1()
	{
		rest = 1;
		PlayerPrefs.SetInt ("rest", rest);
	}
	// Update is called once per frame
	void Update () {
		if (KuzovC11 == 0) {
			Kuzov1.gameObject.SetActive(true);
		} else {
			Kuzov1.gameObject.SetActive(false);
		}
		if (KuzovC11 == 1) {
			Kuzov2.gameObject.SetActive(true);
		} else {
			Kuzov2.gameObject.SetActive(false);
		}
		if (KuzovC11 == 2) {
			Kuzov3.gameObject.SetActive(true);
		} else {
			Kuzov3.gameObject.SetActive(false);
		}


		// Only 1 shows reshrest; 0 and any other value hide it.
		if (rest == 1) {
			reshrest.gameObject.SetActive(true);
		} else {
			reshrest.gameObject.SetActive(false);
		}

		
		// Only 0 and 1 change the texture; other values leave Body's current texture in place.
		if (ColorC11 == 0) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex1);
		}
		if (ColorC11 == 1) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex2);
		}

		
		
	}
}
