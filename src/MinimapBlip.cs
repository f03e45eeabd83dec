using UnityEngine;

public class MinimapBlip : MonoBehaviour
{
    /// <summary>
    /// target must be set before the first LateUpdate.
    /// </summary>
    public Transform target;
    public bool inBounds;
    public float iconSize;
    public bool Rotation;

    private RectTransform rect;

    void Start()
    {
        rect = GetComponent<RectTransform>();
        // Size is set once here; later zoom changes act through localScale, not sizeDelta.
        rect.sizeDelta = new Vector2(iconSize, iconSize);
    }

    void LateUpdate() //late update to after player move icon update
    {
        Vector2 position = Minimap.Instance.TransformPosition(target.position);
        if (inBounds)
        {
            position = Minimap.Instance.MoveInside(position);
        }

        //change icon size if zoom changes for minimap
        rect.localScale = new Vector3(Minimap.Instance.zoom, Minimap.Instance.zoom, 1);

        // Without Rotation, the icon keeps whatever orientation it already had.
        if (Rotation == true)
        {
            //rotate the icon on the minimap so it looks same to player
            rect.localEulerAngles = Minimap.Instance.TransformRotation(target.eulerAngles);
        }
        //transfor position so it is oriented well with map
        rect.localPosition = position;
    }
}
