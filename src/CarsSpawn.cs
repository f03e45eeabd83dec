/*
 * Moves the car currently selected by carchan onto one of two anchor transforms, charges the
 * amount valutared from a balance kept in ObscuredPrefs under the key "valuta", and then activates
 * remont1 or remont2. Spawn1 uses Centr and remont1, and Spawn2 uses Centr2 and remont2; apart
 * from that the two bodies match case for case. Update reloads the balance from storage every
 * frame, and each successful spawn writes the reduced balance back at once, so the stored value is
 * the one that counts. carchan.activeObjectIdx selects the car: 1 to 19 pick Car1 to Car19, and 0
 * picks Car20.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;

public class CarsSpawn : MonoBehaviour
{
    /// <summary>
    /// Supplies activeObjectIdx, the only input that decides which car a spawn moves; the value is
    /// read again at each comparison rather than being cached.
    /// </summary>
    public RCCCarChange carchan;
    /// <summary>
    /// Car1 to Car19 are moved when activeObjectIdx equals their number; an unassigned one only
    /// fails when its own case runs.
    /// </summary>
    public Transform Car1;
    public Transform Car2;
    public Transform Car3;
    public Transform Car4;
    public Transform Car5;
    public Transform Car6;
    public Transform Car7;
    public Transform Car8;
    public Transform Car9;
    public Transform Car10;
    public Transform Car11;
    public Transform Car12;
    public Transform Car13;
    public Transform Car14;
    public Transform Car15;
    public Transform Car16;
    public Transform Car17;
    public Transform Car18;
    public Transform Car19;
    /// <summary>
    /// Car20 is reached through index 0, not 20, so an index of 20 moves nothing.
    /// </summary>
    public Transform Car20;
    /// <summary>
    /// Target for Spawn1: the car takes both its position and its rotation, so it ends up facing
    /// the way Centr faces.
    /// </summary>
    public Transform Centr;
    /// <summary>
    /// Target for Spawn2, applied the same way.
    /// </summary>
    public Transform Centr2;
    /// <summary>
    /// Mirror of the "valuta" key; Update overwrites it every frame, so a value typed into the
    /// inspector is replaced on the first frame.
    /// </summary>
    public ObscuredInt valuta;
    /// <summary>
    /// Amount charged per spawn. The test is greater-or-equal, so a balance equal to it is enough:
    /// with a balance of 500 and valutared 500, the spawn goes through and leaves 0. If valutared
    /// is 0, every matching call succeeds and the balance stays unchanged.
    /// </summary>
    public ObscuredInt valutared;

    /// <summary>
    /// Activated by every call to Spawn1, including calls that moved and charged nothing.
    /// </summary>
    public GameObject remont1;
    /// <summary>
    /// Activated by every call to Spawn2 in the same way.
    /// </summary>
    public GameObject remont2;

    /// <summary>
    /// Tests the twenty index cases one after another. activeObjectIdx is not changed inside the
    /// method, so at most one case matches and the balance is charged at most once per call. For
    /// example, index 3 with a balance of 1200 and valutared 500 moves Car3 to Centr and saves 700.
    /// With a balance of 400, or with an index outside 0 to 19, nothing moves and nothing is saved.
    /// </summary>
    public void Spawn1()
    {
        if (carchan.activeObjectIdx == 1&&valuta>=valutared)
        {
            // Position and rotation are copied from Centr at this moment, so later movement of
            // Centr does not carry the car along with it.
            Car1.transform.position = Centr.transform.position;
            Car1.transform.rotation = Centr.transform.rotation;
            // Subtract and then save right away; without the save, the next Update would read the
            // old stored balance back and undo the charge.
            valuta = valuta - valutared;
            ObscuredPrefs.SetInt("valuta", valuta);
        }
        // Each case re-tests the balance, but only its own index can match, so the earlier
        // subtraction never lets a second case run.
        if (carchan.activeObjectIdx == 2 && valuta >= valutared)
        {
            Car2.transform.position = Centr.transform.position;
            Car2.transform.rotation = Centr.transform.rotation;
            valuta = valuta - valutared;
            ObscuredPrefs.SetInt("valuta", valuta);
        }
        if (carchan.activeObjectIdx == 3 && valuta >= valutared)
        {
            Car3.transform.position = Centr.transform.position;
            Car3.transform.rotation = Centr.transform.rotation;
            valuta = valuta - valutared;
            ObscuredPrefs.SetInt("valuta", valuta);
        }
        if (carchan.activeObjectIdx == 4 && valuta >= valutared)
        {
            Car4.transform.position = Centr.transform.position;
            Car4.transform.rotation = Centr.transform.rotation;
            valuta = valuta - valutared;
            ObscuredPrefs.SetInt("valuta", valuta);
        }
        if (carchan.activeObjectIdx == 5 && valuta >= valutared)
        {
            Car5.transform.position = Centr.transform.position;
            Car5.transform.rotation = Centr.transform.rotation;
            valuta = valuta - valutared;
            ObscuredPrefs.SetInt("valuta", valuta);
        }
        if (carchan.activeObjectIdx == 6 && valuta >= valutared)
        {
            Car6.transform.position = Centr.transform.position;
            Car6.transform.rotation = Centr.transform.rotation;
            valuta = valuta - valutared;
            ObscuredPrefs.SetInt("valuta", valuta);
        }
        if (carchan.activeObjectIdx == 7 && valuta >= valutared)
        {
            Car7.transform.position = Centr.transform.position;
            Car7.transform.rotation = Centr.transform.rotation;
            valuta = valuta - valutared;
            ObscuredPrefs.SetInt("valuta", valuta);
        }
        if (carchan.activeObjectIdx == 8 && valuta >= valutared)
        {
            Car8.transform.position = Centr.transform.position;
            Car8.transform.rotation = Centr.transform.rotation;
            valuta = valuta - valutared;
            ObscuredPrefs.SetInt("valuta", valuta);
        }
        if (carchan.activeObjectIdx == 9 && valuta >= valutared)
        {
            Car9.transform.position = Centr.transform.position;
            Car9.transform.rotation = Centr.transform.rotation;
            valuta = valuta - valutared;
            ObscuredPrefs.SetInt("valuta", valuta);
        }
        if (carchan.activeObjectIdx == 10 && valuta >= valutared)
        {
            Car10.transform.position = Centr.transform.position;
            Car10.transform.rotation = Centr.transform.rotation;
            valuta = valuta - valutared;
            ObscuredPrefs.SetInt("valuta", valuta);
        }
        if (carchan.activeObjectIdx == 11 && valuta >= valutared)
        {
            Car11.transform.position = Centr.transform.position;
            Car11.transform.rotation = Centr.transform.rotation;
            valuta = valuta - valutared;
            ObscuredPrefs.SetInt("valuta", valuta);
        }
        if (carchan.activeObjectIdx == 12 && valuta >= valutared)
        {
            Car12.transform.position = Centr.transform.position;
            Car12.transform.rotation = Centr.transform.rotation;
            valuta = valuta - valutared;
            ObscuredPrefs.SetInt("valuta", valuta);
        }
        if (carchan.activeObjectIdx == 13 && valuta >= valutared)
        {
            Car13.transform.position = Centr.transform.position;
            Car13.transform.rotation = Centr.transform.rotation;
            valuta = valuta - valutared;
            ObscuredPrefs.SetInt("valuta", valuta);
        }
        if (carchan.activeObjectIdx == 14 && valuta >= valutared)
        {
            Car14.transform.position = Centr.transform.position;
            Car14.transform.rotation = Centr.transform.rotation;
            valuta = valuta - valutared;
            ObscuredPrefs.SetInt("valuta", valuta);
        }
        if (carchan.activeObjectIdx == 15 && valuta >= valutared)
        {
            Car15.transform.position = Centr.transform.position;
            Car15.transform.rotation = Centr.transform.rotation;
            valuta = valuta - valutared;
            ObscuredPrefs.SetInt("valuta", valuta);
        }
        if (carchan.activeObjectIdx == 16 && valuta >= valutared)
        {
            Car16.transform.position = Centr.transform.position;
            Car16.transform.rotation = Centr.transform.rotation;
            valuta = valuta - valutared;
            ObscuredPrefs.SetInt("valuta", valuta);
        }
        if (carchan.activeObjectIdx == 17 && valuta >= valutared)
        {
            Car17.transform.position = Centr.transform.position;
            Car17.transform.rotation = Centr.transform.rotation;
            valuta = valuta - valutared;
            ObscuredPrefs.SetInt("valuta", valuta);
        }
        if (carchan.activeObjectIdx == 18 && valuta >= valutared)
        {
            Car18.transform.position = Centr.transform.position;
            Car18.transform.rotation = Centr.transform.rotation;
            valuta = valuta - valutared;
            ObscuredPrefs.SetInt("valuta", valuta);
        }
        if (carchan.activeObjectIdx == 19 && valuta >= valutared)
        {
            Car19.transform.position = Centr.transform.position;
            Car19.transform.rotation = Centr.transform.rotation;
            valuta = valuta - valutared;
            ObscuredPrefs.SetInt("valuta", valuta);
        }
        // Index 0 is tested last and selects Car20.
        if (carchan.activeObjectIdx == 0 && valuta >= valutared)
        {
            Car20.transform.position = Centr.transform.position;
            Car20.transform.rotation = Centr.transform.rotation;
            valuta = valuta - valutared;
            ObscuredPrefs.SetInt("valuta", valuta);
        }

        // Runs unconditionally after the cases, so remont1 appears even when the balance fell
        // short or no case matched.
        remont1.gameObject.active = true;
        
    }

    /// <summary>
    /// Runs the same twenty cases as Spawn1 with Centr2 as the target. Both methods draw on the
    /// same valuta and valutared, so spawns at either anchor deduct from one saved balance. For
    /// example, with a balance of 1000 and valutared 500, one Spawn1 and one Spawn2 leave 0, and a
    /// third call of either moves nothing.
    /// </summary>
    public void Spawn2()
    {
        if (carchan.activeObjectIdx == 1 && valuta >= valutared)
        {
            // Same pose copy as in Spawn1, taken from Centr2 instead.
            Car1.transform.position = Centr2.transform.position;
            Car1.transform.rotation = Centr2.transform.rotation;
            valuta = valuta - valutared;
            ObscuredPrefs.SetInt("valuta", valuta);
        }
        if (carchan.activeObjectIdx == 2 && valuta >= valutared)
        {
            Car2.transform.position = Centr2.transform.position;
            Car2.transform.rotation = Centr2.transform.rotation;
            valuta = valuta - valutared;
            ObscuredPrefs.SetInt("valuta", valuta);
        }
        if (carchan.activeObjectIdx == 3 && valuta >= valutared)
        {
            Car3.transform.position = Centr2.transform.position;
            Car3.transform.rotation = Centr2.transform.rotation;
            valuta = valuta - valutared;
            ObscuredPrefs.SetInt("valuta", valuta);
        }
        if (carchan.activeObjectIdx == 4 && valuta >= valutared)
        {
            Car4.transform.position = Centr2.transform.position;
            Car4.transform.rotation = Centr2.transform.rotation;
            valuta = valuta - valutared;
            ObscuredPrefs.SetInt("valuta", valuta);
        }
        if (carchan.activeObjectIdx == 5 && valuta >= valutared)
        {
            Car5.transform.position = Centr2.transform.position;
            Car5.transform.rotation = Centr2.transform.rotation;
            valuta = valuta - valutared;
            ObscuredPrefs.SetInt("valuta", valuta);
        }
        if (carchan.activeObjectIdx == 6 && valuta >= valutared)
        {
            Car6.transform.position = Centr2.transform.position;
            Car6.transform.rotation = Centr2.transform.rotation;
            valuta = valuta - valutared;
            ObscuredPrefs.SetInt("valuta", valuta);
        }
        if (carchan.activeObjectIdx == 7 && valuta >= valutared)
        {
            Car7.transform.position = Centr2.transform.position;
            Car7.transform.rotation = Centr2.transform.rotation;
            valuta = valuta - valutared;
            ObscuredPrefs.SetInt("valuta", valuta);
        }
        if (carchan.activeObjectIdx == 8 && valuta >= valutared)
        {
            Car8.transform.position = Centr2.transform.position;
            Car8.transform.rotation = Centr2.transform.rotation;
            valuta = valuta - valutared;
            ObscuredPrefs.SetInt("valuta", valuta);
        }
        if (carchan.activeObjectIdx == 9 && valuta >= valutared)
        {
            Car9.transform.position = Centr2.transform.position;
            Car9.transform.rotation = Centr2.transform.rotation;
            valuta = valuta - valutared;
            ObscuredPrefs.SetInt("valuta", valuta);
        }
        if (carchan.activeObjectIdx == 10 && valuta >= valutared)
        {
            Car10.transform.position = Centr2.transform.position;
            Car10.transform.rotation = Centr2.transform.rotation;
            valuta = valuta - valutared;
            ObscuredPrefs.SetInt("valuta", valuta);
        }
        if (carchan.activeObjectIdx == 11 && valuta >= valutared)
        {
            Car11.transform.position = Centr2.transform.position;
            Car11.transform.rotation = Centr2.transform.rotation;
            valuta = valuta - valutared;
            ObscuredPrefs.SetInt("valuta", valuta);
        }
        if (carchan.activeObjectIdx == 12 && valuta >= valutared)
        {
            Car12.transform.position = Centr2.transform.position;
            Car12.transform.rotation = Centr2.transform.rotation;
            valuta = valuta - valutared;
            ObscuredPrefs.SetInt("valuta", valuta);
        }
        if (carchan.activeObjectIdx == 13 && valuta >= valutared)
        {
            Car13.transform.position = Centr2.transform.position;
            Car13.transform.rotation = Centr2.transform.rotation;
            valuta = valuta - valutared;
            ObscuredPrefs.SetInt("valuta", valuta);
        }
        if (carchan.activeObjectIdx == 14 && valuta >= valutared)
        {
            Car14.transform.position = Centr2.transform.position;
            Car14.transform.rotation = Centr2.transform.rotation;
            valuta = valuta - valutared;
            ObscuredPrefs.SetInt("valuta", valuta);
        }
        if (carchan.activeObjectIdx == 15 && valuta >= valutared)
        {
            Car15.transform.position = Centr2.transform.position;
            Car15.transform.rotation = Centr2.transform.rotation;
            valuta = valuta - valutared;
            ObscuredPrefs.SetInt("valuta", valuta);
        }
        if (carchan.activeObjectIdx == 16 && valuta >= valutared)
        {
            Car16.transform.position = Centr2.transform.position;
            Car16.transform.rotation = Centr2.transform.rotation;
            valuta = valuta - valutared;
            ObscuredPrefs.SetInt("valuta", valuta);
        }
        if (carchan.activeObjectIdx == 17 && valuta >= valutared)
        {
            Car17.transform.position = Centr2.transform.position;
            Car17.transform.rotation = Centr2.transform.rotation;
            valuta = valuta - valutared;
            ObscuredPrefs.SetInt("valuta", valuta);
        }
        if (carchan.activeObjectIdx == 18 && valuta >= valutared)
        {
            Car18.transform.position = Centr2.transform.position;
            Car18.transform.rotation = Centr2.transform.rotation;
            valuta = valuta - valutared;
            ObscuredPrefs.SetInt("valuta", valuta);
        }
        if (carchan.activeObjectIdx == 19 && valuta >= valutared)
        {
            Car19.transform.position = Centr2.transform.position;
            Car19.transform.rotation = Centr2.transform.rotation;
            valuta = valuta - valutared;
            ObscuredPrefs.SetInt("valuta", valuta);
        }
        // As in Spawn1, index 0 corresponds to Car20.
        if (carchan.activeObjectIdx == 0 && valuta >= valutared)
        {
            Car20.transform.position = Centr2.transform.position;
            Car20.transform.rotation = Centr2.transform.rotation;
            valuta = valuta - valutared;
            ObscuredPrefs.SetInt("valuta", valuta);
        }

        // Activated whether or not a car was moved, like remont1 in Spawn1.
        remont2.gameObject.active = true;

    }

    /// <summary>
    /// Reloads the balance every frame so the field tracks the stored key. Any change made only to
    /// the field, without ObscuredPrefs.SetInt, is lost by the next frame, which is why both spawn
    /// methods save before returning.
    /// </summary>
    private void Update()
    {
        valuta = ObscuredPrefs.GetInt("valuta");
    }
}
