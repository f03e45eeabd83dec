/*
 * Each frame that DirtInt equals 1, sets this object's renderer material texture to Color2; any
 * other value leaves it unchanged.
 */
using UnityEngine;

public class DirtColor : MonoBehaviour {

    public Texture Color1;
    public Texture Color2;
    public int DirtInt;



    private void Update()
    {


        if (DirtInt == 1)
        {
            gameObject.GetComponent<Renderer>().material.mainTexture = Color2;
        }
    }
	
}
