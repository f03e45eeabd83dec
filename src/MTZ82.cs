/*
 * Keeps one vehicle's fuel and damage in PlayerPrefs, loading both in Start and writing them back
 * from Update. Each frame Update refuels while zapravka is set, mirrors the controller's damage
 * into three warning panels, burns fuel while the engine runs and stops the engine at zero, then
 * sets wheel textures and the controller's speed cap from the surface value CoatingM. A trigger
 * tagged Remont zeroes damage and calls Remont, which saves it and can restore starting torque.
 * PonishOn and PonishOff swap the controller between a one-gear setup and a four-gear one.
 */
using UnityEngine;
using UnityEngine.UI;

public class MTZ82 : MonoBehaviour
{
    public RCCCarControllerV2 carController; //ссылка на другой скрипт

    public float damagecarC18;            //количество урона у автомобиля
    public float BenzinC18;               //количество топлива у автомобиля
    public int Coating;                   //покрытие дороги

   
    public GameObject DvorOn;
    public GameObject DvorOff;

    
    public GameObject wheel1;
    public GameObject wheel1_2;
    public GameObject wheel1_3;
    public GameObject wheel1_4;
   

    
    public GameObject RemontTablo1;
    public GameObject RemontTablo2;
    public GameObject RemontTablo3;

    public float bak;                   //сколько тут топлива помещается

    public Text BenzText;               //название текстового поля с датчиком топлива

    public GameObject WarningBenz;      //название объекта с сигналом о том что топлива мало

    public int maxspeedCar;

    public Texture WheelDirt;

    public Texture WheelDirt2;

    public Texture WheelClear;

    public Texture WheelClear2;

    public GameObject ponishB;

    /// <summary>
    /// PonishOff applies low as torque; PonishOn applies hight as both torque and RPM ceiling.
    /// </summary>
    public int low;
    public int hight;

    /// <summary>
    /// Nothing in this class sets it true; Update adds fuel while it is true and clears it once the
    /// tank is full or control is lost.
    /// </summary>
    public bool zapravka;

    public GameObject AZSsound;


    /// <summary>
    /// Runs on each physics step the car stays inside a Remont trigger, so damage is held at zero
    /// for as long as it stays there.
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
        // PlayerPrefs.GetFloat returns 0 for a missing key, so a first run starts with an empty
        // tank and no damage; the same saved damage goes into the controller and into the local
        // copy.
        BenzinC18 = PlayerPrefs.GetFloat("BenzinC18");

        carController.damageint = PlayerPrefs.GetFloat("damagecarC18");

        damagecarC18 = PlayerPrefs.GetFloat("damagecarC18");

    }

    public void PonishOn(){

        carController.engineTorque = hight;
        carController.maxEngineRPM = hight;
        carController.totalGears = 1;
        // Gear 0 keeps the current gear inside the new one-gear range.
        carController.currentGear = 0;

    }

    public void PonishOff()
    {

        // currentGear is left as it is, and a later Remont within the damage limit replaces this
        // torque with engineTorquestart.
        carController.engineTorque = low;
        carController.maxEngineRPM = 6000;
        carController.totalGears = 4;
    }

    public void Remont()
    {
        carController.repairNow = true;

        // Saves the controller's current damage, so a zone's zero is written at once.
        PlayerPrefs.SetFloat("damagecarC18", carController.damageint);

       
        // In a Remont trigger damage is already 0, so this branch runs; a call with damage above
        // 1000 only sets repairNow and saves.
        if (carController.damageint <= 1000)
        {
            carController.engineTorque = carController.engineTorquestart;
        }
    }

    void Update()
    {
        if ((zapravka == true) && (carController.canControl == true))
        {
            // Adds 5 units per second against 0.04 burned below, so going from 10 to 60 takes
            // about 10 s; the last frame can overshoot bak, and that excess is trimmed only while
            // the engine runs.
            BenzinC18 += Time.deltaTime * 5;
            AZSsound.gameObject.active = true;
        }

        // The first term ends refuelling at a full tank; the others clear the flag whenever
        // control is lost, so no fuel is added while the car is not controllable.
        if (((BenzinC18 >= bak) && (carController.canControl == true)) || ((zapravka == false) || (carController.canControl == false)))
        {
            zapravka = false;

            AZSsound.gameObject.active = false;
        }

        if (carController.canControl)
        {
            ponishB.gameObject.active = true;

            // Weather state 2 shows DvorOn and hides DvorOff; any other state, or losing control,
            // does the reverse.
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

            damagecarC18 = carController.damageint;

            BenzText.gameObject.active = true;

            // Format "00" rounds and pads to at least two digits: 7.6 shows as 08, 123.4 as 123.
            BenzText.text = BenzinC18.ToString("00");

            // The panels stack: damage 1500 lights panels 1 and 2 and hides panel 3.
            if (damagecarC18 >= 600)
            {
                RemontTablo1.gameObject.active = true;
            }
            else
            {
                RemontTablo1.gameObject.active = false;
            }


            if (damagecarC18 >= 1000)
            {
                RemontTablo2.gameObject.active = true;
            }
            else
            {
                RemontTablo2.gameObject.active = false;
            }


            if (damagecarC18 >= 2000)
            {
                RemontTablo3.gameObject.active = true;
            }
            else
            {
                RemontTablo3.gameObject.active = false;
            }


            PlayerPrefs.SetFloat("damagecarC18", damagecarC18);
        }
        else
        {
            DvorOn.gameObject.active = false;

            DvorOff.gameObject.active = true;

        }


        if (carController.engineRunning)
        {

            // Burns 1/25 unit per second of running, so a 60-unit tank lasts 1500 s of engine
            // time.
            BenzinC18 -= Time.deltaTime / 25;       //расходуем топливо


            if (BenzinC18 >= bak)
            {
                BenzinC18 = bak;
            }



            if (BenzinC18 <= 0)
            {
                BenzinC18 = 0;

                carController.engineRunning = false;
            }



            if (BenzinC18 <= 10)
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
            wheel1_3.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear2);
            wheel1_4.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelClear2);
            Coating = 0;

            carController.maxspeed = maxspeedCar;
        }

        // Wheel textures become dirty on surface 1 and are switched back to clean on surface 0.
        if (carController.CoatingM == 1)
        {

            wheel1.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
            wheel1_2.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
           
            wheel1_3.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt2);
            wheel1_4.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt2);
           
            Coating = 1;

            carController.maxspeed = 40;

        }

        // Surface 2 changes only the speed cap, so the wheels keep the texture of the last surface
        // 0 or 1; any other CoatingM value changes nothing here.
        if (carController.CoatingM == 2)
        {
            Coating = 2;

            carController.maxspeed = 30;
        }


        PlayerPrefs.SetFloat("BenzinC18", BenzinC18);
    }
}
