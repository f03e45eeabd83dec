/*
 * Registers this object with the Minimap on Start to get an icon, then mirrors its own enabled
 * state and its destruction onto that icon.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MinimapComponent : MonoBehaviour
{
    public int minimapLayer;
    public bool inBounds;
 
    private GameObject blip;

    public float iconSize = 1;
    public string iconName = "enemy 1";
    public Color iconColor = Color.red;

    void Start()
    {
        blip = Minimap.Instance.AddObject(transform, inBounds, minimapLayer, iconName, iconColor, iconSize);//use that add object function that i set up previously
    }

    private void OnDisable()
    {
        // The null check matters because OnEnable runs before Start, when no icon exists yet.
        if (blip)
        {
            blip.SetActive(false);
        }
    }

    private void OnEnable()
    {
        if (blip)
        {
            blip.SetActive(true);
        }
    }

    private void OnDestroy()
    {
        Destroy(blip);
    }
}
