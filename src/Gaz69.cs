/*
 * Keeps one vehicle's fuel, damage and look in step with an RCCCarControllerV2 and saves them in
 * PlayerPrefs under keys ending in C5. Start reads the saved wheel set, body texture, tuning flag,
 * fuel and damage once; unsaved keys read as 0, so a first run shows the wheel1 set, Tex1 and an
 * empty tank. Update then refuels while zapravka is set, burns fuel while the engine runs,
 * refreshes the HUD and damage indicators only while canControl is true, and sets dirt textures
 * and a speed cap from CoatingM. A Remont-tagged trigger zeroes damage and calls Remont.
 */
using UnityEngine;
using UnityEngine.UI;

public class Gaz69 : MonoBehaviour
{

    /// <summary>
    /// Shared state: this script reads canControl, engineRunning, CoatingM and damageint, and
    /// writes maxspeed, engineTorque, repairNow and engineRunning.
    /// </summary>
    public RCCCarControllerV2 carController;
    public float damagecarC5;
    public int WheelsC5;
    public int ColorC5;
    public int TuningC5;
    public float BenzinC5;

    public GameObject DvorOn;
    public GameObject DvorOn2;
    public GameObject DvorOff;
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

    /// <summary>
    /// Tank capacity; refuelling stops at it and a running engine clamps fuel down to it.
    /// </summary>
    public float bak;
    public Text BenzText;
    public GameObject WarningBenz;

    public int maxspeedCar;

    public Texture DirtT;
    public Texture WheelDirt;
    public Texture WheelClear;
    public Texture WheelDirt2;
    public Texture WheelClear2;
    public Texture Tex1;
    public Texture Tex2;
    public Texture Tex3;
    public Texture Tex4;
    public Texture Tex5;

    public bool zapravka;

    public GameObject wateruron;
    public Texture tundirt_clear;
    public Texture tundirt_dirt;
    public GameObject AZSsound;

    /// <summary>
    /// Fires every physics step while inside the trigger, so damage is held at 0 for the whole
    /// stay; zeroing first means Remont saves 0 and passes its 1000 check.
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
        WheelsC5 = PlayerPrefs.GetInt("WheelsC5");
        ColorC5 = PlayerPrefs.GetInt("ColorC5");
        TuningC5 = PlayerPrefs.GetInt("TuningC5");
        BenzinC5 = PlayerPrefs.GetFloat("BenzinC5");
        carController.damageint = PlayerPrefs.GetFloat("damagecarC5");
        damagecarC5 = PlayerPrefs.GetFloat("damagecarC5");

        // Only the wheel1 set is ever hidden here; sets 2 and 3 are only switched on, so any other
        // state they have comes from the scene.
        if (WheelsC5 == 0)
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
        if (WheelsC5 == 1)
        {
            wheel2.gameObject.active = true;
            wheel2_2.gameObject.active = true;
            wheel2_3.gameObject.active = true;
            wheel2_4.gameObject.active = true;
        }
        if (WheelsC5 == 2)
        {
            wheel3.gameObject.active = true;
            wheel3_2.gameObject.active = true;
            wheel3_3.gameObject.active = true;
            wheel3_4.gameObject.active = true;
        }
        if (TuningC5 == 1)
        {
            wateruron.gameObject.active = false;
            tuningObject.gameObject.active = true;
            TentObject.gameObject.active = false;
        }
        // ColorC5 0 to 4 picks Tex1 to Tex5; other values keep the material's texture.
        if (ColorC5 == 0)
        {
            Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex1);
        }
        if (ColorC5 == 1)
        {
            Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex2);
        }
        if (ColorC5 == 2)
        {
            Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex3);
        }
        if (ColorC5 == 3)
        {
            Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex4);
        }
        if (ColorC5 == 4)
        {
            Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex5);
        }
    }
 
    /// <summary>
    /// Torque returns to engineTorquestart only at damage 1000 or less, so a direct call at 1500
    /// flags repair and saves 1500 but leaves torque unchanged.
    /// </summary>
    public void Remont()
    {
        carController.repairNow = true;
        PlayerPrefs.SetFloat("damagecarC5", carController.damageint);
        if (carController.damageint <= 1000)
        {
            carController.engineTorque = carController.engineTorquestart;
        }
    }

    /// <summary>
    /// Fuel is added before the full-tank check and burned after it, and the fuel total is written
    /// to PlayerPrefs at the end of every frame.
    /// </summary>
    private void Update()
    {
        if (zapravka && carController.canControl)
        {
            // 5 units per second of game time; burning below is 1 unit per 25 s of engine time.
            BenzinC5 += Time.deltaTime * 5;
            AZSsound.gameObject.active = true;
        }
        // Reads as (full and controlled) or not refuelling or not controlled. Fuel was already
        // added this frame, so the last step can pass bak, e.g. 49.95 plus 0.1 gives 50.05 against
        // bak 50; the clamp below brings it back only while the engine runs.
        if (BenzinC5 >= bak && carController.canControl || (!zapravka || !carController.canControl))
        {
            zapravka = false;
            AZSsound.gameObject.active = false;
        }
        if (carController.canControl)
        {

            // Looks Weather up by name each frame; state 2 turns on DvorOn and DvorOn2.
            if (GameObject.Find("Weather").GetComponent<Weather>().state == 2)
            {
                DvorOn.gameObject.active = true;
                DvorOn2.gameObject.active = true;
                DvorOff.gameObject.active = false;
            }
            else
            {
                DvorOn.gameObject.active = false;
                DvorOn2.gameObject.active = false;
                DvorOff.gameObject.active = true;
            }
            //gui
            damagecarC5 = carController.damageint;
            // Format 00 rounds and pads, so 7.6 shows as 08.
            BenzText.gameObject.active = true;
            BenzText.text = BenzinC5.ToString("00");

            // Thresholds are independent, so damage 1500 lights RemontTablo1 and RemontTablo2 but
            // not RemontTablo3.
            if (damagecarC5 >= 600)
            {
                RemontTablo1.gameObject.active = true;
            }
            else
            {
                RemontTablo1.gameObject.active = false;
            }
            if (damagecarC5 >= 1000)
            {
                RemontTablo2.gameObject.active = true;
            }
            else
            {
                RemontTablo2.gameObject.active = false;
            }
            if (damagecarC5 >= 2000)
            {
                RemontTablo3.gameObject.active = true;
            }
            else
            {
                RemontTablo3.gameObject.active = false;
            }
            // Damage is saved here only while controlled; otherwise the value last saved stands.
            PlayerPrefs.SetFloat("damagecarC5", damagecarC5);
        }
        else
        {
            // BenzText and the damage indicators are left as they were when control is lost.
            DvorOn.gameObject.active = false;
            DvorOn2.gameObject.active = false;
            DvorOff.gameObject.active = true;
        }
        // With the engine off, fuel is neither burned nor clamped and WarningBenz keeps its last
        // state.
        if (carController.engineRunning)
        {
            BenzinC5 -= Time.deltaTime / 25f;
            if (BenzinC5 >= bak)
            {
                BenzinC5 = bak;
            }
            // An empty tank stops the engine through the controller and floors fuel at 0 before it
            // is saved.
            if (BenzinC5 <= 0)
            {
                BenzinC5 = 0;
                carController.engineRunning = false;
            }
            if (BenzinC5 <= 10)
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
            // Reapplied every frame; all twelve wheels are textured, hidden sets included, set 1
            // with WheelClear and sets 2 and 3 with WheelClear2, and a null _DecalTex removes the
            // body dirt.
            tuningObject.GetComponent<Renderer>().material.SetTexture("_MainTex", tundirt_clear);
            Body.GetComponent<Renderer>().material.SetTexture("_DecalTex", null);
            wheel1.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
            wheel1_2.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
            wheel1_3.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
            wheel1_4.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
            wheel2.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear2);
            wheel2_2.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear2);
            wheel2_3.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear2);
            wheel2_4.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear2);
            wheel3.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear2);
            wheel3_2.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear2);
            wheel3_3.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear2);
            wheel3_4.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear2);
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
            wheel2.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt2);
            wheel2_2.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt2);
            wheel2_3.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt2);
            wheel2_4.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt2);
            wheel3.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt2);
            wheel3_2.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt2);
            wheel3_3.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt2);
            wheel3_4.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt2);
            Coating = 1;
            // Uses the saved wheel index: WheelsC5 1 or 2 gives a cap of 70, 0 gives 60.
            if (WheelsC5 >= 1)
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
            // Only the cap changes, so the last clean or dirty textures remain; values other than
            // 0, 1 and 2 change neither cap nor textures.
            Coating = 2;
            carController.maxspeed = 30;
        }
        //SAVE
        PlayerPrefs.SetFloat("BenzinC5", BenzinC5);
    }
}
