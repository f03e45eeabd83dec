/*
 * Loads the shared "valuta" balance at Start, adds or takes 5000 in the button methods and saves
 * after each change, and shows the balance every frame padded to seven digits.
 */
using UnityEngine;
using UnityEngine.UI;
using CodeStage.AntiCheat.ObscuredTypes;

public class GlobalRSGarage2 : MonoBehaviour
{
    public ObscuredInt valuta;
    public Text valutatext;

    public void pribavitvalutu()
    {
        valuta += +5000;
        ObscuredPrefs.SetInt("valuta", valuta);
    }

    public void pokraska1()
    {
        valuta += -5000;
        ObscuredPrefs.SetInt("valuta", valuta);
    }

    public void SmenaKuzov()
    {
        valuta += -5000;
        ObscuredPrefs.SetInt("valuta", valuta);
    }

    void Start()
    {
        valuta = ObscuredPrefs.GetInt("valuta");
    }

    // Update is called once per frame
    void Update()
    {      
        valutatext.text = valuta.ToString("0000000");
    }
}
