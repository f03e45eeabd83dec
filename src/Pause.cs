/*
 * Pauses and resumes the game through Time.timeScale and global audio pause.
 */
using UnityEngine;

public class Pause : MonoBehaviour
{
	public void pause_on()
	{
		Time.timeScale = 0.00001f;
        AudioListener.pause = true;
    }
	public void pause_off()
	{
		Time.timeScale = 1;
        AudioListener.pause = false;
    }
}
