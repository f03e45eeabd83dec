/*
 * Moves, rotates and scales the minimap background each frame so it matches the target plane's
 * world position and rotation and the map's zoom.
 */
using UnityEngine;

public class MinimapImage : MonoBehaviour
{
    public Transform targetPlane;
    private RectTransform rect;

    void Start()
    {
        rect = GetComponent<RectTransform>(); //get our rectangular transform
    }

    void LateUpdate()
    {
        Vector2 position = Minimap.Instance.TransformPosition(targetPlane.position);

        rect.localScale = new Vector3(Minimap.Instance.zoom, Minimap.Instance.zoom, 1);

        rect.localEulerAngles = Minimap.Instance.TransformRotation(targetPlane.eulerAngles);
        rect.localPosition = position;
    }
}
