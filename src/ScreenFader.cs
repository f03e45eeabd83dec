using UnityEngine;

/// <summary>
/// Paints the whole screen in color and clears it again. Fader(time) fades in over time seconds and
/// back out over the same time: screenColor is true while the screen is fully painted, screenClear
/// once it is clear again. The fader makes its own object on first use, so no scene object is needed.
/// </summary>
public class ScreenFader : MonoBehaviour
{
    public static bool screenColor;
    public static bool screenClear;

    static ScreenFader fader;

    public Color color = Color.white;
    public float alpha;
    float time;
    int direction;

    public static void Fader(float time)
    {
        if (fader == null)
        {
            fader = new GameObject("ScreenFader").AddComponent<ScreenFader>();
        }
        fader.time = time;
        fader.direction = 1;
        screenColor = false;
        screenClear = false;
    }

    void Update()
    {
        if (direction == 0)
        {
            return;
        }
        screenColor = false;
        alpha += direction * Time.deltaTime / time;
        if (alpha >= 1)
        {
            alpha = 1;
            direction = -1;
            screenColor = true;
        }
        else if (alpha <= 0)
        {
            alpha = 0;
            direction = 0;
            screenClear = true;
        }
    }

    void OnGUI()
    {
        GUI.color = new Color(color.r, color.g, color.b, alpha);
        GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), Texture2D.whiteTexture);
    }
}
