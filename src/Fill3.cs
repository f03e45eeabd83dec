/*
 * Runs a fuel tanker that refuels player vehicles. It keeps its own fuel stock, toplivoz3, saved
 * with ObscuredPrefs, and AZS1 refills that stock to max_t by charging valutared from the saved
 * valuta balance. When a collider with one of twenty car tags enters the trigger, OnTriggerEnter
 * enables that car's script, shows its button and the amount text, and stores the car's missing
 * fuel in zalit. A FillN method then moves fuel from the stock into the matching car field and
 * lowers zalit, and Exit or OnTriggerExit hides the interface again. Update refreshes both
 * displays and re-reads valuta every frame, so AZS1 works with the balance read on the previous
 * frame.
 */
using UnityEngine;
using UnityEngine.UI;
using CodeStage.AntiCheat;
using CodeStage.AntiCheat.ObscuredTypes;

public class Fill3 : MonoBehaviour {

    /// <summary>
    /// Shows the stock and the capacity as four-digit numbers; Update writes it.
    /// </summary>
    public TextMesh textmesh;
    /// <summary>
    /// Capacity of the stock: AZS1 sets toplivoz3 to it, and Update shows it after the slash.
    /// </summary>
    public ObscuredFloat max_t;
    /// <summary>
    /// Money balance, re-read from the "valuta" key every Update and written back by AZS1 after
    /// paying. Before the first Update it holds its default of 0, so AZS1 then pays only if
    /// valutared is 0 or less.
    /// </summary>
    ObscuredInt valuta;
    /// <summary>
    /// Price of one refill of the stock in AZS1.
    /// </summary>
    public ObscuredInt valutared;
    /// <summary>
    /// Shows zalit with a plus sign, rounded to a whole number.
    /// </summary>
    public Text BenzText;
    /// <summary>
    /// Each carN is enabled by the tag its OnTriggerEnter branch checks, and FillN adds fuel to
    /// that car's own Benzin field. Car numbers, tag numbers and Benzin field numbers do not line
    /// up: car1 answers to tag Car6 and holds BenzinC2.
    /// </summary>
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
    /// Fuel missing from the vehicle that last entered, as bak minus its current fuel. Set on entry,
    /// lowered by what each Fill method adds (a full fill sets it to 0), and cleared by Exit.
    /// </summary>
    public float zalit;
    /// <summary>
    /// Holder of the amount text, shown on entry and hidden by Exit and OnTriggerExit.
    /// </summary>
    public GameObject textz;
    /// <summary>
    /// Fuel in the tanker, loaded in Start from the "toplivoz3" key and saved back after every
    /// change to it.
    /// </summary>
    public ObscuredFloat toplivoz3;
    /// <summary>
    /// ButtonN is shown when carN enters; only Exit and OnTriggerExit hide the buttons.
    /// </summary>
    public GameObject Button1;
    public GameObject Button2;
    public GameObject Button3;
    public GameObject Button4;
    public GameObject Button5;
    public GameObject Button6;
    public GameObject Button7;
    public GameObject Button8;
    public GameObject Button9;
    public GameObject Button10;
    public GameObject Button11;
    public GameObject Button12;
    public GameObject Button13;
    public GameObject Button14;
    public GameObject Button15;
    public GameObject Button16;
    public GameObject Button17;
    public GameObject Button18;
    public GameObject Button19;
    public GameObject Button20;
    /// <summary>
    /// Feedback panels that the Fill methods only ever show; nothing in this class hides them
    /// again.
    /// </summary>
    public GameObject error;
    public GameObject successfully;

    /// <summary>
    /// Gate for every Fill method: while it is false a Fill call does nothing, not even show error.
    /// Nothing in this class assigns it.
    /// </summary>
    public bool thiscar;

    /// <summary>
    /// Restores the saved stock, so the tanker keeps its fuel between sessions.
    /// </summary>
    void Start()
    {
        toplivoz3 = ObscuredPrefs.GetFloat("toplivoz3");
    }

    /// <summary>
    /// Buys a full stock. If the balance covers valutared, toplivoz3 is set straight to max_t and
    /// the whole price is charged, however much fuel was left. Example: valuta 500 and valutared
    /// 200 leave valuta at 300, and both keys are saved. If the balance is short, nothing changes
    /// and no message is shown.
    /// </summary>
    public void AZS1()
    {
        if (valuta >= valutared)
        {
           toplivoz3 = max_t;
            valuta -= valutared;
            // Update overwrites valuta from this key on the next frame, so without this write the
            // payment would be undone.
            ObscuredPrefs.SetInt("valuta", valuta);
            ObscuredPrefs.SetFloat("toplivoz3", toplivoz3);
        }
    }



     /// <summary>
     /// Checks the entering collider's tag against twenty car tags. The ifs are separate, but a tag
     /// has one value, so at most one branch runs per call. Each branch enables the car script,
     /// shows that car's button and the amount text, and sets zalit to the car's missing fuel.
     /// Example: bak 60 and BenzinC2 25 give zalit 35. A later entry by another tagged collider
     /// overwrites zalit, and colliders with other tags change nothing.
     /// </summary>
     void OnTriggerEnter(Collider other)
     {
         if (other.gameObject.tag == "Car6")
         {
             car1.enabled = true;
             Button1.gameObject.active = true;
             // The gap is taken once here and not re-read by the Fill methods, so fuel the car
             // uses after entering is not added to zalit.
             zalit = car1.bak - car1.BenzinC2;
             textz.gameObject.active = true;
         }

         if (other.gameObject.tag == "Car17")
         {
             car2.enabled = true;
             Button2.gameObject.active = true;
             zalit = car2.bak - car2.BenzinC9;
             textz.gameObject.active = true;
         }

         if (other.gameObject.tag == "Car3")
         {
             car3.enabled = true;
             Button3.gameObject.active = true;
             zalit = car3.bak - car3.BenzinC5;
             textz.gameObject.active = true;
         }

         if (other.gameObject.tag == "Car13")
         {
             car4.enabled = true;
             Button4.gameObject.active = true;
             zalit = car4.bak - car4.BenzinC10;
             textz.gameObject.active = true;
         }

         if (other.gameObject.tag == "Car12")
         {
             car5.enabled = true;
             Button5.gameObject.active = true;
             zalit = car5.bak - car5.BenzinC17;
             textz.gameObject.active = true;
         }

         if (other.gameObject.tag == "Car7")
         {
             car6.enabled = true;
             Button6.gameObject.active = true;
             zalit = car6.bak - car6.BenzinC4;
             textz.gameObject.active = true;
         }

         if (other.gameObject.tag == "Car15")
         {
             car7.enabled = true;
             Button7.gameObject.active = true;
             zalit = car7.bak - car7.BenzinC11;
             textz.gameObject.active = true;
         }

         if (other.gameObject.tag == "Car18")
         {
             car8.enabled = true;
             Button8.gameObject.active = true;
             zalit = car8.bak - car8.BenzinC18;
             textz.gameObject.active = true;
         }

         if (other.gameObject.tag == "Car5")
         {
             car9.enabled = true;
             Button9.gameObject.active = true;
             zalit = car9.bak - car9.BenzinC3;
             textz.gameObject.active = true;
         }

         if (other.gameObject.tag == "Car19")
         {
             car10.enabled = true;
             Button10.gameObject.active = true;
             zalit = car10.bak - car10.BenzinC19;
             textz.gameObject.active = true;
         }

         if (other.gameObject.tag == "Car2")
         {
             car11.enabled = true;
             Button11.gameObject.active = true;
             zalit = car11.bak - car11.BenzinC6;
             textz.gameObject.active = true;
         }

         if (other.gameObject.tag == "Car1")
         {
             car12.enabled = true;
             Button12.gameObject.active = true;
             zalit = car12.bak - car12.BenzinC8;
             textz.gameObject.active = true;
         }

         if (other.gameObject.tag == "Car8")
         {
             car13.enabled = true;
             Button13.gameObject.active = true;
             zalit = car13.bak - car13.BenzinC7;
             textz.gameObject.active = true;
         }

         if (other.gameObject.tag == "Car4")
         {
             car14.enabled = true;
             Button14.gameObject.active = true;
             zalit = car14.bak - car14.BenzinC1;
             textz.gameObject.active = true;
         }

         if (other.gameObject.tag == "Car11")
         {
             car15.enabled = true;
             Button15.gameObject.active = true;
             zalit = car15.bak - car15.BenzinC15;
             textz.gameObject.active = true;
         }

         if (other.gameObject.tag == "Car14")
         {
             car16.enabled = true;
             Button16.gameObject.active = true;
             zalit = car16.bak - car16.BenzinC16;
             textz.gameObject.active = true;
         }

         if (other.gameObject.tag == "Car16")
         {
             car17.enabled = true;
             Button17.gameObject.active = true;
             zalit = car17.bak - car17.BenzinC12;
             textz.gameObject.active = true;
         }

         if (other.gameObject.tag == "Car10")
         {
             car18.enabled = true;
             Button18.gameObject.active = true;
             zalit = car18.bak - car18.BenzinC13;
             textz.gameObject.active = true;
         }

         if (other.gameObject.tag == "Car9")
         {
             car19.enabled = true;
             Button19.gameObject.active = true;
             zalit = car19.bak - car19.BenzinC14;
             textz.gameObject.active = true;
         }

         if (other.gameObject.tag == "Car20")
         {
             car20.enabled = true;
             Button20.gameObject.active = true;
             zalit = car20.bak - car20.BenzinC20;
             textz.gameObject.active = true;
         }

     }

     /// <summary>
     /// Hides every car button and the amount text and clears zalit to 0. It leaves the car scripts
     /// enabled; only OnTriggerExit disables them.
     /// </summary>
     public void Exit()
     {
         Button1.gameObject.active = false;
         Button2.gameObject.active = false;
         Button3.gameObject.active = false;
         Button4.gameObject.active = false;
         Button5.gameObject.active = false;
         Button6.gameObject.active = false;
         Button7.gameObject.active = false;
         Button8.gameObject.active = false;
         Button9.gameObject.active = false;
         Button10.gameObject.active = false;
         Button11.gameObject.active = false;
         Button12.gameObject.active = false;
         Button13.gameObject.active = false;
         Button14.gameObject.active = false;
         Button15.gameObject.active = false;
         Button16.gameObject.active = false;
         Button17.gameObject.active = false;
         Button18.gameObject.active = false;
         Button19.gameObject.active = false;
         Button20.gameObject.active = false;
         textz.gameObject.active = false;
         // With zalit at 0, a Fill call takes its first branch, moves no fuel and still shows
         // success.
         zalit = 0;
     }

     /// <summary>
     /// Runs when any collider leaves, regardless of tag. It disables every car script the entry
     /// handler can enable, except the truck that carries this tanker (the Kamaz's car4, or the
     /// Zil131's car18 when its fill1 is this one), but keeps zalit, so a later Fill without a new
     /// entry reuses the old amount.
     /// </summary>
     void OnTriggerExit(Collider other)
     {
         Button1.gameObject.active = false;
         Button2.gameObject.active = false;
         Button3.gameObject.active = false;
         Button4.gameObject.active = false;
         Button5.gameObject.active = false;
         Button6.gameObject.active = false;
         Button7.gameObject.active = false;
         Button8.gameObject.active = false;
         Button9.gameObject.active = false;
         Button10.gameObject.active = false;
         Button11.gameObject.active = false;
         Button12.gameObject.active = false;
         Button13.gameObject.active = false;
         Button14.gameObject.active = false;
         Button15.gameObject.active = false;
         Button16.gameObject.active = false;
         Button17.gameObject.active = false;
         Button18.gameObject.active = false;
         Button19.gameObject.active = false;
         Button20.gameObject.active = false;
         textz.gameObject.active = false;
         car1.enabled = false;
         car2.enabled = false;
         car3.enabled = false;
         car5.enabled = false;
         car6.enabled = false;
         car7.enabled = false;
         car8.enabled = false;
         car9.enabled = false;
         car10.enabled = false;
         car11.enabled = false;
         car12.enabled = false;
         car13.enabled = false;
         car14.enabled = false;
         car15.enabled = false;
         car16.enabled = false;
         car17.enabled = false;
         if (car18.fill1 != this) car18.enabled = false;
         car19.enabled = false;
         car20.enabled = false;
     }

     /// <summary>
     /// Moves fuel from the stock into car1.BenzinC2, and only while thiscar is true. If the stock
     /// covers zalit, the whole gap is poured and zalit drops to 0. Otherwise, if at least one unit
     /// is left, the whole stock is poured and zalit keeps the rest: stock 30 and zalit 50 give the
     /// car 30, leave zalit at 20 and the stock at 0. With less than one unit and a larger gap,
     /// error is shown. The other Fill methods follow the same steps for their own car field.
     /// </summary>
     public void Fill1()
     {
         // Because this test uses >=, the next branch is reached only when the stock is below
         // zalit, and a zalit of 0 passes here with any non-negative stock.
         if (toplivoz3 >= zalit && thiscar)
         {
             car1.BenzinC2 += zalit;
             toplivoz3 -= zalit;
             zalit = 0;
             successfully.gameObject.active = true;
             // Only the tanker stock is saved; the car's new fuel level is not written to prefs
             // here.
             ObscuredPrefs.SetFloat("toplivoz3", toplivoz3);
             // Reports progress of 100 through Unity's Social API, only on a full fill, and
             // ignores whether the report succeeded.
             Social.ReportProgress("YOUR_ACHIEVEMENT_ID", 100, (bool success) => { });
         }
         else if (toplivoz3 <= zalit && toplivoz3 >= 1 && thiscar)
         {
             car1.BenzinC2 += toplivoz3;
             zalit -= toplivoz3;
             toplivoz3 = 0;
             successfully.gameObject.active = true;
             ObscuredPrefs.SetFloat("toplivoz3", toplivoz3);
         }
         else if (thiscar)
         {
             error.gameObject.active = true;
         }
     }

     /// <summary>
     /// Same steps as Fill1, pouring into car2.BenzinC9, the car that tag Car17 brings in. Like
     /// every Fill, it does not check which car set zalit, so it pours the last entered car's gap.
     /// </summary>
     public void Fill2()
     {
         if (toplivoz3 >= zalit && thiscar)
         {
             car2.BenzinC9 += zalit;
             toplivoz3 -= zalit;
             zalit = 0;
             successfully.gameObject.active = true;
             ObscuredPrefs.SetFloat("toplivoz3", toplivoz3);
             Social.ReportProgress("YOUR_ACHIEVEMENT_ID", 100, (bool success) => { });
         }
         else if (toplivoz3 <= zalit && toplivoz3 >= 1 && thiscar)
         {
             car2.BenzinC9 += toplivoz3;
             zalit -= toplivoz3;
             toplivoz3 = 0;
             successfully.gameObject.active = true;
             ObscuredPrefs.SetFloat("toplivoz3", toplivoz3);
         }
         else if (thiscar)
         {
             error.gameObject.active = true;
         }
     }

   
     /// <summary>
     /// Same steps as Fill1, pouring into car3.BenzinC5, the car that tag Car3 brings in.
     /// </summary>
     public void Fill33()
     {
         if (toplivoz3 >= zalit && thiscar)
         {
             car3.BenzinC5 += zalit;
             toplivoz3 -= zalit;
             zalit = 0;
             successfully.gameObject.active = true;
             ObscuredPrefs.SetFloat("toplivoz3", toplivoz3);
             Social.ReportProgress("YOUR_ACHIEVEMENT_ID", 100, (bool success) => { });
         }
         else if (toplivoz3 <= zalit && toplivoz3 >= 1 && thiscar)
         {
             car3.BenzinC5 += toplivoz3;
             zalit -= toplivoz3;
             toplivoz3 = 0;
             successfully.gameObject.active = true;
             ObscuredPrefs.SetFloat("toplivoz3", toplivoz3);
         }
         else if (thiscar)
         {
             error.gameObject.active = true;
         }
     }

   
     /// <summary>
     /// Same steps as Fill1, pouring into car4.BenzinC10, the car that tag Car13 brings in.
     /// </summary>
     public void Fill4()
     {
         if (toplivoz3 >= zalit && thiscar)
         {
             car4.BenzinC10 += zalit;
             toplivoz3 -= zalit;
             zalit = 0;
             successfully.gameObject.active = true;
             ObscuredPrefs.SetFloat("toplivoz3", toplivoz3);
             Social.ReportProgress("YOUR_ACHIEVEMENT_ID", 100, (bool success) => { });
         }
         else if (toplivoz3 <= zalit && toplivoz3 >= 1 && thiscar)
         {
             car4.BenzinC10 += toplivoz3;
             zalit -= toplivoz3;
             toplivoz3 = 0;
             successfully.gameObject.active = true;
             ObscuredPrefs.SetFloat("toplivoz3", toplivoz3);
         }
         else if (thiscar)
         {
             error.gameObject.active = true;
         }
     }

     /// <summary>
     /// Same steps as Fill1, pouring into car5.BenzinC17, the car that tag Car12 brings in.
     /// </summary>
     public void Fill5()
     {
         if (toplivoz3 >= zalit && thiscar)
         {
             car5.BenzinC17 += zalit;
             toplivoz3 -= zalit;
             zalit = 0;
             successfully.gameObject.active = true;
             ObscuredPrefs.SetFloat("toplivoz3", toplivoz3);
             Social.ReportProgress("YOUR_ACHIEVEMENT_ID", 100, (bool success) => { });
         }
         else if (toplivoz3 <= zalit && toplivoz3 >= 1 && thiscar)
         {
             car5.BenzinC17 += toplivoz3;
             zalit -= toplivoz3;
             toplivoz3 = 0;
             successfully.gameObject.active = true;
             ObscuredPrefs.SetFloat("toplivoz3", toplivoz3);
         }
         else if (thiscar)
         {
             error.gameObject.active = true;
         }
     }

     /// <summary>
     /// Same steps as Fill1, pouring into car6.BenzinC4, the car that tag Car7 brings in.
     /// </summary>
     public void Fill6()
     {
         if (toplivoz3 >= zalit && thiscar)
         {
             car6.BenzinC4 += zalit;
             toplivoz3 -= zalit;
             zalit = 0;
             successfully.gameObject.active = true;
             ObscuredPrefs.SetFloat("toplivoz3", toplivoz3);
             Social.ReportProgress("YOUR_ACHIEVEMENT_ID", 100, (bool success) => { });
         }
         else if (toplivoz3 <= zalit && toplivoz3 >= 1 && thiscar)
         {
             car6.BenzinC4 += toplivoz3;
             zalit -= toplivoz3;
             toplivoz3 = 0;
             successfully.gameObject.active = true;
             ObscuredPrefs.SetFloat("toplivoz3", toplivoz3);
         }
         else if (thiscar)
         {
             error.gameObject.active = true;
         }
     }

     /// <summary>
     /// Same steps as Fill1, pouring into car7.BenzinC11, the car that tag Car15 brings in.
     /// </summary>
     public void Fill7()
     {
         if (toplivoz3 >= zalit && thiscar)
         {
             car7.BenzinC11 += zalit;
             toplivoz3 -= zalit;
             zalit = 0;
             successfully.gameObject.active = true;
             ObscuredPrefs.SetFloat("toplivoz3", toplivoz3);
             Social.ReportProgress("YOUR_ACHIEVEMENT_ID", 100, (bool success) => { });
         }
         else if (toplivoz3 <= zalit && toplivoz3 >= 1 && thiscar)
         {
             car7.BenzinC11 += toplivoz3;
             zalit -= toplivoz3;
             toplivoz3 = 0;
             successfully.gameObject.active = true;
             ObscuredPrefs.SetFloat("toplivoz3", toplivoz3);
         }
         else if (thiscar)
         {
             error.gameObject.active = true;
         }
     }

     /// <summary>
     /// Same steps as Fill1, pouring into car8.BenzinC18, the car that tag Car18 brings in.
     /// </summary>
     public void Fill8()
     {
         if (toplivoz3 >= zalit && thiscar)
         {
             car8.BenzinC18 += zalit;
             toplivoz3 -= zalit;
             zalit = 0;
             successfully.gameObject.active = true;
             ObscuredPrefs.SetFloat("toplivoz3", toplivoz3);
             Social.ReportProgress("YOUR_ACHIEVEMENT_ID", 100, (bool success) => { });
         }
         else if (toplivoz3 <= zalit && toplivoz3 >= 1 && thiscar)
         {
             car8.BenzinC18 += toplivoz3;
             zalit -= toplivoz3;
             toplivoz3 = 0;
             successfully.gameObject.active = true;
             ObscuredPrefs.SetFloat("toplivoz3", toplivoz3);
         }
         else if (thiscar)
         {
             error.gameObject.active = true;
         }
     }

     /// <summary>
     /// Same steps as Fill1, pouring into car9.BenzinC3, the car that tag Car5 brings in.
     /// </summary>
     public void Fill9()
     {
         if (toplivoz3 >= zalit && thiscar)
         {
             car9.BenzinC3 += zalit;
             toplivoz3 -= zalit;
             zalit = 0;
             successfully.gameObject.active = true;
             ObscuredPrefs.SetFloat("toplivoz3", toplivoz3);
             Social.ReportProgress("YOUR_ACHIEVEMENT_ID", 100, (bool success) => { });
         }
         else if (toplivoz3 <= zalit && toplivoz3 >= 1 && thiscar)
         {
             car9.BenzinC3 += toplivoz3;
             zalit -= toplivoz3;
             toplivoz3 = 0;
             successfully.gameObject.active = true;
             ObscuredPrefs.SetFloat("toplivoz3", toplivoz3);
         }
         else if (thiscar)
         {
             error.gameObject.active = true;
         }
     }

     /// <summary>
     /// Same steps as Fill1, pouring into car10.BenzinC19, the car that tag Car19 brings in.
     /// </summary>
     public void Fill10()
     {
         if (toplivoz3 >= zalit && thiscar)
         {
             car10.BenzinC19 += zalit;
             toplivoz3 -= zalit;
             zalit = 0;
             successfully.gameObject.active = true;
             ObscuredPrefs.SetFloat("toplivoz3", toplivoz3);
             Social.ReportProgress("YOUR_ACHIEVEMENT_ID", 100, (bool success) => { });
         }
         else if (toplivoz3 <= zalit && toplivoz3 >= 1 && thiscar)
         {
             car10.BenzinC19 += toplivoz3;
             zalit -= toplivoz3;
             toplivoz3 = 0;
             successfully.gameObject.active = true;
             ObscuredPrefs.SetFloat("toplivoz3", toplivoz3);
         }
         else if (thiscar)
         {
             error.gameObject.active = true;
         }
     }

     /// <summary>
     /// Same steps as Fill1, pouring into car11.BenzinC6, the car that tag Car2 brings in.
     /// </summary>
     public void Fill11()
     {
         if (toplivoz3 >= zalit && thiscar)
         {
             car11.BenzinC6 += zalit;
             toplivoz3 -= zalit;
             zalit = 0;
             successfully.gameObject.active = true;
             ObscuredPrefs.SetFloat("toplivoz3", toplivoz3);
             Social.ReportProgress("YOUR_ACHIEVEMENT_ID", 100, (bool success) => { });
         }
         else if (toplivoz3 <= zalit && toplivoz3 >= 1 && thiscar)
         {
             car11.BenzinC6 += toplivoz3;
             zalit -= toplivoz3;
             toplivoz3 = 0;
             successfully.gameObject.active = true;
             ObscuredPrefs.SetFloat("toplivoz3", toplivoz3);
         }
         else if (thiscar)
         {
             error.gameObject.active = true;
         }
     }

     /// <summary>
     /// Same steps as Fill1, pouring into car12.BenzinC8, the car that tag Car1 brings in.
     /// </summary>
     public void Fill12()
     {
         if (toplivoz3 >= zalit && thiscar)
         {
             car12.BenzinC8 += zalit;
             toplivoz3 -= zalit;
             zalit = 0;
             successfully.gameObject.active = true;
             ObscuredPrefs.SetFloat("toplivoz3", toplivoz3);
             Social.ReportProgress("YOUR_ACHIEVEMENT_ID", 100, (bool success) => { });
         }
         else if (toplivoz3 <= zalit && toplivoz3 >= 1 && thiscar)
         {
             car12.BenzinC8 += toplivoz3;
             zalit -= toplivoz3;
             toplivoz3 = 0;
             successfully.gameObject.active = true;
             ObscuredPrefs.SetFloat("toplivoz3", toplivoz3);
         }
         else if (thiscar)
         {
             error.gameObject.active = true;
         }
     }

     /// <summary>
     /// Same steps as Fill1, pouring into car13.BenzinC7, the car that tag Car8 brings in.
     /// </summary>
     public void Fill13()
     {
         if (toplivoz3 >= zalit && thiscar)
         {
             car13.BenzinC7 += zalit;
             toplivoz3 -= zalit;
             zalit = 0;
             successfully.gameObject.active = true;
             ObscuredPrefs.SetFloat("toplivoz3", toplivoz3);
             Social.ReportProgress("YOUR_ACHIEVEMENT_ID", 100, (bool success) => { });
         }
         else if (toplivoz3 <= zalit && toplivoz3 >= 1 && thiscar)
         {
             car13.BenzinC7 += toplivoz3;
             zalit -= toplivoz3;
             toplivoz3 = 0;
             successfully.gameObject.active = true;
             ObscuredPrefs.SetFloat("toplivoz3", toplivoz3);
         }
         else if (thiscar)
         {
             error.gameObject.active = true;
         }
     }

     /// <summary>
     /// Same steps as Fill1, pouring into car14.BenzinC1, the car that tag Car4 brings in.
     /// </summary>
     public void Fill14()
     {
         if (toplivoz3 >= zalit && thiscar)
         {
             car14.BenzinC1 += zalit;
             toplivoz3 -= zalit;
             zalit = 0;
             successfully.gameObject.active = true;
             ObscuredPrefs.SetFloat("toplivoz3", toplivoz3);
             Social.ReportProgress("YOUR_ACHIEVEMENT_ID", 100, (bool success) => { });
         }
         else if (toplivoz3 <= zalit && toplivoz3 >= 1 && thiscar)
         {
             car14.BenzinC1 += toplivoz3;
             zalit -= toplivoz3;
             toplivoz3 = 0;
             successfully.gameObject.active = true;
             ObscuredPrefs.SetFloat("toplivoz3", toplivoz3);
         }
         else if (thiscar)
         {
             error.gameObject.active = true;
         }
     }

     /// <summary>
     /// Same steps as Fill1, pouring into car15.BenzinC15, the car that tag Car11 brings in.
     /// </summary>
     public void Fill15()
     {
         if (toplivoz3 >= zalit && thiscar)
         {
             car15.BenzinC15 += zalit;
             toplivoz3 -= zalit;
             zalit = 0;
             successfully.gameObject.active = true;
             ObscuredPrefs.SetFloat("toplivoz3", toplivoz3);
             Social.ReportProgress("YOUR_ACHIEVEMENT_ID", 100, (bool success) => { });
         }
         else if (toplivoz3 <= zalit && toplivoz3 >= 1 && thiscar)
         {
             car15.BenzinC15 += toplivoz3;
             zalit -= toplivoz3;
             toplivoz3 = 0;
             successfully.gameObject.active = true;
             ObscuredPrefs.SetFloat("toplivoz3", toplivoz3);
         }
         else if (thiscar)
         {
             error.gameObject.active = true;
         }
     }

     /// <summary>
     /// Same steps as Fill1, pouring into car16.BenzinC16, the car that tag Car14 brings in.
     /// </summary>
     public void Fill16()
     {
         if (toplivoz3 >= zalit && thiscar)
         {
             car16.BenzinC16 += zalit;
             toplivoz3 -= zalit;
             zalit = 0;
             successfully.gameObject.active = true;
             ObscuredPrefs.SetFloat("toplivoz3", toplivoz3);
             Social.ReportProgress("YOUR_ACHIEVEMENT_ID", 100, (bool success) => { });
         }
         else if (toplivoz3 <= zalit && toplivoz3 >= 1 && thiscar)
         {
             car16.BenzinC16 += toplivoz3;
             zalit -= toplivoz3;
             toplivoz3 = 0;
             successfully.gameObject.active = true;
             ObscuredPrefs.SetFloat("toplivoz3", toplivoz3);
         }
         else if (thiscar)
         {
             error.gameObject.active = true;
         }
     }

     /// <summary>
     /// Same steps as Fill1, pouring into car17.BenzinC12, the car that tag Car16 brings in.
     /// </summary>
     public void Fill17()
     {
         if (toplivoz3 >= zalit && thiscar)
         {
             car17.BenzinC12 += zalit;
             toplivoz3 -= zalit;
             zalit = 0;
             successfully.gameObject.active = true;
             ObscuredPrefs.SetFloat("toplivoz3", toplivoz3);
             Social.ReportProgress("YOUR_ACHIEVEMENT_ID", 100, (bool success) => { });
         }
         else if (toplivoz3 <= zalit && toplivoz3 >= 1 && thiscar)
         {
             car17.BenzinC12 += toplivoz3;
             zalit -= toplivoz3;
             toplivoz3 = 0;
             successfully.gameObject.active = true;
             ObscuredPrefs.SetFloat("toplivoz3", toplivoz3);
         }
         else if (thiscar)
         {
             error.gameObject.active = true;
         }
     }

     /// <summary>
     /// Same steps as Fill1, pouring into car18.BenzinC13, the car that tag Car10 brings in.
     /// </summary>
     public void Fill18()
     {
         if (toplivoz3 >= zalit && thiscar)
         {
             car18.BenzinC13 += zalit;
             toplivoz3 -= zalit;
             zalit = 0;
             successfully.gameObject.active = true;
             ObscuredPrefs.SetFloat("toplivoz3", toplivoz3);
             Social.ReportProgress("YOUR_ACHIEVEMENT_ID", 100, (bool success) => { });
         }
         else if (toplivoz3 <= zalit && toplivoz3 >= 1 && thiscar)
         {
             car18.BenzinC13 += toplivoz3;
             zalit -= toplivoz3;
             toplivoz3 = 0;
             successfully.gameObject.active = true;
             ObscuredPrefs.SetFloat("toplivoz3", toplivoz3);
         }
         else if (thiscar)
         {
             error.gameObject.active = true;
         }
     }

     /// <summary>
     /// Same steps as Fill1, pouring into car19.BenzinC14, the car that tag Car9 brings in.
     /// </summary>
     public void Fill19()
     {
         if (toplivoz3 >= zalit && thiscar)
         {
             car19.BenzinC14 += zalit;
             toplivoz3 -= zalit;
             zalit = 0;
             successfully.gameObject.active = true;
             ObscuredPrefs.SetFloat("toplivoz3", toplivoz3);
             Social.ReportProgress("YOUR_ACHIEVEMENT_ID", 100, (bool success) => { });
         }
         else if (toplivoz3 <= zalit && toplivoz3 >= 1 && thiscar)
         {
             car19.BenzinC14 += toplivoz3;
             zalit -= toplivoz3;
             toplivoz3 = 0;
             successfully.gameObject.active = true;
             ObscuredPrefs.SetFloat("toplivoz3", toplivoz3);
         }
         else if (thiscar)
         {
             error.gameObject.active = true;
         }
     }

     /// <summary>
     /// Same steps as Fill1, pouring into car20.BenzinC20, the car that tag Car20 brings in.
     /// </summary>
     public void Fill20()
     {
         if (toplivoz3 >= zalit && thiscar)
         {
             car20.BenzinC20 += zalit;
             toplivoz3 -= zalit;
             zalit = 0;
             successfully.gameObject.active = true;
             ObscuredPrefs.SetFloat("toplivoz3", toplivoz3);
             Social.ReportProgress("YOUR_ACHIEVEMENT_ID", 100, (bool success) => { });
         }
         else if (toplivoz3 <= zalit && toplivoz3 >= 1 && thiscar)
         {
             car20.BenzinC20 += toplivoz3;
             zalit -= toplivoz3;
             toplivoz3 = 0;
             successfully.gameObject.active = true;
             ObscuredPrefs.SetFloat("toplivoz3", toplivoz3);
         }
         else if (thiscar)
         {
             error.gameObject.active = true;
         }
     }




    /// <summary>
    /// Runs every frame: it writes zalit and the stock to the two displays and re-reads valuta from
    /// prefs, so AZS1 compares against the balance saved as of the last frame.
    /// </summary>
    void Update () {

        // The "0" format rounds to a whole number: a zalit of 34.6 shows as "+35".
        BenzText.text = "+" + zalit.ToString("0");
        valuta = ObscuredPrefs.GetInt("valuta");
        // The "0000" format pads to four digits: a stock of 37.4 with capacity 500 shows as
        // "0037/0500", and values of 10000 or more show all their digits.
        textmesh.text = toplivoz3.ToString("0000") + "/" + max_t.ToString("0000");
	}
}
