using UnityEngine;

// Класс предназначен только для демонстрации работы индикатора
public class CircleBarTest : MonoBehaviour
{
    void Start()
    {
        // Назначаем параметры индикатора.
        CircleBar.SetDefault(100);
        // This overrides SetDefault, so the bar starts half full and the log shows 50.
        CircleBar.SetSettings(100, 50);
        Debug.Log("Текущее значение: " + CircleBar.currentValue);
    }

    void Update()
{
        // К орректируем значение индикатора при нажатии правой и левой кнопки мыши.
        if (Input.GetMouseButtonDown(0))
        {
            // Steps of 10, clamped between 0 and 100.
            CircleBar.AdjustCurrentValue(10);
        }
        else if (Input.GetMouseButtonDown(1))
        {
            CircleBar.AdjustCurrentValue(-10);
        }
    }
}
