using UnityEngine;

/// <summary>
/// Swaps wheel textures when passing through triggers tagged Dirt or Water. A texture stays until
/// the other kind of trigger is entered.
/// </summary>
public class DirtWheels : MonoBehaviour
{
    public GameObject wheel1; // Находим первое колесо в объекте Wheels на машине
    public GameObject wheel2; // Находим второе колесо в объекте Wheels на машине
    public GameObject wheel3; // Находим третье колесо в объекте Wheels на машине
    public GameObject wheel4; // Находим четвертое колесо в объекте Wheels на машине


    public Texture Dirt; // грязная текстура для машины
	public Texture Clear; // Чистый текстура для машины

    /// <summary>
    /// When false, wheel3 and wheel4 are never touched and may be left unassigned.
    /// </summary>
    public bool two_wheel;


       void OnTriggerEnter(Collider other)
    {  
        if (other.gameObject.tag == "Dirt"){
		   // Renderer.material gives each wheel its own material instance, so other objects
		   // sharing the asset keep their texture.
		   wheel1.GetComponent<Renderer>().material.SetTexture("_MainTex", Dirt);
		   wheel2.GetComponent<Renderer>().material.SetTexture("_MainTex", Dirt);
           if (two_wheel){
		     wheel3.GetComponent<Renderer>().material.SetTexture("_MainTex", Dirt);
		     wheel4.GetComponent<Renderer>().material.SetTexture("_MainTex", Dirt);

           }
	   }

         if (other.gameObject.tag == "Water"){
		   wheel1.GetComponent<Renderer>().material.SetTexture("_MainTex", Clear);
		   wheel2.GetComponent<Renderer>().material.SetTexture("_MainTex", Clear);

       if (two_wheel)
       {
           wheel3.GetComponent<Renderer>().material.SetTexture("_MainTex", Clear);
           wheel4.GetComponent<Renderer>().material.SetTexture("_MainTex", Clear);
       }
    }
       }

}
