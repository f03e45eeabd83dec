/*
 * On any trigger entry, saves 1 under the PlayerPrefs key named by ks and shows panel. KeysGP
 * picks this up on its next Update.
 */
using UnityEngine;

public class KeysGPPlus : MonoBehaviour {

	public string ks;
	public GameObject panel;

	void OnTriggerEnter()
	{
		PlayerPrefs.SetInt (ks,1);
		panel.gameObject.active = true;
	}
}
