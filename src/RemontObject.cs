using UnityEngine;

public class RemontObject : MonoBehaviour
{
	public GameObject SoundRemont;

	public RemontObject()
	{
	}

	/// <summary>
	/// Plays the repair sound while any collider is inside the zone and stops it on any exit.
	/// </summary>
	private void OnTriggerEnter()
	{
		this.SoundRemont.gameObject.active = true;
	}

	private void OnTriggerExit()
	{
		this.SoundRemont.gameObject.active = false;
	}
}
