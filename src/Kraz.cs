/*
 * Keeps one vehicle's fuel, damage and wheel dirt in step with an RCCCarControllerV2, saving fuel
 * and damage in PlayerPrefs under keys ending in C17. Start shows the saved Kuzov, 0 or 1; there
 * are no colour or wheel choices. Update refuels while zapravka is set, burns fuel while the
 * engine runs, updates the HUD only while controlled, and maps CoatingM to wheel textures and a
 * speed cap, while PonishOn and PonishOff reshape the controller's gearing on demand.
 */
using UnityEngine;
using UnityEngine.UI;
#pragma warning disable 618, 612

public class Kraz : MonoBehaviour
{

    public RCCCarControllerV2 carController;
    public float damagecarC17;
    public int KuzovC17;
    /// <summary>
    /// Fuel level, compared against bak; shown rounded on BenzText and saved every frame.
    /// </summary>
    public float BenzinC17;
    public int Coating;

    public GameObject DvorOn;
    public GameObject DvorOff;

    public GameObject wheel1;
    public GameObject wheel1_2;
    public GameObject wheel1_3;
    public GameObject wheel1_4;
    public GameObject wheel1_5;
    public GameObject wheel1_6;

    public GameObject Kuzov1;
    public GameObject Kuzov2;

    public GameObject RemontTablo1;
    public GameObject RemontTablo2;
    public GameObject RemontTablo3;

    public float bak;
    public Text BenzText;
    public GameObject WarningBenz;

    public int maxspeedCar;

    public Texture WheelDirt;
    public Texture WheelClear;

    public GameObject ponishB;
    public int low;
    public int hight;

    public bool zapravka;
    public GameObject AZSsound;

    /// <summary>
    /// Staying in a Remont trigger keeps damage at 0 every physics step, which also lets Remont
    /// restore full torque.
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
        BenzinC17 = PlayerPrefs.GetFloat("BenzinC17");
        carController.damageint = PlayerPrefs.GetFloat("damagecarC17");
        damagecarC17 = PlayerPrefs.GetFloat("damagecarC17");
        KuzovC17 = PlayerPrefs.GetInt("KuzovC17");
        // A saved value other than 0 or 1 activates neither Kuzov; any already active in the scene
        // stay so.
        if (KuzovC17 == 0)
        {
            Kuzov1.gameObject.active = true;
        }
        if (KuzovC17 == 1)
        {
            Kuzov2.gameObject.active = true;
        }
    }

    /// <summary>
    /// The same value hight becomes both the torque and the RPM cap, with one gear selected from 0.
    /// </summary>
    public void PonishOn()
    {
        carController.engineTorque = hight;
        carController.maxEngineRPM = hight;
        carController.totalGears = 1;
        carController.currentGear = 0;
    }

    /// <summary>
    /// Sets a fixed 6000 RPM cap and 5 gears; the gear PonishOn reset to 0 is not changed back.
    /// </summary>
    public void PonishOff()
    {
        carController.engineTorque = low;
        carController.maxEngineRPM = 6000;
        carController.totalGears = 5;
    }

    /// <summary>
    /// Torque is restored only at damage 1000 or less; damage is saved either way.
    /// </summary>
    public void Remont()
    {
        carController.repairNow = true;
        PlayerPrefs.SetFloat("damagecarC17", carController.damageint);
        if (carController.damageint <= 1000)
        {
            carController.engineTorque = carController.engineTorquestart;
        }
    }

    private void Update()
    {
        if (zapravka && carController.canControl)
        {
            BenzinC17 += Time.deltaTime * 5;
            AZSsound.gameObject.active = true;
        }
        // Since fuel is added before this check, with bak 40, fuel 39.98 and a 0.02 s frame the
        // tank can save 40.08 when the engine is off, as only a running engine clamps it.
        if (BenzinC17 >= bak && carController.canControl || (!zapravka || !carController.canControl))
        {
            zapravka = false;
            AZSsound.gameObject.active = false;
        }
        if (carController.canControl)
        {
            
            // ponishB is shown on controlled frames and not hidden in the else branch.
            ponishB.gameObject.active = true;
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
            damagecarC17 = carController.damageint;
            BenzText.gameObject.active = true;
            BenzText.text = BenzinC17.ToString("00");

            // Damage tiers at 600, 1000 and 2000 are checked separately, so several indicators can
            // show together.
            if (damagecarC17 >= 600)
            {
                RemontTablo1.gameObject.active = true;
            }
            else
            {
                RemontTablo1.gameObject.active = false;
            }
            if (damagecarC17 >= 1000)
            {
                RemontTablo2.gameObject.active = true;
            }
            else
            {
                RemontTablo2.gameObject.active = false;
            }
            if (damagecarC17 >= 2000)
            {
                RemontTablo3.gameObject.active = true;
            }
            else
            {
                RemontTablo3.gameObject.active = false;
            }
            // Damage reaches PlayerPrefs only on controlled frames or through Remont.
            PlayerPrefs.SetFloat("damagecarC17", damagecarC17);
        }
        else
        {
            DvorOn.gameObject.active = false;
            DvorOff.gameObject.active = true;
        }
        if (carController.engineRunning)
        {
            BenzinC17 -= Time.deltaTime / 25f;
            if (BenzinC17 >= bak)
            {
                BenzinC17 = bak;
            }
            // Emptying the tank turns the engine off; until it is restarted no fuel is burned and
            // the warning stays as last set.
            if (BenzinC17 <= 0)
            {
                BenzinC17 = 0;
                carController.engineRunning = false;
            }
            if (BenzinC17 <= 10)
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
            wheel1.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
            wheel1_2.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
            wheel1_3.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
            wheel1_4.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
            wheel1_5.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
            wheel1_6.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
            Coating = 0;
            carController.maxspeed = maxspeedCar;
        }
        // Dirt caps speed at 60 here, with no dependence on a wheel choice.
        if (carController.CoatingM == 1)
        {
            wheel1.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
            wheel1_2.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
            wheel1_3.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
            wheel1_4.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
            wheel1_5.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
            wheel1_6.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
            Coating = 1;
            carController.maxspeed = 60;
        }
        if (carController.CoatingM == 2)
        {
            // CoatingM 2 keeps the wheels' last textures and only lowers the cap to 30.
            Coating = 2;
            carController.maxspeed = 30;
        }
        //SAVE
        PlayerPrefs.SetFloat("BenzinC17", BenzinC17);
    }
}
