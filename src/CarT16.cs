/*
 * Stores a two-way body choice (KuzovC12) and a two-way color (ColorC12) in PlayerPrefs. Start
 * loads them and Update applies them every frame. KuzovB1/KuzovB2 and Col0/Col1 write 0 or 1 and
 * save at once.
 */
using UnityEngine;

public class CarT16 : MonoBehaviour {
	public int ColorC12;
	public int KuzovC12;
	public GameObject Kuzov1;
	public GameObject Kuzov2;

	public GameObject Body;
	
	public Texture Tex1;
	public Texture Tex2;

	// Use this for initialization
	void Start () {
		KuzovC12 = PlayerPrefs.GetInt ("KuzovC12");
		ColorC12 = PlayerPrefs.GetInt ("ColorC12");
	}
	public void KuzovB1()
	{
		KuzovC12 = 0;
		PlayerPrefs.SetInt ("KuzovC12", KuzovC12);
	}
	public void KuzovB2()
	{
		KuzovC12 = 1;
		PlayerPrefs.SetInt ("KuzovC12", KuzovC12);
	}
	public void Col0()
	{
		ColorC12 = 0;
		PlayerPrefs.SetInt ("ColorC12", ColorC12);
	}
	public void Col1()
	{
		ColorC12 = 1;
		PlayerPrefs.SetInt ("ColorC12", ColorC12);
	}

	// Update is called once per frame
	void Update () {
		if (KuzovC12 == 0) {
			Kuzov1.gameObject.SetActive(true);
		} else {
			Kuzov1.gameObject.SetActive(false);
		}
		if (KuzovC12 == 1) {
			Kuzov2.gameObject.SetActive(true);
		} else {
			Kuzov2.gameObject.SetActive(false);
		}
		// Color values other than 0 or 1 leave Body's texture unchanged.
		if (ColorC12 == 0) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex1);
		}
		if (ColorC12 == 1) {
			Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex2);
		}

	}
}
