/*
 * Gates purchase dialogs on the current balance. Each method compares a balance with a price and
 * shows panel1 when the balance covers the price, or panelError when it does not. The first four
 * methods read GlobalRS's valuta and the last two read GlobalRSGarage2's.
 */
using UnityEngine;
using UnityEngine.UI;
using CodeStage.AntiCheat.ObscuredTypes;

public class proverkapc : MonoBehaviour
{
    public GlobalRS gvaluta;
    public GlobalRSGarage2 gvaluta2;

    public GameObject panel1;
    public GameObject panelError;

    public void On()
    {
        // For whole numbers the two bounds are complementary, so exactly one panel opens: 5000
        // opens panel1 and 4999 opens panelError. Neither panel is hidden here.
        if (gvaluta.valuta >= 5000)
        {
            panel1.gameObject.SetActive(true);
        }

        if (gvaluta.valuta <= 4999)
        {
            panelError.gameObject.SetActive(true);
        }
    }

    public void On2()
    {
        if (gvaluta.valuta >= 10000)
        {
            panel1.gameObject.SetActive(true);
        }

        if (gvaluta.valuta <= 9999)
        {
            panelError.gameObject.SetActive(true);
        }
    }

    public void BuyTuning()
    {
        if (gvaluta.valuta >= 15000)
        {
            panel1.gameObject.SetActive(true);
        }

        if(gvaluta.valuta <= 14999)
        {
            panelError.gameObject.SetActive(true);
        }
    }

    public void BuyWheel()
    {
        if (gvaluta.valuta >= 15000)
        {
            panel1.gameObject.SetActive(true);
        }

        if (gvaluta.valuta <= 14999)
        {
            panelError.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Reads gvaluta2 rather than gvaluta, so the GlobalRSGarage2 reference must be assigned.
    /// </summary>
    public void UstKuzov()
    {
        if (gvaluta2.valuta >= 5000)
        {
            panel1.gameObject.SetActive(true);
        }

        if (gvaluta2.valuta <= 4999)
        {
            panelError.gameObject.SetActive(true);
        }
    }

    public void PokraskaGruz()
    {
        if (gvaluta2.valuta >= 5000)
        {
            panel1.gameObject.SetActive(true);
        }

        if (gvaluta2.valuta <= 4999)
        {
            panelError.gameObject.SetActive(true);
        }
    }
}
