/*
 * Entering the trigger with a Car13-tagged collider shows panel1 and buttuns1, and a Car14-tagged
 * one shows panel1 and buttuns2; Activecel_1 or Activecel_2 then shows cel and stores job 1 or 2
 * in card.
 */
using UnityEngine;

public class BUSJob : MonoBehaviour
{
    public GameObject panel1, cel;
    public int card;
    public GameObject buttuns1, buttuns2;

    public void Activecel_1()
    {
        cel.gameObject.SetActive(true);
        card = 1;
    }

    public void Activecel_2()
    {
        cel.gameObject.SetActive(true);
        card = 2;
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Car13")
        {
            panel1.gameObject.SetActive(true);
            buttuns1.gameObject.SetActive(true);
        }

        if (other.gameObject.tag == "Car14")
        {
            panel1.gameObject.SetActive(true);
            buttuns2.gameObject.SetActive(true);
        }
    }
}
