using UnityEngine;

/// <summary>
/// View over a station that shows its stock, such as "0040/0100"; the station sets it through text.
/// </summary>
public class ObjectNameView : MonoBehaviour
{
    public string text;
}
