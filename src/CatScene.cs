/*
 * Plays a timed intro cutscene only when the saved "newgame" flag is 0, and otherwise goes
 * straight to gameplay. Start reads the flag and either sets catsceneplay or enables the main
 * camera, block2 and the minimap. While catsceneplay is true, Update adds frame time to timer.
 * Each frame it also writes starting fuel, damage, price and currency values to the vehicles,
 * PlayerPrefs and ObscuredPrefs. It then steps through four camera and text pairs at 7, 17 and 27
 * seconds. At 35 seconds it saves the flag as 1, restores the gameplay objects and stops.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Collections;
using PhotonHashtable = ExitGames.Client.Photon.Hashtable;
using CodeStage.AntiCheat.ObscuredTypes;

public class CatScene : MonoBehaviour
{


    /// <summary>
    /// Mirrors the "newgame" PlayerPrefs key: 0 means the cutscene has not yet completed, and 1 is
    /// written once it finishes.
    /// </summary>
    public int newgame;
	public bool catsceneplay = false;
	/// <summary>
	/// Seconds since the cutscene began; it only advances while catsceneplay is true.
	/// </summary>
	public float timer;
	public GameObject camera1;
    public GameObject camera2;
    public GameObject camera3;
    public GameObject camera4;
    public GameObject text1;
    public GameObject text2;
    public GameObject text3;
    public GameObject text4;
    public GameObject podskazka;
    public GameObject mainCamera;
    public GameObject block2;
	public GameObject Minimap;
    public CH_Niva car1;
    public Gaz66 car2;
    public Gaz69 car3;
    public Kamaz car4;
    public Kraz car5;
    public Luaz car6;
    public Maz500 car7;
    public MTZ82 car8;
	public Niva2121 car9;
	public T150 car10;
	public Uaz452 car11;
	public Uaz469 car12;
	public Uaz3303 car13;
        	public UazPat car14;
	public Ural4320 car15;
        	public UralNext car16;
	public Zil130 car17;
        	public Zil131 car18;
	public Zil157 car19;
	public Gaz2752 car20;
    /// <summary>
    /// Written to the ObscuredPrefs key "valuta" as the starting amount when the cutscene runs.
    /// </summary>
    public ObscuredInt valutared;

    private void Start()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so a first launch with no saved flag
        // plays the cutscene.
        newgame = PlayerPrefs.GetInt("newgame");

        if (newgame == 0)
        {
            catsceneplay = true;
        }
        else
        {
            // Without the cutscene, the same three objects that the cutscene enables at its end
            // are switched on here.
            mainCamera.gameObject.SetActive(true);
            block2.gameObject.SetActive(true);
			this.Minimap.gameObject.SetActive(true);
        }
    }
    void Update()
    {
        if (catsceneplay == true)
        {
            timer += Time.deltaTime;
            // The timer never goes negative, so this block runs on every frame of the cutscene and
            // rewrites the same starting values each time.
            if (timer >= 0)
            {
				this.Minimap.gameObject.SetActive(false);
            camera1.gameObject.SetActive(true);
            text1.gameObject.SetActive(true);
                car1.BenzinC2 = 35;
                PlayerPrefs.SetFloat("BenzinC2", 35);
                car2.BenzinC9 = 96;
                PlayerPrefs.SetFloat("BenzinC9", 96);
                car3.BenzinC5 = 22;
                PlayerPrefs.SetFloat("BenzinC5", 22);
                car3.damagecarC5 = 2000;
                PlayerPrefs.SetFloat("damagecarC5", 2000);
                car4.BenzinC10 = 110;
                PlayerPrefs.SetFloat("BenzinC10", 110);
                car5.BenzinC17 = 55;
                PlayerPrefs.SetFloat("BenzinC17", 55);
                car7.BenzinC11 = 82;
                PlayerPrefs.SetFloat("BenzinC11", 82);
                car8.BenzinC18 = 32;
                PlayerPrefs.SetFloat("BenzinC18", 32);
                car8.damagecarC18 = 2000;
                PlayerPrefs.SetFloat("damagecarC18", 2000);
                car9.BenzinC3 = 24;
                PlayerPrefs.SetFloat("BenzinC3", 24);
                car10.BenzinC19 = 48;
                PlayerPrefs.SetFloat("BenzinC19", 48);
                car11.BenzinC6 = 49;
                PlayerPrefs.SetFloat("BenzinC6", 49);
                car12.BenzinC8 = 19;
                PlayerPrefs.SetFloat("BenzinC8", 19);
                car13.BenzinC7 = 50;
                PlayerPrefs.SetFloat("BenzinC7", 50);
                car14.BenzinC1 = 35;
                PlayerPrefs.SetFloat("BenzinC1", 35);
                car15.BenzinC15 = 67;
                PlayerPrefs.SetFloat("BenzinC15", 67);
                car16.BenzinC16 = 120;
                PlayerPrefs.SetFloat("BenzinC16", 120);
                car17.BenzinC12 = 75;
                PlayerPrefs.SetFloat("BenzinC12", 75);
                car18.BenzinC13 = 37;
                PlayerPrefs.SetFloat("BenzinC13", 37);
                car19.BenzinC14 = 27;
                PlayerPrefs.SetFloat("BenzinC14", 27);
                car19.damagecarC14 = 2000;
                PlayerPrefs.SetFloat("damagecarC14", 2000);
                car20.BenzinC20 = 27;
                PlayerPrefs.SetFloat("BenzinC20", 27);
                ObscuredPrefs.SetFloat("remontchasti1", 2250);
                ObscuredPrefs.SetFloat("remontchasti2", 4350);
                ObscuredPrefs.SetFloat("remontchasti3", 1200);
                ObscuredPrefs.SetFloat("remontchasti4", 3520);
                ObscuredPrefs.SetFloat("toplivoz1", 1050);
                ObscuredPrefs.SetFloat("toplivoz2", 1720);
                ObscuredPrefs.SetFloat("toplivoz3", 4000);
                ObscuredPrefs.SetInt("valuta", valutared);

            }
            // These stages are separate ifs, not else-ifs, so every reached stage runs in order
            // each frame. For example, at timer 20 the 0, 7 and 17 blocks all run: camera1 goes on
            // then off, camera2 goes on then off, and camera3 with text3 stays active. Keeping
            // later stages below earlier ones is what lets them override.
            if (timer >= 7)
            {
                camera1.gameObject.SetActive(false);
                camera2.gameObject.SetActive(true);
                text1.gameObject.SetActive(false);
                text2.gameObject.SetActive(true);
            }
            if (timer >= 17)
            {
                camera2.gameObject.SetActive(false);
                camera3.gameObject.SetActive(true);
                text2.gameObject.SetActive(false);
                text3.gameObject.SetActive(true);
            }
            if (timer >= 27)
            {
                camera3.gameObject.SetActive(false);
                camera4.gameObject.SetActive(true);
                text3.gameObject.SetActive(false);
                text4.gameObject.SetActive(true);
            }
            if (timer >= 35)
            {
                podskazka.gameObject.SetActive(true);
                text4.gameObject.SetActive(false);
                camera4.gameObject.SetActive(false);
                // Saving 1 makes Start skip the cutscene on every later load.
                newgame = 1;
                PlayerPrefs.SetInt("newgame", newgame);
                mainCamera.gameObject.SetActive(true);
                block2.gameObject.SetActive(true);
			this.Minimap.gameObject.SetActive(true);

		// Clearing the flag stops Update from running any stage again, and timer stops advancing.
		catsceneplay = false;
            
			}
        }
    }
}
