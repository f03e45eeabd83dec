/*
 * Saves which of two body variants is chosen under the KuzovC17 key and shows it. Start loads the
 * index, KuzovB1 and KuzovB2 store 0 or 1, and Update activates the matching object every frame.
 * Any other value hides both.
 */
using UnityEngine;

public class CarT12 : MonoBehaviour {

	public int KuzovC17;

	public GameObject Kuzov1;
	public GameObject Kuzov2;

	// Use this for initialization
	void Start () {
		KuzovC17 = PlayerPrefs.GetInt ("KuzovC17");
	}
	public void KuzovB1()
	{
		KuzovC17 = 0;
		PlayerPrefs.SetInt ("KuzovC17", KuzovC17);
	}
	public void KuzovB2()
	{
		KuzovC17 = 1;
		PlayerPrefs.SetInt ("KuzovC17", KuzovC17);
	}
	// Update is called once per frame
	void Update () {
		if (KuzovC17 == 0) {
			Kuzov1.gameObject.SetActive(true);
		} else {
			Kuzov1.gameObject.SetActive(false);
		}
		if (KuzovC17 == 1) {
			Kuzov2.gameObject.SetActive(true);
		} else {
			Kuzov2.gameObject.SetActive(false);
		}
	}
}
