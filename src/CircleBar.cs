using UnityEngine;
using UnityEngine.UI;

// Класс индикатора.
public class CircleBar : MonoBehaviour
{
    // Переменная для привязки изображение.
    public Image circleBar;

    // Объявляем переменные.
    private static float maxValue;
    private static float value;
    /// <summary>
    /// These are static, so every CircleBar shares one value and only the bar assigned by the last
    /// Awake is drawn.
    /// </summary>
    private static Image bar;

    void Awake()
    {
        // Привязываем загруженный в инспектор объект к объекту на сцене.
        bar = circleBar;
    }
    
    // Назначаем фиксированные параметры.
    public static void SetDefault(float max)
    {
        maxValue = max;
        value = max;
        bar.fillAmount = 1;
    }

    // Назначаем индивидуальные параметры.
    public static void SetSettings(float max, float current)
    {
        maxValue = max;
        value = current;
        // For example, max 100 and current 50 give a fill of 0.5; max must be above zero.
        bar.fillAmount = current / max;
    }
    
    // Метод для изменения значения.
    public static void AdjustCurrentValue(float adjust)
    {
        // Прибавляем переданное значение.
        value += adjust;

        // Если значение меньше нуля, ставим ноль.
        if(value < 0)
        {
            value = 0;
        }

        // Если значение больше максимального, ставим максимальное.
        if (value > maxValue)
        {
            // Clamping keeps the fill between 0 and 1.
            value = maxValue;
        }

        // Расчет индикатора.
        bar.fillAmount = value / maxValue;
    }

    // С помощью свойства отдаем текущее значение индикатора.
    public static float currentValue
    {
        get { return value; }
    }
}
