/*
 * Keeps one truck's fuel, damage, body choice and colour in PlayerPrefs, plus a key named rest
 * with no vehicle suffix. Start loads them, shows one of three body models, sets the body texture
 * and, when rest is 1, swaps the lights and shows reshrest. Each frame Update refuels while
 * zapravka is set, runs a three-second timer started by Onp that swaps p1 for p2 and sets
 * sostustmaz, mirrors damage into three warning panels, and burns fuel while the engine runs,
 * stopping it at zero. It then sets wheel textures and the speed cap from CoatingM. A Remont
 * trigger zeroes damage and calls Remont, which saves it and can restore starting torque.
 */
using UnityEngine;
using UnityEngine.UI;

public class Maz500 : MonoBehaviour
{
    public RCCCarControllerV2 carController; //ссылка на другой скрипт

    public float damagecarC11;            //количество урона у автомобиля
    public int ColorC11;                 //выбранный цвет машины
    public int KuzovC11;                 //выбранное тело
    public float BenzinC11;               //количество топлива у автомобиля
    public int Coating;                   //покрытие дороги

    public GameObject DvorOn;
    public GameObject DvorOff;

    
    public GameObject wheel1;
    public GameObject wheel1_2;
    public GameObject wheel1_3;
    public GameObject wheel1_4;
 

    //моделька для отображения выбранной окраски корпуса МАЗ"а
    public GameObject Kuzov1;
    public GameObject Kuzov2;
    public GameObject Kuzov3;

    //полигон с окраской
    public GameObject Body;



    public GameObject RemontTablo1;
    public GameObject RemontTablo2;
    public GameObject RemontTablo3;

    public float bak;                   //сколько тут топлива помещается

    public Text BenzText;               //название текстового поля с датчиком топлива

    public GameObject WarningBenz;      //название объекта с сигналом о том что топлива мало

    public int maxspeedCar;

    public Texture Tex1;

    public Texture Tex2;

    public Texture WheelDirt;

    public Texture WheelClear;

    public GameObject ponishB;

    public int low;
    public int hight;

    /// <summary>
    /// Loaded from the key rest, which carries no C11 suffix.
    /// </summary>
    public int rest;

    public GameObject reshrest;

    public GameObject Light1;
    public GameObject Light2;

    public GameObject p1;
    public GameObject p2;

    /// <summary>
    /// sostustmaz becomes 1 when the Onp timer completes and returns to 0 through ustmaz0; sostp is
    /// 1 while the timer runs, and time holds its elapsed seconds.
    /// </summary>
    public int sostustmaz;
    public int sostp;
    public float time;
    public int centr;

    public bool zapravka;

    public GameObject AZSsound;

   
    /// <summary>
    /// A second call while the timer runs does not restart it, since time is reset only on
    /// completion.
    /// </summary>
    public void Onp(){ sostp = 1; }
    /// <summary>
    /// Reverses the swap the timer makes on completion; it neither stops a running timer nor resets
    /// sostustmaz.
    /// </summary>
    public void Offp(){ p1.gameObject.active = true; p2.SetActive(false); }

    public void ustmaz0(){ sostustmaz = 0; }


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

        BenzinC11 = PlayerPrefs.GetFloat("BenzinC11");

        KuzovC11 = PlayerPrefs.GetInt("KuzovC11");

        ColorC11 = PlayerPrefs.GetInt("ColorC11");

        rest = PlayerPrefs.GetInt("rest");

        // Missing keys read as 0, so a first run gets body model 1, texture Tex1, the default
        // lights, an empty tank and no damage.
        carController.damageint = PlayerPrefs.GetFloat("damagecarC11");

        damagecarC11 = PlayerPrefs.GetFloat("damagecarC11");


        // Only rest 1 changes anything; with any other value the lights and reshrest keep their
        // scene state.
        if (rest == 1)
        {
            reshrest.gameObject.active = true;
            Light2.gameObject.active = true;
            Light1.gameObject.active = false;
        }


        // Each branch only activates a model and none hides the others; a KuzovC11 outside 0 to 2
        // shows no model from here.
        if (KuzovC11 == 0)
        {
            Kuzov1.gameObject.active = true;
        }


        if (KuzovC11 == 1)
        {
            Kuzov2.gameObject.active = true;
        }


        if (KuzovC11 == 2)
        {
            Kuzov3.gameObject.active = true;
        }



        // Colours other than 0 and 1 leave the body material's texture unchanged.
        if (ColorC11 == 0)
        {
            Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex1);
        }


        if (ColorC11 == 1)
        {
            Body.GetComponent<Renderer>().material.SetTexture("_MainTex", Tex2);
        }


    }

     


    public void PonishOn(){

        // hight serves as both torque and RPM ceiling; gear 0 fits the one-gear range.
        carController.engineTorque = hight;
        carController.maxEngineRPM = hight;
        carController.totalGears = 1;
        carController.currentGear = 0;

    }

    public void PonishOff()
    {

        // Five gears here; currentGear is left as it is, so it may still be 0 from PonishOn.
        carController.engineTorque = low;
        carController.maxEngineRPM = 6000;
        carController.totalGears = 5;
    }

    public void Remont()
    {
        carController.repairNow = true;

        // Writes the controller's current damage, including the zero just set in the repair zone.
        PlayerPrefs.SetFloat("damagecarC11", carController.damageint);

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

            // At 5 units per second, refuelling from 20 to a bak of 80 takes about 12 s; the last
            // frame can overshoot bak.
            BenzinC11 += Time.deltaTime * 5;

            AZSsound.gameObject.active = true;

        }

        // Clears the flag at a full tank, or whenever control is lost, so no fuel is added while
        // uncontrollable.
        if (((BenzinC11 >= bak) && (carController.canControl == true)) || ((zapravka == false) || (carController.canControl == false)))
        {
            zapravka = false;
            AZSsound.gameObject.active = false;
        }

        // At 60 fps time grows by about 0.017 per frame and reaches 3 after about 180 frames; then
        // the parts swap and the timer clears itself.
        if (sostp == 1)
        {
            time += Time.deltaTime;

            if (time >= 3)
            {
                sostustmaz = 1;

                p1.gameObject.active = false;
                p2.gameObject.active = true;

                sostp = 0;

                time = 0;
            }

        }


        if (carController.canControl)
        {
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

            damagecarC11 = carController.damageint;

            BenzText.gameObject.active = true;

            BenzText.text = BenzinC11.ToString("00");

            // Panels stack by threshold: damage 1200 lights panels 1 and 2 but not panel 3.
            if (damagecarC11 >= 600)
            {
                RemontTablo1.gameObject.active = true;
            }
            else
            {
                RemontTablo1.gameObject.active = false;
            }


            if (damagecarC11 >= 1000)
            {
                RemontTablo2.gameObject.active = true;
            }
            else
            {
                RemontTablo2.gameObject.active = false;
            }


            if (damagecarC11 >= 2000)
            {
                RemontTablo3.gameObject.active = true;
            }
            else
            {
                RemontTablo3.gameObject.active = false;
            }


            // Damage is saved only while the truck is controllable; fuel is saved at the end of
            // every Update.
            PlayerPrefs.SetFloat("damagecarC11", damagecarC11);
        }
        else
        {
            DvorOn.gameObject.active = false;

            DvorOff.gameObject.active = true;

        }


        if (carController.engineRunning)
        {
            // 1/25 unit per running second, so 10 units, the warning level, last 250 s.
            BenzinC11 -= Time.deltaTime / 25;       //расходуем топливо


            if (BenzinC11 >= bak)
            {
                BenzinC11 = bak;
            }



            // Once the engine stops, this block, including the low-fuel check, no longer runs on
            // later frames.
            if (BenzinC11 <= 0)
            {
                BenzinC11 = 0;

                carController.engineRunning = false;
            }



            if (BenzinC11 <= 10)
            {
                WarningBenz.gameObject.active = true;
            }
            else
            {
                WarningBenz.gameObject.active = false;
            }
        }



        if (carController.CoatingM == 0)
        {
            wheel1.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
            wheel1_2.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
            wheel1_3.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
            wheel1_4.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear);
            Coating = 0;

            carController.maxspeed = maxspeedCar;
        }

        if (carController.CoatingM == 1)
        {

            // All four wheels switch to the dirty texture on surface 1 and stay dirty until surface 0.
            wheel1.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
            wheel1_2.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
            wheel1_3.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
            wheel1_4.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
          
            Coating = 1;

            // Surface 1 caps speed at 60 and surface 2 at 30; only surface 0 restores maxspeedCar.
            carController.maxspeed = 60;

        }

        // Surface 2 leaves the wheel textures from the last surface 0 or 1.
        if (carController.CoatingM == 2)
        {
            Coating = 2;

            carController.maxspeed = 30;
        }


        PlayerPrefs.SetFloat("BenzinC11", BenzinC11);

    }

}
