/*
 * Applies three saved choices for a car model (wheel set, body texture and tuning part) read from
 * PlayerPrefs keys ending in C1. Start loads them once, and the public setters change one field
 * and write it back immediately. Update shows the matching objects and texture every frame, which
 * is how a setter's change becomes visible.
 */
using UnityEngine;

public class CarT4 : MonoBehaviour 
{
    /// <summary>
    /// Start overwrites these with the stored values. A key that was never written reads as 0,
    /// giving wheels1 and Tex1 with the tuning part hidden.
    /// </summary>
    public int WheelsC1;
    public int ColorC1;
    public int TuningC1;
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
	public Texture Tex9;

    void Start() 
    {
        WheelsC1 = PlayerPrefs.GetInt("WheelsC1");
        ColorC1 = PlayerPrefs.GetInt("ColorC1");
        TuningC1 = PlayerPrefs.GetInt("TuningC1");

    }

    /// <summary>
    /// Col0 to Col8 cover the nine textures. Each one saves its number under the key Start reads,
    /// so a reload restores the choice.
    /// </summary>
    public void Col0()
    {
        ColorC1 = 0;
        PlayerPrefs.SetInt("ColorC1", ColorC1);
    }

    public void Col1()
    {
        ColorC1 = 1;
        PlayerPrefs.SetInt("ColorC1", ColorC1);
    }

    public void Col2()
    {
        ColorC1 = 2;
        PlayerPrefs.SetInt("ColorC1", ColorC1);
    }

    public void Col3()
    {
        ColorC1 = 3;
        PlayerPrefs.SetInt("ColorC1", ColorC1);
    }

    public void Col4()
    {
        ColorC1 = 4;
        PlayerPrefs.SetInt("ColorC1", ColorC1);
    }

    public void Col5()
    {
        ColorC1 = 5;
        PlayerPrefs.SetInt("ColorC1", ColorC1);
    }

    public void Col6()
    {
        ColorC1 = 6;
        PlayerPrefs.SetInt("ColorC1", ColorC1);
    }

    public void Col7()
    {
        ColorC1 = 7;
        PlayerPrefs.SetInt("ColorC1", ColorC1);
    }

    public void Col8()
    {
        ColorC1 = 8;
        PlayerPrefs.SetInt("ColorC1", ColorC1);
    }

    /// <summary>
    /// Wheel0 to Wheel2 match the three wheel objects, and Update activates the object for index n
    /// as wheels n+1.
    /// </summary>
    public void Wheel0()
    {
        WheelsC1 = 0;
        PlayerPrefs.SetInt("WheelsC1", WheelsC1);
    }

    public void Wheel1()
    {
        WheelsC1 = 1;
        PlayerPrefs.SetInt("WheelsC1", WheelsC1);
    }

    public void Wheel2()
    {
        WheelsC1 = 2;
        PlayerPrefs.SetInt("WheelsC1", WheelsC1);
    }
    
    public void Tuning0()
    {
        TuningC1 = 0;
        PlayerPrefs.SetInt("TuningC1", TuningC1);
    }

    public void Tuning1()
    {
        TuningC1 = 1;
        PlayerPrefs.SetInt("TuningC1", TuningC1);
    } 
	
	void Update () 
	{
	    // Each wheel object is active only when its index matches. With 2, wheels3 is shown and
	    // wheels1 and wheels2 are hidden, and any value outside 0 to 2 hides all of them.
	    if (WheelsC1 == 0)
		{
		     wheels1.gameObject.active = true;
		}
		else 
		{
		      wheels1.gameObject.active = false;
		}
		
		if (WheelsC1 == 1)
		{
		     wheels2.gameObject.active = true;
		}
		else 
		{
		      wheels2.gameObject.active = false;
		}

		if (WheelsC1 == 2)
		{
		     wheels3.gameObject.active = true;
		}
		else 
		{
		      wheels3.gameObject.active = false;
		}
		
		// Any value other than 1, including the 0 read for a missing key, hides the tuning part.
		if (TuningC1 == 1)
		{
		     tuningObject.gameObject.active = true;
		}
		else 
		{
		      tuningObject.gameObject.active = false;
		}
		
		
			// Index n selects texture n+1, so 8 applies Tex9. The texture is set again on every
			// frame, and an index outside 0 to 8 leaves the current one unchanged.
			if (ColorC1 == 0)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex1);
		}
		
			if (ColorC1 == 1)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex2);
		}
		
			if (ColorC1 == 2)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex3);
		}

            if (ColorC1 == 3)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex4);
		}
		
			if (ColorC1 == 4)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex5);
		}
		
			if (ColorC1 == 5)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex6);
		}
		
			if (ColorC1 == 6)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex7);
		}

			if (ColorC1 == 7)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex8);
		}

			if (ColorC1 == 8)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex9);
		}

    
   }
}
