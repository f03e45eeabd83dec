/*
 * Keeps one car model's wheel set, body texture and tuning part matched to three integer choices
 * saved in PlayerPrefs under keys ending in C20. Start loads the choices, and each public setter
 * changes one choice and saves it at once. Update applies all three to the scene objects every
 * frame, so a setter's change appears on the next frame with no further call.
 */
using UnityEngine;

public class CarT20 : MonoBehaviour 
{
    /// <summary>
    /// Start overwrites any Inspector value here with the stored one. PlayerPrefs.GetInt returns 0
    /// for a key that was never saved, so a first run shows wheels1 and Tex1, with the tuning part
    /// hidden.
    /// </summary>
    public int WheelsC20;
    public int ColorC20;
    public int TuningC20;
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
        WheelsC20 = PlayerPrefs.GetInt("WheelsC20");
        ColorC20 = PlayerPrefs.GetInt("ColorC20");
        TuningC20 = PlayerPrefs.GetInt("TuningC20");

    }

    /// <summary>
    /// Col0 to Col6 each set the color index to their own number and save it under the key Start
    /// reads, so the same texture comes back after a reload.
    /// </summary>
    public void Col0()
    {
        ColorC20 = 0;
        PlayerPrefs.SetInt("ColorC20", ColorC20);
    }

    public void Col1()
    {
        ColorC20 = 1;
        PlayerPrefs.SetInt("ColorC20", ColorC20);
    }

    public void Col2()
    {
        ColorC20 = 2;
        PlayerPrefs.SetInt("ColorC20", ColorC20);
    }

    public void Col3()
    {
        ColorC20 = 3;
        PlayerPrefs.SetInt("ColorC20", ColorC20);
    }

    public void Col4()
    {
        ColorC20 = 4;
        PlayerPrefs.SetInt("ColorC20", ColorC20);
    }

    public void Col5()
    {
        ColorC20 = 5;
        PlayerPrefs.SetInt("ColorC20", ColorC20);
    }

    public void Col6()
    {
        ColorC20 = 6;
        PlayerPrefs.SetInt("ColorC20", ColorC20);
    }

    public void Wheel0()
    {
        WheelsC20 = 0;
        PlayerPrefs.SetInt("WheelsC20", WheelsC20);
    }

    public void Wheel1()
    {
        WheelsC20 = 1;
        PlayerPrefs.SetInt("WheelsC20", WheelsC20);
    }

    public void Wheel2()
    {
        WheelsC20 = 2;
        PlayerPrefs.SetInt("WheelsC20", WheelsC20);
    }
    
    public void Tuning0()
    {
        TuningC20 = 0;
        PlayerPrefs.SetInt("TuningC20", TuningC20);
    }

    public void Tuning1()
    {
        TuningC20 = 1;
        PlayerPrefs.SetInt("TuningC20", TuningC20);
    } 
	
	void Update () 
	{
	    // One wheel object goes with each value. For example, 1 shows wheels2 and hides wheels1
	    // and wheels3, and a value outside 0 to 2 hides all three.
	    if (WheelsC20 == 0)
		{
		     wheels1.gameObject.active = true;
		}
		else 
		{
		      wheels1.gameObject.active = false;
		}
		
		if (WheelsC20 == 1)
		{
		     wheels2.gameObject.active = true;
		}
		else 
		{
		      wheels2.gameObject.active = false;
		}

		if (WheelsC20 == 2)
		{
		     wheels3.gameObject.active = true;
		}
		else 
		{
		      wheels3.gameObject.active = false;
		}

        if (TuningC20 == 1)
        {
            tuningObject.gameObject.active = true;
        }
        else
        {
            tuningObject.gameObject.active = false;
        }
		
		
			// Index n picks texture n+1, so 3 sets Tex4. For a value outside 0 to 6 no branch
			// runs, and the body keeps its current texture.
			if (ColorC20 == 0)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex1);
		}
		
			if (ColorC20 == 1)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex2);
		}
		
			if (ColorC20 == 2)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex3);
		}

            if (ColorC20 == 3)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex4);
		}
		
			if (ColorC20 == 4)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex5);
		}
		
			if (ColorC20 == 5)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex6);
		}
		
			if (ColorC20 == 6)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex7);
		}

    
   }
}
