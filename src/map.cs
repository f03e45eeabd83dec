/*
 * Immediate-mode GUI screen that draws a full-screen box in BlackoutStyle, then two text-free
 * image buttons placed relative to the screen centre. back loads scene index 2 and mountain loads
 * scene index 4.
 */
using UnityEngine;

public class map : MonoBehaviour 
{
    public GUIStyle BlackoutStyle;
    public GUIStyle back;
    public GUIStyle next;

	public GUIStyle select;

    public GUIStyle mountain;
    public GUIStyle kuzmovka;
    


	void Start () 
    {
	
	}
	
	// Update is called once per frame
	void Update () 
    {
	
	}

    public int pm;
    void OnGUI()
    {
        

        // Drawn first so the buttons drawn after it appear on top.
        GUI.Box(new Rect(0, 0, Screen.width, Screen.height), string.Empty, BlackoutStyle);
        
        // Positioned from the centre. On a 1920×1080 screen this button's corner is at (730, 650),
        // and it is 130×30.
        if (GUI.Button(new Rect(Screen.width / 2 - 230, Screen.height / 2 + 110, 130, 30), string.Empty, back))
        {
          
            Application.LoadLevel(2);

        }

        // On a 1920×1080 screen this 300×150 button's corner is at (805, 390), so it sits roughly
        // centred just above the middle.
        if (GUI.Button(new Rect(Screen.width / 2 - 155, Screen.height / 2 - 150, 300, 150), string.Empty, mountain))
        {

            Application.LoadLevel(4);
        }
    }

}
