/*
 * Applies a car model's saved wheel set, body texture and tuning state, kept in PlayerPrefs keys
 * ending in C4, to the scene. Start loads the three fields, and each public setter changes one and
 * saves it. Update reapplies them every frame and also switches TentObject to the opposite state
 * of the tuning part.
 */
using UnityEngine;

public class CarT7 : MonoBehaviour 
{
    /// <summary>
    /// Start overwrites these. With no saved key each field reads 0, which shows wheels1, Tex1 and
    /// the tent.
    /// </summary>
    public int WheelsC4;
    public int ColorC4;
    public int TuningC4;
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
	public Texture Tex6;

    void Start() 
    {
        WheelsC4 = PlayerPrefs.GetInt("WheelsC4");
        ColorC4 = PlayerPrefs.GetInt("ColorC4");
        TuningC4 = PlayerPrefs.GetInt("TuningC4");

    }

    /// <summary>
    /// Col0 to Col5 map to the six textures Tex1 to Tex6.
    /// </summary>
    public void Col0()
    {
        ColorC4 = 0;
        PlayerPrefs.SetInt("ColorC4", ColorC4);
    }

    public void Col1()
    {
        ColorC4 = 1;
        PlayerPrefs.SetInt("ColorC4", ColorC4);
    }

    public void Col2()
    {
        ColorC4 = 2;
        PlayerPrefs.SetInt("ColorC4", ColorC4);
    }

    public void Col3()
    {
        ColorC4 = 3;
        PlayerPrefs.SetInt("ColorC4", ColorC4);
    }

    public void Col4()
    {
        ColorC4 = 4;
        PlayerPrefs.SetInt("ColorC4", ColorC4);
    }

    public void Col5()
    {
        ColorC4 = 5;
        PlayerPrefs.SetInt("ColorC4", ColorC4);
    }

    public void Wheel0()
    {
        WheelsC4 = 0;
        PlayerPrefs.SetInt("WheelsC4", WheelsC4);
    }

    public void Wheel1()
    {
        WheelsC4 = 1;
        PlayerPrefs.SetInt("WheelsC4", WheelsC4);
    }

    public void Wheel2()
    {
        WheelsC4 = 2;
        PlayerPrefs.SetInt("WheelsC4", WheelsC4);
    }
    
    public void Tuning0()
    {
        TuningC4 = 0;
        PlayerPrefs.SetInt("TuningC4", TuningC4);
    }

    public void Tuning1()
    {
        TuningC4 = 1;
        PlayerPrefs.SetInt("TuningC4", TuningC4);
    } 
	
	void Update () 
	{
	    // For values 0 to 2, only the wheel object for index n (wheels n+1) stays active, so 2
	    // leaves just wheels3. Any other value hides all three.
	    if (WheelsC4 == 0)
		{
		     wheels1.gameObject.active = true;
		}
		else 
		{
		      wheels1.gameObject.active = false;
		}
		
		if (WheelsC4 == 1)
		{
		     wheels2.gameObject.active = true;
		}
		else 
		{
		      wheels2.gameObject.active = false;
		}

		if (WheelsC4 == 2)
		{
		     wheels3.gameObject.active = true;
		}
		else 
		{
		      wheels3.gameObject.active = false;
		}
		
		// The tuning part and the tent never show together. A value of 1 shows the tuning part,
		// and any other value shows the tent instead.
		if (TuningC4 == 1)
		{
		     tuningObject.gameObject.active = true;
			 TentObject.gameObject.active = false;
		}
		else 
		{
		      tuningObject.gameObject.active = false;
			  TentObject.gameObject.active = true;
		}
		
		
			// Index n sets texture n+1, so 4 sets Tex5. An index outside 0 to 5 leaves the body's
			// texture as it was.
			if (ColorC4 == 0)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex1);
		}
		
			if (ColorC4 == 1)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex2);
		}
		
			if (ColorC4 == 2)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex3);
		}

            if (ColorC4 == 3)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex4);
		}
		
			if (ColorC4 == 4)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex5);
		}
		
			if (ColorC4 == 5)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex6);
		}
    
   }
}
