/*
 * Runs a race timer that starts when something enters this trigger. Once another script sets
 * finish to 1, it shows a medal chosen by elapsed time and pays currency. Update advances t only
 * while timerstart is set and pause is off, formats t as minutes:seconds:hundredths, then picks
 * m1, m2 or m3 from the thresholds f1, f2 and f3. restarttur reads the stored valuta, adds the
 * tier reward, writes it back, then resets t and finish.
 */
using UnityEngine;
using UnityEngine.UI;
using CodeStage.AntiCheat.ObscuredTypes;
using CodeStage.AntiCheat.Storage;


public class TimerTurnir:MonoBehaviour
{
	public bool pause=false;
	public Text counterText;
	public float fraction;
	public float seconds;
	public float minutes;
	public float chas;
	public float t=0;
	public bool timerstart;
	public int finish=0;
	public int f1;
	public int f2;
	public int f3;


	public GameObject m1;
	public GameObject m2;
	public GameObject m3;
	public GameObject panelFinish;
	public  ObscuredInt valuta;
	public ObscuredInt valutared1;
	public ObscuredInt valutared2;
	public ObscuredInt valutared3;

	void OnTriggerEnter()
	{
		
		
		
		timerstart=true;



		
	}
	public void restarttur()
	{	
		valuta=ObscuredPrefs.GetInt("valuta");


		// Payout tiers: at most f1 pays valutared1, from f1 or f2 to f3 pays valutared2, at least f3
		// pays valutared3.
		if(finish==1 && t<=f1)
		{
			valuta=valuta+valutared1;
		}

		if (finish==1 && t>=f2 && t<=f3 || finish==1 && t>=f1 && t<=f3)
		{
			valuta=valuta+valutared2;
		}

		if(finish==1 && t>=f3)
		{
			valuta=valuta+valutared3;
		}


		ObscuredPrefs.SetInt("valuta", valuta);

		

	
		// Clearing finish makes Update switch every medal off and makes a second call add nothing.
		t=0;
		finish=0;

	}
	
	// Update is called once per frame
	void Update ()
	{
	

		if(pause)
		{
			return;
		}

		if (timerstart) 
		{
			t += Time.deltaTime;
		}
			
			
		
		
		// Example: t = 75.437 gives fraction 43, minutes 1 and seconds 15, shown as 01:15:43.
		fraction = (int)(t*100) %100;
		minutes = (int)t/60;
		seconds = (int)t% 60;
		chas=(int)t/3600;
		counterText.text= minutes.ToString("00") + ":"   +  seconds.ToString("00")+":" + fraction.ToString("00");


	
	if (finish==1 && t<=f1)
	{
			panelFinish.gameObject.SetActive (true);
			m1.gameObject.SetActive (true);
			m2.gameObject.SetActive (false);
			m3.gameObject.SetActive (false);
	} 

	else
		{
			m1.gameObject.SetActive (false);
		}

		if (finish==1 && t>=f2 && t<=f3 || finish==1 && t>=f1 && t<=f3)
	{			
			
			panelFinish.gameObject.SetActive (true);
			m1.gameObject.SetActive (false);
			m2.gameObject.SetActive (true);
			m3.gameObject.SetActive (false);
	} 

	else
		{
			m2.gameObject.SetActive (false);
		}

	if (finish==1 && t>=f3)
	{
			panelFinish.gameObject.SetActive (true);
			m1.gameObject.SetActive (false);
			m2.gameObject.SetActive (false);
			m3.gameObject.SetActive (true);
	} 
	else
		{
			m3.gameObject.SetActive (false);

		}
	}
	

}
