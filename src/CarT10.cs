/*
 * Saves which of two body variants is chosen under the KuzovC13 key and shows it. Start loads the
 * index, KuzovB1 and KuzovB2 store 0 or 1, and Update activates the matching object every frame.
 * Any other value hides both.
 */
using UnityEngine;

public class CarT10 : MonoBehaviour {

	public int KuzovC13;

	public GameObject Kuzov1;
	public GameObject Kuzov2;

	// Use this for initialization
	void Start () {
		KuzovC13 = PlayerPrefs.GetInt ("KuzovC13");
	}
	public void KuzovB1()
	{
		KuzovC13 = 0;
		PlayerPrefs.SetInt ("KuzovC13", KuzovC13);
	}
	public void KuzovB2()
	{
		KuzovC13 = 1;
		PlayerPrefs.SetInt ("KuzovC13", KuzovC13);
	}
	// Update is called once per frame
	void Update () {
		if (KuzovC13 == 0) {
			Kuzov1.gameObject.SetActive(true);
		} else {
			Kuzov1.gameObject.SetActive(false);
		}
		if (KuzovC13 == 1) {
			Kuzov2.gameObject.SetActive(true);
		} else {
			Kuzov2.gameObject.SetActive(false);
		}

	}
}
