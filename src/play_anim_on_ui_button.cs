using UnityEngine;

public class play_anim_on_ui_button : MonoBehaviour
{

    public Animator ani;

    /// <summary>
    /// The animator stays off from scene start until Press, so its clip waits for the button.
    /// </summary>
    void Start()
    {
        //указываем компоненту анимации выключиться
        ani.enabled = false;
    }
    //метод нажатия кнопки
    public void Press()
    {
        //где выключается анимация, в этот метод включается
        ani.enabled = true;
    }
}
