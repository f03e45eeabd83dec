/*
 * Keeps one car's fuel, damage, wheel set, colour and tuning in PlayerPrefs under keys ending in
 * C3. Start loads them, shows one of three four-wheel sets, applies one of seven body textures
 * and, for tuning 1, swaps wateruron for tuningObject. Each frame Update refuels while zapravka is
 * set, mirrors damage into three warning panels, and burns fuel while the engine runs, stopping it
 * at zero. It then uses the surface value CoatingM to set dirt textures on every wheel set, the
 * tuning part and a body decal, and to set the speed cap. A Remont trigger zeroes damage and calls
 * Remont.
 */
using UnityEngine;
using UnityEngine.UI;

public class Niva2121 : MonoBehaviour
{
    public RCCCarControllerV2 carController; //ссылка на другой скрипт

    public float damagecarC3;            //количество урона у автомобиля
    public int WheelsC3;                 //какие колеса выбраны?
    public int ColorC3;                 //выбранный цвет машины
    public int TuningC3;                 //загружать ли какой-либо тюньинг?
    public float BenzinC3;               //количество топлива у автомобиля
    public GameObject DvorOn;
    public GameObject DvorOff;
    public int Coating;                   //покрытие дороги

 
    public GameObject wheel1;
    public GameObject wheel1_2;
    public GameObject wheel1_3;
    public GameObject wheel1_4;

    /// <summary>
    /// Sets 2 and 3 are alternatives to set 1, chosen in Start by WheelsC3 values 1 and 2.
    /// </summary>
    public GameObject wheel2;
    public GameObject wheel2_2;
    public GameObject wheel2_3;
    public GameObject wheel2_4;

    public GameObject wheel3;
    public GameObject wheel3_2;
    public GameObject wheel3_3;
    public GameObject wheel3_4;


    //полигон с окраской
    public GameObject Body;

    /// <summary>
    /// Shown only when TuningC3 is 1, but its texture is still set from the surface every frame.
    /// </summary>
    public GameObject tuningObject;



    public GameObject RemontTablo1;
    public GameObject RemontTablo2;
    public GameObject RemontTablo3;

    public float bak;                   //сколько тут топлива помещается

    public Text BenzText;               //название текстового поля с датчиком топлива

    public GameObject WarningBenz;      //название объекта с сигналом о том что топлива мало

    public int maxspeedCar;

    /// <summary>
    /// Placed in the body material's _DecalTex slot on surface 1 and cleared with null on surface
    /// 0.
    /// </summary>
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
    public Texture Tex6;
    public Texture Tex7;



    public bool zapravka;

    public GameObject AZSsound;

    public GameObject wateruron;

    public Texture tundirt_clear;

    public Texture tundirt_dirt;


    /// <summary>
    /// Zeroing damageint before Remont makes Remont save 0 and take its torque branch.
    /// </summary>
    void OnTriggerStay(Collider other)
    {
        if (other.gameObject.tag == "Remont")
        {
            carController.damageint = 0;

            Remont();
        }
    }

    void Start()
    {

        // All keys read as 0 when missing, so a first run gets wheel set 1, Tex1, no tuning, an
        // empty tank and no damage.
        WheelsC3 = PlayerPrefs.GetInt("WheelsC3");

        ColorC3 = PlayerPrefs.GetInt("ColorC3");

        TuningC3 = PlayerPrefs.GetInt("TuningC3");

        BenzinC3 = PlayerPrefs.GetFloat("BenzinC3");

        carController.damageint = PlayerPrefs.GetFloat("damagecarC3");

        damagecarC3 = PlayerPrefs.GetFloat("damagecarC3");


        // Set 1 is hidden for any value other than 0, while sets 2 and 3 are only ever activated;
        // for example WheelsC3 3 hides set 1 and shows no set from here.
        if (WheelsC3 == 0)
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

        if (WheelsC3 == 1)
        {
            wheel2.gameObject.active = true;
            wheel2_2.gameObject.active = true;
            wheel2_3.gameObject.active = true;
            wheel2_4.gameObject.active = true;
        }


        if (WheelsC3 == 2)
        {
            wheel3.gameObject.active = true;
            wheel3_2.gameObject.active = true;
            wheel3_3.gameObject.active = true;
            wheel3_4.gameObject.active = true;
        }

        //тюнинг!
        if (TuningC3 == 1)
        {
            // With TuningC3 other than 1, both objects keep their scene state.
            wateruron.gameObject.active = false;

            tuningObject.gameObject.active = true;
        }


        // Colours 0 to 6 map to Tex1 to Tex7; any other value leaves the material's texture
        // unchanged.
        if (ColorC3 == 0)
        {
            Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex1);
        }


        if (ColorC3 == 1)
        {
            Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex2);
        }


        if (ColorC3 == 2)
        {
            Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex3);
        }


        if (ColorC3 == 3)
        {
            Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex4);
        }


        if (ColorC3 == 4)
        {
            Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex5);
        }


        if (ColorC3 == 5)
        {
            Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex6);
        }


        if (ColorC3 == 6)
        {
            Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex7);
        }

    }

     

    public void Remont()
    {
        // With damage above 1000 only repairNow is set and the damage saved; torque is restored
        // only at 1000 or less.
        carController.repairNow = true;

        // Writes the controller's current damage, so the zero is saved at once.
        PlayerPrefs.SetFloat("damagecarC3", carController.damageint);

        //If Repair Now used.
        if (carController.damageint <= 1000)
        {
            carController.engineTorque = carController.engineTorquestart;
        }
    }




    void Update()
    {
        if ((zapravka == true) && (carController.canControl == true))
        {
            // Refuels at 5 units per second only while controllable; the final frame can overshoot
            // bak, and that excess is clamped below only while the engine runs.
            BenzinC3 += Time.deltaTime * 5;
            AZSsound.gameObject.active = true;
        }

        // Ends refuelling at a full tank, and clears the flag on any frame without control.
        if (((BenzinC3 >= bak) && (carController.canControl == true)) || ((zapravka == false) || (carController.canControl == false)))
        {
            zapravka = false;
            AZSsound.gameObject.active = false;
        }

        if (carController.canControl)
        {

            // Weather state 2 shows DvorOn and hides DvorOff; other states, or no control, do the
            // reverse.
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

            damagecarC3 = carController.damageint;

            BenzText.gameObject.active = true;

            // Rounded to at least two digits: 9.5 shows as 10 while the warning below still shows,
            // since 9.5 is at most 10.
            BenzText.text = BenzinC3.ToString("00");

            // The three panels stack; damage 2500 lights all three, and 700 lights only the first.
            if (damagecarC3 >= 600)
            {
                RemontTablo1.gameObject.active = true;
            }
            else
            {
                RemontTablo1.gameObject.active = false;
            }


            if (damagecarC3 >= 1000)
            {
                RemontTablo2.gameObject.active = true;
            }
            else
            {
                RemontTablo2.gameObject.active = false;
            }


            if (damagecarC3 >= 2000)
            {
                RemontTablo3.gameObject.active = true;
            }
            else
            {
                RemontTablo3.gameObject.active = false;
            }


            // Damage is saved only while controllable; fuel is saved below on every frame.
            PlayerPrefs.SetFloat("damagecarC3", damagecarC3);
        }
        else
        {
            DvorOn.gameObject.active = false;

            DvorOff.gameObject.active = true;

        }

        if (carController.engineRunning)
        {
            // Consumption is 0.04 units per running second whatever the speed or surface.
            BenzinC3 -= Time.deltaTime / 25;       //расходуем топливо


            if (BenzinC3 >= bak)
            {
                BenzinC3 = bak;
            }



            // Stopping the engine also stops this block on later frames, so the warning keeps its
            // last state.
            if (BenzinC3 <= 0)
            {
                BenzinC3 = 0;

                carController.engineRunning = false;
            }



            if (BenzinC3 <= 10)
            {
                WarningBenz.gameObject.active = true;
            }
            else
            {
                WarningBenz.gameObject.active = false;
            }
        }



        // Textures go to all three wheel sets whatever WheelsC3 is, so the visible set matches the
        // surface.
        if (carController.CoatingM == 0)
        {
            tuningObject.GetComponent<Renderer>().material.SetTexture("_MainTex", tundirt_clear);
            Body.GetComponent<Renderer>().material.SetTexture("_DecalTex", null);
            wheel1.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
            wheel1_2.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
            wheel1_3.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
            wheel1_4.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
            // Sets 2 and 3 share the second clean and dirty texture pair; set 1 uses the first
            // pair.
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
            // Surface 1 dirties the tuning part, adds the DirtT decal to the body and dirties
            // every wheel set.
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

            // WheelsC3 1 or 2, or any higher value, lifts the surface-1 cap from 60 to 70.
            if (WheelsC3 >= 1)
            {
                carController.maxspeed = 70;
            }
            else
            {
                carController.maxspeed = 60;
            }

        }

        // Surface 2 changes only the cap, so the textures and decal stay as the last surface 0 or
        // 1 left them.
        if (carController.CoatingM == 2)
        {
            Coating = 2;

            carController.maxspeed = 30;
        }


        // Fuel is written every frame, including while the car is not controllable.
        PlayerPrefs.SetFloat("BenzinC3", BenzinC3);
    }
}
