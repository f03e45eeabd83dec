/*
 * Keeps the player's currency and the upgrade purchases for eight vehicles both in memory and in
 * ObscuredPrefs, and keeps the UI in line with them. Start loads the balance and twenty-four
 * purchase flags. Each purchase method subtracts a fixed price, sets one flag to 1 and saves both
 * values. Update then shows the balance and, for every flag that is 1, swaps or hides the related
 * objects. Update reads no storage, so the fields are the only link between the button methods and
 * what appears on screen.
 */
using UnityEngine;
using UnityEngine.UI;
using CodeStage.AntiCheat.ObscuredTypes;

public class GlobalRS : MonoBehaviour
{
    /// <summary>
    /// Balance saved under the key "valuta". GlobalRSGarage2 reads the same key, but each component
    /// holds its own copy, loaded once in Start, so a change made through one component does not
    /// reach the other's field until that component starts again.
    /// </summary>
    public ObscuredInt valuta;
    public Text valutatext;
    public int car;

    /// <summary>
    /// Purchase flags, one triple per vehicle: _1 is set by tunN, _2 by wheelN_1 and _3 by
    /// wheelN_2. 0 means not bought and 1 means bought. Update acts only on 1, and each flag is
    /// saved under a key equal to its own field name.
    /// </summary>
    public int baycar1_1, baycar1_2, baycar1_3;
    /// <summary>
    /// For each vehicle, buytun is hidden and ust is shown once its _1 flag is 1, and each Bwheel
    /// object is hidden once its _2 or _3 flag is 1; nothing in this class shows them again.
    /// </summary>
    public GameObject buytun1, ust1, Bwheel1_1, Bwheel1_2;
    public int baycar2_1, baycar2_2, baycar2_3;
    public GameObject buytun2, ust2, Bwheel2_1, Bwheel2_2;
    public int baycar3_1, baycar3_2, baycar3_3;
    public GameObject buytun3, ust3, Bwheel3_1, Bwheel3_2;
    public int baycar4_1, baycar4_2, baycar4_3;
    public GameObject buytun4, ust4, Bwheel4_1, Bwheel4_2;
    public int baycar5_1, baycar5_2, baycar5_3;
    public GameObject buytun5, ust5, Bwheel5_1, Bwheel5_2;
    public int baycar6_1, baycar6_2, baycar6_3;
    public GameObject buytun6, ust6, Bwheel6_1, Bwheel6_2;
    public int baycar7_1, baycar7_2, baycar7_3;
    public GameObject buytun7, ust7, Bwheel7_1, Bwheel7_2;
    public int baycar20_1, baycar20_2, baycar20_3;
    public GameObject buytun20, ust20, Bwheel20_1, Bwheel20_2;

    /// <summary>
    /// Adds 5000 and saves right away, so the stored balance matches the field after this call.
    /// </summary>
    public void pribavitvalutu()
    {
        valuta += +5000;
        ObscuredPrefs.SetInt("valuta", valuta);
    }

    /// <summary>
    /// Takes 5000 off with no lower bound: from 3000 the balance becomes -2000, and that value is
    /// saved.
    /// </summary>
    public void pokraska1()
    {
        valuta += -5000;
        ObscuredPrefs.SetInt("valuta", valuta);
    }

    /// <summary>
    /// Charges 10000, twice the price of pokraska1; SmenaKuzov below charges the same.
    /// </summary>
    public void pokraska2()
    {
        valuta += -10000;
        ObscuredPrefs.SetInt("valuta", valuta);
    }

    public void SmenaKuzov()
    {
        valuta += -10000;
        ObscuredPrefs.SetInt("valuta", valuta);
    }

    /// <summary>
    /// All 24 tuning and wheel methods follow this pattern: take off 15000, set one flag to 1, then
    /// save the balance and the flag under the flag's name. A second call charges again, because
    /// the flag's current value is not checked.
    /// </summary>
    public void tun1()
    {
        valuta += -15000;
        baycar1_1 = 1;
        ObscuredPrefs.SetInt("valuta", valuta);
        ObscuredPrefs.SetInt("baycar1_1", baycar1_1);
    }

    /// <summary>
    /// wheelN_1 sets flag N_2 and wheelN_2 sets flag N_3, so the wheel suffix is one less than the
    /// suffix of the flag it sets.
    /// </summary>
    public void wheel1_1()
    {
        valuta += -15000;
        baycar1_2 = 1;
        ObscuredPrefs.SetInt("valuta", valuta);
        ObscuredPrefs.SetInt("baycar1_2", baycar1_2);
    }

    public void wheel1_2()
    {
        valuta += -15000;
        baycar1_3 = 1;
        ObscuredPrefs.SetInt("valuta", valuta);
        ObscuredPrefs.SetInt("baycar1_3", baycar1_3);
    }

    public void tun2()
    {
        valuta += -15000;
        baycar2_1 = 1;
        ObscuredPrefs.SetInt("valuta", valuta);
        ObscuredPrefs.SetInt("baycar2_1", baycar2_1);
    }

    public void wheel2_1()
    {
        valuta += -15000;
        baycar2_2 = 1;
        ObscuredPrefs.SetInt("valuta", valuta);
        ObscuredPrefs.SetInt("baycar2_2", baycar2_2);
    }

    public void wheel2_2()
    {
        valuta += -15000;
        baycar2_3 = 1;
        ObscuredPrefs.SetInt("valuta", valuta);
        ObscuredPrefs.SetInt("baycar2_3", baycar2_3);
    }

    public void tun3()
    {
        valuta += -15000;
        baycar3_1 = 1;
        ObscuredPrefs.SetInt("valuta", valuta);
        ObscuredPrefs.SetInt("baycar3_1", baycar3_1);
    }

    public void wheel3_1()
    {
        valuta += -15000;
        baycar3_2 = 1;
        ObscuredPrefs.SetInt("valuta", valuta);
        ObscuredPrefs.SetInt("baycar3_2", baycar3_2);
    }

    public void wheel3_2()
    {
        valuta += -15000;
        baycar3_3 = 1;
        ObscuredPrefs.SetInt("valuta", valuta);
        ObscuredPrefs.SetInt("baycar3_3", baycar3_3);
    }

    public void tun4()
    {
        valuta += -15000;
        baycar4_1 = 1;
        ObscuredPrefs.SetInt("valuta", valuta);
        ObscuredPrefs.SetInt("baycar4_1", baycar4_1);
    }

    public void wheel4_1()
    {
        valuta += -15000;
        baycar4_2 = 1;
        ObscuredPrefs.SetInt("valuta", valuta);
        ObscuredPrefs.SetInt("baycar4_2", baycar4_2);
    }

    public void wheel4_2()
    {
        valuta += -15000;
        baycar4_3 = 1;
        ObscuredPrefs.SetInt("valuta", valuta);
        ObscuredPrefs.SetInt("baycar4_3", baycar4_3);
    }

    public void tun5()
    {
        valuta += -15000;
        baycar5_1 = 1;
        ObscuredPrefs.SetInt("valuta", valuta);
        ObscuredPrefs.SetInt("baycar5_1", baycar5_1);
    }

    public void wheel5_1()
    {
        valuta += -15000;
        baycar5_2 = 1;
        ObscuredPrefs.SetInt("valuta", valuta);
        ObscuredPrefs.SetInt("baycar5_2", baycar5_2);
    }

    public void wheel5_2()
    {
        valuta += -15000;
        baycar5_3 = 1;
        ObscuredPrefs.SetInt("valuta", valuta);
        ObscuredPrefs.SetInt("baycar5_3", baycar5_3);
    }

    public void tun6()
    {
        valuta += -15000;
        baycar6_1 = 1;
        ObscuredPrefs.SetInt("valuta", valuta);
        ObscuredPrefs.SetInt("baycar6_1", baycar6_1);
    }

    public void wheel6_1()
    {
        valuta += -15000;
        baycar6_2 = 1;
        ObscuredPrefs.SetInt("valuta", valuta);
        ObscuredPrefs.SetInt("baycar6_2", baycar6_2);
    }

    public void wheel6_2()
    {
        valuta += -15000;
        baycar6_3 = 1;
        ObscuredPrefs.SetInt("valuta", valuta);
        ObscuredPrefs.SetInt("baycar6_3", baycar6_3);
    }

    public void tun7()
    {
        valuta += -15000;
        baycar7_1 = 1;
        ObscuredPrefs.SetInt("valuta", valuta);
        ObscuredPrefs.SetInt("baycar7_1", baycar7_1);
    }

    public void wheel7_1()
    {
        valuta += -15000;
        baycar7_2 = 1;
        ObscuredPrefs.SetInt("valuta", valuta);
        ObscuredPrefs.SetInt("baycar7_2", baycar7_2);
    }

    public void wheel7_2()
    {
        valuta += -15000;
        baycar7_3 = 1;
        ObscuredPrefs.SetInt("valuta", valuta);
        ObscuredPrefs.SetInt("baycar7_3", baycar7_3);
    }

    /// <summary>
    /// Vehicle 20 follows the same pattern as vehicles 1 to 7, with keys baycar20_1 to baycar20_3.
    /// </summary>
    public void tun20()
    {
        valuta += -15000;
        baycar20_1 = 1;
        ObscuredPrefs.SetInt("valuta", valuta);
        ObscuredPrefs.SetInt("baycar20_1", baycar20_1);
    }

    public void wheel20_1()
    {
        valuta += -15000;
        baycar20_2 = 1;
        ObscuredPrefs.SetInt("valuta", valuta);
        ObscuredPrefs.SetInt("baycar20_2", baycar20_2);
    }

    public void wheel20_2()
    {
        valuta += -15000;
        baycar20_3 = 1;
        ObscuredPrefs.SetInt("valuta", valuta);
        ObscuredPrefs.SetInt("baycar20_3", baycar20_3);
    }

    /// <summary>
    /// Reads everything back from ObscuredPrefs; keys that were never written read as 0, so a first
    /// run starts with a zero balance and no purchases.
    /// </summary>
    void Start()
    {
        valuta = ObscuredPrefs.GetInt("valuta");

        // These keys match the field names, which are the same keys the purchase methods write.
        baycar1_1 = ObscuredPrefs.GetInt("baycar1_1");
        baycar1_2 = ObscuredPrefs.GetInt("baycar1_2");
        baycar1_3 = ObscuredPrefs.GetInt("baycar1_3");

        baycar2_1 = ObscuredPrefs.GetInt("baycar2_1");
        baycar2_2 = ObscuredPrefs.GetInt("baycar2_2");
        baycar2_3 = ObscuredPrefs.GetInt("baycar2_3");

        baycar3_1 = ObscuredPrefs.GetInt("baycar3_1");
        baycar3_2 = ObscuredPrefs.GetInt("baycar3_2");
        baycar3_3 = ObscuredPrefs.GetInt("baycar3_3");

        baycar4_1 = ObscuredPrefs.GetInt("baycar4_1");
        baycar4_2 = ObscuredPrefs.GetInt("baycar4_2");
        baycar4_3 = ObscuredPrefs.GetInt("baycar4_3");

        baycar5_1 = ObscuredPrefs.GetInt("baycar5_1");
        baycar5_2 = ObscuredPrefs.GetInt("baycar5_2");
        baycar5_3 = ObscuredPrefs.GetInt("baycar5_3");

        baycar6_1 = ObscuredPrefs.GetInt("baycar6_1");
        baycar6_2 = ObscuredPrefs.GetInt("baycar6_2");
        baycar6_3 = ObscuredPrefs.GetInt("baycar6_3");

        baycar7_1 = ObscuredPrefs.GetInt("baycar7_1");
        baycar7_2 = ObscuredPrefs.GetInt("baycar7_2");
        baycar7_3 = ObscuredPrefs.GetInt("baycar7_3");

        baycar20_1 = ObscuredPrefs.GetInt("baycar20_1");
        baycar20_2 = ObscuredPrefs.GetInt("baycar20_2");
        baycar20_3 = ObscuredPrefs.GetInt("baycar20_3");
    }

    /// <summary>
    /// Runs every frame and reapplies the UI from the fields, so a purchase made by a button
    /// appears on the next frame without any further call.
    /// </summary>
    void Update()
    {
        // Pads to seven digits: 45000 shows as 0045000, and larger values show all their digits.
        valutatext.text = valuta.ToString("0000000");

        // These branches only ever act one way: a flag of 1 shows ust and hides buytun, while a
        // flag of 0 leaves both as they were set in the scene.
        if (baycar1_1 == 1)
        {
            ust1.gameObject.SetActive(true);
            buytun1.gameObject.SetActive(false);
        }

        // A wheel flag only hides its buy object; no object is shown for it here.
        if (baycar1_2 == 1)
        {
            Bwheel1_1.gameObject.SetActive(false);
        }

        if (baycar1_3 == 1)
        {
            Bwheel1_2.gameObject.SetActive(false);
        }

        if (baycar2_1 == 1)
        {
            ust2.gameObject.SetActive(true);
            buytun2.gameObject.SetActive(false);
        }

        if (baycar2_2 == 1)
        {
            Bwheel2_1.gameObject.SetActive(false);
        }

        if (baycar2_3 == 1)
        {
            Bwheel2_2.gameObject.SetActive(false);
        }

        if (baycar3_1 == 1)
        {
            ust3.gameObject.SetActive(true);
            buytun3.gameObject.SetActive(false);
        }

        if (baycar3_2 == 1)
        {
            Bwheel3_1.gameObject.SetActive(false);
        }

        if (baycar3_3 == 1)
        {
            Bwheel3_2.gameObject.SetActive(false);
        }

        if (baycar4_1 == 1)
        {
            ust4.gameObject.SetActive(true);
            buytun4.gameObject.SetActive(false);
        }

        if (baycar4_2 == 1)
        {
            Bwheel4_1.gameObject.SetActive(false);
        }

        if (baycar4_3 == 1)
        {
            Bwheel4_2.gameObject.SetActive(false);
        }

        if (baycar5_1 == 1)
        {
            ust5.gameObject.SetActive(true);
            buytun5.gameObject.SetActive(false);
        }

        if (baycar5_2 == 1)
        {
            Bwheel5_1.gameObject.SetActive(false);
        }

        if (baycar5_3 == 1)
        {
            Bwheel5_2.gameObject.SetActive(false);
        }

        if (baycar6_1 == 1)
        {
            ust6.gameObject.SetActive(true);
            buytun6.gameObject.SetActive(false);
        }

        if (baycar6_2 == 1)
        {
            Bwheel6_1.gameObject.SetActive(false);
        }

        if (baycar6_3 == 1)
        {
            Bwheel6_2.gameObject.SetActive(false);
        }

        if (baycar7_1 == 1)
        {
            ust7.gameObject.SetActive(true);
            buytun7.gameObject.SetActive(false);
        }

        if (baycar7_2 == 1)
        {
            Bwheel7_1.gameObject.SetActive(false);
        }

        if (baycar7_3 == 1)
        {
            Bwheel7_2.gameObject.SetActive(false);
        }

        if (baycar20_1 == 1)
        {
            ust20.gameObject.SetActive(true);
            buytun20.gameObject.SetActive(false);
        }

        if (baycar20_2 == 1)
        {
            Bwheel20_1.gameObject.SetActive(false);
        }

        if (baycar20_3 == 1)
        {
            Bwheel20_2.gameObject.SetActive(false);
        }
    }
}
