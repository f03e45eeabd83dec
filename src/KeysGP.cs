/*
 * Tracks ten collectible flags kept in PlayerPrefs under the keys "ks1" to "ks10", which
 * KeysGPPlus sets to 1. Start and every Update copy them into ks1..ks10. Update then shows each
 * keysN object only while its flag is still 0. Start reports full achievement progress once all
 * ten read 1. ksot is called from outside, sums the flags and writes a "count/10" label into
 * textks.
 */
using UnityEngine;
using UnityEngine.UI;


public class KeysGP : MonoBehaviour {

	/// <summary>
	/// Not read or written by any method shown here.
	/// </summary>
	public int ksglobal;

	public int ks1;
	public int ks2;
	public int ks3;
	public int ks4;
	public int ks5;
	public int ks6;
	public int ks7;
	public int ks8;
	public int ks9;
	public int ks10;

	public GameObject keys1;
	public GameObject keys2;
	public GameObject keys3;
	public GameObject keys4;
	public GameObject keys5;
	public GameObject keys6;
	public GameObject keys7;
	public GameObject keys8;
	public GameObject keys9;
	public GameObject keys10;
	


	public int keyses;

	public Text textks;
	
	// Use this for initialization
	void Start () {

		// PlayerPrefs.GetInt returns 0 for a key that was never set, so a flag that was never
		// saved counts as not collected.
		ks1 = PlayerPrefs.GetInt("ks1"); ;
		ks2 = PlayerPrefs.GetInt("ks2"); ;
		ks3 = PlayerPrefs.GetInt("ks3"); ;
		ks4 = PlayerPrefs.GetInt("ks4"); ;
		ks5 = PlayerPrefs.GetInt("ks5"); ;
		ks6 = PlayerPrefs.GetInt("ks6"); ;
		ks7 = PlayerPrefs.GetInt("ks7"); ;
		ks8 = PlayerPrefs.GetInt("ks8"); ;
		ks9 = PlayerPrefs.GetInt("ks9"); ;
		ks10 = PlayerPrefs.GetInt("ks10"); ;

		// Checked only in Start, so the report is made when the scene loads, not at the moment the
		// tenth flag is saved.
		if(ks1 == 1  && 
		   ks2 == 1 &&
		   ks3 == 1 &&
		   ks4 == 1 &&
		   ks5 == 1 &&
		   ks6 == 1 &&
		   ks7 == 1 &&
		   ks8 == 1 &&
		   ks9 == 1 &&
		   ks10 == 1)
		{
			// The completion callback ignores the success flag.
			Social.ReportProgress("ACHIEVEMENT_ID", 100.0f, (bool success) => {
			});
		}
	}

	public void ksot()
	{
		// Compound assignments run right to left: ks9 += ks10, then ks8 += ks9, and so on, so ks1
		// ends up holding the total. For example, with all ten at 1, keyses is 10, ks1 is 10 and
		// ks2 is 9. These running sums stay in the fields only until the next Update reloads them
		// from PlayerPrefs.
		keyses = ks1+=ks2+=ks3+=ks4+=ks5+=ks6+=ks7+=ks8+=ks9+=ks10;
		// The "0" format prints the whole number, giving text such as "3/10".
		textks.text = keyses.ToString("0") + "/" + 10;
	}
	
	// Update is called once per frame
	void Update () {

		// Reloading every frame lets a flag saved by KeysGPPlus during play hide its object on the
		// next frame.
		ks1 = PlayerPrefs.GetInt("ks1"); ;
		ks2 = PlayerPrefs.GetInt("ks2"); ;
		ks3 = PlayerPrefs.GetInt("ks3"); ;
		ks4 = PlayerPrefs.GetInt("ks4"); ;
		ks5 = PlayerPrefs.GetInt("ks5"); ;
		ks6 = PlayerPrefs.GetInt("ks6"); ;
		ks7 = PlayerPrefs.GetInt("ks7"); ;
		ks8 = PlayerPrefs.GetInt("ks8"); ;
		ks9 = PlayerPrefs.GetInt("ks9"); ;
		ks10 = PlayerPrefs.GetInt("ks10"); ;

		// Each keysN object stays visible while its flag is 0, meaning not yet collected.
		if(ks1 == 0)
		{
			keys1.gameObject.active = true;
		}

		else
		{
			keys1.gameObject.active = false;
		}

		if(ks2 == 0)
		{
			keys2.gameObject.active = true;
		}
		
		else
		{
			keys2.gameObject.active = false;
		}

		if(ks3 == 0)
		{
			keys3.gameObject.active = true;
		}
		
		else
		{
			keys3.gameObject.active = false;
		}

		if(ks4 == 0)
		{
			keys4.gameObject.active = true;
		}
		
		else
		{
			keys4.gameObject.active = false;
		}

		if(ks5 == 0)
		{
			keys5.gameObject.active = true;
		}
		
		else
		{
			keys5.gameObject.active = false;
		}

		if(ks6 == 0)
		{
			keys6.gameObject.active = true;
		}
		
		else
		{
			keys6.gameObject.active = false;
		}

		if(ks7 == 0)
		{
			keys7.gameObject.active = true;
		}
		
		else
		{
			keys7.gameObject.active = false;
		}

		if(ks8 == 0)
		{
			keys8.gameObject.active = true;
		}
		
		else
		{
			keys8.gameObject.active = false;
		}

		if(ks9 == 0)
		{
			keys9.gameObject.active = true;
		}
		
		else
		{
			keys9.gameObject.active = false;
		}

		if(ks10 == 0)
		{
			keys10.gameObject.active = true;
		}
		
		else
		{
			keys10.gameObject.active = false;
		}


	}
}
