/*
 * Shows Kuzov1 only while the choice stored under the PlayerPrefs key KuzovC14 is 1. KuzovB1 and
 * KuzovB2 save 0 or 1, and Update applies the choice every frame.
 */
using UnityEngine;

public class CarT9 : MonoBehaviour 
{
    public int KuzovC14;
	public GameObject Kuzov1;

    void Start() 
    {
		KuzovC14 = PlayerPrefs.GetInt("KuzovC14");
    }
	
		public void KuzovB1()
	{
		KuzovC14 = 0;
		PlayerPrefs.SetInt("KuzovC14", KuzovC14);
	}

    public void KuzovB2()
	{
		KuzovC14 = 1;
		PlayerPrefs.SetInt("KuzovC14", KuzovC14);
	}


	
	void Update () 
	{
	
	if (KuzovC14 == 1)
		{
		     Kuzov1.gameObject.active = true;
		}
		else 
		{
		      Kuzov1.gameObject.active = false;
		}
		
    
   }
}
