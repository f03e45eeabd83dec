/*
 * Keeps twenty CurrentPlayerPosition transforms and nine CurrentPricepPosition transforms where
 * they were left between runs by storing each one's world position and X/Y Euler angles in
 * PlayerPrefs. Update writes every pose on a timer and raises the Restart flag; on the next load,
 * Awake reads that flag and, when it is 1, moves each transform back to its stored pose. Start
 * runs a one-time reset through resetcars and resetPricep while the stored version7 int is 0,
 * moving every transform onto its matching pos anchor. Unity calls Awake before Start, so on the
 * load where that reset fires it replaces whatever pose Awake has just restored. The three paths
 * are linked only by the PlayerPrefs key strings, so a key renamed in one place must be renamed in
 * the other two.
 */
using UnityEngine;

public class SavePosition : MonoBehaviour
{
	/// <summary>
	/// The twenty transforms whose poses are saved and restored are numbered 1 to 19 plus 31. Every
	/// method dereferences each field directly, so each one must be assigned in the Inspector. An
	/// empty field throws a NullReferenceException partway through a method, and the transforms
	/// after it are then left unreset, unrestored or unsaved.
	/// </summary>
	public Transform CurrentPlayerPosition1;
	public Transform CurrentPlayerPosition2;
	public Transform CurrentPlayerPosition3;
	public Transform CurrentPlayerPosition4;
	public Transform CurrentPlayerPosition5;
	public Transform CurrentPlayerPosition6;
	public Transform CurrentPlayerPosition7;
	public Transform CurrentPlayerPosition8;
	public Transform CurrentPlayerPosition9;
	public Transform CurrentPlayerPosition10;
	public Transform CurrentPlayerPosition11;
	public Transform CurrentPlayerPosition12;
	public Transform CurrentPlayerPosition13;
	public Transform CurrentPlayerPosition14;
	public Transform CurrentPlayerPosition15;
	public Transform CurrentPlayerPosition16;
	public Transform CurrentPlayerPosition17;
	public Transform CurrentPlayerPosition18;
	public Transform CurrentPlayerPosition19;

	/// <summary>
	/// The Pricep transforms are numbered 3 to 11, with no 1 or 2. They are restored from and saved
	/// to keys with a 0 before the number, and resetPricep places them on anchors pos22 to pos30.
	/// </summary>
	public Transform CurrentPricepPosition3;
	public Transform CurrentPricepPosition4;
	public Transform CurrentPricepPosition5;
	public Transform CurrentPricepPosition6;
	public Transform CurrentPricepPosition7;
	public Transform CurrentPricepPosition8;
	public Transform CurrentPricepPosition9;
	public Transform CurrentPricepPosition10;
	public Transform CurrentPricepPosition11;

	/// <summary>
	/// This transform is handled alongside numbers 1 to 19 in every method. Its anchor is pos31 and
	/// its keys end in "31", so it has no link to the twentieth anchor or to any Pricep key.
	/// </summary>
	public Transform CurrentPlayerPosition31;

	/// <summary>
	/// Holds 0 or 1 and decides whether Awake restores saved poses. It is loaded from PlayerPrefs
	/// in Awake, written back at the start of each save, and set to 1 only after that write. On a
	/// first run it loads as 0, so the first save stores 0 and the second save stores 1.
	/// </summary>
	public int Restart;

	/// <summary>
	/// Counts seconds since the last save and is returned to 0 after each one. Because the field is
	/// public, Unity serializes it, so a value entered in the Inspector replaces the 0f initializer
	/// and shortens the first interval only.
	/// </summary>
	public float timer = 0f;

	/// <summary>
	/// Fixed anchor transforms used only by the reset methods. pos1 to pos19 and pos31 pair with
	/// the CurrentPlayerPosition field of the same number. pos22 to pos30 pair with
	/// CurrentPricepPosition3 to 11.
	/// </summary>
	public  Transform pos1;
	public  Transform pos2;
	public  Transform pos3;
	public  Transform pos4;
	public  Transform pos5;
	public  Transform pos6;
	public  Transform pos7;
	public  Transform pos8;
	public  Transform pos9;
	public  Transform pos10;
	public  Transform pos11;
	public  Transform pos12;
	public  Transform pos13;
	public  Transform pos14;
	public  Transform pos15;
	public  Transform pos16;
	public  Transform pos17;
	public  Transform pos18;
	public  Transform pos19;
	public  Transform pos20;
	public  Transform pos21;
	public  Transform pos22;
	public  Transform pos23;
	public  Transform pos24;
	public  Transform pos25;
	public  Transform pos26;
	public  Transform pos27;
	public  Transform pos28;
	public  Transform pos29;
	public  Transform pos30;
	public  Transform pos31;

	/// <summary>
	/// Copies each anchor's world position and full rotation onto its matching transform, one pair
	/// at a time. Calling .transform on a Transform returns that same Transform. Unlike the restore
	/// in Awake, this keeps the anchor's Z rotation. PlayerPrefs is not touched here, so the stored
	/// poses stay as they were until Update next saves.
	/// </summary>
	public void resetcars()
	{
		CurrentPlayerPosition1.transform.position = pos1.transform.position;
		CurrentPlayerPosition1.transform.rotation = pos1.transform.rotation;
	

		CurrentPlayerPosition2.transform.position = pos2.transform.position;
		CurrentPlayerPosition2.transform.rotation = pos2.transform.rotation;

		CurrentPlayerPosition3.transform.position = pos3.transform.position;
		CurrentPlayerPosition3.transform.rotation = pos3.transform.rotation;

		CurrentPlayerPosition4.transform.position = pos4.transform.position;
		CurrentPlayerPosition4.transform.rotation = pos4.transform.rotation;

		CurrentPlayerPosition5.transform.position = pos5.transform.position;
		CurrentPlayerPosition5.transform.rotation = pos5.transform.rotation;

		CurrentPlayerPosition6.transform.position = pos6.transform.position;
		CurrentPlayerPosition6.transform.rotation = pos6.transform.rotation;

		CurrentPlayerPosition7.transform.position = pos7.transform.position;
		CurrentPlayerPosition7.transform.rotation = pos7.transform.rotation;

		CurrentPlayerPosition8.transform.position = pos8.transform.position;
		CurrentPlayerPosition8.transform.rotation = pos8.transform.rotation;
		///////9
		CurrentPlayerPosition9.transform.position = pos9.transform.position;
		CurrentPlayerPosition9.transform.rotation = pos9.transform.rotation;

		CurrentPlayerPosition10.transform.position = pos10.transform.position;
		CurrentPlayerPosition10.transform.rotation = pos10.transform.rotation;

		CurrentPlayerPosition11.transform.position = pos11.transform.position;
		CurrentPlayerPosition11.transform.rotation = pos11.transform.rotation;

		CurrentPlayerPosition12.transform.position = pos12.transform.position;
		CurrentPlayerPosition12.transform.rotation = pos12.transform.rotation;
		////////13
		CurrentPlayerPosition13.transform.position = pos13.transform.position;
		CurrentPlayerPosition13.transform.rotation = pos13.transform.rotation;

		CurrentPlayerPosition14.transform.position = pos14.transform.position;
		CurrentPlayerPosition14.transform.rotation = pos14.transform.rotation;

		CurrentPlayerPosition15.transform.position = pos15.transform.position;
		CurrentPlayerPosition15.transform.rotation = pos15.transform.rotation;

		CurrentPlayerPosition16.transform.position = pos16.transform.position;
		CurrentPlayerPosition16.transform.rotation = pos16.transform.rotation;

		CurrentPlayerPosition17.transform.position = pos17.transform.position;
		CurrentPlayerPosition17.transform.rotation = pos17.transform.rotation;
//18
		CurrentPlayerPosition18.transform.position = pos18.transform.position;
		CurrentPlayerPosition18.transform.rotation = pos18.transform.rotation;

		CurrentPlayerPosition19.transform.position = pos19.transform.position;
		CurrentPlayerPosition19.transform.rotation = pos19.transform.rotation;




		// CurrentPlayerPosition31 takes pos31, not the next anchor in sequence. That keeps its
		// number the same in field, anchor and key.
		CurrentPlayerPosition31.transform.position = pos31.transform.position;
		CurrentPlayerPosition31.transform.rotation = pos31.transform.rotation;

	







	}

	/// <summary>
	/// Moves each Pricep transform onto an anchor whose number is 19 higher than its own, copying
	/// both world position and rotation. For example, CurrentPricepPosition3 goes to pos22 (3 +
	/// 19), and CurrentPricepPosition11 goes to pos30 (11 + 19). A new Pricep index must follow the
	/// same offset, or it will share an anchor with another one.
	/// </summary>
	public void resetPricep()
	{
        CurrentPricepPosition3.transform.position = pos22.transform.position;
        CurrentPricepPosition3.transform.rotation = pos22.transform.rotation;


        CurrentPricepPosition4.transform.position = pos23.transform.position;
        CurrentPricepPosition4.transform.rotation = pos23.transform.rotation;

        CurrentPricepPosition5.transform.position = pos24.transform.position;
        CurrentPricepPosition5.transform.rotation = pos24.transform.rotation;

        CurrentPricepPosition6.transform.position = pos25.transform.position;
        CurrentPricepPosition6.transform.rotation = pos25.transform.rotation;

        CurrentPricepPosition7.transform.position = pos26.transform.position;
        CurrentPricepPosition7.transform.rotation = pos26.transform.rotation;

        CurrentPricepPosition8.transform.position = pos27.transform.position;
        CurrentPricepPosition8.transform.rotation = pos27.transform.rotation;
        ///////9
        CurrentPricepPosition9.transform.position = pos28.transform.position;
        CurrentPricepPosition9.transform.rotation = pos28.transform.rotation;

        CurrentPricepPosition10.transform.position = pos29.transform.position;
        CurrentPricepPosition10.transform.rotation = pos29.transform.rotation;

        CurrentPricepPosition11.transform.position = pos30.transform.position;
        CurrentPricepPosition11.transform.rotation = pos30.transform.rotation;

    }

    /// <summary>
    /// Restores the saved poses before any Start method in the scene runs. Because of that timing,
    /// other scripts that read these transforms in their own Start see the restored values, not the
    /// scene's authored ones.
    /// </summary>
    void Awake()
	{

        // PlayerPrefs.GetInt returns 0 for a key that has never been written. On a fresh install,
        // Restart is therefore 0 and the whole restore block is skipped.
        Restart = PlayerPrefs.GetInt("Restart");

        if (Restart == 1)
        {
            //car 1

            Vector3 pos = new Vector3(PlayerPrefs.GetFloat("PosX"), PlayerPrefs.GetFloat("PosY"), PlayerPrefs.GetFloat("PosZ"));
            // Only X and Y angles are stored, so Z is forced to 0 and any roll the transform had
            // when saved is lost on restore. Car 1's keys have no number suffix: "PosX", "AngY"
            // and so on.
            Vector3 ang = new Vector3(PlayerPrefs.GetFloat("AngX"), PlayerPrefs.GetFloat("AngY"), 0.0f);
            CurrentPlayerPosition1.position = pos;
            CurrentPlayerPosition1.eulerAngles = ang;







            //Car2

            Vector3 pos2 = new Vector3(PlayerPrefs.GetFloat("PosX2"), PlayerPrefs.GetFloat("PosY2"), PlayerPrefs.GetFloat("PosZ2"));
            Vector3 ang2 = new Vector3(PlayerPrefs.GetFloat("AngX2"), PlayerPrefs.GetFloat("AngY2"), 0.0f);
            // From here to the end of Awake, pos2 to pos19 and pos31 name the local Vector3
            // variables declared in this block. Those locals hide the Transform anchor fields with
            // the same names, so reaching an anchor from inside this method needs this.pos2 and so
            // on.
            CurrentPlayerPosition2.position = pos2;
            CurrentPlayerPosition2.eulerAngles = ang2;




            //Car3

            Vector3 pos3 = new Vector3(PlayerPrefs.GetFloat("PosX3"), PlayerPrefs.GetFloat("PosY3"), PlayerPrefs.GetFloat("PosZ3"));
            Vector3 ang3 = new Vector3(PlayerPrefs.GetFloat("AngX3"), PlayerPrefs.GetFloat("AngY3"), 0.0f);
            CurrentPlayerPosition3.position = pos3;
            CurrentPlayerPosition3.eulerAngles = ang3;


            //Car4

            Vector3 pos4 = new Vector3(PlayerPrefs.GetFloat("PosX4"), PlayerPrefs.GetFloat("PosY4"), PlayerPrefs.GetFloat("PosZ4"));
            Vector3 ang4 = new Vector3(PlayerPrefs.GetFloat("AngX4"), PlayerPrefs.GetFloat("AngY4"), 0.0f);
            CurrentPlayerPosition4.position = pos4;
            CurrentPlayerPosition4.eulerAngles = ang4;




            //Car5

            Vector3 pos5 = new Vector3(PlayerPrefs.GetFloat("PosX5"), PlayerPrefs.GetFloat("PosY5"), PlayerPrefs.GetFloat("PosZ5"));
            Vector3 ang5 = new Vector3(PlayerPrefs.GetFloat("AngX5"), PlayerPrefs.GetFloat("AngY5"), 0.0f);
            CurrentPlayerPosition5.position = pos5;
            CurrentPlayerPosition5.eulerAngles = ang5;




            //Car6

            Vector3 pos6 = new Vector3(PlayerPrefs.GetFloat("PosX6"), PlayerPrefs.GetFloat("PosY6"), PlayerPrefs.GetFloat("PosZ6"));
            Vector3 ang6 = new Vector3(PlayerPrefs.GetFloat("AngX6"), PlayerPrefs.GetFloat("AngY6"), 0.0f);
            CurrentPlayerPosition6.position = pos6;
            CurrentPlayerPosition6.eulerAngles = ang6;







            //Car7

            Vector3 pos7 = new Vector3(PlayerPrefs.GetFloat("PosX7"), PlayerPrefs.GetFloat("PosY7"), PlayerPrefs.GetFloat("PosZ7"));
            Vector3 ang7 = new Vector3(PlayerPrefs.GetFloat("AngX7"), PlayerPrefs.GetFloat("AngY7"), 0.0f);
            CurrentPlayerPosition7.position = pos7;
            CurrentPlayerPosition7.eulerAngles = ang7;




            //Car8

            Vector3 pos8 = new Vector3(PlayerPrefs.GetFloat("PosX8"), PlayerPrefs.GetFloat("PosY8"), PlayerPrefs.GetFloat("PosZ8"));
            Vector3 ang8 = new Vector3(PlayerPrefs.GetFloat("AngX8"), PlayerPrefs.GetFloat("AngY8"), 0.0f);
            CurrentPlayerPosition8.position = pos8;
            CurrentPlayerPosition8.eulerAngles = ang8;



            //Car9

            Vector3 pos9 = new Vector3(PlayerPrefs.GetFloat("PosX9"), PlayerPrefs.GetFloat("PosY9"), PlayerPrefs.GetFloat("PosZ9"));
            Vector3 ang9 = new Vector3(PlayerPrefs.GetFloat("AngX9"), PlayerPrefs.GetFloat("AngY9"), 0.0f);
            CurrentPlayerPosition9.position = pos9;
            CurrentPlayerPosition9.eulerAngles = ang9;






            //Car10

            Vector3 pos10 = new Vector3(PlayerPrefs.GetFloat("PosX10"), PlayerPrefs.GetFloat("PosY10"), PlayerPrefs.GetFloat("PosZ10"));
            Vector3 ang10 = new Vector3(PlayerPrefs.GetFloat("AngX10"), PlayerPrefs.GetFloat("AngY10"), 0.0f);
            CurrentPlayerPosition10.position = pos10;
            CurrentPlayerPosition10.eulerAngles = ang10;





            //Car11

            Vector3 pos11 = new Vector3(PlayerPrefs.GetFloat("PosX11"), PlayerPrefs.GetFloat("PosY11"), PlayerPrefs.GetFloat("PosZ11"));
            Vector3 ang11 = new Vector3(PlayerPrefs.GetFloat("AngX11"), PlayerPrefs.GetFloat("AngY11"), 0.0f);
            CurrentPlayerPosition11.position = pos11;
            CurrentPlayerPosition11.eulerAngles = ang11;





            //Car12

            Vector3 pos12 = new Vector3(PlayerPrefs.GetFloat("PosX12"), PlayerPrefs.GetFloat("PosY12"), PlayerPrefs.GetFloat("PosZ12"));
            Vector3 ang12 = new Vector3(PlayerPrefs.GetFloat("AngX12"), PlayerPrefs.GetFloat("AngY12"), 0.0f);
            CurrentPlayerPosition12.position = pos12;
            CurrentPlayerPosition12.eulerAngles = ang12;




            //Car13

            Vector3 pos13 = new Vector3(PlayerPrefs.GetFloat("PosX13"), PlayerPrefs.GetFloat("PosY13"), PlayerPrefs.GetFloat("PosZ13"));
            Vector3 ang13 = new Vector3(PlayerPrefs.GetFloat("AngX13"), PlayerPrefs.GetFloat("AngY13"), 0.0f);
            CurrentPlayerPosition13.position = pos13;
            CurrentPlayerPosition13.eulerAngles = ang13;





            //Car14

            Vector3 pos14 = new Vector3(PlayerPrefs.GetFloat("PosX14"), PlayerPrefs.GetFloat("PosY14"), PlayerPrefs.GetFloat("PosZ14"));
            Vector3 ang14 = new Vector3(PlayerPrefs.GetFloat("AngX14"), PlayerPrefs.GetFloat("AngY14"), 0.0f);
            CurrentPlayerPosition14.position = pos14;
            CurrentPlayerPosition14.eulerAngles = ang14;



            //Car15

            Vector3 pos15 = new Vector3(PlayerPrefs.GetFloat("PosX15"), PlayerPrefs.GetFloat("PosY15"), PlayerPrefs.GetFloat("PosZ15"));
            Vector3 ang15 = new Vector3(PlayerPrefs.GetFloat("AngX15"), PlayerPrefs.GetFloat("AngY15"), 0.0f);
            CurrentPlayerPosition15.position = pos15;
            CurrentPlayerPosition15.eulerAngles = ang15;



            //Car16


            Vector3 pos16 = new Vector3(PlayerPrefs.GetFloat("PosX16"), PlayerPrefs.GetFloat("PosY16"), PlayerPrefs.GetFloat("PosZ16"));
            Vector3 ang16 = new Vector3(PlayerPrefs.GetFloat("AngX16"), PlayerPrefs.GetFloat("AngY16"), 0.0f);
            CurrentPlayerPosition16.position = pos16;
            CurrentPlayerPosition16.eulerAngles = ang16;






            //Car17

            Vector3 pos17 = new Vector3(PlayerPrefs.GetFloat("PosX17"), PlayerPrefs.GetFloat("PosY17"), PlayerPrefs.GetFloat("PosZ17"));
            Vector3 ang17 = new Vector3(PlayerPrefs.GetFloat("AngX17"), PlayerPrefs.GetFloat("AngY17"), 0.0f);
            CurrentPlayerPosition17.position = pos17;
            CurrentPlayerPosition17.eulerAngles = ang17;




            //Car18

            Vector3 pos18 = new Vector3(PlayerPrefs.GetFloat("PosX18"), PlayerPrefs.GetFloat("PosY18"), PlayerPrefs.GetFloat("PosZ18"));
            Vector3 ang18 = new Vector3(PlayerPrefs.GetFloat("AngX18"), PlayerPrefs.GetFloat("AngY18"), 0.0f);
            CurrentPlayerPosition18.position = pos18;
            CurrentPlayerPosition18.eulerAngles = ang18;



            //Car19

            Vector3 pos19 = new Vector3(PlayerPrefs.GetFloat("PosX19"), PlayerPrefs.GetFloat("PosY19"), PlayerPrefs.GetFloat("PosZ19"));
            Vector3 ang19 = new Vector3(PlayerPrefs.GetFloat("AngX19"), PlayerPrefs.GetFloat("AngY19"), 0.0f);
            CurrentPlayerPosition19.position = pos19;
            CurrentPlayerPosition19.eulerAngles = ang19;



            //Car31

            Vector3 pos31 = new Vector3(PlayerPrefs.GetFloat("PosX31"), PlayerPrefs.GetFloat("PosY31"), PlayerPrefs.GetFloat("PosZ31"));
            // A key that was never written reads as 0 from PlayerPrefs.GetFloat. If Restart is 1
            // but a transform's keys are absent, for example because that transform was not yet
            // saved, it is moved to the world origin with zero angles and is not left where the
            // scene placed it.
            Vector3 ang31 = new Vector3(PlayerPrefs.GetFloat("AngX31"), PlayerPrefs.GetFloat("AngY31"), 0.0f);
            CurrentPlayerPosition31.position = pos31;
            CurrentPlayerPosition31.eulerAngles = ang31;








            // Trailer keys put a 0 before the index, as in "PosX03" or "PosX010". This keeps them
            // apart from the car keys "PosX3" and "PosX10", which use the same numbers.
            Vector3 posPricep3 = new Vector3(PlayerPrefs.GetFloat("PosX03"), PlayerPrefs.GetFloat("PosY03"), PlayerPrefs.GetFloat("PosZ03"));
            Vector3 angPricep3 = new Vector3(PlayerPrefs.GetFloat("AngX03"), PlayerPrefs.GetFloat("AngY03"), 0.0f);
            CurrentPricepPosition3.position = posPricep3;
            // Setting eulerAngles replaces the whole rotation. The saved X and Y values are
            // applied together with Z equal to 0, in the same way as for the CurrentPlayerPosition
            // transforms.
            CurrentPricepPosition3.eulerAngles = angPricep3;



            Vector3 posPricep4 = new Vector3(PlayerPrefs.GetFloat("PosX04"), PlayerPrefs.GetFloat("PosY04"), PlayerPrefs.GetFloat("PosZ04"));
            Vector3 angPricep4 = new Vector3(PlayerPrefs.GetFloat("AngX04"), PlayerPrefs.GetFloat("AngY04"), 0.0f);
            CurrentPricepPosition4.position = posPricep4;
            CurrentPricepPosition4.eulerAngles = angPricep4;





            Vector3 posPricep5 = new Vector3(PlayerPrefs.GetFloat("PosX05"), PlayerPrefs.GetFloat("PosY05"), PlayerPrefs.GetFloat("PosZ05"));
            Vector3 angPricep5 = new Vector3(PlayerPrefs.GetFloat("AngX05"), PlayerPrefs.GetFloat("AngY05"), 0.0f);
            CurrentPricepPosition5.position = posPricep5;
            CurrentPricepPosition5.eulerAngles = angPricep5;



            Vector3 posPricep6 = new Vector3(PlayerPrefs.GetFloat("PosX06"), PlayerPrefs.GetFloat("PosY06"), PlayerPrefs.GetFloat("PosZ06"));
            Vector3 angPricep6 = new Vector3(PlayerPrefs.GetFloat("AngX06"), PlayerPrefs.GetFloat("AngY06"), 0.0f);
            CurrentPricepPosition6.position = posPricep6;
            CurrentPricepPosition6.eulerAngles = angPricep6;





            Vector3 posPricep7 = new Vector3(PlayerPrefs.GetFloat("PosX07"), PlayerPrefs.GetFloat("PosY07"), PlayerPrefs.GetFloat("PosZ07"));
            Vector3 angPricep7 = new Vector3(PlayerPrefs.GetFloat("AngX07"), PlayerPrefs.GetFloat("AngY07"), 0.0f);
            CurrentPricepPosition7.position = posPricep7;
            CurrentPricepPosition7.eulerAngles = angPricep7;





            Vector3 posPricep8 = new Vector3(PlayerPrefs.GetFloat("PosX08"), PlayerPrefs.GetFloat("PosY08"), PlayerPrefs.GetFloat("PosZ08"));
            Vector3 angPricep8 = new Vector3(PlayerPrefs.GetFloat("AngX08"), PlayerPrefs.GetFloat("AngY08"), 0.0f);
            CurrentPricepPosition8.position = posPricep8;
            CurrentPricepPosition8.eulerAngles = angPricep8;




            Vector3 posPricep9 = new Vector3(PlayerPrefs.GetFloat("PosX09"), PlayerPrefs.GetFloat("PosY09"), PlayerPrefs.GetFloat("PosZ09"));
            Vector3 angPricep9 = new Vector3(PlayerPrefs.GetFloat("AngX09"), PlayerPrefs.GetFloat("AngY09"), 0.0f);
            CurrentPricepPosition9.position = posPricep9;
            CurrentPricepPosition9.eulerAngles = angPricep9;





            Vector3 posPricep10 = new Vector3(PlayerPrefs.GetFloat("PosX010"), PlayerPrefs.GetFloat("PosY010"), PlayerPrefs.GetFloat("PosZ010"));
            Vector3 angPricep10 = new Vector3(PlayerPrefs.GetFloat("AngX010"), PlayerPrefs.GetFloat("AngY010"), 0.0f);
            CurrentPricepPosition10.position = posPricep10;
            CurrentPricepPosition10.eulerAngles = angPricep10;




            Vector3 posPricep11 = new Vector3(PlayerPrefs.GetFloat("PosX011"), PlayerPrefs.GetFloat("PosY011"), PlayerPrefs.GetFloat("PosZ011"));
            Vector3 angPricep11 = new Vector3(PlayerPrefs.GetFloat("AngX011"), PlayerPrefs.GetFloat("AngY011"), 0.0f);
            CurrentPricepPosition11.position = posPricep11;
            // Restart is not changed here, so it stays 1 for this session. The next save writes it
            // back as 1.
            CurrentPricepPosition11.eulerAngles = angPricep11;
        }

		
	}

    /// <summary>
    /// Loaded from PlayerPrefs in Start, so any value serialized from the Inspector is replaced
    /// before it is read.
    /// </summary>
    public int version7;
    void Start()
    {
        // A missing "version7" key reads as 0. A first launch, and any install where the key has
        // never been set, therefore runs the reset below.
        version7 = PlayerPrefs.GetInt("version7");
        if (version7 == 0)
        {
            // This runs after Awake, so on the load where version7 is still 0 it overrides poses
            // restored from PlayerPrefs, even when Restart is 1. The transforms stay on their
            // anchors only until Update's next save records them there.
            resetcars();
            resetPricep();
            // Setting the key to 1 means later loads skip the reset and rely on Awake's restore
            // alone. Deleting the key, or setting it to 0, makes the reset run again on the next
            // load.
            PlayerPrefs.SetInt("version7", 1);
        }

    }

    void Update()
    {



        // Time.deltaTime is scaled by Time.timeScale. With the time scale at 0 the timer stops and
        // no saves happen, and with a faster time scale saves come sooner in real time.
        timer += Time.deltaTime;
        // Saves run on a fixed interval rather than every frame, because each save writes 145 float
        // keys and one int. The timer is set back to zero instead of having 5 taken off, so any
        // overshoot is dropped. For example, a frame that ends at 5.03 s starts the next interval
        // from 0, so saves come slightly more than 5 seconds apart.
        if (timer >= 5)
        {
            // Restart is written before it is set to 1 at the end of this block. For example, on a
            // first run Restart loads as 0: the save at about 5 s stores 0, and the save at about
            // 10 s stores 1. A session that ends between those two saves does not restore on the
            // next load.
            PlayerPrefs.SetInt("Restart", Restart);


            //car 1
            PlayerPrefs.SetFloat("PosX", CurrentPlayerPosition1.position.x);
            PlayerPrefs.SetFloat("PosY", CurrentPlayerPosition1.position.y);
            PlayerPrefs.SetFloat("PosZ", CurrentPlayerPosition1.position.z);
            // eulerAngles is read back from the transform's quaternion, so the stored values can
            // differ from those last assigned while giving the same orientation. For example, a
            // pitch set as -10 reads back and is stored as 350, and restoring 350 gives the same
            // facing. The Z angle is not stored.
            PlayerPrefs.SetFloat("AngX", CurrentPlayerPosition1.eulerAngles.x);
            PlayerPrefs.SetFloat("AngY", CurrentPlayerPosition1.eulerAngles.y);



            //Car2
            PlayerPrefs.SetFloat("PosX2", CurrentPlayerPosition2.position.x);
            // Each transform writes five keys: three position components and two angles. With
            // twenty numbered transforms here and nine Pricep transforms below, that gives the 145
            // floats of one save.
            PlayerPrefs.SetFloat("PosY2", CurrentPlayerPosition2.position.y);
            PlayerPrefs.SetFloat("PosZ2", CurrentPlayerPosition2.position.z);
            PlayerPrefs.SetFloat("AngX2", CurrentPlayerPosition2.eulerAngles.x);
            PlayerPrefs.SetFloat("AngY2", CurrentPlayerPosition2.eulerAngles.y);


            //Car3
            PlayerPrefs.SetFloat("PosX3", CurrentPlayerPosition3.position.x);
            PlayerPrefs.SetFloat("PosY3", CurrentPlayerPosition3.position.y);
            PlayerPrefs.SetFloat("PosZ3", CurrentPlayerPosition3.position.z);
            PlayerPrefs.SetFloat("AngX3", CurrentPlayerPosition3.eulerAngles.x);
            PlayerPrefs.SetFloat("AngY3", CurrentPlayerPosition3.eulerAngles.y);




            //car4
            PlayerPrefs.SetFloat("PosX4", CurrentPlayerPosition4.position.x);
            PlayerPrefs.SetFloat("PosY4", CurrentPlayerPosition4.position.y);
            PlayerPrefs.SetFloat("PosZ4", CurrentPlayerPosition4.position.z);
            PlayerPrefs.SetFloat("AngX4", CurrentPlayerPosition4.eulerAngles.x);
            PlayerPrefs.SetFloat("AngY4", CurrentPlayerPosition4.eulerAngles.y);
           //cr5

            PlayerPrefs.SetFloat("PosX5", CurrentPlayerPosition5.position.x);
            PlayerPrefs.SetFloat("PosY5", CurrentPlayerPosition5.position.y);
            PlayerPrefs.SetFloat("PosZ5", CurrentPlayerPosition5.position.z);
            PlayerPrefs.SetFloat("AngX5", CurrentPlayerPosition5.eulerAngles.x);
            PlayerPrefs.SetFloat("AngY5", CurrentPlayerPosition5.eulerAngles.y);



            //car6

            PlayerPrefs.SetFloat("PosX6", CurrentPlayerPosition6.position.x);
            PlayerPrefs.SetFloat("PosY6", CurrentPlayerPosition6.position.y);
            PlayerPrefs.SetFloat("PosZ6", CurrentPlayerPosition6.position.z);
            PlayerPrefs.SetFloat("AngX6", CurrentPlayerPosition6.eulerAngles.x);
            PlayerPrefs.SetFloat("AngY6", CurrentPlayerPosition6.eulerAngles.y);



            //car7
            PlayerPrefs.SetFloat("PosX7", CurrentPlayerPosition7.position.x);
            PlayerPrefs.SetFloat("PosY7", CurrentPlayerPosition7.position.y);
            PlayerPrefs.SetFloat("PosZ7", CurrentPlayerPosition7.position.z);
            PlayerPrefs.SetFloat("AngX7", CurrentPlayerPosition7.eulerAngles.x);
            PlayerPrefs.SetFloat("AngY7", CurrentPlayerPosition7.eulerAngles.y);


            //cr8
            PlayerPrefs.SetFloat("PosX8", CurrentPlayerPosition8.position.x);
            PlayerPrefs.SetFloat("PosY8", CurrentPlayerPosition8.position.y);
            PlayerPrefs.SetFloat("PosZ8", CurrentPlayerPosition8.position.z);
            PlayerPrefs.SetFloat("AngX8", CurrentPlayerPosition8.eulerAngles.x);
            PlayerPrefs.SetFloat("AngY8", CurrentPlayerPosition8.eulerAngles.y);



            //cr9
            PlayerPrefs.SetFloat("PosX9", CurrentPlayerPosition9.position.x);
            PlayerPrefs.SetFloat("PosY9", CurrentPlayerPosition9.position.y);
            PlayerPrefs.SetFloat("PosZ9", CurrentPlayerPosition9.position.z);
            PlayerPrefs.SetFloat("AngX9", CurrentPlayerPosition9.eulerAngles.x);
            PlayerPrefs.SetFloat("AngY9", CurrentPlayerPosition9.eulerAngles.y);



            //cr10
            PlayerPrefs.SetFloat("PosX10", CurrentPlayerPosition10.position.x);
            PlayerPrefs.SetFloat("PosY10", CurrentPlayerPosition10.position.y);
            PlayerPrefs.SetFloat("PosZ10", CurrentPlayerPosition10.position.z);
            PlayerPrefs.SetFloat("AngX10", CurrentPlayerPosition10.eulerAngles.x);
            PlayerPrefs.SetFloat("AngY10", CurrentPlayerPosition10.eulerAngles.y);



            //cr11
            PlayerPrefs.SetFloat("PosX11", CurrentPlayerPosition11.position.x);
            PlayerPrefs.SetFloat("PosY11", CurrentPlayerPosition11.position.y);
            PlayerPrefs.SetFloat("PosZ11", CurrentPlayerPosition11.position.z);
            PlayerPrefs.SetFloat("AngX11", CurrentPlayerPosition11.eulerAngles.x);
            PlayerPrefs.SetFloat("AngY11", CurrentPlayerPosition11.eulerAngles.y);




            //cr12
            PlayerPrefs.SetFloat("PosX12", CurrentPlayerPosition12.position.x);
            PlayerPrefs.SetFloat("PosY12", CurrentPlayerPosition12.position.y);
            PlayerPrefs.SetFloat("PosZ12", CurrentPlayerPosition12.position.z);
            PlayerPrefs.SetFloat("AngX12", CurrentPlayerPosition12.eulerAngles.x);
            PlayerPrefs.SetFloat("AngY12", CurrentPlayerPosition12.eulerAngles.y);



            //cr13

            PlayerPrefs.SetFloat("PosX13", CurrentPlayerPosition13.position.x);
            PlayerPrefs.SetFloat("PosY13", CurrentPlayerPosition13.position.y);
            PlayerPrefs.SetFloat("PosZ13", CurrentPlayerPosition13.position.z);
            PlayerPrefs.SetFloat("AngX13", CurrentPlayerPosition13.eulerAngles.x);
            PlayerPrefs.SetFloat("AngY13", CurrentPlayerPosition13.eulerAngles.y);




            //cr14

            PlayerPrefs.SetFloat("PosX14", CurrentPlayerPosition14.position.x);
            PlayerPrefs.SetFloat("PosY14", CurrentPlayerPosition14.position.y);
            PlayerPrefs.SetFloat("PosZ14", CurrentPlayerPosition14.position.z);
            PlayerPrefs.SetFloat("AngX14", CurrentPlayerPosition14.eulerAngles.x);
            PlayerPrefs.SetFloat("AngY14", CurrentPlayerPosition14.eulerAngles.y);


            //cr15
            PlayerPrefs.SetFloat("PosX15", CurrentPlayerPosition15.position.x);
            PlayerPrefs.SetFloat("PosY15", CurrentPlayerPosition15.position.y);
            PlayerPrefs.SetFloat("PosZ15", CurrentPlayerPosition15.position.z);
            PlayerPrefs.SetFloat("AngX15", CurrentPlayerPosition15.eulerAngles.x);
            PlayerPrefs.SetFloat("AngY15", CurrentPlayerPosition15.eulerAngles.y);



            //cr16

            PlayerPrefs.SetFloat("PosX16", CurrentPlayerPosition16.position.x);
            PlayerPrefs.SetFloat("PosY16", CurrentPlayerPosition16.position.y);
            PlayerPrefs.SetFloat("PosZ16", CurrentPlayerPosition16.position.z);
            PlayerPrefs.SetFloat("AngX16", CurrentPlayerPosition16.eulerAngles.x);
            PlayerPrefs.SetFloat("AngY16", CurrentPlayerPosition16.eulerAngles.y);



            //cr17
            PlayerPrefs.SetFloat("PosX17", CurrentPlayerPosition17.position.x);
            PlayerPrefs.SetFloat("PosY17", CurrentPlayerPosition17.position.y);
            PlayerPrefs.SetFloat("PosZ17", CurrentPlayerPosition17.position.z);
            PlayerPrefs.SetFloat("AngX17", CurrentPlayerPosition17.eulerAngles.x);
            PlayerPrefs.SetFloat("AngY17", CurrentPlayerPosition17.eulerAngles.y);



            //cr18
            PlayerPrefs.SetFloat("PosX18", CurrentPlayerPosition18.position.x);
            PlayerPrefs.SetFloat("PosY18", CurrentPlayerPosition18.position.y);
            PlayerPrefs.SetFloat("PosZ18", CurrentPlayerPosition18.position.z);
            PlayerPrefs.SetFloat("AngX18", CurrentPlayerPosition18.eulerAngles.x);
            PlayerPrefs.SetFloat("AngY18", CurrentPlayerPosition18.eulerAngles.y);



            //cr19

            PlayerPrefs.SetFloat("PosX19", CurrentPlayerPosition19.position.x);
            PlayerPrefs.SetFloat("PosY19", CurrentPlayerPosition19.position.y);
            PlayerPrefs.SetFloat("PosZ19", CurrentPlayerPosition19.position.z);
            PlayerPrefs.SetFloat("AngX19", CurrentPlayerPosition19.eulerAngles.x);
            PlayerPrefs.SetFloat("AngY19", CurrentPlayerPosition19.eulerAngles.y);



            //car31
            
            PlayerPrefs.SetFloat("PosX31", CurrentPlayerPosition31.position.x);
            // The "31" suffix must match the keys Awake reads for CurrentPlayerPosition31.
            PlayerPrefs.SetFloat("PosY31", CurrentPlayerPosition31.position.y);
            PlayerPrefs.SetFloat("PosZ31", CurrentPlayerPosition31.position.z);
            PlayerPrefs.SetFloat("AngX31", CurrentPlayerPosition31.eulerAngles.x);
            PlayerPrefs.SetFloat("AngY31", CurrentPlayerPosition31.eulerAngles.y);


            //Pricep



            //Car3
            PlayerPrefs.SetFloat("PosX03", CurrentPricepPosition3.position.x);
            // Writes CurrentPricepPosition3 under the 0-prefixed keys that Awake reads into the
            // same transform. Because of the prefix, these writes leave CurrentPlayerPosition3's
            // "PosX3" family unchanged.
            PlayerPrefs.SetFloat("PosY03", CurrentPricepPosition3.position.y);
            PlayerPrefs.SetFloat("PosZ03", CurrentPricepPosition3.position.z);
            PlayerPrefs.SetFloat("AngX03", CurrentPricepPosition3.eulerAngles.x);
            PlayerPrefs.SetFloat("AngY03", CurrentPricepPosition3.eulerAngles.y);




            //car4
            PlayerPrefs.SetFloat("PosX04", CurrentPricepPosition4.position.x);
            PlayerPrefs.SetFloat("PosY04", CurrentPricepPosition4.position.y);
            PlayerPrefs.SetFloat("PosZ04", CurrentPricepPosition4.position.z);
            PlayerPrefs.SetFloat("AngX04", CurrentPricepPosition4.eulerAngles.x);
            PlayerPrefs.SetFloat("AngY04", CurrentPricepPosition4.eulerAngles.y);
            //cr5

            PlayerPrefs.SetFloat("PosX05", CurrentPricepPosition5.position.x);
            PlayerPrefs.SetFloat("PosY05", CurrentPricepPosition5.position.y);
            PlayerPrefs.SetFloat("PosZ05", CurrentPricepPosition5.position.z);
            PlayerPrefs.SetFloat("AngX05", CurrentPricepPosition5.eulerAngles.x);
            PlayerPrefs.SetFloat("AngY05", CurrentPricepPosition5.eulerAngles.y);



            //car6

            PlayerPrefs.SetFloat("PosX06", CurrentPricepPosition6.position.x);
            PlayerPrefs.SetFloat("PosY06", CurrentPricepPosition6.position.y);
            PlayerPrefs.SetFloat("PosZ06", CurrentPricepPosition6.position.z);
            PlayerPrefs.SetFloat("AngX06", CurrentPricepPosition6.eulerAngles.x);
            PlayerPrefs.SetFloat("AngY06", CurrentPricepPosition6.eulerAngles.y);



            //car7
            PlayerPrefs.SetFloat("PosX07", CurrentPricepPosition7.position.x);
            PlayerPrefs.SetFloat("PosY07", CurrentPricepPosition7.position.y);
            PlayerPrefs.SetFloat("PosZ07", CurrentPricepPosition7.position.z);
            PlayerPrefs.SetFloat("AngX07", CurrentPricepPosition7.eulerAngles.x);
            PlayerPrefs.SetFloat("AngY07", CurrentPricepPosition7.eulerAngles.y);


            //cr8
            PlayerPrefs.SetFloat("PosX08", CurrentPricepPosition8.position.x);
            PlayerPrefs.SetFloat("PosY08", CurrentPricepPosition8.position.y);
            PlayerPrefs.SetFloat("PosZ08", CurrentPricepPosition8.position.z);
            PlayerPrefs.SetFloat("AngX08", CurrentPricepPosition8.eulerAngles.x);
            PlayerPrefs.SetFloat("AngY08", CurrentPricepPosition8.eulerAngles.y);



            //cr9
            PlayerPrefs.SetFloat("PosX09", CurrentPricepPosition9.position.x);
            PlayerPrefs.SetFloat("PosY09", CurrentPricepPosition9.position.y);
            PlayerPrefs.SetFloat("PosZ09", CurrentPricepPosition9.position.z);
            PlayerPrefs.SetFloat("AngX09", CurrentPricepPosition9.eulerAngles.x);
            PlayerPrefs.SetFloat("AngY09", CurrentPricepPosition9.eulerAngles.y);



            //cr10
            PlayerPrefs.SetFloat("PosX010", CurrentPricepPosition10.position.x);
            // Two-digit indexes keep the single leading 0, giving "PosX010", and must be spelled
            // the same way as the matching read in Awake.
            PlayerPrefs.SetFloat("PosY010", CurrentPricepPosition10.position.y);
            PlayerPrefs.SetFloat("PosZ010", CurrentPricepPosition10.position.z);
            PlayerPrefs.SetFloat("AngX010", CurrentPricepPosition10.eulerAngles.x);
            PlayerPrefs.SetFloat("AngY010", CurrentPricepPosition10.eulerAngles.y);



            //cr11
            PlayerPrefs.SetFloat("PosX011", CurrentPricepPosition11.position.x);
            PlayerPrefs.SetFloat("PosY011", CurrentPricepPosition11.position.y);
            PlayerPrefs.SetFloat("PosZ011", CurrentPricepPosition11.position.z);
            PlayerPrefs.SetFloat("AngX011", CurrentPricepPosition11.eulerAngles.x);
            PlayerPrefs.SetFloat("AngY011", CurrentPricepPosition11.eulerAngles.y);

            // From this point every later save in the session stores Restart as 1. The next load
            // then restores poses unless the version7 reset in Start runs first.
            Restart = 1;
            // Resetting to zero drops any time past 5 s in the frame that triggered the save, as
            // described where the interval is checked.
            timer = 0f;
        }


}




}
