/*
 * Keeps one vehicle's fuel, damage and look in step with an RCCCarControllerV2 and saves them in
 * PlayerPrefs under keys ending in C4. Start applies the saved wheel set, one of six body
 * textures, the tuning flag, fuel and damage once. Each frame Update adds fuel while zapravka is
 * set, burns it while the engine runs, refreshes the fuel and damage HUD while the car is
 * controlled, and swaps clean or dirty textures and a speed cap by CoatingM. Damage is reset by a
 * Remont-tagged trigger through Remont.
 */
using UnityEngine;
using UnityEngine.UI;

public class Luaz : MonoBehaviour
{
    /// <summary>
    /// Read for canControl, engineRunning, CoatingM and damageint; written for maxspeed,
    /// engineTorque, repairNow and, on an empty tank, engineRunning.
    /// </summary>
    public RCCCarControllerV2 carController;
    public GameObject DvorOn;
    public GameObject DvorOff;
    public float damagecarC4;
    public int WheelsC4;
    public int ColorC4;
    public int TuningC4;
    public float BenzinC4;
    /// <summary>
    /// Holds the CoatingM value 0, 1 or 2 last handled in Update.
    /// </summary>
    public int Coating;

    public GameObject wheel1;
    public GameObject wheel1_2;
    public GameObject wheel1_3;
    public GameObject wheel1_4;
    public GameObject wheel2;
    public GameObject wheel2_2;
    public GameObject wheel2_3;
    public GameObject wheel2_4;
    public GameObject wheel3;
    public GameObject wheel3_2;
    public GameObject wheel3_3;
    public GameObject wheel3_4;

    public GameObject Body;

    public GameObject tuningObject;
    public GameObject TentObject;
    public GameObject RemontTablo1;
    public GameObject RemontTablo2;
    public GameObject RemontTablo3;

    public float bak;
    public Text BenzText;
    public GameObject WarningBenz;

    public int maxspeedCar;

    /// <summary>
    /// DirtT is written to the body's _DecalTex on dirt and cleared with null when clean.
    /// </summary>
    public Texture DirtT;
    public Texture WheelDirt;
    public Texture WheelClear;
    public Texture Tex1;
    public Texture Tex2;
    public Texture Tex3;
    public Texture Tex4;
    public Texture Tex5;
    public Texture Tex6;

    public bool zapravka;
    public GameObject AZSsound;
    public GameObject wateruron;
    public Texture tundirt_clear;
    public Texture tundirt_dirt;

    /// <summary>
    /// Trigger contact each physics step means damage stays 0 and Remont reruns for the whole stay,
    /// each time restoring engineTorquestart.
    /// </summary>
    private void OnTriggerStay(Collider other)
    {
        if (other.gameObject.tag == "Remont")
        {
            carController.damageint = 0f;
            Remont();
        }
    }

    private void Start()
    {
        // Missing keys read as 0, so a first run uses the wheel1 set, Tex1, no tuning, 0 fuel and
        // 0 damage.
        WheelsC4 = PlayerPrefs.GetInt("WheelsC4");
        ColorC4 = PlayerPrefs.GetInt("ColorC4");
        TuningC4 = PlayerPrefs.GetInt("TuningC4");
        BenzinC4 = PlayerPrefs.GetFloat("BenzinC4");
        carController.damageint = PlayerPrefs.GetFloat("damagecarC4");
        damagecarC4 = PlayerPrefs.GetFloat("damagecarC4");

        if (WheelsC4 == 0)
        {
            wheel1.gameObject.active = true;
            wheel1_2.gameObject.active = true;
            wheel1_3.gameObject.active = true;
            wheel1_4.gameObject.active = true;
        }
        else
        {
            wheel1.gameObject.active = false;
            wheel1_2.gameObject.active = false;
            wheel1_3.gameObject.active = false;
            wheel1_4.gameObject.active = false;
        }
        // Sets 2 and 3 are switched on for their index but never switched off here, so their
        // default state comes from the scene.
        if (WheelsC4 == 1)
        {
            wheel2.gameObject.active = true;
            wheel2_2.gameObject.active = true;
            wheel2_3.gameObject.active = true;
            wheel2_4.gameObject.active = true;
        }
        if (WheelsC4 == 2)
        {
            wheel3.gameObject.active = true;
            wheel3_2.gameObject.active = true;
            wheel3_3.gameObject.active = true;
            wheel3_4.gameObject.active = true;
        }
        // Any TuningC4 other than 1 leaves tuningObject, TentObject and wateruron as the scene set
        // them.
        if (TuningC4 == 1)
        {
            wateruron.gameObject.active = false;
            tuningObject.gameObject.active = true;
            TentObject.gameObject.active = false;
        }
        // ColorC4 0 to 5 map to Tex1 to Tex6.
        if (ColorC4 == 0)
        {
            Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex1);
        }
        if (ColorC4 == 1)
        {
            Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex2);
        }
        if (ColorC4 == 2)
        {
            Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex3);
        }
        if (ColorC4 == 3)
        {
            Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex4);
        }
        if (ColorC4 == 4)
        {
            Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex5);
        }
        if (ColorC4 == 5)
        {
            Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex6);
        }
    }

    /// <summary>
    /// Called from the trigger with damage 0, but as a public method it also works at any damage:
    /// at 1200 it flags repair and saves 1200 without restoring torque.
    /// </summary>
    public void Remont()
    {
        carController.repairNow = true;
        PlayerPrefs.SetFloat("damagecarC4", carController.damageint);
        if (carController.damageint <= 1000)
        {
            carController.engineTorque = carController.engineTorquestart;
        }
    }

    private void Update()
    {
        // Adds 5 units per second, so 0 to 40 takes 8 s, against 1000 s of engine running to burn
        // the same 40.
        if (zapravka && carController.canControl)
        {
            BenzinC4 += Time.deltaTime * 5;
            AZSsound.gameObject.active = true;
        }
        // Clears zapravka when controlled with a full tank or when control is lost, and silences
        // AZSsound on every frame without refuelling.
        if (BenzinC4 >= bak && carController.canControl || (!zapravka || !carController.canControl))
        {
            zapravka = false;
            AZSsound.gameObject.active = false;
        }
        if (carController.canControl)
        {
            
            // Weather is found by name each controlled frame; state 2 swaps DvorOff for DvorOn.
            if (GameObject.Find("Weather").GetComponent<Weather>().state == 2)
            {
                DvorOn.gameObject.active = true;
                DvorOff.gameObject.active = false;
            }
            else
            {
                DvorOn.gameObject.active = false;
                DvorOff.gameObject.active = true;
            }
            //gui
            damagecarC4 = carController.damageint;
            // Format 00 rounds to whole units with two digits minimum, e.g. 9.7 shows 10 and 3.2
            // shows 03.
            BenzText.gameObject.active = true;
            BenzText.text = BenzinC4.ToString("00");

            // Each threshold stands alone, so damage 1200 shows RemontTablo1 and RemontTablo2.
            if (damagecarC4 >= 600)
            {
                RemontTablo1.gameObject.active = true;
            }
            else
            {
                RemontTablo1.gameObject.active = false;
            }
            if (damagecarC4 >= 1000)
            {
                RemontTablo2.gameObject.active = true;
            }
            else
            {
                RemontTablo2.gameObject.active = false;
            }
            if (damagecarC4 >= 2000)
            {
                RemontTablo3.gameObject.active = true;
            }
            else
            {
                RemontTablo3.gameObject.active = false;
            }
            // Damage is written each controlled frame, keeping the saved value in step with the
            // controller's damageint.
            PlayerPrefs.SetFloat("damagecarC4", damagecarC4);
        }
        else
        {
            // Losing control only resets the Dvor objects; HUD text and indicators stay as they
            // were.
            DvorOn.gameObject.active = false;
            DvorOff.gameObject.active = true;
        }
        if (carController.engineRunning)
        {
            // Fuel above bak from refuelling is cut back here, but only while the engine runs.
            BenzinC4 -= Time.deltaTime / 25f;
            if (BenzinC4 >= bak)
            {
                BenzinC4 = bak;
            }
            if (BenzinC4 <= 0)
            {
                BenzinC4 = 0;
                carController.engineRunning = false;
            }
            // WarningBenz shows at 10 or less and hides above it, updated only with the engine on.
            if (BenzinC4 <= 10)
            {
                WarningBenz.gameObject.active = true;
            }
            else
            {
                WarningBenz.gameObject.active = false;
            }
        }
        //COATING
        if (carController.CoatingM == 0)
        {
            // All twelve wheels, hidden sets included, share WheelClear here and WheelDirt below,
            // reapplied every frame.
            tuningObject.GetComponent<Renderer>().material.SetTexture("_MainTex", tundirt_clear);
            Body.GetComponent<Renderer>().material.SetTexture("_DecalTex", null);
            wheel1.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
            wheel1_2.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
            wheel1_3.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
            wheel1_4.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
            wheel2.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
            wheel2_2.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
            wheel2_3.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
            wheel2_4.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
            wheel3.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
            wheel3_2.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
            wheel3_3.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
            wheel3_4.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
            Coating = 0;
            carController.maxspeed = maxspeedCar;
        }
        if (carController.CoatingM == 1)
        {
            tuningObject.GetComponent<Renderer>().material.SetTexture("_MainTex", tundirt_dirt);
            Body.GetComponent<Renderer>().material.SetTexture("_DecalTex", DirtT);
            wheel1.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
            wheel1_2.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
            wheel1_3.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
            wheel1_4.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
            wheel2.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
            wheel2_2.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
            wheel2_3.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
            wheel2_4.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
            wheel3.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
            wheel3_2.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
            wheel3_3.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
            wheel3_4.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
            Coating = 1;
            // The dirt cap depends on the saved wheel index: WheelsC4 1 or 2 gives 70, 0 gives 60.
            if (WheelsC4 >= 1)
            {
                carController.maxspeed = 70;
            }
            else
            {
                carController.maxspeed = 60;
            }
        }
        if (carController.CoatingM == 2)
        {
            // No textures change here, so the car keeps the last clean or dirty look; values other
            // than 0, 1 or 2 change nothing in this section.
            Coating = 2;
            carController.maxspeed = 30;
        }
        //SAVE
        PlayerPrefs.SetFloat("BenzinC4", BenzinC4);
    }
}
