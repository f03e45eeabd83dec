/*
 * Keeps one vehicle's fuel, damage, body and wheel dirt in step with an RCCCarControllerV2, saving
 * them in PlayerPrefs under keys ending in C10. Start applies the saved Kuzov index and body
 * texture once; Update refuels, burns fuel, drives the HUD and damage indicators while the car is
 * controlled, and maps CoatingM to wheel textures and a speed cap. PonishOn and PonishOff are
 * public switches that reconfigure the controller's torque, RPM limit and gear count, and control
 * also gates benzskript and a Fill3 component.
 */
using UnityEngine;
using UnityEngine.UI;
#pragma warning disable 618, 612

public class Kamaz : MonoBehaviour
{

    public RCCCarControllerV2 carController;
    public float damagecarC10;
    public int ColorC10;
    public int KuzovC10;
    public float BenzinC10;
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
    public GameObject Kuzov3;
    public GameObject Kuzov4;

    public GameObject Body;

    public GameObject RemontTablo1;
    public GameObject RemontTablo2;
    public GameObject RemontTablo3;

    public float bak;
    public Text BenzText;
    public GameObject WarningBenz;

    public int maxspeedCar;

    public Texture Tex1;
    public Texture Tex2;

    public Texture WheelDirt;
    public Texture WheelClear;

    public GameObject ponishB;
    public int low;
    public int hight;

    public bool zapravka;

    public GameObject benzskript;
    /// <summary>
    /// Told it belongs to the controlled car each frame; while not controlled, Update calls Exit on
    /// it every frame and clears thiscar.
    /// </summary>
    public Fill3 fill3;
    public GameObject AZSsound;

    /// <summary>
    /// Each physics step inside a Remont trigger zeroes damage, so Remont stores 0 and always
    /// restores engineTorquestart.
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
        BenzinC10 = PlayerPrefs.GetFloat("BenzinC10");
        carController.damageint = PlayerPrefs.GetFloat("damagecarC10");
        KuzovC10 = PlayerPrefs.GetInt("KuzovC10");
        ColorC10 = PlayerPrefs.GetInt("ColorC10");
        damagecarC10 = PlayerPrefs.GetFloat("damagecarC10");
        // Only the matching Kuzov is switched on and none are switched off, so e.g. index 2 shows
        // Kuzov3 plus whatever the scene already had active.
        if (KuzovC10 == 0)
        {
            Kuzov1.gameObject.active = true;
        }
        if (KuzovC10 == 1)
        {
            Kuzov2.gameObject.active = true;
        }
        if (KuzovC10 == 2)
        {
            Kuzov3.gameObject.active = true;
        }
        if (KuzovC10 == 3)
        {
            Kuzov4.gameObject.active = true;
        }
        // Only ColorC10 0 and 1 change the body; other values keep its texture.
        if (ColorC10 == 0)
        {
            Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex1);
        }
        if (ColorC10 == 1)
        {
            Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex2);
        }
    }

    /// <summary>
    /// hight is written to both torque and the RPM limit, and the controller is held to a single
    /// gear starting at gear 0.
    /// </summary>
    public void PonishOn()
    {
        carController.engineTorque = hight;
        carController.maxEngineRPM = hight;
        carController.totalGears = 1;
        carController.currentGear = 0;
    }

    /// <summary>
    /// Restores 5 gears at 6000 RPM with torque low; currentGear is not touched.
    /// </summary>
    public void PonishOff()
    {
        carController.engineTorque = low;
        carController.maxEngineRPM = 6000;
        carController.totalGears = 5;
    }

    /// <summary>
    /// A direct call at damage above 1000 flags repair and saves the value but keeps current
    /// torque.
    /// </summary>
    public void Remont()
    {
        carController.repairNow = true;
        PlayerPrefs.SetFloat("damagecarC10", carController.damageint);
        if (carController.damageint <= 1000)
        {
            carController.engineTorque = carController.engineTorquestart;
        }
    }

    private void Update()
    {
        if (zapravka && carController.canControl)
        {
            BenzinC10 += Time.deltaTime * 5;
            AZSsound.gameObject.active = true;
        }
        // Refuelling stops when fuel reaches bak while controlled, or as soon as control is lost;
        // fuel added this frame can overshoot bak until a running engine clamps it.
        if (BenzinC10 >= bak && carController.canControl || (!zapravka || !carController.canControl))
        {
            zapravka = false;
            AZSsound.gameObject.active = false;
        }
        if (carController.canControl)
        {
            // benzskript, fill3 and ponishB are turned on every controlled frame; only benzskript
            // and fill3 are undone in the else branch, so ponishB stays visible.
            benzskript.gameObject.active = true;
            fill3.thiscar = true;
            ponishB.gameObject.active = true;
            // Weather state 2 shows DvorOn; any other state or loss of control shows DvorOff.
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
            damagecarC10 = carController.damageint;
            BenzText.gameObject.active = true;
            BenzText.text = BenzinC10.ToString("00");

            // Independent thresholds: damage 2500 lights all three indicators, 800 only
            // RemontTablo1.
            if (damagecarC10 >= 600)
            {
                RemontTablo1.gameObject.active = true;
            }
            else
            {
                RemontTablo1.gameObject.active = false;
            }
            if (damagecarC10 >= 1000)
            {
                RemontTablo2.gameObject.active = true;
            }
            else
            {
                RemontTablo2.gameObject.active = false;
            }
            if (damagecarC10 >= 2000)
            {
                RemontTablo3.gameObject.active = true;
            }
            else
            {
                RemontTablo3.gameObject.active = false;
            }
            PlayerPrefs.SetFloat("damagecarC10", damagecarC10);
        }
        else
        {
            DvorOn.gameObject.active = false;
            DvorOff.gameObject.active = true;
            benzskript.gameObject.active = false;
            fill3.Exit();
            fill3.thiscar = false;
        }
        // Burning at 1 unit per 25 s happens only with the engine on; at 0 the engine is stopped,
        // and at 10 or less WarningBenz shows.
        if (carController.engineRunning)
        {
            BenzinC10 -= Time.deltaTime / 25f;
            if (BenzinC10 >= bak)
            {
                BenzinC10 = bak;
            }
            if (BenzinC10 <= 0)
            {
                BenzinC10 = 0;
                carController.engineRunning = false;
            }
            if (BenzinC10 <= 10)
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
            // Wheel textures are reassigned every frame for CoatingM 0, restoring maxspeedCar as
            // the cap.
            wheel1.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
            wheel1_2.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
            wheel1_3.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
            wheel1_4.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
            wheel1_5.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
            wheel1_6.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
            Coating = 0;
            carController.maxspeed = maxspeedCar;
        }
        // Only the six wheels get dirt here, and dirt stays until CoatingM 0 cleans it. Top
        // speed is 60 on type 1 ground and 30 on type 2.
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
            // No textures change for CoatingM 2, so the wheels keep the last clean or dirty look.
            Coating = 2;
            carController.maxspeed = 30;
        }
        //SAVE
        PlayerPrefs.SetFloat("BenzinC10", BenzinC10);
    }
}
