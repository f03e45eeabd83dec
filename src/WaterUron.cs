/*
 * When this object enters a collider tagged Water, it sets the car's damageint to 2000 and reports
 * an achievement at full progress.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class WaterUron : MonoBehaviour {

	public RCCCarControllerV2 carController;

	void OnTriggerEnter(Collider other)
	{
		
	
		if(other.gameObject.tag == "Water")
		{
			carController.damageint=2000; 
			Social.ReportProgress ("YOUR_ACHIEVEMENT_ID", 100.0f, (bool success) => { });
		}
	}
}
