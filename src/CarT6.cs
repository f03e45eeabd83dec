/*
 * Persists and displays three customisation choices for a car model (wheel set, body texture and
 * tuning part) using PlayerPrefs keys ending in C2. Start restores the fields, and each public
 * setter changes one field and saves it at once. Update turns the fields into object visibility
 * and a body texture every frame.
 */
using UnityEngine;

public class CarT6 : MonoBehaviour 
{
    /// <summary>
    /// Start replaces any value set here with the saved one. A missing key gives 0, which means
    /// wheels1 and Tex1 with no tuning part.
    /// </summary>
    public int WheelsC2;
    public int ColorC2;
    public int TuningC2;
	public GameObject wheels1;
	public GameObject wheels2;
	public GameObject wheels3;

    public GameObject Body;
    public GameObject tuningObject;
	
	public Texture Tex1;
	public Texture Tex2;
	public Texture Tex3;
	public Texture Tex4;
	public Texture Tex5;
	public Texture Tex6;
	public Texture Tex7;
	public Texture Tex8;

    void Start() 
    {
        WheelsC2 = PlayerPrefs.GetInt("WheelsC2");
        ColorC2 = PlayerPrefs.GetInt("ColorC2");
        TuningC2 = PlayerPrefs.GetInt("TuningC2");

    }

    /// <summary>
    /// Col0 to Col7 give eight color indexes, one for each texture from Tex1 to Tex8.
    /// </summary>
    public void Col0()
    {
        ColorC2 = 0;
        PlayerPrefs.SetInt("ColorC2", ColorC2);
    }

    public void Col1()
    {
        ColorC2 = 1;
        PlayerPrefs.SetInt("ColorC2", ColorC2);
    }

    public void Col2()
    {
        ColorC2 = 2;
        PlayerPrefs.SetInt("ColorC2", ColorC2);
    }

    public void Col3()
    {
        ColorC2 = 3;
        PlayerPrefs.SetInt("ColorC2", ColorC2);
    }

    public void Col4()
    {
        ColorC2 = 4;
        PlayerPrefs.SetInt("ColorC2", ColorC2);
    }

    public void Col5()
    {
        ColorC2 = 5;
        PlayerPrefs.SetInt("ColorC2", ColorC2);
    }

    public void Col6()
    {
        ColorC2 = 6;
        PlayerPrefs.SetInt("ColorC2", ColorC2);
    }

    public void Col7()
    {
        ColorC2 = 7;
        PlayerPrefs.SetInt("ColorC2", ColorC2);
    }

    /// <summary>
    /// Wheel0 to Wheel2 save the indexes that the wheel checks in Update expect. A stored value
    /// outside 0 to 2 would leave every wheel object hidden.
    /// </summary>
    public void Wheel0()
    {
        WheelsC2 = 0;
        PlayerPrefs.SetInt("WheelsC2", WheelsC2);
    }

    public void Wheel1()
    {
        WheelsC2 = 1;
        PlayerPrefs.SetInt("WheelsC2", WheelsC2);
    }

    public void Wheel2()
    {
        WheelsC2 = 2;
        PlayerPrefs.SetInt("WheelsC2", WheelsC2);
    }
    
    public void Tuning0()
    {
        TuningC2 = 0;
        PlayerPrefs.SetInt("TuningC2", TuningC2);
    }

    public void Tuning1()
    {
        TuningC2 = 1;
        PlayerPrefs.SetInt("TuningC2", TuningC2);
    } 
	
	void Update () 
	{
	    // With 1, wheels2 is shown while wheels1 and wheels3 are hidden.
	    if (WheelsC2 == 0)
		{
		     wheels1.gameObject.active = true;
		}
		else 
		{
		      wheels1.gameObject.active = false;
		}
		
		if (WheelsC2 == 1)
		{
		     wheels2.gameObject.active = true;
		}
		else 
		{
		      wheels2.gameObject.active = false;
		}

		if (WheelsC2 == 2)
		{
		     wheels3.gameObject.active = true;
		}
		else 
		{
		      wheels3.gameObject.active = false;
		}
		
		// Values other than 1 hide the tuning part.
		if (TuningC2 == 1)
		{
		     tuningObject.gameObject.active = true;
		}
		else 
		{
		      tuningObject.gameObject.active = false;
		}
		
		
			// Index n selects texture n+1, so 7 applies Tex8. With an index outside 0 to 7 no
			// branch applies, and the body keeps the texture it already had.
			if (ColorC2 == 0)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex1);
		}
		
			if (ColorC2 == 1)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex2);
		}
		
			if (ColorC2 == 2)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex3);
		}

            if (ColorC2 == 3)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex4);
		}
		
			if (ColorC2 == 4)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex5);
		}
		
			if (ColorC2 == 5)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex6);
		}
		
			if (ColorC2 == 6)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex7);
		}

			if (ColorC2 == 7)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex8);
		}

    
   }
}
