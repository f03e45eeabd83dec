using UnityEngine;

public class Perehod_sh : MonoBehaviour 
{
    public float blend1;
	// Update is called once per frame
	void Update () 
	{
        // Writes to the shared material, so every renderer using it changes blend.
        GetComponent<Renderer>().sharedMaterial.SetFloat("_Blend", blend1);
	}
}
