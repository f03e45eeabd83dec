/*
 * Switches a car model between two body variants and one of seven color schemes, both read from
 * and saved to PlayerPrefs keys ending in C7. Start restores the two indexes, and the public
 * methods each change one and save it. Update shows the chosen variant every frame and applies the
 * paired textures to Body and Kuzov1.
 */
using UnityEngine;

public class CarT8 : MonoBehaviour 
{
    public int ColorC7;
    public int KuzovC7;
	
	public GameObject Body;
	public GameObject Kuzov1;
	public GameObject Kuzov2;
	
	public Texture Tex1;
	public Texture Tex2;
	public Texture Tex3;
	public Texture Tex4;
	public Texture Tex5;
	public Texture Tex6;
	public Texture Tex7;
	
	/// <summary>
	/// This second texture set is applied to Kuzov1 in step with the first: Tex11 goes with Tex1,
	/// Tex22 with Tex2, and so on.
	/// </summary>
	public Texture Tex11;
	public Texture Tex22;
	public Texture Tex33;
	public Texture Tex44;
	public Texture Tex55;
	public Texture Tex66;
	public Texture Tex77;

    void Start() 
    {
        ColorC7 = PlayerPrefs.GetInt("ColorC7");
		KuzovC7 = PlayerPrefs.GetInt("KuzovC7");
    }
	
		/// <summary>
		/// KuzovB1 stores 0 and KuzovB2 stores 1. These are the only values that show a variant.
		/// </summary>
		public void KuzovB1()
	{
		KuzovC7 = 0;
		PlayerPrefs.SetInt("KuzovC7", KuzovC7);
	}

    public void KuzovB2()
	{
		KuzovC7 = 1;
		PlayerPrefs.SetInt("KuzovC7", KuzovC7);
	}

    public void Col0()
    {
        ColorC7 = 0;
        PlayerPrefs.SetInt("ColorC7", ColorC7);
    }

    public void Col1()
    {
        ColorC7 = 1;
        PlayerPrefs.SetInt("ColorC7", ColorC7);
    }

    public void Col2()
    {
        ColorC7 = 2;
        PlayerPrefs.SetInt("ColorC7", ColorC7);
    }

    public void Col3()
    {
        ColorC7 = 3;
        PlayerPrefs.SetInt("ColorC7", ColorC7);
    }

    public void Col4()
    {
        ColorC7 = 4;
        PlayerPrefs.SetInt("ColorC7", ColorC7);
    }

    public void Col5()
    {
        ColorC7 = 5;
        PlayerPrefs.SetInt("ColorC7", ColorC7);
    }

    public void Col6()
    {
        ColorC7 = 6;
        PlayerPrefs.SetInt("ColorC7", ColorC7);
    }


	
	void Update () 
	{
	
	// Index 0 shows Kuzov1 and hides Kuzov2, and 1 does the reverse. Any other value, which no
	// method here stores, hides both.
	if (KuzovC7 == 0)
		{
		     Kuzov1.gameObject.active = true;
		}
		else 
		{
		      Kuzov1.gameObject.active = false;
		}
		
		if (KuzovC7 == 1)
		{
		     Kuzov2.gameObject.active = true;
		}
		else 
		{
		      Kuzov2.gameObject.active = false;
		}
		
		
		
	    // Index n sets texture n+1 on Body and the matching double-digit texture on Kuzov1, so 2
	    // sets Tex3 and Tex33. Kuzov1 is retextured even while it is hidden, and an index outside
	    // 0 to 6 changes nothing.
	    if (ColorC7 == 0)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex1);
			 Kuzov1.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex11);
		}
		
			if (ColorC7 == 1)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex2);
			 Kuzov1.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex22);
		}
		
			if (ColorC7 == 2)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex3);
			 Kuzov1.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex33);
		}

            if (ColorC7 == 3)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex4);
			 Kuzov1.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex44);
		}
		
			if (ColorC7 == 4)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex5);
			 Kuzov1.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex55);
		}
		
			if (ColorC7 == 5)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex6);
			 Kuzov1.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex66);
		}
		
			if (ColorC7 == 6)
		{
		     Body.GetComponent<Renderer>().material.SetTexture("_MainTex",Tex7);
			 Kuzov1.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex77);
		}
    
   }
}
