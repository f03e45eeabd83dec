/*
 * On click, stores quality in GlobalVar.qualitylevel. Every frame, it applies the Good quality
 * level when that value is 0 and Fastest for any other value, overriding any other quality choice
 * made in between.
 */
using UnityEngine;

public class QualityInt : MonoBehaviour {

	public int quality;

	void OnClick () {
		
		GameObject.Find ("Global").GetComponent<GlobalVar>().qualitylevel = quality;
	}

	void Update()
	{
		if(GameObject.Find ("Global").GetComponent<GlobalVar>().qualitylevel == 0)
		{
			QualitySettings.currentLevel = QualityLevel.Good;
		}
		
		else 
		{
			QualitySettings.currentLevel = QualityLevel.Fastest;
		}
	}

}
