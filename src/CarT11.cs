/*
 * Persists a body variant index (KuzovC15) and a color index (ColorC15) in PlayerPrefs and applies
 * them every frame. Start loads both. The Col and KuzovB methods each store a fixed value and save
 * it. Update shows the matching one of three body objects and puts Tex1, Tex2 or Tex3 on Body's
 * main texture.
 */
using UnityEngine;

public class CarT11 : MonoBehaviour {
	public int KuzovC15;
	public int ColorC15;
	public GameObject Kuzov1;
	public GameObject Kuzov2;
	public GameObject Kuzov3;
	public GameObject Body;
	
	public Texture Tex1;
	public Texture Tex2;
	public Texture Tex3;
	// Use this for initialization
	void Start () {
		KuzovC15 = PlayerPrefs.GetInt ("KuzovC15");
		ColorC15 = PlayerPrefs.GetInt ("ColorC15");
	}
	public void Col0()
	{
		ColorC15 = 0;
		PlayerPrefs.SetInt ("ColorC15", ColorC15);
	}
	public void Col1()
	{
		ColorC15 = 1;
		PlayerPrefs.SetInt ("ColorC15", ColorC15);
	}
	public void Col2()
	{
		ColorC15 = 2;
		PlayerPrefs.SetInt ("ColorC15", ColorC15);
	}
	
	public void KuzovB1()
	{
		KuzovC15 = 0;
		PlayerPrefs.SetInt ("KuzovC15", KuzovC15);
	}
	public void KuzovB2()
	{
		KuzovC15 = 1;
		PlayerPrefs.SetInt ("KuzovC15", KuzovC15);
	}
	public void KuzovB3()
	{
		KuzovC15 = 2;
		PlayerPrefs.SetInt ("KuzovC15", KuzovC15);
	}
	// Update is called once per frame
	void Update () {
		if (KuzovC15 == 0) {
			Kuzov1.gameObject.SetActive(true);
		} else {
			Kuzov1.gameObject.SetActive(false);
		}
		if (KuzovC15 == 1) {
			Kuzov2.gameObject.SetActive(true);
		} else {
			Kuzov2.gameObject.SetActive(false);
		}
		if (KuzovC15 == 2) {
			Kuzov3.gameObject.SetActive(true);
		} else {
			Kuzov3.gameObject.SetActive(false);
		}
		
		
		// A color outside 0 to 2 sets no texture, so Body keeps whichever texture it had.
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
}
