/*
 * Activates SoundRemont when a collider enters this trigger and deactivates it on exit.
 */
using UnityEngine;

public class RemontObject : MonoBehaviour
{
	public GameObject SoundRemont;

	private void OnTriggerEnter()
	{
		SoundRemont.gameObject.active = true;
	}

	private void OnTriggerExit()
	{
		SoundRemont.gameObject.active = false;
	}
}
