/*
 * Places a minimap icon for the target each frame through the shared Minimap instance, optionally
 * pulled inside the map, with its scale following the map's zoom.
 */
using UnityEngine;

public class MinimapBlipObj : MonoBehaviour
{
    public Transform target;
    public bool inBounds;
    public float iconSize;

    private RectTransform rect;
    void Start()
    {
        rect = GetComponent<RectTransform>();
        // The size is set only once here, so changing iconSize later has no effect.
        rect.sizeDelta = new Vector2(iconSize, iconSize);
    }

    void LateUpdate()
    {
        Vector2 position = Minimap.Instance.TransformPosition(target.position);

        if (inBounds)
        {
            position = Minimap.Instance.MoveInside(position);
        }

        rect.localScale = new Vector3(Minimap.Instance.zoom, Minimap.Instance.zoom, 1);
        rect.localPosition = position;
    }
}
