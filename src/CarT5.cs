/*
 * Keeps a car model's wheels, body texture and tuning part in step with three choices persisted
 * through PlayerPrefs keys ending in C3. Start reads the saved values, and the public setters each
 * change and store one value. Update runs every frame and switches objects and textures to match
 * whatever the fields hold.
 */
using UnityEngine;

public class CarT5 : MonoBehaviour 
{
    /// <summary>
    /// Start replaces these with the saved value, or 0 if none exists, so Inspector edits to these
    /// three fields are overwritten when play begins.
    /// </summary>
    public int WheelsC3;
    public int ColorC3;
    public int TuningC3;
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

    void Start() 
    {
        WheelsC3 = PlayerPrefs.GetInt("WheelsC3");
        ColorC3 = PlayerPrefs.GetInt("ColorC3");
        TuningC3 = PlayerPrefs.GetInt("TuningC3");

    }

    /// <summary>
    /// Col0 to Col6 write indexes 0 to 6, one for each texture from Tex1 to Tex7.
    /// </summary>
    public void Col0()
    {
        ColorC3 = 0;
        PlayerPrefs.SetInt("ColorC3", ColorC3);
    }

    public void Col1()
    {
        ColorC3 = 1;
        PlayerPrefs.SetInt("ColorC3", ColorC3);
    }

    public void Col2()
    {
        ColorC3 = 2;
        PlayerPrefs.SetInt("ColorC3", ColorC3);
    }

    public void Col3()
    {
        ColorC3 = 3;
        PlayerPrefs.SetInt("ColorC3", ColorC3);
    }

    public void Col4()
    {
        ColorC3 = 4;
        PlayerPrefs.SetInt("ColorC3", ColorC3);
    }

    public void Col5()
    {
        ColorC3 = 5;
        PlayerPrefs.SetInt("ColorC3", ColorC3);
    }

    public void Col6()
    {
        ColorC3 = 6;
        PlayerPrefs.SetInt("ColorC3", ColorC3);
    }

    public void Wheel0()
    {
        WheelsC3 = 0;
        PlayerPrefs.SetInt("WheelsC3", WheelsC3);
    }

    public void Wheel1()
    {
        WheelsC3 = 1;
        PlayerPrefs.SetInt("WheelsC3", WheelsC3);
    }

    public void Wheel2()
    {
        WheelsC3 = 2;
        PlayerPrefs.SetInt("WheelsC3", WheelsC3);
    }
    
    public void Tuning0()
    {
        TuningC3 = 0;
        PlayerPrefs.SetInt("TuningC3", TuningC3);
    }

    public void Tuning1()
    {
        TuningC3 = 1;
        PlayerPrefs.SetInt("TuningC3", TuningC3);
    } 
	
	void Update () 
	{
	    // The three checks are independent. Exactly one wheel object is active for values 0 to 2
	    // (0, for example, shows only wheels1), and none is active for any other value.
	    if (WheelsC3 == 0)
		{
		     wheels1.gameObject.active = true;
		}
		else 
		{
		      wheels1.gameObject.active = false;
		}
		
		if (WheelsC3 == 1)
		{
		     wheels2.gameObject.active = true;
		}
		else 
		{
		      wheels2.gameObject.active = false;
		}

		if (WheelsC3 == 2)
		{
		     wheels3.gameObject.active = true;
		}
		else 
		{
		      wheels3.gameObject.active = false;
		}

        // Only the value 1 shows the tuning part.
        if (TuningC3 == 1)
        {
            tuningObject.gameObject.active = true;
        }
        else
        {
            tuningObject.gameObject.active = false;
        }
		
		
			// Index n applies texture n+1, so 5 applies Tex6. An index outside 0 to 6 matches
			// nothing and the body keeps its last texture.
			if (ColorC3 == 0)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex1);
		}
		
			if (ColorC3 == 1)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex2);
		}
		
			if (ColorC3 == 2)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex3);
		}

            if (ColorC3 == 3)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex4);
		}
		
			if (ColorC3 == 4)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex5);
		}
		
			if (ColorC3 == 5)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex6);
		}
		
			if (ColorC3 == 6)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex7);
		}

    
   }
}
