/*
 * Pays the delivery reward that matches `pochtas.car`: Car2 with car 1 earns 2000 and shows
 * `panel`, and Car8 with car 2 earns 4000 and shows `panel2`. Each payout hides `cel` and saves
 * the new balance.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
using CodeStage.AntiCheat.Storage;

public class PochtaFinish : MonoBehaviour
{
    public Pochta pochtas;
    public GameObject cel;
    public GameObject panel;
    public GameObject panel2;

    ObscuredInt valuta;

    private void Update() 
        {
            valuta = ObscuredPrefs.GetInt("valuta");
        }
    private void OnTriggerEnter(Collider other)
    { 
      if (other.gameObject.tag == "Car2" && pochtas.car == 1)
      {
      // For example, a stored 500 becomes 2500 after a car 1 delivery.
      valuta = valuta + 2000;
      panel.gameObject.SetActive(true);
      cel.gameObject.SetActive(false);
      ObscuredPrefs.SetInt("valuta", valuta);
      }
      if (other.gameObject.tag == "Car8" && pochtas.car == 2)
      {
      valuta = valuta + 4000;
      panel2.gameObject.SetActive(true);
      cel.gameObject.SetActive(false);
      ObscuredPrefs.SetInt("valuta", valuta);
      }
    }
       
}
