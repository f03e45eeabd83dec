/*
 * Keeps a long-lived set of integer values (settings, colors, part choices and purchase values) in
 * public fields, and mirrors them to Unity PlayerPrefs under keys equal to the field names. Awake
 * marks the object to survive scene loads. Start then fills the fields from PlayerPrefs, Update
 * copies every persisted field back each frame, and OnApplicationQuit copies them once more. Unity
 * runs Start before this component's first Update, so stored values are read before anything here
 * overwrites them. OnGUI holds pc inside 0 to 999999, and apart from that clamp the class only
 * loads and stores values.
 */
using UnityEngine;

/// <summary>
/// A MonoBehaviour, so Unity drives it through Awake, Start, Update, OnGUI and OnApplicationQuit.
/// All data lives in public int fields, which can be edited in the inspector and reached by any
/// script holding a reference to this component. Adding a persisted value takes three matching
/// edits, each with the same key string: a GetInt in Start, a SetInt in Update and a SetInt in
/// OnApplicationQuit. Leave out the Start line and the stored value is never read back, so Update
/// overwrites it on the first frame with the field's inspector value.
/// </summary>
public class GlobalVar : MonoBehaviour
{
    
    /// <summary>
    /// Persisted under the key "pc", and the only field given a range: OnGUI pulls it into 0
    /// through 999999 inclusive. A value loaded from PlayerPrefs, or assigned from elsewhere, can
    /// sit outside that range until the next OnGUI call. Update may store it unchanged in between.
    /// </summary>
    public int pc;
    /// <summary>
    /// car, panel and brevna are neither read nor written by this class, so they start from
    /// their inspector value each session.
    /// </summary>
    public int car;
    public int panel;
    /// <summary>
    /// Stored and loaded under "Settings" like the rest, with no range or meaning given to it here,
    /// so any int round-trips unchanged. On a first run there is no key, PlayerPrefs.GetInt returns
    /// 0, and Start sets the field to 0, replacing whatever the inspector held.
    /// </summary>
    public int Settings;
    /// <summary>
    /// Only stored and restored here. No call in this class passes it to Unity's QualitySettings,
    /// so a change to it takes effect only where other code reads the field or the key. It is the
    /// first key Start reads and the first key each save pass writes, though that order has no
    /// effect on the result.
    /// </summary>
    public int qualitylevel;
    /// <summary>
    /// Read back in Start as an int that falls to 0 when the key is missing, so a first run starts
    /// with Lang 0 whatever the inspector says. A different starting value takes effect only if the
    /// key already exists when Start runs, or if the field is assigned after Start.
    /// </summary>
    public int Lang;
    
    /// <summary>
    /// Colors come as paired fields, Color1 and Color2, for the unsuffixed set and for suffixes _2
    /// through _7. Each field uses its own name as its PlayerPrefs key. Changing a key string to
    /// new text in Start, Update and OnApplicationQuit abandons the value saved under the old text:
    /// Start finds no entry, gets 0, and Update then stores that 0 under the new key.
    /// </summary>
    public int Color1;
    public int Color2;
    
    /// <summary>
    /// The suffix belongs to both the field name and the key, so Color1_2 is saved as "Color1_2".
    /// These are plain ints with no range check, so any scale that readers of these fields assume
    /// is not enforced in this class.
    /// </summary>
    public int Color1_2;
    public int Color2_2;
    
    public int Color1_3;
    public int Color2_3;
    
    public int Color1_4;
    public int Color2_4;
    
    public int Color1_5;
    public int Color2_5;
    
    public int Color1_6;
    public int Color2_6;
    
    public int Color1_7;
    public int Color2_7;
    
    /// <summary>
    /// From here the colors are single: Color1_8, Color1_9, Color1_10, Color1_11 and Color1_12 have
    /// no Color2 partner field, and no Color2 key is read or written for those suffixes. Code
    /// looking for a second color in these sets finds nothing stored by this class.
    /// </summary>
    public int Color1_8;
    
    public int Color1_9;
    
    public int Color1_10;
    
    public int Color1_11;
    
    public int Color1_12;

    /// <summary>
    /// The unsuffixed part group has eight fields: wheels, grils, bumpers, zubis, variaS, variaK,
    /// variaN and bagajs. Start reads bagajs before the varia fields, which differs from this
    /// declaration order. That difference has no effect, because each assignment stands alone and
    /// is keyed by name.
    /// </summary>
    public int wheels;
    public int grils;
    public int bumpers;
    public int zubis;
    public int variaS;
    public int variaK;
    public int variaN;
    public int bagajs;

    /// <summary>
    /// Groups 2 through 7 repeat the same eight names with the group number appended, and each
    /// field maps to an identical key, for example wheels3 to "wheels3". The first group carries no
    /// suffix at all rather than a 1, so its keys are "wheels", "grils" and so on.
    /// </summary>
    public int wheels2;
    public int grils2;
    public int bumpers2;
    public int zubis2;
    public int bagajs2;
    public int variaS2;
    public int variaK2;
    public int variaN2;

    public int wheels3;
    public int grils3;
    public int bumpers3;
    public int zubis3;
    public int bagajs3;
    public int variaS3;
    public int variaK3;
    public int variaN3;

    public int wheels4;
    public int grils4;
    public int bumpers4;
    public int zubis4;
    public int bagajs4;
    public int variaS4;
    public int variaK4;
    public int variaN4;

    public int wheels5;
    public int grils5;
    public int bumpers5;
    public int zubis5;
    public int bagajs5;
    public int variaS5;
    public int variaK5;
    public int variaN5;

    public int wheels6;
    public int grils6;
    public int bumpers6;
    public int zubis6;
    public int bagajs6;
    public int variaS6;
    public int variaK6;
    public int variaN6;

    public int wheels7;
    public int grils7;
    public int bumpers7;
    public int zubis7;
    public int bagajs7;
    public int variaS7;
    public int variaK7;
    public int variaN7;

    /// <summary>
    /// Groups 8 and 9 are smaller, with five fields each. They have no grils field, and a single
    /// varia field takes the place of variaS, variaK and variaN. Their keys follow the same naming
    /// rule, for example "varia8" and "varia9".
    /// </summary>
    public int wheels8;
    public int bumpers8;
    public int zubis8;
    public int bagajs8;
    public int varia8;

    public int wheels9;
    public int bumpers9;
    public int zubis9;
    public int bagajs9;
    public int varia9;

    /// <summary>
    /// Group 10 has four fields and no bumpers or grils entries. varia_stupen10 stands where groups
    /// 8 and 9 have a plain varia field, and no "varia10" key is read or stored.
    /// </summary>
    public int wheels10;
    public int zubis10;
    public int bagajs10;
    public int varia_stupen10;

    /// <summary>
    /// Group 11 has six fields and is the only group holding both a plain varia field and a
    /// varia_stupen field. Start and both save methods handle these six in declaration order.
    /// </summary>
    public int wheels11;
    public int bumpers11;
    public int bagajs11;
    public int zubis11;
    public int varia11;
    public int varia_stupen11;

    public int brevna;
    /// <summary>
    /// Six fields with a kuzov_ prefix, each persisted under its exact field name, for example
    /// "kuzov_ural". They are loaded in Start after all the part groups and written again on every
    /// frame.
    /// </summary>
    public int kuzov_uaz;
    public int kuzov_zil130;
    public int kuzov_gaz66;
    public int kuzov_zil131;
    public int kuzov_ural;
    public int kuzov_kamaz;
    /// <summary>
    /// Ten fields, buycar1 through buycar10. They are split over three declaration blocks but
    /// handled as one run of ten keys in Start and in both save methods. Their int values are
    /// stored unchanged; nothing here limits them to 0 and 1 or any other set, so any such rule has
    /// to be kept by the code that assigns them.
    /// </summary>
    public int buycar1;
    public int buycar2;
    public int buycar3;

    public int buycar4;
    public int buycar5;
    public int buycar6;

    public int buycar7;
    public int buycar8;
    public int buycar9;
    public int buycar10;



    /// <summary>
    /// The unsuffixed purchase group holds 21 fields: bagajbuy1 to 3, bumperbuy1 to 3,
    /// camouflagebuy1 to 4, grillbuy1 to 4, variabuy1 to 3 and wheelbuy1 to 4. Unlike the part
    /// groups, later purchase groups put their group number after an underscore, so the second
    /// group's first entry is bagajbuy1_2, stored under "bagajbuy1_2".
    /// </summary>
    public int bagajbuy1;
    public int bagajbuy2;
    public int bagajbuy3;
    public int bumperbuy1;
    public int bumperbuy2;
    public int bumperbuy3;
    public int camouflagebuy1;
    public int camouflagebuy2;
    public int camouflagebuy3;
    public int camouflagebuy4;
    public int grillbuy1;
    public int grillbuy2;
    public int grillbuy3;
    public int grillbuy4;
    public int variabuy1;
    public int variabuy2;
    public int variabuy3;
    public int wheelbuy1;
    public int wheelbuy2;
    public int wheelbuy3;
    public int wheelbuy4;

    /// <summary>
    /// Groups _2 through _7 each copy all 21 names of the unsuffixed group. That gives 21 × 6 = 147
    /// fields across these six groups, and the same number of keys.
    /// </summary>
    public int bagajbuy1_2;
    public int bagajbuy2_2;
    public int bagajbuy3_2;
    public int bumperbuy1_2;
    public int bumperbuy2_2;
    public int bumperbuy3_2;
    public int camouflagebuy1_2;
    public int camouflagebuy2_2;
    public int camouflagebuy3_2;
    public int camouflagebuy4_2;
    public int grillbuy1_2;
    public int grillbuy2_2;
    public int grillbuy3_2;
    public int grillbuy4_2;
    public int variabuy1_2;
    public int variabuy2_2;
    public int variabuy3_2;
    public int wheelbuy1_2;
    public int wheelbuy2_2;
    public int wheelbuy3_2;
    public int wheelbuy4_2;

    public int bagajbuy1_3;
    public int bagajbuy2_3;
    public int bagajbuy3_3;
    public int bumperbuy1_3;
    public int bumperbuy2_3;
    public int bumperbuy3_3;
    public int camouflagebuy1_3;
    public int camouflagebuy2_3;
    public int camouflagebuy3_3;
    public int camouflagebuy4_3;
    public int grillbuy1_3;
    public int grillbuy2_3;
    public int grillbuy3_3;
    public int grillbuy4_3;
    public int variabuy1_3;
    public int variabuy2_3;
    public int variabuy3_3;
    public int wheelbuy1_3;
    public int wheelbuy2_3;
    public int wheelbuy3_3;
    public int wheelbuy4_3;

    public int bagajbuy1_4;
    public int bagajbuy2_4;
    public int bagajbuy3_4;
    public int bumperbuy1_4;
    public int bumperbuy2_4;
    public int bumperbuy3_4;
    public int camouflagebuy1_4;
    public int camouflagebuy2_4;
    public int camouflagebuy3_4;
    public int camouflagebuy4_4;
    public int grillbuy1_4;
    public int grillbuy2_4;
    public int grillbuy3_4;
    public int grillbuy4_4;
    public int variabuy1_4;
    public int variabuy2_4;
    public int variabuy3_4;
    public int wheelbuy1_4;
    public int wheelbuy2_4;
    public int wheelbuy3_4;
    public int wheelbuy4_4;

    public int bagajbuy1_5;
    public int bagajbuy2_5;
    public int bagajbuy3_5;
    public int bumperbuy1_5;
    public int bumperbuy2_5;
    public int bumperbuy3_5;
    public int camouflagebuy1_5;
    public int camouflagebuy2_5;
    public int camouflagebuy3_5;
    public int camouflagebuy4_5;
    public int grillbuy1_5;
    public int grillbuy2_5;
    public int grillbuy3_5;
    public int grillbuy4_5;
    public int variabuy1_5;
    public int variabuy2_5;
    public int variabuy3_5;
    public int wheelbuy1_5;
    public int wheelbuy2_5;
    public int wheelbuy3_5;
    public int wheelbuy4_5;

    public int bagajbuy1_6;
    public int bagajbuy2_6;
    public int bagajbuy3_6;
    public int bumperbuy1_6;
    public int bumperbuy2_6;
    public int bumperbuy3_6;
    public int camouflagebuy1_6;
    public int camouflagebuy2_6;
    public int camouflagebuy3_6;
    public int camouflagebuy4_6;
    public int grillbuy1_6;
    public int grillbuy2_6;
    public int grillbuy3_6;
    public int grillbuy4_6;
    public int variabuy1_6;
    public int variabuy2_6;
    public int variabuy3_6;
    public int wheelbuy1_6;
    public int wheelbuy2_6;
    public int wheelbuy3_6;
    public int wheelbuy4_6;

    public int bagajbuy1_7;
    public int bagajbuy2_7;
    public int bagajbuy3_7;
    public int bumperbuy1_7;
    public int bumperbuy2_7;
    public int bumperbuy3_7;
    public int camouflagebuy1_7;
    public int camouflagebuy2_7;
    public int camouflagebuy3_7;
    public int camouflagebuy4_7;
    public int grillbuy1_7;
    public int grillbuy2_7;
    public int grillbuy3_7;
    public int grillbuy4_7;
    public int variabuy1_7;
    public int variabuy2_7;
    public int variabuy3_7;
    public int wheelbuy1_7;
    public int wheelbuy2_7;
    public int wheelbuy3_7;
    public int wheelbuy4_7;


    /// <summary>
    /// Group _8 keeps seven of the 21 names, each with _8 appended: bagajbuy1, bumperbuy2,
    /// bumperbuy3, variabuy3, wheelbuy2, wheelbuy3 and wheelbuy4. Groups _8, _9, _10 and _11 have
    /// no camouflage or grill entries, and no key is read or written for the names they lack.
    /// </summary>
    public int bagajbuy1_8;
    public int bumperbuy2_8;
    public int bumperbuy3_8;
    public int variabuy3_8;
    public int wheelbuy2_8;
    public int wheelbuy3_8;
    public int wheelbuy4_8;

    public int bagajbuy1_9;
    public int bumperbuy2_9;
    public int bumperbuy3_9;
    public int variabuy3_9;
    public int wheelbuy2_9;
    public int wheelbuy3_9;
    public int wheelbuy4_9;

    /// <summary>
    /// Group _10 has six entries, one fewer than _8, _9 and _11, because it has no bumperbuy2_10
    /// field or key.
    /// </summary>
    public int bagajbuy1_10;
    public int bumperbuy3_10;
    public int variabuy3_10;
    public int wheelbuy2_10;
    public int wheelbuy3_10;
    public int wheelbuy4_10;



    /// <summary>
    /// Group _11 returns to the seven names used by _8 and _9. Adding up all purchase groups gives
    /// 21 + 147 + 7 + 7 + 6 + 7 = 195 fields. Each has one GetInt in Start and one SetInt in each
    /// of Update and OnApplicationQuit.
    /// </summary>
    public int bagajbuy1_11;
    public int bumperbuy2_11;
    public int bumperbuy3_11;
    public int variabuy3_11;
    public int wheelbuy2_11;
    public int wheelbuy3_11;
    public int wheelbuy4_11;


    /// <summary>
    /// Declared last, but loaded and saved near the start of each key list, right after Settings.
    /// Like the others it is a plain int that is 0 on a first run and has no range check.
    /// </summary>
    public int accel;
    /// <summary>
    /// Runs once, after Awake and before this component's first Update, and overwrites each
    /// persisted field with its stored value. PlayerPrefs.GetInt with no default argument returns 0
    /// for a missing key. On a fresh install, or after the keys are deleted, every loaded field
    /// becomes 0 and the inspector values of those fields are dropped for the session. Scripts that
    /// read these fields in their own Awake or OnEnable run before this and see the inspector
    /// values instead.
    /// </summary>
    private void Start()
    {
        // No default argument is passed to any GetInt in this method, so a missing key and a
        // stored 0 give the same result. For example, a first run and a player who saved
        // qualitylevel 0 both end up with 0 here, and nothing downstream can tell the two apart.
        qualitylevel = PlayerPrefs.GetInt("qualitylevel");
        Lang = PlayerPrefs.GetInt("Lang");
        pc = PlayerPrefs.GetInt("pc");
        Settings = PlayerPrefs.GetInt("Settings");
        accel = PlayerPrefs.GetInt("accel");
        // Colors load first in pairs, Color1 then Color2 for each suffix up to _7. The five single
        // Color1 entries, _8 through _12, follow. This matches the declaration blocks one to one.
        Color1 = PlayerPrefs.GetInt("Color1");
        Color2 = PlayerPrefs.GetInt("Color2");
        Color1_2 = PlayerPrefs.GetInt("Color1_2");
        Color2_2 = PlayerPrefs.GetInt("Color2_2");
        Color1_3 = PlayerPrefs.GetInt("Color1_3");
        Color2_3 = PlayerPrefs.GetInt("Color2_3");
        Color1_4 = PlayerPrefs.GetInt("Color1_4");
        Color2_4 = PlayerPrefs.GetInt("Color2_4");
        Color1_5 = PlayerPrefs.GetInt("Color1_5");
        Color2_5 = PlayerPrefs.GetInt("Color2_5");
        Color1_6 = PlayerPrefs.GetInt("Color1_6");
        Color2_6 = PlayerPrefs.GetInt("Color2_6");
        Color1_7 = PlayerPrefs.GetInt("Color1_7");
        Color2_7 = PlayerPrefs.GetInt("Color2_7");
        Color1_8 = PlayerPrefs.GetInt("Color1_8");
        Color1_9 = PlayerPrefs.GetInt("Color1_9");
        Color1_10 = PlayerPrefs.GetInt("Color1_10");
        Color1_11 = PlayerPrefs.GetInt("Color1_11");
        Color1_12 = PlayerPrefs.GetInt("Color1_12");
        // Part groups load in suffix order: unsuffixed, then 2 through 11. Each line reads one key
        // into one field and nothing depends on an earlier line, so the order only helps a reader
        // compare this list with the save lists.
        wheels = PlayerPrefs.GetInt("wheels");
        grils = PlayerPrefs.GetInt("grils");
        bumpers = PlayerPrefs.GetInt("bumpers");
        zubis = PlayerPrefs.GetInt("zubis");
        bagajs = PlayerPrefs.GetInt("bagajs");
        variaS = PlayerPrefs.GetInt("variaS");
        variaK = PlayerPrefs.GetInt("variaK");
        variaN = PlayerPrefs.GetInt("variaN");
        wheels2 = PlayerPrefs.GetInt("wheels2");
        grils2 = PlayerPrefs.GetInt("grils2");
        bumpers2 = PlayerPrefs.GetInt("bumpers2");
        zubis2 = PlayerPrefs.GetInt("zubis2");
        bagajs2 = PlayerPrefs.GetInt("bagajs2");
        variaS2 = PlayerPrefs.GetInt("variaS2");
        variaK2 = PlayerPrefs.GetInt("variaK2");
        variaN2 = PlayerPrefs.GetInt("variaN2");
        wheels3 = PlayerPrefs.GetInt("wheels3");
        grils3 = PlayerPrefs.GetInt("grils3");
        bumpers3 = PlayerPrefs.GetInt("bumpers3");
        zubis3 = PlayerPrefs.GetInt("zubis3");
        bagajs3 = PlayerPrefs.GetInt("bagajs3");
        variaS3 = PlayerPrefs.GetInt("variaS3");
        variaK3 = PlayerPrefs.GetInt("variaK3");
        variaN3 = PlayerPrefs.GetInt("variaN3");
        wheels4 = PlayerPrefs.GetInt("wheels4");
        grils4 = PlayerPrefs.GetInt("grils4");
        bumpers4 = PlayerPrefs.GetInt("bumpers4");
        zubis4 = PlayerPrefs.GetInt("zubis4");
        bagajs4 = PlayerPrefs.GetInt("bagajs4");
        variaS4 = PlayerPrefs.GetInt("variaS4");
        variaK4 = PlayerPrefs.GetInt("variaK4");
        variaN4 = PlayerPrefs.GetInt("variaN4");
        wheels5 = PlayerPrefs.GetInt("wheels5");
        grils5 = PlayerPrefs.GetInt("grils5");
        bumpers5 = PlayerPrefs.GetInt("bumpers5");
        zubis5 = PlayerPrefs.GetInt("zubis5");
        bagajs5 = PlayerPrefs.GetInt("bagajs5");
        variaS5 = PlayerPrefs.GetInt("variaS5");
        variaK5 = PlayerPrefs.GetInt("variaK5");
        variaN5 = PlayerPrefs.GetInt("variaN5");
        wheels6 = PlayerPrefs.GetInt("wheels6");
        grils6 = PlayerPrefs.GetInt("grils6");
        bumpers6 = PlayerPrefs.GetInt("bumpers6");
        zubis6 = PlayerPrefs.GetInt("zubis6");
        bagajs6 = PlayerPrefs.GetInt("bagajs6");
        variaS6 = PlayerPrefs.GetInt("variaS6");
        variaK6 = PlayerPrefs.GetInt("variaK6");
        variaN6 = PlayerPrefs.GetInt("variaN6");
        wheels7 = PlayerPrefs.GetInt("wheels7");
        grils7 = PlayerPrefs.GetInt("grils7");
        bumpers7 = PlayerPrefs.GetInt("bumpers7");
        zubis7 = PlayerPrefs.GetInt("zubis7");
        bagajs7 = PlayerPrefs.GetInt("bagajs7");
        variaS7 = PlayerPrefs.GetInt("variaS7");
        variaK7 = PlayerPrefs.GetInt("variaK7");
        variaN7 = PlayerPrefs.GetInt("variaN7");
        // From group 8 on, the reduced name sets apply. A key for a name a group lacks, such as
        // "grils8", is never read, so any value stored under it has no effect on these fields.
        wheels8 = PlayerPrefs.GetInt("wheels8");
        bumpers8 = PlayerPrefs.GetInt("bumpers8");
        zubis8 = PlayerPrefs.GetInt("zubis8");
        bagajs8 = PlayerPrefs.GetInt("bagajs8");
        varia8 = PlayerPrefs.GetInt("varia8");

        wheels9 = PlayerPrefs.GetInt("wheels9");
        bumpers9 = PlayerPrefs.GetInt("bumpers9");
        zubis9 = PlayerPrefs.GetInt("zubis9");
        bagajs9 = PlayerPrefs.GetInt("bagajs9");
        varia9 = PlayerPrefs.GetInt("varia9");

        wheels10 = PlayerPrefs.GetInt("wheels10");
        zubis10 = PlayerPrefs.GetInt("zubis10");
        bagajs10 = PlayerPrefs.GetInt("bagajs10");
        varia_stupen10 = PlayerPrefs.GetInt("varia_stupen10");

        wheels11 = PlayerPrefs.GetInt("wheels11");
        bumpers11 = PlayerPrefs.GetInt("bumpers11");
        bagajs11 = PlayerPrefs.GetInt("bagajs11");
        zubis11 = PlayerPrefs.GetInt("zubis11");
        varia11 = PlayerPrefs.GetInt("varia11");
        varia_stupen11 = PlayerPrefs.GetInt("varia_stupen11");

        // The kuzov_ values load after all part groups and before the buycar run. PlayerPrefs
        // looks values up by the exact key string, so each key here must match its counterpart in
        // Update and OnApplicationQuit character for character, or the value saved at quit is not
        // the one read back.
        kuzov_uaz = PlayerPrefs.GetInt("kuzov_uaz");
        kuzov_zil130 = PlayerPrefs.GetInt("kuzov_zil130");
        kuzov_gaz66 = PlayerPrefs.GetInt("kuzov_gaz66");
        kuzov_zil131 = PlayerPrefs.GetInt("kuzov_zil131");
        kuzov_ural = PlayerPrefs.GetInt("kuzov_ural");
        kuzov_kamaz = PlayerPrefs.GetInt("kuzov_kamaz");

        // buycar1 through buycar10 load in one unbroken run of ten keys, even though their fields
        // are declared in three blocks.
        buycar1 = PlayerPrefs.GetInt("buycar1");
        buycar2 = PlayerPrefs.GetInt("buycar2");
        buycar3 = PlayerPrefs.GetInt("buycar3");
        buycar4 = PlayerPrefs.GetInt("buycar4");
        buycar5 = PlayerPrefs.GetInt("buycar5");
        buycar6 = PlayerPrefs.GetInt("buycar6");
        buycar7 = PlayerPrefs.GetInt("buycar7");
        buycar8 = PlayerPrefs.GetInt("buycar8");
        buycar9 = PlayerPrefs.GetInt("buycar9");
        buycar10 = PlayerPrefs.GetInt("buycar10");

        // The purchase groups load last, all 195 of them. Within each full group the order is
        // bagaj, bumper, camouflage, grill, varia, wheel, which is alphabetical by name, and the
        // save lists use the same order. Comparing the lists group by group is the quickest way to
        // confirm that no key is read without being written, or written without being read.
        bagajbuy1 = PlayerPrefs.GetInt("bagajbuy1");
        bagajbuy2 = PlayerPrefs.GetInt("bagajbuy2");
        bagajbuy3 = PlayerPrefs.GetInt("bagajbuy3");
        bumperbuy1 = PlayerPrefs.GetInt("bumperbuy1");
        bumperbuy2 = PlayerPrefs.GetInt("bumperbuy2");
        bumperbuy3 = PlayerPrefs.GetInt("bumperbuy3");
        camouflagebuy1 = PlayerPrefs.GetInt("camouflagebuy1");
        camouflagebuy2 = PlayerPrefs.GetInt("camouflagebuy2");
        camouflagebuy3 = PlayerPrefs.GetInt("camouflagebuy3");
        camouflagebuy4 = PlayerPrefs.GetInt("camouflagebuy4");
        grillbuy1 = PlayerPrefs.GetInt("grillbuy1");
        grillbuy2 = PlayerPrefs.GetInt("grillbuy2");
        grillbuy3 = PlayerPrefs.GetInt("grillbuy3");
        grillbuy4 = PlayerPrefs.GetInt("grillbuy4");
        variabuy1 = PlayerPrefs.GetInt("variabuy1");
        variabuy2 = PlayerPrefs.GetInt("variabuy2");
        variabuy3 = PlayerPrefs.GetInt("variabuy3");
        wheelbuy1 = PlayerPrefs.GetInt("wheelbuy1");
        wheelbuy2 = PlayerPrefs.GetInt("wheelbuy2");
        wheelbuy3 = PlayerPrefs.GetInt("wheelbuy3");
        wheelbuy4 = PlayerPrefs.GetInt("wheelbuy4");

        bagajbuy1_2 = PlayerPrefs.GetInt("bagajbuy1_2");
        bagajbuy2_2 = PlayerPrefs.GetInt("bagajbuy2_2");
        bagajbuy3_2 = PlayerPrefs.GetInt("bagajbuy3_2");
        bumperbuy1_2 = PlayerPrefs.GetInt("bumperbuy1_2");
        bumperbuy2_2 = PlayerPrefs.GetInt("bumperbuy2_2");
        bumperbuy3_2 = PlayerPrefs.GetInt("bumperbuy3_2");
        camouflagebuy1_2 = PlayerPrefs.GetInt("camouflagebuy1_2");
        camouflagebuy2_2 = PlayerPrefs.GetInt("camouflagebuy2_2");
        camouflagebuy3_2 = PlayerPrefs.GetInt("camouflagebuy3_2");
        camouflagebuy4_2 = PlayerPrefs.GetInt("camouflagebuy4_2");
        grillbuy1_2 = PlayerPrefs.GetInt("grillbuy1_2");
        grillbuy2_2 = PlayerPrefs.GetInt("grillbuy2_2");
        grillbuy3_2 = PlayerPrefs.GetInt("grillbuy3_2");
        grillbuy4_2 = PlayerPrefs.GetInt("grillbuy4_2");
        variabuy1_2 = PlayerPrefs.GetInt("variabuy1_2");
        variabuy2_2 = PlayerPrefs.GetInt("variabuy2_2");
        variabuy3_2 = PlayerPrefs.GetInt("variabuy3_2");
        wheelbuy1_2 = PlayerPrefs.GetInt("wheelbuy1_2");
        wheelbuy2_2 = PlayerPrefs.GetInt("wheelbuy2_2");
        wheelbuy3_2 = PlayerPrefs.GetInt("wheelbuy3_2");
        wheelbuy4_2 = PlayerPrefs.GetInt("wheelbuy4_2");

        bagajbuy1_3 = PlayerPrefs.GetInt("bagajbuy1_3");
        bagajbuy2_3 = PlayerPrefs.GetInt("bagajbuy2_3");
        bagajbuy3_3 = PlayerPrefs.GetInt("bagajbuy3_3");
        bumperbuy1_3 = PlayerPrefs.GetInt("bumperbuy1_3");
        bumperbuy2_3 = PlayerPrefs.GetInt("bumperbuy2_3");
        bumperbuy3_3 = PlayerPrefs.GetInt("bumperbuy3_3");
        camouflagebuy1_3 = PlayerPrefs.GetInt("camouflagebuy1_3");
        camouflagebuy2_3 = PlayerPrefs.GetInt("camouflagebuy2_3");
        camouflagebuy3_3 = PlayerPrefs.GetInt("camouflagebuy3_3");
        camouflagebuy4_3 = PlayerPrefs.GetInt("camouflagebuy4_3");
        grillbuy1_3 = PlayerPrefs.GetInt("grillbuy1_3");
        grillbuy2_3 = PlayerPrefs.GetInt("grillbuy2_3");
        grillbuy3_3 = PlayerPrefs.GetInt("grillbuy3_3");
        grillbuy4_3 = PlayerPrefs.GetInt("grillbuy4_3");
        variabuy1_3 = PlayerPrefs.GetInt("variabuy1_3");
        variabuy2_3 = PlayerPrefs.GetInt("variabuy2_3");
        variabuy3_3 = PlayerPrefs.GetInt("variabuy3_3");
        wheelbuy1_3 = PlayerPrefs.GetInt("wheelbuy1_3");
        wheelbuy2_3 = PlayerPrefs.GetInt("wheelbuy2_3");
        wheelbuy3_3 = PlayerPrefs.GetInt("wheelbuy3_3");
        wheelbuy4_3 = PlayerPrefs.GetInt("wheelbuy4_3");

        bagajbuy1_4 = PlayerPrefs.GetInt("bagajbuy1_4");
        bagajbuy2_4 = PlayerPrefs.GetInt("bagajbuy2_4");
        bagajbuy3_4 = PlayerPrefs.GetInt("bagajbuy3_4");
        bumperbuy1_4 = PlayerPrefs.GetInt("bumperbuy1_4");
        bumperbuy2_4 = PlayerPrefs.GetInt("bumperbuy2_4");
        bumperbuy3_4 = PlayerPrefs.GetInt("bumperbuy3_4");
        camouflagebuy1_4 = PlayerPrefs.GetInt("camouflagebuy1_4");
        camouflagebuy2_4 = PlayerPrefs.GetInt("camouflagebuy2_4");
        camouflagebuy3_4 = PlayerPrefs.GetInt("camouflagebuy3_4");
        camouflagebuy4_4 = PlayerPrefs.GetInt("camouflagebuy4_4");
        grillbuy1_4 = PlayerPrefs.GetInt("grillbuy1_4");
        grillbuy2_4 = PlayerPrefs.GetInt("grillbuy2_4");
        grillbuy3_4 = PlayerPrefs.GetInt("grillbuy3_4");
        grillbuy4_4 = PlayerPrefs.GetInt("grillbuy4_4");
        variabuy1_4 = PlayerPrefs.GetInt("variabuy1_4");
        variabuy2_4 = PlayerPrefs.GetInt("variabuy2_4");
        variabuy3_4 = PlayerPrefs.GetInt("variabuy3_4");
        wheelbuy1_4 = PlayerPrefs.GetInt("wheelbuy1_4");
        wheelbuy2_4 = PlayerPrefs.GetInt("wheelbuy2_4");
        wheelbuy3_4 = PlayerPrefs.GetInt("wheelbuy3_4");
        wheelbuy4_4 = PlayerPrefs.GetInt("wheelbuy4_4");

        bagajbuy1_5 = PlayerPrefs.GetInt("bagajbuy1_5");
        bagajbuy2_5 = PlayerPrefs.GetInt("bagajbuy2_5");
        bagajbuy3_5 = PlayerPrefs.GetInt("bagajbuy3_5");
        bumperbuy1_5 = PlayerPrefs.GetInt("bumperbuy1_5");
        bumperbuy2_5 = PlayerPrefs.GetInt("bumperbuy2_5");
        bumperbuy3_5 = PlayerPrefs.GetInt("bumperbuy3_5");
        camouflagebuy1_5 = PlayerPrefs.GetInt("camouflagebuy1_5");
        camouflagebuy2_5 = PlayerPrefs.GetInt("camouflagebuy2_5");
        camouflagebuy3_5 = PlayerPrefs.GetInt("camouflagebuy3_5");
        camouflagebuy4_5 = PlayerPrefs.GetInt("camouflagebuy4_5");
        grillbuy1_5 = PlayerPrefs.GetInt("grillbuy1_5");
        grillbuy2_5 = PlayerPrefs.GetInt("grillbuy2_5");
        grillbuy3_5 = PlayerPrefs.GetInt("grillbuy3_5");
        grillbuy4_5 = PlayerPrefs.GetInt("grillbuy4_5");
        variabuy1_5 = PlayerPrefs.GetInt("variabuy1_5");
        variabuy2_5 = PlayerPrefs.GetInt("variabuy2_5");
        variabuy3_5 = PlayerPrefs.GetInt("variabuy3_5");
        wheelbuy1_5 = PlayerPrefs.GetInt("wheelbuy1_5");
        wheelbuy2_5 = PlayerPrefs.GetInt("wheelbuy2_5");
        wheelbuy3_5 = PlayerPrefs.GetInt("wheelbuy3_5");
        wheelbuy4_5 = PlayerPrefs.GetInt("wheelbuy4_5");

        bagajbuy1_6 = PlayerPrefs.GetInt("bagajbuy1_6");
        bagajbuy2_6 = PlayerPrefs.GetInt("bagajbuy2_6");
        bagajbuy3_6 = PlayerPrefs.GetInt("bagajbuy3_6");
        bumperbuy1_6 = PlayerPrefs.GetInt("bumperbuy1_6");
        bumperbuy2_6 = PlayerPrefs.GetInt("bumperbuy2_6");
        bumperbuy3_6 = PlayerPrefs.GetInt("bumperbuy3_6");
        camouflagebuy1_6 = PlayerPrefs.GetInt("camouflagebuy1_6");
        camouflagebuy2_6 = PlayerPrefs.GetInt("camouflagebuy2_6");
        camouflagebuy3_6 = PlayerPrefs.GetInt("camouflagebuy3_6");
        camouflagebuy4_6 = PlayerPrefs.GetInt("camouflagebuy4_6");
        grillbuy1_6 = PlayerPrefs.GetInt("grillbuy1_6");
        grillbuy2_6 = PlayerPrefs.GetInt("grillbuy2_6");
        grillbuy3_6 = PlayerPrefs.GetInt("grillbuy3_6");
        grillbuy4_6 = PlayerPrefs.GetInt("grillbuy4_6");
        variabuy1_6 = PlayerPrefs.GetInt("variabuy1_6");
        variabuy2_6 = PlayerPrefs.GetInt("variabuy2_6");
        variabuy3_6 = PlayerPrefs.GetInt("variabuy3_6");
        wheelbuy1_6 = PlayerPrefs.GetInt("wheelbuy1_6");
        wheelbuy2_6 = PlayerPrefs.GetInt("wheelbuy2_6");
        wheelbuy3_6 = PlayerPrefs.GetInt("wheelbuy3_6");
        wheelbuy4_6 = PlayerPrefs.GetInt("wheelbuy4_6");

        bagajbuy1_7 = PlayerPrefs.GetInt("bagajbuy1_7");
        bagajbuy2_7 = PlayerPrefs.GetInt("bagajbuy2_7");
        bagajbuy3_7 = PlayerPrefs.GetInt("bagajbuy3_7");
        bumperbuy1_7 = PlayerPrefs.GetInt("bumperbuy1_7");
        bumperbuy2_7 = PlayerPrefs.GetInt("bumperbuy2_7");
        bumperbuy3_7 = PlayerPrefs.GetInt("bumperbuy3_7");
        camouflagebuy1_7 = PlayerPrefs.GetInt("camouflagebuy1_7");
        camouflagebuy2_7 = PlayerPrefs.GetInt("camouflagebuy2_7");
        camouflagebuy3_7 = PlayerPrefs.GetInt("camouflagebuy3_7");
        camouflagebuy4_7 = PlayerPrefs.GetInt("camouflagebuy4_7");
        grillbuy1_7 = PlayerPrefs.GetInt("grillbuy1_7");
        grillbuy2_7 = PlayerPrefs.GetInt("grillbuy2_7");
        grillbuy3_7 = PlayerPrefs.GetInt("grillbuy3_7");
        grillbuy4_7 = PlayerPrefs.GetInt("grillbuy4_7");
        variabuy1_7 = PlayerPrefs.GetInt("variabuy1_7");
        variabuy2_7 = PlayerPrefs.GetInt("variabuy2_7");
        variabuy3_7 = PlayerPrefs.GetInt("variabuy3_7");
        wheelbuy1_7 = PlayerPrefs.GetInt("wheelbuy1_7");
        wheelbuy2_7 = PlayerPrefs.GetInt("wheelbuy2_7");
        wheelbuy3_7 = PlayerPrefs.GetInt("wheelbuy3_7");
        wheelbuy4_7 = PlayerPrefs.GetInt("wheelbuy4_7");

        // The reduced groups keep the same relative order, so group _8 reads bagajbuy1_8 first and
        // wheelbuy4_8 last. Group _10 skips bumperbuy2 in this list too.
        bagajbuy1_8 = PlayerPrefs.GetInt("bagajbuy1_8");
        bumperbuy2_8 = PlayerPrefs.GetInt("bumperbuy2_8");
        bumperbuy3_8 = PlayerPrefs.GetInt("bumperbuy3_8");
        variabuy3_8 = PlayerPrefs.GetInt("variabuy3_8");
        wheelbuy2_8 = PlayerPrefs.GetInt("wheelbuy2_8");
        wheelbuy3_8 = PlayerPrefs.GetInt("wheelbuy3_8");
        wheelbuy4_8 = PlayerPrefs.GetInt("wheelbuy4_8");

        bagajbuy1_9 = PlayerPrefs.GetInt("bagajbuy1_9");
        bumperbuy2_9 = PlayerPrefs.GetInt("bumperbuy2_9");
        bumperbuy3_9 = PlayerPrefs.GetInt("bumperbuy3_9");
        variabuy3_9 = PlayerPrefs.GetInt("variabuy3_9");
        wheelbuy2_9 = PlayerPrefs.GetInt("wheelbuy2_9");
        wheelbuy3_9 = PlayerPrefs.GetInt("wheelbuy3_9");
        wheelbuy4_9 = PlayerPrefs.GetInt("wheelbuy4_9");

        bagajbuy1_10 = PlayerPrefs.GetInt("bagajbuy1_10");
        bumperbuy3_10 = PlayerPrefs.GetInt("bumperbuy3_10");
        variabuy3_10 = PlayerPrefs.GetInt("variabuy3_10");
        wheelbuy2_10 = PlayerPrefs.GetInt("wheelbuy2_10");
        wheelbuy3_10 = PlayerPrefs.GetInt("wheelbuy3_10");
        wheelbuy4_10 = PlayerPrefs.GetInt("wheelbuy4_10");


        bagajbuy1_11 = PlayerPrefs.GetInt("bagajbuy1_11");
        bumperbuy2_11 = PlayerPrefs.GetInt("bumperbuy2_11");
        bumperbuy3_11 = PlayerPrefs.GetInt("bumperbuy3_11");
        variabuy3_11 = PlayerPrefs.GetInt("variabuy3_11");
        wheelbuy2_11 = PlayerPrefs.GetInt("wheelbuy2_11");
        wheelbuy3_11 = PlayerPrefs.GetInt("wheelbuy3_11");
        wheelbuy4_11 = PlayerPrefs.GetInt("wheelbuy4_11");

    }


    /// <summary>
    /// Unity calls Awake before Start, so the object is marked to survive scene changes before any
    /// data is loaded. The loaded field values then travel with it into later scenes instead of
    /// being read again from PlayerPrefs there.
    /// </summary>
    private void Awake()
    {
        // Passing the component makes Unity keep its GameObject when a new scene loads
        // non-additively, so the fields and the per-frame writes in Update carry on across scenes.
        // Unity applies this only to root GameObjects, so the call takes effect only while this
        // object has no parent in the hierarchy.
        DontDestroyOnLoad(this);

    }



    /// <summary>
    /// Runs every frame while the component is enabled and writes each persisted field into
    /// PlayerPrefs under its own key, so PlayerPrefs holds the values as of this component's last
    /// Update. SetInt changes Unity's in-memory preferences. This method never calls
    /// PlayerPrefs.Save, so writing to disk waits for Unity's own save on a normal quit, or for a
    /// Save call made elsewhere.
    /// </summary>
    private void Update()
    {

        // This write list mirrors Start's read list key for key. A key written here but never read
        // in Start would be overwritten every session by the field's starting value. A key read in
        // Start but never written would load the same stored value forever, whatever happened
        // during play.
        PlayerPrefs.SetInt("qualitylevel", qualitylevel);
        PlayerPrefs.SetInt("Lang", Lang);
        PlayerPrefs.SetInt("pc", pc);
        PlayerPrefs.SetInt("Settings", Settings);
        PlayerPrefs.SetInt("accel", accel);
        PlayerPrefs.SetInt("Color1", Color1);
        PlayerPrefs.SetInt("Color2", Color2);
        PlayerPrefs.SetInt("Color1_2", Color1_2);
        PlayerPrefs.SetInt("Color2_2", Color2_2);
        PlayerPrefs.SetInt("Color1_3", Color1_3);
        PlayerPrefs.SetInt("Color2_3", Color2_3);
        PlayerPrefs.SetInt("Color1_4", Color1_4);
        PlayerPrefs.SetInt("Color2_4", Color2_4);
        PlayerPrefs.SetInt("Color1_5", Color1_5);
        PlayerPrefs.SetInt("Color2_5", Color2_5);
        PlayerPrefs.SetInt("Color1_6", Color1_6);
        PlayerPrefs.SetInt("Color2_6", Color2_6);
        PlayerPrefs.SetInt("Color1_7", Color1_7);
        PlayerPrefs.SetInt("Color2_7", Color2_7);
        PlayerPrefs.SetInt("Color1_8", Color1_8);
        PlayerPrefs.SetInt("Color1_9", Color1_9);
        PlayerPrefs.SetInt("Color1_10", Color1_10);
        PlayerPrefs.SetInt("Color1_11", Color1_11);
        PlayerPrefs.SetInt("Color1_12", Color1_12);
        PlayerPrefs.SetInt("wheels", wheels);
        PlayerPrefs.SetInt("grils", grils);
        PlayerPrefs.SetInt("bumpers", bumpers);
        PlayerPrefs.SetInt("zubis", zubis);
        PlayerPrefs.SetInt("bagajs", bagajs);
        PlayerPrefs.SetInt("variaS", variaS);
        PlayerPrefs.SetInt("variaK", variaK);
        PlayerPrefs.SetInt("variaN", variaN);




        // Part groups 2 to 7 write all eight of their keys each, 6 × 8 = 48 writes, in the same
        // order Start reads them.
        PlayerPrefs.SetInt("wheels2", wheels2);
        PlayerPrefs.SetInt("grils2", grils2);
        PlayerPrefs.SetInt("bumpers2", bumpers2);
        PlayerPrefs.SetInt("zubis2", zubis2);
        PlayerPrefs.SetInt("bagajs2", bagajs2);
        PlayerPrefs.SetInt("variaS2", variaS2);
        PlayerPrefs.SetInt("variaK2", variaK2);
        PlayerPrefs.SetInt("variaN2", variaN2);

        PlayerPrefs.SetInt("wheels3", wheels3);
        PlayerPrefs.SetInt("grils3", grils3);
        PlayerPrefs.SetInt("bumpers3", bumpers3);
        PlayerPrefs.SetInt("zubis3", zubis3);
        PlayerPrefs.SetInt("bagajs3", bagajs3);
        PlayerPrefs.SetInt("variaS3", variaS3);
        PlayerPrefs.SetInt("variaK3", variaK3);
        PlayerPrefs.SetInt("variaN3", variaN3);

        PlayerPrefs.SetInt("wheels4", wheels4);
        PlayerPrefs.SetInt("grils4", grils4);
        PlayerPrefs.SetInt("bumpers4", bumpers4);
        PlayerPrefs.SetInt("zubis4", zubis4);
        PlayerPrefs.SetInt("bagajs4", bagajs4);
        PlayerPrefs.SetInt("variaS4", variaS4);
        PlayerPrefs.SetInt("variaK4", variaK4);
        PlayerPrefs.SetInt("variaN4", variaN4);

        PlayerPrefs.SetInt("wheels5", wheels5);
        PlayerPrefs.SetInt("grils5", grils5);
        PlayerPrefs.SetInt("bumpers5", bumpers5);
        PlayerPrefs.SetInt("zubis5", zubis5);
        PlayerPrefs.SetInt("bagajs5", bagajs5);
        PlayerPrefs.SetInt("variaS5", variaS5);
        PlayerPrefs.SetInt("variaK5", variaK5);
        PlayerPrefs.SetInt("variaN5", variaN5);

        PlayerPrefs.SetInt("wheels6", wheels6);
        PlayerPrefs.SetInt("grils6", grils6);
        PlayerPrefs.SetInt("bumpers6", bumpers6);
        PlayerPrefs.SetInt("zubis6", zubis6);
        PlayerPrefs.SetInt("bagajs6", bagajs6);
        PlayerPrefs.SetInt("variaS6", variaS6);
        PlayerPrefs.SetInt("variaK6", variaK6);
        PlayerPrefs.SetInt("variaN6", variaN6);

        PlayerPrefs.SetInt("wheels7", wheels7);
        PlayerPrefs.SetInt("grils7", grils7);
        PlayerPrefs.SetInt("bumpers7", bumpers7);
        PlayerPrefs.SetInt("zubis7", zubis7);
        PlayerPrefs.SetInt("bagajs7", bagajs7);
        PlayerPrefs.SetInt("variaS7", variaS7);
        PlayerPrefs.SetInt("variaK7", variaK7);
        PlayerPrefs.SetInt("variaN7", variaN7);

        // Groups 8 through 11 write 5, 5, 4 and 6 keys: the same reduced sets Start reads. The
        // stored keys therefore stay in step with the fields that exist.
        PlayerPrefs.SetInt("wheels8", wheels8);
        PlayerPrefs.SetInt("bumpers8", bumpers8);
        PlayerPrefs.SetInt("zubis8", zubis8);
        PlayerPrefs.SetInt("bagajs8", bagajs8);
        PlayerPrefs.SetInt("varia8", varia8);

        PlayerPrefs.SetInt("wheels9", wheels9);
        PlayerPrefs.SetInt("bumpers9", bumpers9);
        PlayerPrefs.SetInt("zubis9", zubis9);
        PlayerPrefs.SetInt("bagajs9", bagajs9);


        PlayerPrefs.SetInt("varia9", varia9);

        PlayerPrefs.SetInt("wheels10", wheels10);
        PlayerPrefs.SetInt("zubis10", zubis10);
        PlayerPrefs.SetInt("bagajs10", bagajs10);
        PlayerPrefs.SetInt("varia_stupen10", varia_stupen10);

        PlayerPrefs.SetInt("wheels11", wheels11);
        PlayerPrefs.SetInt("bumpers11", bumpers11);
        PlayerPrefs.SetInt("bagajs11", bagajs11);
        PlayerPrefs.SetInt("zubis11", zubis11);
        PlayerPrefs.SetInt("varia11", varia11);
        PlayerPrefs.SetInt("varia_stupen11", varia_stupen11);

        // Each kuzov_ field is stored whether or not it changed this frame. SetInt with an equal
        // value leaves the stored value as it was, so the repeated writes do not alter the
        // outcome.
        PlayerPrefs.SetInt("kuzov_uaz", kuzov_uaz);
        PlayerPrefs.SetInt("kuzov_zil130", kuzov_zil130);
        PlayerPrefs.SetInt("kuzov_gaz66", kuzov_gaz66);
        PlayerPrefs.SetInt("kuzov_zil131", kuzov_zil131);
        PlayerPrefs.SetInt("kuzov_ural", kuzov_ural);
        PlayerPrefs.SetInt("kuzov_kamaz", kuzov_kamaz);

        PlayerPrefs.SetInt("buycar1", buycar1);
        PlayerPrefs.SetInt("buycar2", buycar2);
        PlayerPrefs.SetInt("buycar3", buycar3);
        PlayerPrefs.SetInt("buycar4", buycar4);
        PlayerPrefs.SetInt("buycar5", buycar5);
        PlayerPrefs.SetInt("buycar6", buycar6);
        PlayerPrefs.SetInt("buycar7", buycar7);
        PlayerPrefs.SetInt("buycar8", buycar8);
        PlayerPrefs.SetInt("buycar9", buycar9);
        PlayerPrefs.SetInt("buycar10", buycar10);

        // The 195 purchase keys follow, in the same group order and name order as in Start. They
        // begin with the 21 unsuffixed keys and then groups _2 through _7.
        PlayerPrefs.SetInt("bagajbuy1", bagajbuy1);
        PlayerPrefs.SetInt("bagajbuy2", bagajbuy2);
        PlayerPrefs.SetInt("bagajbuy3", bagajbuy3);
        PlayerPrefs.SetInt("bumperbuy1", bumperbuy1);
        PlayerPrefs.SetInt("bumperbuy2", bumperbuy2);
        PlayerPrefs.SetInt("bumperbuy3", bumperbuy3);
        PlayerPrefs.SetInt("camouflagebuy1", camouflagebuy1);
        PlayerPrefs.SetInt("camouflagebuy2", camouflagebuy2);
        PlayerPrefs.SetInt("camouflagebuy3", camouflagebuy3);
        PlayerPrefs.SetInt("camouflagebuy4", camouflagebuy4);
        PlayerPrefs.SetInt("grillbuy1", grillbuy1);
        PlayerPrefs.SetInt("grillbuy2", grillbuy2);
        PlayerPrefs.SetInt("grillbuy3", grillbuy3);
        PlayerPrefs.SetInt("grillbuy4", grillbuy4);
        PlayerPrefs.SetInt("variabuy1", variabuy1);
        PlayerPrefs.SetInt("variabuy2", variabuy2);
        PlayerPrefs.SetInt("variabuy3", variabuy3);
        PlayerPrefs.SetInt("wheelbuy1", wheelbuy1);
        PlayerPrefs.SetInt("wheelbuy2", wheelbuy2);
        PlayerPrefs.SetInt("wheelbuy3", wheelbuy3);
        PlayerPrefs.SetInt("wheelbuy4", wheelbuy4);

        PlayerPrefs.SetInt("bagajbuy1_2", bagajbuy1_2);
        PlayerPrefs.SetInt("bagajbuy2_2", bagajbuy2_2);
        PlayerPrefs.SetInt("bagajbuy3_2", bagajbuy3_2);
        PlayerPrefs.SetInt("bumperbuy1_2", bumperbuy1_2);
        PlayerPrefs.SetInt("bumperbuy2_2", bumperbuy2_2);
        PlayerPrefs.SetInt("bumperbuy3_2", bumperbuy3_2);
        PlayerPrefs.SetInt("camouflagebuy1_2", camouflagebuy1_2);
        PlayerPrefs.SetInt("camouflagebuy2_2", camouflagebuy2_2);
        PlayerPrefs.SetInt("camouflagebuy3_2", camouflagebuy3_2);
        PlayerPrefs.SetInt("camouflagebuy4_2", camouflagebuy4_2);
        PlayerPrefs.SetInt("grillbuy1_2", grillbuy1_2);
        PlayerPrefs.SetInt("grillbuy2_2", grillbuy2_2);
        PlayerPrefs.SetInt("grillbuy3_2", grillbuy3_2);
        PlayerPrefs.SetInt("grillbuy4_2", grillbuy4_2);
        PlayerPrefs.SetInt("variabuy1_2", variabuy1_2);
        PlayerPrefs.SetInt("variabuy2_2", variabuy2_2);
        PlayerPrefs.SetInt("variabuy3_2", variabuy3_2);
        PlayerPrefs.SetInt("wheelbuy1_2", wheelbuy1_2);
        PlayerPrefs.SetInt("wheelbuy2_2", wheelbuy2_2);
        PlayerPrefs.SetInt("wheelbuy3_2", wheelbuy3_2);
        PlayerPrefs.SetInt("wheelbuy4_2", wheelbuy4_2);

        PlayerPrefs.SetInt("bagajbuy1_3", bagajbuy1_3);
        PlayerPrefs.SetInt("bagajbuy2_3", bagajbuy2_3);
        PlayerPrefs.SetInt("bagajbuy3_3", bagajbuy3_3);
        PlayerPrefs.SetInt("bumperbuy1_3", bumperbuy1_3);
        PlayerPrefs.SetInt("bumperbuy2_3", bumperbuy2_3);
        PlayerPrefs.SetInt("bumperbuy3_3", bumperbuy3_3);
        PlayerPrefs.SetInt("camouflagebuy1_3", camouflagebuy1_3);
        PlayerPrefs.SetInt("camouflagebuy2_3", camouflagebuy2_3);
        PlayerPrefs.SetInt("camouflagebuy3_3", camouflagebuy3_3);
        PlayerPrefs.SetInt("camouflagebuy4_3", camouflagebuy4_3);
        PlayerPrefs.SetInt("grillbuy1_3", grillbuy1_3);
        PlayerPrefs.SetInt("grillbuy2_3", grillbuy2_3);
        PlayerPrefs.SetInt("grillbuy3_3", grillbuy3_3);
        PlayerPrefs.SetInt("grillbuy4_3", grillbuy4_3);
        PlayerPrefs.SetInt("variabuy1_3", variabuy1_3);
        PlayerPrefs.SetInt("variabuy2_3", variabuy2_3);
        PlayerPrefs.SetInt("variabuy3_3", variabuy3_3);
        PlayerPrefs.SetInt("wheelbuy1_3", wheelbuy1_3);
        PlayerPrefs.SetInt("wheelbuy2_3", wheelbuy2_3);
        PlayerPrefs.SetInt("wheelbuy3_3", wheelbuy3_3);
        PlayerPrefs.SetInt("wheelbuy4_3", wheelbuy4_3);

        PlayerPrefs.SetInt("bagajbuy1_4", bagajbuy1_4);
        PlayerPrefs.SetInt("bagajbuy2_4", bagajbuy2_4);
        PlayerPrefs.SetInt("bagajbuy3_4", bagajbuy3_4);
        PlayerPrefs.SetInt("bumperbuy1_4", bumperbuy1_4);
        PlayerPrefs.SetInt("bumperbuy2_4", bumperbuy2_4);
        PlayerPrefs.SetInt("bumperbuy3_4", bumperbuy3_4);
        PlayerPrefs.SetInt("camouflagebuy1_4", camouflagebuy1_4);
        PlayerPrefs.SetInt("camouflagebuy2_4", camouflagebuy2_4);
        PlayerPrefs.SetInt("camouflagebuy3_4", camouflagebuy3_4);
        PlayerPrefs.SetInt("camouflagebuy4_4", camouflagebuy4_4);
        PlayerPrefs.SetInt("grillbuy1_4", grillbuy1_4);
        PlayerPrefs.SetInt("grillbuy2_4", grillbuy2_4);
        PlayerPrefs.SetInt("grillbuy3_4", grillbuy3_4);
        PlayerPrefs.SetInt("grillbuy4_4", grillbuy4_4);
        PlayerPrefs.SetInt("variabuy1_4", variabuy1_4);
        PlayerPrefs.SetInt("variabuy2_4", variabuy2_4);
        PlayerPrefs.SetInt("variabuy3_4", variabuy3_4);
        PlayerPrefs.SetInt("wheelbuy1_4", wheelbuy1_4);
        PlayerPrefs.SetInt("wheelbuy2_4", wheelbuy2_4);
        PlayerPrefs.SetInt("wheelbuy3_4", wheelbuy3_4);
        PlayerPrefs.SetInt("wheelbuy4_4", wheelbuy4_4);

        PlayerPrefs.SetInt("bagajbuy1_5", bagajbuy1_5);
        PlayerPrefs.SetInt("bagajbuy2_5", bagajbuy2_5);
        PlayerPrefs.SetInt("bagajbuy3_5", bagajbuy3_5);
        PlayerPrefs.SetInt("bumperbuy1_5", bumperbuy1_5);
        PlayerPrefs.SetInt("bumperbuy2_5", bumperbuy2_5);
        PlayerPrefs.SetInt("bumperbuy3_5", bumperbuy3_5);
        PlayerPrefs.SetInt("camouflagebuy1_5", camouflagebuy1_5);
        PlayerPrefs.SetInt("camouflagebuy2_5", camouflagebuy2_5);
        PlayerPrefs.SetInt("camouflagebuy3_5", camouflagebuy3_5);
        PlayerPrefs.SetInt("camouflagebuy4_5", camouflagebuy4_5);
        PlayerPrefs.SetInt("grillbuy1_5", grillbuy1_5);
        PlayerPrefs.SetInt("grillbuy2_5", grillbuy2_5);
        PlayerPrefs.SetInt("grillbuy3_5", grillbuy3_5);
        PlayerPrefs.SetInt("grillbuy4_5", grillbuy4_5);
        PlayerPrefs.SetInt("variabuy1_5", variabuy1_5);
        PlayerPrefs.SetInt("variabuy2_5", variabuy2_5);
        PlayerPrefs.SetInt("variabuy3_5", variabuy3_5);
        PlayerPrefs.SetInt("wheelbuy1_5", wheelbuy1_5);
        PlayerPrefs.SetInt("wheelbuy2_5", wheelbuy2_5);
        PlayerPrefs.SetInt("wheelbuy3_5", wheelbuy3_5);
        PlayerPrefs.SetInt("wheelbuy4_5", wheelbuy4_5);

        PlayerPrefs.SetInt("bagajbuy1_6", bagajbuy1_6);
        PlayerPrefs.SetInt("bagajbuy2_6", bagajbuy2_6);
        PlayerPrefs.SetInt("bagajbuy3_6", bagajbuy3_6);
        PlayerPrefs.SetInt("bumperbuy1_6", bumperbuy1_6);
        PlayerPrefs.SetInt("bumperbuy2_6", bumperbuy2_6);
        PlayerPrefs.SetInt("bumperbuy3_6", bumperbuy3_6);
        PlayerPrefs.SetInt("camouflagebuy1_6", camouflagebuy1_6);
        PlayerPrefs.SetInt("camouflagebuy2_6", camouflagebuy2_6);
        PlayerPrefs.SetInt("camouflagebuy3_6", camouflagebuy3_6);
        PlayerPrefs.SetInt("camouflagebuy4_6", camouflagebuy4_6);
        PlayerPrefs.SetInt("grillbuy1_6", grillbuy1_6);
        PlayerPrefs.SetInt("grillbuy2_6", grillbuy2_6);
        PlayerPrefs.SetInt("grillbuy3_6", grillbuy3_6);
        PlayerPrefs.SetInt("grillbuy4_6", grillbuy4_6);
        PlayerPrefs.SetInt("variabuy1_6", variabuy1_6);
        PlayerPrefs.SetInt("variabuy2_6", variabuy2_6);
        PlayerPrefs.SetInt("variabuy3_6", variabuy3_6);
        PlayerPrefs.SetInt("wheelbuy1_6", wheelbuy1_6);
        PlayerPrefs.SetInt("wheelbuy2_6", wheelbuy2_6);
        PlayerPrefs.SetInt("wheelbuy3_6", wheelbuy3_6);
        PlayerPrefs.SetInt("wheelbuy4_6", wheelbuy4_6);

        PlayerPrefs.SetInt("bagajbuy1_7", bagajbuy1_7);
        PlayerPrefs.SetInt("bagajbuy2_7", bagajbuy2_7);
        PlayerPrefs.SetInt("bagajbuy3_7", bagajbuy3_7);
        PlayerPrefs.SetInt("bumperbuy1_7", bumperbuy1_7);
        PlayerPrefs.SetInt("bumperbuy2_7", bumperbuy2_7);
        PlayerPrefs.SetInt("bumperbuy3_7", bumperbuy3_7);
        PlayerPrefs.SetInt("camouflagebuy1_7", camouflagebuy1_7);
        PlayerPrefs.SetInt("camouflagebuy2_7", camouflagebuy2_7);
        PlayerPrefs.SetInt("camouflagebuy3_7", camouflagebuy3_7);
        PlayerPrefs.SetInt("camouflagebuy4_7", camouflagebuy4_7);
        PlayerPrefs.SetInt("grillbuy1_7", grillbuy1_7);
        PlayerPrefs.SetInt("grillbuy2_7", grillbuy2_7);
        PlayerPrefs.SetInt("grillbuy3_7", grillbuy3_7);
        PlayerPrefs.SetInt("grillbuy4_7", grillbuy4_7);
        PlayerPrefs.SetInt("variabuy1_7", variabuy1_7);
        PlayerPrefs.SetInt("variabuy2_7", variabuy2_7);
        PlayerPrefs.SetInt("variabuy3_7", variabuy3_7);
        PlayerPrefs.SetInt("wheelbuy1_7", wheelbuy1_7);
        PlayerPrefs.SetInt("wheelbuy2_7", wheelbuy2_7);
        PlayerPrefs.SetInt("wheelbuy3_7", wheelbuy3_7);
        PlayerPrefs.SetInt("wheelbuy4_7", wheelbuy4_7);


        // Reduced groups _8 to _11 write 7, 7, 6 and 7 keys, which is 27 writes. With 21 for each
        // of the seven full groups (147 + 21 = 168), that brings the purchase block to 168 + 27 =
        // 195 writes each frame.
        PlayerPrefs.SetInt("bagajbuy1_8", bagajbuy1_8);
        PlayerPrefs.SetInt("bumperbuy2_8", bumperbuy2_8);
        PlayerPrefs.SetInt("bumperbuy3_8", bumperbuy3_8);
        PlayerPrefs.SetInt("variabuy3_8", variabuy3_8);
        PlayerPrefs.SetInt("wheelbuy2_8", wheelbuy2_8);
        PlayerPrefs.SetInt("wheelbuy3_8", wheelbuy3_8);
        PlayerPrefs.SetInt("wheelbuy4_8", wheelbuy4_8);

        PlayerPrefs.SetInt("bagajbuy1_9", bagajbuy1_9);
        PlayerPrefs.SetInt("bumperbuy2_9", bumperbuy2_9);
        PlayerPrefs.SetInt("bumperbuy3_9", bumperbuy3_9);
        PlayerPrefs.SetInt("variabuy3_9", variabuy3_9);
        PlayerPrefs.SetInt("wheelbuy2_9", wheelbuy2_9);
        PlayerPrefs.SetInt("wheelbuy3_9", wheelbuy3_9);
        PlayerPrefs.SetInt("wheelbuy4_9", wheelbuy4_9);

        PlayerPrefs.SetInt("bagajbuy1_10", bagajbuy1_10);
        PlayerPrefs.SetInt("bumperbuy3_10", bumperbuy3_10);
        PlayerPrefs.SetInt("variabuy3_10", variabuy3_10);
        PlayerPrefs.SetInt("wheelbuy2_10", wheelbuy2_10);
        PlayerPrefs.SetInt("wheelbuy3_10", wheelbuy3_10);
        PlayerPrefs.SetInt("wheelbuy4_10", wheelbuy4_10);


        PlayerPrefs.SetInt("bagajbuy1_11", bagajbuy1_11);
        PlayerPrefs.SetInt("bumperbuy2_11", bumperbuy2_11);
        PlayerPrefs.SetInt("bumperbuy3_11", bumperbuy3_11);
        PlayerPrefs.SetInt("variabuy3_11", variabuy3_11);
        PlayerPrefs.SetInt("wheelbuy2_11", wheelbuy2_11);
        PlayerPrefs.SetInt("wheelbuy3_11", wheelbuy3_11);
        PlayerPrefs.SetInt("wheelbuy4_11", wheelbuy4_11);

    }


    /// <summary>
    /// Unity calls this once as the application quits. It repeats the whole write list of Update so
    /// that a field changed after this component's last Update in the final frame still lands in
    /// PlayerPrefs. That includes OnGUI's clamp of pc. It only sets values; no Save call is made,
    /// so getting them to disk depends on Unity's save at quit.
    /// </summary>
    private void OnApplicationQuit()
    {
        // Keep this list identical to the one in Update. For example, if another script changes
        // Lang from 0 to 2 after this component's Update in the final frame, Update never sees the
        // 2, but this line stores it before the application ends.
        PlayerPrefs.SetInt("qualitylevel", qualitylevel);
        PlayerPrefs.SetInt("Lang", Lang);
        PlayerPrefs.SetInt("pc", pc);
        PlayerPrefs.SetInt("Settings", Settings);
        PlayerPrefs.SetInt("accel", accel);
        PlayerPrefs.SetInt("Color1", Color1);
        PlayerPrefs.SetInt("Color2", Color2);
        PlayerPrefs.SetInt("Color1_2", Color1_2);
        PlayerPrefs.SetInt("Color2_2", Color2_2);
        PlayerPrefs.SetInt("Color1_3", Color1_3);
        PlayerPrefs.SetInt("Color2_3", Color2_3);
        PlayerPrefs.SetInt("Color1_4", Color1_4);
        PlayerPrefs.SetInt("Color2_4", Color2_4);
        PlayerPrefs.SetInt("Color1_5", Color1_5);
        PlayerPrefs.SetInt("Color2_5", Color2_5);
        PlayerPrefs.SetInt("Color1_6", Color1_6);
        PlayerPrefs.SetInt("Color2_6", Color2_6);
        PlayerPrefs.SetInt("Color1_7", Color1_7);
        PlayerPrefs.SetInt("Color2_7", Color2_7);
        PlayerPrefs.SetInt("Color1_8", Color1_8);
        PlayerPrefs.SetInt("Color1_9", Color1_9);
        PlayerPrefs.SetInt("Color1_10", Color1_10);
        PlayerPrefs.SetInt("Color1_11", Color1_11);
        PlayerPrefs.SetInt("Color1_12", Color1_12);
        PlayerPrefs.SetInt("wheels", wheels);
        PlayerPrefs.SetInt("grils", grils);
        PlayerPrefs.SetInt("bumpers", bumpers);
        PlayerPrefs.SetInt("zubis", zubis);
        PlayerPrefs.SetInt("bagajs", bagajs);
        PlayerPrefs.SetInt("variaS", variaS);
        PlayerPrefs.SetInt("variaK", variaK);
        PlayerPrefs.SetInt("variaN", variaN);




        PlayerPrefs.SetInt("wheels2", wheels2);
        PlayerPrefs.SetInt("grils2", grils2);
        PlayerPrefs.SetInt("bumpers2", bumpers2);
        PlayerPrefs.SetInt("zubis2", zubis2);
        PlayerPrefs.SetInt("bagajs2", bagajs2);
        PlayerPrefs.SetInt("variaS2", variaS2);
        PlayerPrefs.SetInt("variaK2", variaK2);
        PlayerPrefs.SetInt("variaN2", variaN2);

        PlayerPrefs.SetInt("wheels3", wheels3);
        PlayerPrefs.SetInt("grils3", grils3);
        PlayerPrefs.SetInt("bumpers3", bumpers3);
        PlayerPrefs.SetInt("zubis3", zubis3);
        PlayerPrefs.SetInt("bagajs3", bagajs3);
        PlayerPrefs.SetInt("variaS3", variaS3);
        PlayerPrefs.SetInt("variaK3", variaK3);
        PlayerPrefs.SetInt("variaN3", variaN3);

        PlayerPrefs.SetInt("wheels4", wheels4);
        PlayerPrefs.SetInt("grils4", grils4);
        PlayerPrefs.SetInt("bumpers4", bumpers4);
        PlayerPrefs.SetInt("zubis4", zubis4);
        PlayerPrefs.SetInt("bagajs4", bagajs4);
        PlayerPrefs.SetInt("variaS4", variaS4);
        PlayerPrefs.SetInt("variaK4", variaK4);
        PlayerPrefs.SetInt("variaN4", variaN4);

        PlayerPrefs.SetInt("wheels5", wheels5);
        PlayerPrefs.SetInt("grils5", grils5);
        PlayerPrefs.SetInt("bumpers5", bumpers5);
        PlayerPrefs.SetInt("zubis5", zubis5);
        PlayerPrefs.SetInt("bagajs5", bagajs5);
        PlayerPrefs.SetInt("variaS5", variaS5);
        PlayerPrefs.SetInt("variaK5", variaK5);
        PlayerPrefs.SetInt("variaN5", variaN5);

        PlayerPrefs.SetInt("wheels6", wheels6);
        PlayerPrefs.SetInt("grils6", grils6);
        PlayerPrefs.SetInt("bumpers6", bumpers6);
        PlayerPrefs.SetInt("zubis6", zubis6);
        PlayerPrefs.SetInt("bagajs6", bagajs6);
        PlayerPrefs.SetInt("variaS6", variaS6);
        PlayerPrefs.SetInt("variaK6", variaK6);
        PlayerPrefs.SetInt("variaN6", variaN6);

        PlayerPrefs.SetInt("wheels7", wheels7);
        PlayerPrefs.SetInt("grils7", grils7);
        PlayerPrefs.SetInt("bumpers7", bumpers7);
        PlayerPrefs.SetInt("zubis7", zubis7);
        PlayerPrefs.SetInt("bagajs7", bagajs7);
        PlayerPrefs.SetInt("variaS7", variaS7);
        PlayerPrefs.SetInt("variaK7", variaK7);
        PlayerPrefs.SetInt("variaN7", variaN7);

        PlayerPrefs.SetInt("wheels8", wheels8);
        PlayerPrefs.SetInt("bumpers8", bumpers8);
        PlayerPrefs.SetInt("zubis8", zubis8);
        PlayerPrefs.SetInt("bagajs8", bagajs8);
        PlayerPrefs.SetInt("varia8", varia8);

        PlayerPrefs.SetInt("wheels9", wheels9);
        PlayerPrefs.SetInt("bumpers9", bumpers9);
        PlayerPrefs.SetInt("zubis9", zubis9);
        PlayerPrefs.SetInt("bagajs9", bagajs9);


        PlayerPrefs.SetInt("varia9", varia9);

        PlayerPrefs.SetInt("wheels10", wheels10);
        PlayerPrefs.SetInt("zubis10", zubis10);
        PlayerPrefs.SetInt("bagajs10", bagajs10);
        PlayerPrefs.SetInt("varia_stupen10", varia_stupen10);

        PlayerPrefs.SetInt("wheels11", wheels11);
        PlayerPrefs.SetInt("bumpers11", bumpers11);
        PlayerPrefs.SetInt("bagajs11", bagajs11);
        PlayerPrefs.SetInt("zubis11", zubis11);
        PlayerPrefs.SetInt("varia11", varia11);
        PlayerPrefs.SetInt("varia_stupen11", varia_stupen11);

        // The kuzov_, buycar and purchase writes below repeat Update's in the same order. The
        // order has no effect, since every SetInt replaces one key's value on its own.
        PlayerPrefs.SetInt("kuzov_uaz", kuzov_uaz);
        PlayerPrefs.SetInt("kuzov_zil130", kuzov_zil130);
        PlayerPrefs.SetInt("kuzov_gaz66", kuzov_gaz66);
        PlayerPrefs.SetInt("kuzov_zil131", kuzov_zil131);
        PlayerPrefs.SetInt("kuzov_ural", kuzov_ural);
        PlayerPrefs.SetInt("kuzov_kamaz", kuzov_kamaz);

        PlayerPrefs.SetInt("buycar1", buycar1);
        PlayerPrefs.SetInt("buycar2", buycar2);
        PlayerPrefs.SetInt("buycar3", buycar3);
        PlayerPrefs.SetInt("buycar4", buycar4);
        PlayerPrefs.SetInt("buycar5", buycar5);
        PlayerPrefs.SetInt("buycar6", buycar6);
        PlayerPrefs.SetInt("buycar7", buycar7);
        PlayerPrefs.SetInt("buycar8", buycar8);
        PlayerPrefs.SetInt("buycar9", buycar9);
        PlayerPrefs.SetInt("buycar10", buycar10);

        PlayerPrefs.SetInt("bagajbuy1", bagajbuy1);
        PlayerPrefs.SetInt("bagajbuy2", bagajbuy2);
        PlayerPrefs.SetInt("bagajbuy3", bagajbuy3);
        PlayerPrefs.SetInt("bumperbuy1", bumperbuy1);
        PlayerPrefs.SetInt("bumperbuy2", bumperbuy2);
        PlayerPrefs.SetInt("bumperbuy3", bumperbuy3);
        PlayerPrefs.SetInt("camouflagebuy1", camouflagebuy1);
        PlayerPrefs.SetInt("camouflagebuy2", camouflagebuy2);
        PlayerPrefs.SetInt("camouflagebuy3", camouflagebuy3);
        PlayerPrefs.SetInt("camouflagebuy4", camouflagebuy4);
        PlayerPrefs.SetInt("grillbuy1", grillbuy1);
        PlayerPrefs.SetInt("grillbuy2", grillbuy2);
        PlayerPrefs.SetInt("grillbuy3", grillbuy3);
        PlayerPrefs.SetInt("grillbuy4", grillbuy4);
        PlayerPrefs.SetInt("variabuy1", variabuy1);
        PlayerPrefs.SetInt("variabuy2", variabuy2);
        PlayerPrefs.SetInt("variabuy3", variabuy3);
        PlayerPrefs.SetInt("wheelbuy1", wheelbuy1);
        PlayerPrefs.SetInt("wheelbuy2", wheelbuy2);
        PlayerPrefs.SetInt("wheelbuy3", wheelbuy3);
        PlayerPrefs.SetInt("wheelbuy4", wheelbuy4);

        PlayerPrefs.SetInt("bagajbuy1_2", bagajbuy1_2);
        PlayerPrefs.SetInt("bagajbuy2_2", bagajbuy2_2);
        PlayerPrefs.SetInt("bagajbuy3_2", bagajbuy3_2);
        PlayerPrefs.SetInt("bumperbuy1_2", bumperbuy1_2);
        PlayerPrefs.SetInt("bumperbuy2_2", bumperbuy2_2);
        PlayerPrefs.SetInt("bumperbuy3_2", bumperbuy3_2);
        PlayerPrefs.SetInt("camouflagebuy1_2", camouflagebuy1_2);
        PlayerPrefs.SetInt("camouflagebuy2_2", camouflagebuy2_2);
        PlayerPrefs.SetInt("camouflagebuy3_2", camouflagebuy3_2);
        PlayerPrefs.SetInt("camouflagebuy4_2", camouflagebuy4_2);
        PlayerPrefs.SetInt("grillbuy1_2", grillbuy1_2);
        PlayerPrefs.SetInt("grillbuy2_2", grillbuy2_2);
        PlayerPrefs.SetInt("grillbuy3_2", grillbuy3_2);
        PlayerPrefs.SetInt("grillbuy4_2", grillbuy4_2);
        PlayerPrefs.SetInt("variabuy1_2", variabuy1_2);
        PlayerPrefs.SetInt("variabuy2_2", variabuy2_2);
        PlayerPrefs.SetInt("variabuy3_2", variabuy3_2);
        PlayerPrefs.SetInt("wheelbuy1_2", wheelbuy1_2);
        PlayerPrefs.SetInt("wheelbuy2_2", wheelbuy2_2);
        PlayerPrefs.SetInt("wheelbuy3_2", wheelbuy3_2);
        PlayerPrefs.SetInt("wheelbuy4_2", wheelbuy4_2);

        PlayerPrefs.SetInt("bagajbuy1_3", bagajbuy1_3);
        PlayerPrefs.SetInt("bagajbuy2_3", bagajbuy2_3);
        PlayerPrefs.SetInt("bagajbuy3_3", bagajbuy3_3);
        PlayerPrefs.SetInt("bumperbuy1_3", bumperbuy1_3);
        PlayerPrefs.SetInt("bumperbuy2_3", bumperbuy2_3);
        PlayerPrefs.SetInt("bumperbuy3_3", bumperbuy3_3);
        PlayerPrefs.SetInt("camouflagebuy1_3", camouflagebuy1_3);
        PlayerPrefs.SetInt("camouflagebuy2_3", camouflagebuy2_3);
        PlayerPrefs.SetInt("camouflagebuy3_3", camouflagebuy3_3);
        PlayerPrefs.SetInt("camouflagebuy4_3", camouflagebuy4_3);
        PlayerPrefs.SetInt("grillbuy1_3", grillbuy1_3);
        PlayerPrefs.SetInt("grillbuy2_3", grillbuy2_3);
        PlayerPrefs.SetInt("grillbuy3_3", grillbuy3_3);
        PlayerPrefs.SetInt("grillbuy4_3", grillbuy4_3);
        PlayerPrefs.SetInt("variabuy1_3", variabuy1_3);
        PlayerPrefs.SetInt("variabuy2_3", variabuy2_3);
        PlayerPrefs.SetInt("variabuy3_3", variabuy3_3);
        PlayerPrefs.SetInt("wheelbuy1_3", wheelbuy1_3);
        PlayerPrefs.SetInt("wheelbuy2_3", wheelbuy2_3);
        PlayerPrefs.SetInt("wheelbuy3_3", wheelbuy3_3);
        PlayerPrefs.SetInt("wheelbuy4_3", wheelbuy4_3);

        PlayerPrefs.SetInt("bagajbuy1_4", bagajbuy1_4);
        PlayerPrefs.SetInt("bagajbuy2_4", bagajbuy2_4);
        PlayerPrefs.SetInt("bagajbuy3_4", bagajbuy3_4);
        PlayerPrefs.SetInt("bumperbuy1_4", bumperbuy1_4);
        PlayerPrefs.SetInt("bumperbuy2_4", bumperbuy2_4);
        PlayerPrefs.SetInt("bumperbuy3_4", bumperbuy3_4);
        PlayerPrefs.SetInt("camouflagebuy1_4", camouflagebuy1_4);
        PlayerPrefs.SetInt("camouflagebuy2_4", camouflagebuy2_4);
        PlayerPrefs.SetInt("camouflagebuy3_4", camouflagebuy3_4);
        PlayerPrefs.SetInt("camouflagebuy4_4", camouflagebuy4_4);
        PlayerPrefs.SetInt("grillbuy1_4", grillbuy1_4);
        PlayerPrefs.SetInt("grillbuy2_4", grillbuy2_4);
        PlayerPrefs.SetInt("grillbuy3_4", grillbuy3_4);
        PlayerPrefs.SetInt("grillbuy4_4", grillbuy4_4);
        PlayerPrefs.SetInt("variabuy1_4", variabuy1_4);
        PlayerPrefs.SetInt("variabuy2_4", variabuy2_4);
        PlayerPrefs.SetInt("variabuy3_4", variabuy3_4);
        PlayerPrefs.SetInt("wheelbuy1_4", wheelbuy1_4);
        PlayerPrefs.SetInt("wheelbuy2_4", wheelbuy2_4);
        PlayerPrefs.SetInt("wheelbuy3_4", wheelbuy3_4);
        PlayerPrefs.SetInt("wheelbuy4_4", wheelbuy4_4);

        PlayerPrefs.SetInt("bagajbuy1_5", bagajbuy1_5);
        PlayerPrefs.SetInt("bagajbuy2_5", bagajbuy2_5);
        PlayerPrefs.SetInt("bagajbuy3_5", bagajbuy3_5);
        PlayerPrefs.SetInt("bumperbuy1_5", bumperbuy1_5);
        PlayerPrefs.SetInt("bumperbuy2_5", bumperbuy2_5);
        PlayerPrefs.SetInt("bumperbuy3_5", bumperbuy3_5);
        PlayerPrefs.SetInt("camouflagebuy1_5", camouflagebuy1_5);
        PlayerPrefs.SetInt("camouflagebuy2_5", camouflagebuy2_5);
        PlayerPrefs.SetInt("camouflagebuy3_5", camouflagebuy3_5);
        PlayerPrefs.SetInt("camouflagebuy4_5", camouflagebuy4_5);
        PlayerPrefs.SetInt("grillbuy1_5", grillbuy1_5);
        PlayerPrefs.SetInt("grillbuy2_5", grillbuy2_5);
        PlayerPrefs.SetInt("grillbuy3_5", grillbuy3_5);
        PlayerPrefs.SetInt("grillbuy4_5", grillbuy4_5);
        PlayerPrefs.SetInt("variabuy1_5", variabuy1_5);
        PlayerPrefs.SetInt("variabuy2_5", variabuy2_5);
        PlayerPrefs.SetInt("variabuy3_5", variabuy3_5);
        PlayerPrefs.SetInt("wheelbuy1_5", wheelbuy1_5);
        PlayerPrefs.SetInt("wheelbuy2_5", wheelbuy2_5);
        PlayerPrefs.SetInt("wheelbuy3_5", wheelbuy3_5);
        PlayerPrefs.SetInt("wheelbuy4_5", wheelbuy4_5);

        PlayerPrefs.SetInt("bagajbuy1_6", bagajbuy1_6);
        PlayerPrefs.SetInt("bagajbuy2_6", bagajbuy2_6);
        PlayerPrefs.SetInt("bagajbuy3_6", bagajbuy3_6);
        PlayerPrefs.SetInt("bumperbuy1_6", bumperbuy1_6);
        PlayerPrefs.SetInt("bumperbuy2_6", bumperbuy2_6);
        PlayerPrefs.SetInt("bumperbuy3_6", bumperbuy3_6);
        PlayerPrefs.SetInt("camouflagebuy1_6", camouflagebuy1_6);
        PlayerPrefs.SetInt("camouflagebuy2_6", camouflagebuy2_6);
        PlayerPrefs.SetInt("camouflagebuy3_6", camouflagebuy3_6);
        PlayerPrefs.SetInt("camouflagebuy4_6", camouflagebuy4_6);
        PlayerPrefs.SetInt("grillbuy1_6", grillbuy1_6);
        PlayerPrefs.SetInt("grillbuy2_6", grillbuy2_6);
        PlayerPrefs.SetInt("grillbuy3_6", grillbuy3_6);
        PlayerPrefs.SetInt("grillbuy4_6", grillbuy4_6);
        PlayerPrefs.SetInt("variabuy1_6", variabuy1_6);
        PlayerPrefs.SetInt("variabuy2_6", variabuy2_6);
        PlayerPrefs.SetInt("variabuy3_6", variabuy3_6);
        PlayerPrefs.SetInt("wheelbuy1_6", wheelbuy1_6);
        PlayerPrefs.SetInt("wheelbuy2_6", wheelbuy2_6);
        PlayerPrefs.SetInt("wheelbuy3_6", wheelbuy3_6);
        PlayerPrefs.SetInt("wheelbuy4_6", wheelbuy4_6);

        PlayerPrefs.SetInt("bagajbuy1_7", bagajbuy1_7);
        PlayerPrefs.SetInt("bagajbuy2_7", bagajbuy2_7);
        PlayerPrefs.SetInt("bagajbuy3_7", bagajbuy3_7);
        PlayerPrefs.SetInt("bumperbuy1_7", bumperbuy1_7);
        PlayerPrefs.SetInt("bumperbuy2_7", bumperbuy2_7);
        PlayerPrefs.SetInt("bumperbuy3_7", bumperbuy3_7);
        PlayerPrefs.SetInt("camouflagebuy1_7", camouflagebuy1_7);
        PlayerPrefs.SetInt("camouflagebuy2_7", camouflagebuy2_7);
        PlayerPrefs.SetInt("camouflagebuy3_7", camouflagebuy3_7);
        PlayerPrefs.SetInt("camouflagebuy4_7", camouflagebuy4_7);
        PlayerPrefs.SetInt("grillbuy1_7", grillbuy1_7);
        PlayerPrefs.SetInt("grillbuy2_7", grillbuy2_7);
        PlayerPrefs.SetInt("grillbuy3_7", grillbuy3_7);
        PlayerPrefs.SetInt("grillbuy4_7", grillbuy4_7);
        PlayerPrefs.SetInt("variabuy1_7", variabuy1_7);
        PlayerPrefs.SetInt("variabuy2_7", variabuy2_7);
        PlayerPrefs.SetInt("variabuy3_7", variabuy3_7);
        PlayerPrefs.SetInt("wheelbuy1_7", wheelbuy1_7);
        PlayerPrefs.SetInt("wheelbuy2_7", wheelbuy2_7);
        PlayerPrefs.SetInt("wheelbuy3_7", wheelbuy3_7);
        PlayerPrefs.SetInt("wheelbuy4_7", wheelbuy4_7);


        PlayerPrefs.SetInt("bagajbuy1_8", bagajbuy1_8);
        PlayerPrefs.SetInt("bumperbuy2_8", bumperbuy2_8);
        PlayerPrefs.SetInt("bumperbuy3_8", bumperbuy3_8);
        PlayerPrefs.SetInt("variabuy3_8", variabuy3_8);
        PlayerPrefs.SetInt("wheelbuy2_8", wheelbuy2_8);
        PlayerPrefs.SetInt("wheelbuy3_8", wheelbuy3_8);
        PlayerPrefs.SetInt("wheelbuy4_8", wheelbuy4_8);

        PlayerPrefs.SetInt("bagajbuy1_9", bagajbuy1_9);
        PlayerPrefs.SetInt("bumperbuy2_9", bumperbuy2_9);
        PlayerPrefs.SetInt("bumperbuy3_9", bumperbuy3_9);
        PlayerPrefs.SetInt("variabuy3_9", variabuy3_9);
        PlayerPrefs.SetInt("wheelbuy2_9", wheelbuy2_9);
        PlayerPrefs.SetInt("wheelbuy3_9", wheelbuy3_9);
        PlayerPrefs.SetInt("wheelbuy4_9", wheelbuy4_9);

        PlayerPrefs.SetInt("bagajbuy1_10", bagajbuy1_10);
        PlayerPrefs.SetInt("bumperbuy3_10", bumperbuy3_10);
        PlayerPrefs.SetInt("variabuy3_10", variabuy3_10);
        PlayerPrefs.SetInt("wheelbuy2_10", wheelbuy2_10);
        PlayerPrefs.SetInt("wheelbuy3_10", wheelbuy3_10);
        PlayerPrefs.SetInt("wheelbuy4_10", wheelbuy4_10);


        PlayerPrefs.SetInt("bagajbuy1_11", bagajbuy1_11);
        PlayerPrefs.SetInt("bumperbuy2_11", bumperbuy2_11);
        PlayerPrefs.SetInt("bumperbuy3_11", bumperbuy3_11);
        PlayerPrefs.SetInt("variabuy3_11", variabuy3_11);
        PlayerPrefs.SetInt("wheelbuy2_11", wheelbuy2_11);
        PlayerPrefs.SetInt("wheelbuy3_11", wheelbuy3_11);
        PlayerPrefs.SetInt("wheelbuy4_11", wheelbuy4_11);

    }


    /// <summary>
    /// Unity can call OnGUI several times per frame, once per GUI event such as layout and repaint,
    /// and it runs after Update. Applying the clamp twice gives the same value as applying it once,
    /// so repeated calls leave pc unchanged after the first. Nothing is drawn here; the method
    /// serves only to keep pc in range.
    /// </summary>
    void OnGUI()
    {
        // Upper bound, inclusive: a pc of 1,000,500 becomes 999999, and 999999 itself passes
        // through unchanged. A value over the cap that is in place when Update runs is written as
        // it is. The clamped 999999 is written on the next frame's Update, or at quit.
        if (pc >= 999999) { pc = 999999; }

        // Lower bound: a pc of -20 becomes 0, and 0 stays 0. No int is both at least 999999 and at
        // most 0, so at most one of the two checks fires for any value, and their order does not
        // matter.
        if(pc <= 0) { pc = 0; }

    }



}
