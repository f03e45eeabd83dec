/*
 * Scrolls one material's texture offset over time, moving uvAnimationRate UV units per second (by
 * default 1 along U).
 */
using UnityEngine;
 
public class ScrollingUVs : MonoBehaviour {
    public int materialIndex = 0;
    public Vector2 uvAnimationRate = new Vector2( 1.0f, 0.0f );
    public string textureName = "_MainTex";
 
    Vector2 uvOffset = Vector2.zero;
 
    void LateUpdate() 
    {
        // The offset keeps accumulating while the renderer is disabled, so when it is enabled
        // again the texture jumps to where elapsed time has carried it.
        uvOffset += (uvAnimationRate * Time.deltaTime);
        if (GetComponent<Renderer>().enabled)
        {
            // materials[materialIndex] is a per-renderer instance, and the index must be within
            // the renderer's material count.
            GetComponent<Renderer>().materials[ materialIndex ].SetTextureOffset( textureName, uvOffset );
        }
    }
}
