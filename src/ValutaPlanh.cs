using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
using CodeStage.AntiCheat.Storage;
using UnityEngine.UI;

public class ValutaPlanh : MonoBehaviour
{
	public ObscuredInt valuta;
	public Text valutatext;

	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Reads storage every frame so purchases or rewards elsewhere show without a refresh call.
		valuta=ObscuredPrefs.GetInt("valuta");
		// Pads to seven digits, so 1234 shows as 0001234pc.
		valutatext.text= (valuta.ToString("0000000") + "pc");
		
	}
}
