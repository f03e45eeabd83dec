/*
 * Test harness that starts a ScreenFader fade from a public call or the Up arrow, and logs each
 * frame while the fader reports the screen clear or colored.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScreenFaderTest : MonoBehaviour
{
    public Color color = Color.white;
    public float time = 1f;

    public void zalivka()
    {
        ScreenFader.Fader(time);
    }
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            ScreenFader.Fader(time);
        }

        if (ScreenFader.screenClear)
        {
            Debug.Log("ScreenFader: Экран очищен");
        }
        if (ScreenFader.screenColor)
        {
            Debug.Log("ScreenFader: Экран закрашен");
        }
    }
}
