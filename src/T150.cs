/*
 * Loads fuel and damage from PlayerPrefs in Start and writes them back from Update. Each frame
 * Update refuels while zapravka is set, mirrors damage into three warning panels, and burns fuel
 * while the engine runs, stopping it at zero. It then sets wheel textures and, for surfaces 0 and
 * 2, the speed cap. A Remont trigger zeroes damage and calls Remont, which saves it and can
 * restore starting torque. PonishOn and PonishOff swap between a one-gear setup and a five-gear
 * setup.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Script for this vehicle under keys ending in C19, like the others; it also turns CharCon on and
/// off with the engine.
/// </summary>
public class T150 : MonoBehaviour
{
    public RCCCarControllerV2 carController; //ссылка на другой скрипт

    public float damagecarC19;            //количество урона у автомобиля
    public float BenzinC19;               //количество топлива у автомобиля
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

    public Texture WheelClear;

    public GameObject ponishB;

    public int low;
    /// <summary>
    /// PonishOff applies low as torque; PonishOn applies hight as both torque and RPM ceiling.
    /// </summary>
    public int hight;

    public bool zapravka;

    public GameObject AZSsound;

    public RCCCharacterController CharCon;


    void OnTriggerStay(Collider other)
    {

        if (other.gameObject.tag == "Remont")
        {
            // Setting damage to 0 first makes Remont save 0 and restore engineTorquestart.
            carController.damageint = 0;

            Remont();
        }
    }

    void Start()
    {
        // Missing keys read as 0, so a first run starts with an empty tank and no damage.
        BenzinC19 = PlayerPrefs.GetFloat("BenzinC19");

        carController.damageint = PlayerPrefs.GetFloat("damagecarC19");

        damagecarC19 = PlayerPrefs.GetFloat("damagecarC19");

    }

    public void PonishOn(){

        carController.engineTorque = hight;
        carController.maxEngineRPM = hight;
        carController.totalGears = 1;
        // Gear 0 keeps the current gear inside the one-gear range.
        carController.currentGear = 0;

    }

    public void PonishOff()
    {

        // Restores a 19000 RPM ceiling and five gears; currentGear is left as it is.
        carController.engineTorque = low;
        carController.maxEngineRPM = 19000;
        carController.totalGears = 5;
    }

    public void Remont()
    {
        carController.repairNow = true;

        // Writes the controller's current damage, including the zero just set.
        PlayerPrefs.SetFloat("damagecarC19", carController.damageint);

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
            // Refuels at 5 units per second; from 0 to a bak of 50 takes about 10 s.
            BenzinC19 += Time.deltaTime * 5;
            AZSsound.gameObject.active = true;
        }

        // Clears the flag at a full tank, or on any frame without control.
        if (((BenzinC19 >= bak) && (carController.canControl == true)) || ((zapravka == false) || (carController.canControl == false)))
        {
            zapravka = false;
            AZSsound.gameObject.active = false;
        }

        // This runs before fuel is burned below, so when the tank empties and the engine is
        // stopped, CharCon is disabled on the following frame.
        if (carController.engineRunning)
        {
            CharCon.enabled = true;
        }
        else
        {
            CharCon.enabled = false;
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

            damagecarC19 = carController.damageint;

            BenzText.gameObject.active = true;

            BenzText.text = BenzinC19.ToString("00");

            // Panels stack by threshold: damage 1000 lights panels 1 and 2, and 2000 lights all
            // three.
            if (damagecarC19 >= 600)
            {
                RemontTablo1.gameObject.active = true;
            }
            else
            {
                RemontTablo1.gameObject.active = false;
            }


            if (damagecarC19 >= 1000)
            {
                RemontTablo2.gameObject.active = true;
            }
            else
            {
                RemontTablo2.gameObject.active = false;
            }


            if (damagecarC19 >= 2000)
            {
                RemontTablo3.gameObject.active = true;
            }
            else
            {
                RemontTablo3.gameObject.active = false;
            }


            // Damage is saved only while controllable; fuel is saved on every frame.
            PlayerPrefs.SetFloat("damagecarC19", damagecarC19);
        }
        else
        {
            DvorOn.gameObject.active = false;

            DvorOff.gameObject.active = true;

        }



        if (carController.engineRunning)
        {

            // 1/25 unit per running second; the clamp, cut-off and warning below all run only
            // while the engine runs.
            BenzinC19 -= Time.deltaTime / 25;       //расходуем топливо


            if (BenzinC19 >= bak)
            {
                BenzinC19 = bak;
            }



            if (BenzinC19 <= 0)
            {
                BenzinC19 = 0;

                carController.engineRunning = false;
            }



            if (BenzinC19 <= 10)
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

        // Surface 1 leaves maxspeed unchanged, so the cap stays maxspeedCar when arriving from
        // surface 0 and stays 20 when arriving from surface 2.
        if (carController.CoatingM == 1)
        {

            wheel1.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
            wheel1_2.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
            wheel1_3.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
            wheel1_4.GetComponent<Renderer>().material.SetTexture("_MainTex", WheelDirt);
           
            Coating = 1;
        }

        // Surface 2 caps speed at 20 and keeps the wheel textures from the last surface 0 or 1.
        if (carController.CoatingM == 2)
        {
            Coating = 2;

            carController.maxspeed = 20;
        }


        PlayerPrefs.SetFloat("BenzinC19", BenzinC19);
    }
}
