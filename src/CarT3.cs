/*
 * Drives one car model's wheels, body texture and a pair of alternative parts from three integers
 * saved in PlayerPrefs under keys ending in C5. Start restores them, each public setter updates
 * one field and saves it, and Update reapplies every field to the scene each frame.
 */
using UnityEngine;

public class CarT3 : MonoBehaviour 
{
    /// <summary>
    /// Start replaces this with the stored value, or with 0 when nothing was saved yet. That
    /// default selects wheels1, Tex1 and the tent.
    /// </summary>
    public int WheelsC5;
    public int ColorC5;
    public int TuningC5;
	public GameObject wheels1;
	public GameObject wheels2;
	public GameObject wheels3;
	
    public GameObject Body;
    public GameObject tuningObject;
	public GameObject TentObject;
	
	public Texture Tex1;
	public Texture Tex2;
	public Texture Tex3;
	public Texture Tex4;
	public Texture Tex5;

    void Start() 
    {
        WheelsC5 = PlayerPrefs.GetInt("WheelsC5");
        ColorC5 = PlayerPrefs.GetInt("ColorC5");
        TuningC5 = PlayerPrefs.GetInt("TuningC5");

    }

    /// <summary>
    /// Col0 to Col4 store indexes 0 to 4, matching the five textures Update can apply.
    /// </summary>
    public void Col0()
    {
        ColorC5 = 0;
        PlayerPrefs.SetInt("ColorC5", ColorC5);
    }

    public void Col1()
    {
        ColorC5 = 1;
        PlayerPrefs.SetInt("ColorC5", ColorC5);
    }

    public void Col2()
    {
        ColorC5 = 2;
        PlayerPrefs.SetInt("ColorC5", ColorC5);
    }

    public void Col3()
    {
        ColorC5 = 3;
        PlayerPrefs.SetInt("ColorC5", ColorC5);
    }

    public void Col4()
    {
        ColorC5 = 4;
        PlayerPrefs.SetInt("ColorC5", ColorC5);
    }

    public void Wheel0()
    {
        WheelsC5 = 0;
        PlayerPrefs.SetInt("WheelsC5", WheelsC5);
    }

    public void Wheel1()
    {
        WheelsC5 = 1;
        PlayerPrefs.SetInt("WheelsC5", WheelsC5);
    }

    public void Wheel2()
    {
        WheelsC5 = 2;
        PlayerPrefs.SetInt("WheelsC5", WheelsC5);
    }
    
    public void Tuning0()
    {
        TuningC5 = 0;
        PlayerPrefs.SetInt("TuningC5", TuningC5);
    }

    public void Tuning1()
    {
        TuningC5 = 1;
        PlayerPrefs.SetInt("TuningC5", TuningC5);
    } 
	
	void Update () 
	{
	    if (WheelsC5 == 0)
		{
		     wheels1.gameObject.active = true;
		}
		else 
		{
		      wheels1.gameObject.active = false;
		}
		
		if (WheelsC5 == 1)
		{
		     wheels2.gameObject.active = true;
		}
		else 
		{
		      wheels2.gameObject.active = false;
		}

		if (WheelsC5 == 2)
		{
		     wheels3.gameObject.active = true;
		}
		else 
		{
		      wheels3.gameObject.active = false;
		}
		
		// tuningObject and TentObject are always in opposite states. A value of 1 shows the tuning
		// part and hides the tent, while 0 or any other value does the reverse.
		if (TuningC5 == 1)
		{
		     tuningObject.gameObject.active = true;
			 TentObject.gameObject.active = false;
		}
		else 
		{
		      tuningObject.gameObject.active = false;
			  TentObject.gameObject.active = true;
		}
	
			// Index n applies texture n+1, so 2 applies Tex3. Outside 0 to 4 nothing is set and
			// the last texture stays.
			if (ColorC5 == 0)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex1);
		}
		
			if (ColorC5 == 1)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex2);
		}
		
			if (ColorC5 == 2)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex3);
		}

            if (ColorC5 == 3)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex4);
		}
		
			if (ColorC5 == 4)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex5);
		}
    
   }
}
