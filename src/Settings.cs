/*
 * Settings menu. Each public method applies one option at once, stores its code in a field and
 * saves it to PlayerPrefs. Start reloads every code and applies the matching quality level, detail
 * textures, far plane and shadow distance. Update shows one indicator object per group for the
 * current code. Because unset keys read as 0, a first run gets Good quality, detail on, a 400 far
 * plane, shadows off and control 0.
 */
using UnityEngine;
using UnityEngine.UI;


public class Settings : MonoBehaviour 
{
	/// <summary>
	/// Quality code: 0 is Good, 1 is Fast, 2 is Fantastic. Update also has an indicator, c1, for 3,
	/// which no method here sets.
	/// </summary>
	public int settings;
	
	/// <summary>
	/// c1–c4 mark the quality code, c11–c33 the control code, c9/c10 detail, c5/c6 shadows, and
	/// c111–c444 the far-plane code.
	/// </summary>
	public GameObject c1;
	public GameObject c2;
	public GameObject c3;
	public GameObject c4;

	public GameObject c11;
	public GameObject c22;
	public GameObject c33;

	public GameObject c9;
	public GameObject c10;

	public GameObject c5;
	public GameObject c6;


	public GameObject c111;
	public GameObject c222;
	public GameObject c333;
	public GameObject c444;

	/// <summary>
	/// Control scheme code (0, 1 or 2), only saved and shown here. Nothing in this class applies
	/// it.
	/// </summary>
	public int control;
	public bool selectsettings;

	public int teni;

	public float volume;

	public Slider MySlider;

    public int traff;

    public GameObject map;

    public int detail;

	public Camera camera;
	/// <summary>
	/// Far-plane code: 1 is 250, 0 is 400, 2 is 600, 3 is 800. Code 0 is 400 so that an unset key
	/// gives the 400 default.
	/// </summary>
	public int far;
    /// <summary>
    /// Each of these four methods sets the far clip plane right away and saves the matching code
    /// for Start to reapply.
    /// </summary>
    public void m250()
    {
		camera.far = 250;
		far = 1;
		PlayerPrefs.SetInt("far", far);
    }
    
	public void m400()
    {
		camera.far = 400;
		far = 0;
		PlayerPrefs.SetInt("far", far);
    }

	public void m600()
    {
		camera.far = 600;
		far = 2;
		PlayerPrefs.SetInt("far", far);
	}

	public void m800()
	{
		camera.far = 800;
		far = 3;
		PlayerPrefs.SetInt("far", far);
	}
	

	

	/// <summary>
	/// Copies the slider value into the global AudioListener volume, where 0 is silent and 1 is
	/// full. This value is not saved to PlayerPrefs.
	/// </summary>
	public void volumeF()
	{
		volume = MySlider.value;

		AudioListener.volume = volume;
	}



    /// <summary>
    /// Clears the same slots as MapDetal (0–6 and 9) at once and saves code 1. DetailOn only stores
    /// a code, so the textures come back only when the scene starts again with detail 0 and Start
    /// leaves them untouched.
    /// </summary>
    public void DetailOff()
    {
        map.GetComponent<Renderer>().materials[0].SetTexture("_Detail", null);
        map.GetComponent<Renderer>().materials[1].SetTexture("_Detail", null);
        map.GetComponent<Renderer>().materials[2].SetTexture("_Detail", null);
        map.GetComponent<Renderer>().materials[3].SetTexture("_Detail", null);
        map.GetComponent<Renderer>().materials[4].SetTexture("_Detail", null);
        map.GetComponent<Renderer>().materials[5].SetTexture("_Detail", null);
        map.GetComponent<Renderer>().materials[6].SetTexture("_Detail", null);
        map.GetComponent<Renderer>().materials[9].SetTexture("_Detail", null);

        detail = 1;

        PlayerPrefs.SetInt("detail",detail);
    }

	/// <summary>
	/// Saves detail code 1 without touching the textures, so it only takes effect at the next
	/// Start.
	/// </summary>
	public void DetailOff2()
	{
		
		
		detail = 1;
		
		PlayerPrefs.SetInt("detail",detail);
	}

    public void DetailOn()
    {
        
        detail = 0;

        PlayerPrefs.SetInt("detail", detail);
    }

    public void TeniOff()
    {
        // A shadow distance of 0 means no shadows are drawn.
        QualitySettings.shadowDistance = 0;

		teni = 0;

		PlayerPrefs.SetInt("teni",teni);
    }

    public void TeniOn()
    {
        // Start applies 70 for this same code 1 on the next load.
        QualitySettings.shadowDistance = 60;

		teni = 1;
		
		PlayerPrefs.SetInt("teni",teni);
    }

	
	/// <summary>
	/// Control code 0. It also sets selectsettings, which no method here reads.
	/// </summary>
	public void strelki()
	{
		selectsettings = true;
		
		control = 0;

		PlayerPrefs.SetInt("control",control);
	}
	
	public void accseleration()
	{
		control = 1;
		
		PlayerPrefs.SetInt("control",control);
	}

	public void steeringwheel()
	{
		control = 2;
		
		PlayerPrefs.SetInt("control",control);
	}
	
	/// <summary>
	/// Quality codes do not follow level order: Fantastic is saved as 2, Good as 0 and Fast as 1.
	/// </summary>
	public void High()
	{
		QualitySettings.currentLevel = QualityLevel.Fantastic;
		
		settings = 2;
		
		PlayerPrefs.SetInt("settings",settings);
		
	}
	
	public void Medium()
	{
		QualitySettings.currentLevel = QualityLevel.Good;
		
		settings = 0;
		
		PlayerPrefs.SetInt("settings",settings);
		
	}
	
	public void Low()
	{
		QualitySettings.currentLevel = QualityLevel.Fast;
		
		settings = 1;
		
		PlayerPrefs.SetInt("settings",settings);
		
	}
	
	// Use this for initialization
	void Start () 
    {

		// GetInt returns 0 for keys that were never saved, which gives the defaults described
		// above.
		teni = PlayerPrefs.GetInt("teni");
		far =  PlayerPrefs.GetInt("far");
		detail = PlayerPrefs.GetInt("detail");

        traff = PlayerPrefs.GetInt("traff");
        
		settings = PlayerPrefs.GetInt("settings");
		
		control = PlayerPrefs.GetInt("control");
		
		
		// A code other than 0–2 leaves the current quality level as it is.
		if(settings == 2)
		{
			QualitySettings.currentLevel = QualityLevel.Fantastic;
		}
		
		if(settings == 0)
		{
			QualitySettings.currentLevel = QualityLevel.Good;
		}
		
		if(settings == 1)
		{
			QualitySettings.currentLevel = QualityLevel.Fast;
		}

		// Code 1 was saved by DetailOff or DetailOff2.
		if(detail == 1)
		{
			map.GetComponent<Renderer>().materials[0].SetTexture("_Detail", null);
			map.GetComponent<Renderer>().materials[1].SetTexture("_Detail", null);
			map.GetComponent<Renderer>().materials[2].SetTexture("_Detail", null);
			map.GetComponent<Renderer>().materials[3].SetTexture("_Detail", null);
			map.GetComponent<Renderer>().materials[4].SetTexture("_Detail", null);
			map.GetComponent<Renderer>().materials[5].SetTexture("_Detail", null);
			map.GetComponent<Renderer>().materials[6].SetTexture("_Detail", null);
			map.GetComponent<Renderer>().materials[9].SetTexture("_Detail", null);
		}

		// An unknown code leaves the camera's far plane at its scene value.
		if(far == 0)
		{
			camera.far = 400;
		}
		
		else if(far == 1)
		{
			camera.far = 250;
		}
		
		else if(far == 2)
		{
			camera.far = 600;
		}
		
		else if(far == 3)
		{
			camera.far = 800;
		}

		if(teni == 0)
		{
			QualitySettings.shadowDistance = 0;
		}
		
		if(teni == 1)
		{
			QualitySettings.shadowDistance = 70;
			
			// Writes back the detail code just loaded, unchanged.
			PlayerPrefs.SetInt("detail",detail);
		}
	}
	
	// Update is called once per frame
	void Update () 
	{

		// Each block shows its indicator when the code matches and hides it otherwise, so for
		// known codes exactly one indicator per group is visible.
		if (far == 1) 
		{
			c111.gameObject.active = true;
		} 

		else 
		{
			c111.gameObject.active = false;
		}

		if (far == 0) 
		{
			c222.gameObject.active = true;
		} 
		
		else 
		{
			c222.gameObject.active = false;
		}

		if (far == 2) 
		{
			c333.gameObject.active = true;
		} 
		
		else 
		{
			c333.gameObject.active = false;
		}

		if (far == 3) 
		{
			c444.gameObject.active = true;
		} 
		
		else 
		{
			c444.gameObject.active = false;
		}

		if (settings == 3) 
		{
			c1.gameObject.active = true;
		} 

		else 
		{
			c1.gameObject.active = false;
		}

		if (settings == 2) 
		{
			c2.gameObject.active = true;
		} 
		
		else 
		{
			c2.gameObject.active = false;
		}

		if (settings == 0) 
		{
			c3.gameObject.active = true;
		} 
		
		else 
		{
			c3.gameObject.active = false;
		}

		if (settings == 1) 
		{
			c4.gameObject.active = true;
		} 
		
		else 
		{
			c4.gameObject.active = false;
		}

		if(control == 0)
		{
			c11.gameObject.active = true;
		}
		
		else
		{
			c11.gameObject.active = false;
		}

		if(control == 1)
		{
			c22.gameObject.active = true;
		}
		
		else
		{
			c22.gameObject.active = false;
		}

		if(control == 2)
		{
			c33.gameObject.active = true;
		}
		
		else
		{
			c33.gameObject.active = false;
		}
		

		
		if(detail == 0)
		{
			c9.gameObject.active = true;
		}
		
		else
		{
			c9.gameObject.active = false;
		}
		
		if(detail == 1)
		{
			c10.gameObject.active = true;
		}
		
		else
		{
			c10.gameObject.active = false;
		}
		
		
		if(teni == 1)
		{
			c5.gameObject.active = true;
		}
		
		else
		{
			c5.gameObject.active = false;
		}
		
		if(teni == 0)
		{
			c6.gameObject.active = true;
		}
		
		else
		{
			c6.gameObject.active = false;
		}
	}
}
