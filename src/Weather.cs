using UnityEngine;

public class Weather : MonoBehaviour {

	public GameObject rain;

	public int state;

	public Material asp1;
	public Material asp2;
	public Material asp3;

	public Color a;
	public Color b;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		// Only state 2 turns rain on; any other value means dry.
		if (state == 2) {

			// Assigning to these shared material assets each frame recolours every road using
			// them.
			asp1.color = a;
			asp2.color = a;
			asp3.color = a;

			rain.gameObject.active = true;
		}

		else {

			asp1.color = b;
			asp2.color = b;
			asp3.color = b;


			rain.gameObject.active = false;
		}
	}
}
