/*
 * At Start, clears the "_Detail" texture on material slots 0–6 and 9 of map's renderer, while
 * slots 7 and 8 keep theirs. Renderer.materials hands back per-renderer material instances, so
 * other objects using the same materials are unaffected. The renderer needs at least ten
 * materials, or the index throws. Settings clears the same slot list when detail is off.
 */
using UnityEngine;

public class MapDetal : MonoBehaviour {
	
	public GameObject map;

	
	// Use this for initialization
	void Start () {

		map.GetComponent<Renderer>().materials[0].SetTexture("_Detail", null);
		map.GetComponent<Renderer>().materials[1].SetTexture("_Detail", null);
		map.GetComponent<Renderer>().materials[2].SetTexture("_Detail", null);
		map.GetComponent<Renderer>().materials[3].SetTexture("_Detail", null);
		map.GetComponent<Renderer>().materials[4].SetTexture("_Detail", null);
		map.GetComponent<Renderer>().materials[5].SetTexture("_Detail", null);
		map.GetComponent<Renderer>().materials[6].SetTexture("_Detail", null);
		map.GetComponent<Renderer>().materials[9].SetTexture("_Detail", null);
	}

	// Update is called once per frame
	void Update () {
	
	}

	
}
