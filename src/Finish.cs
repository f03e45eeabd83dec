/*
 * On any trigger entry, stops the timer, sets its finish flag so it shows the results panel, hides
 * zalivkapanel and calls ScreenFader.Fader with time.
 */
using UnityEngine;

public class Finish : MonoBehaviour
{
	public TimerTurnir timer;
	public GameObject zalivkapanel;
	public Color color = Color.white;
	public float time=1f;
	
	
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}

	void OnTriggerEnter()
	{

		timer.timerstart=false;
		timer.finish=1;
		zalivkapanel.gameObject.SetActive (false);
	
		ScreenFader.Fader (time);


	}

}
