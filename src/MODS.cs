/*
 * Each frame reads the saved "levelmap" value and shows the one marker object matching it: galka1
 * for 1, galka2 for 4, galka3 for 5.
 */
using UnityEngine;
 
public class MODS : MonoBehaviour
{
    public int levelmap;

	public GameObject galka1;
	public GameObject galka2;
	public GameObject galka3;

    void Start()
    {

    }

    void Update()
    {

        levelmap = PlayerPrefs.GetInt("levelmap");

        // Any other value, including 0 for an unset key, leaves all three objects as they were.
        if (levelmap == 1)
        {
            galka1.gameObject.active = true;
            galka2.gameObject.active = false;
            galka3.gameObject.active = false;
        }
        else if (levelmap == 4)
        {
            galka1.gameObject.active = false;
            galka2.gameObject.active = true;
            galka3.gameObject.active = false;
        }
        else if (levelmap == 5)
        {
            galka1.gameObject.active = false;
            galka2.gameObject.active = false;
            galka3.gameObject.active = true;
        }
    }
}
