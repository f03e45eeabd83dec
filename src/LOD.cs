using UnityEngine;
 
/// <summary>
/// Keeps one model of Models active, chosen by camera distance against dist.
/// </summary>
public class LOD : MonoBehaviour {
     
    public GameObject[] Models;
    /// <summary>
    /// Thresholds must rise and match Models in count, since the chosen index is used directly on
    /// Models.
    /// </summary>
    public int[] dist;
    public GameObject Cam;
 
    private int NumModel;
    private float CamDist;
     
    void Start() {
     
        // All models start hidden; NumModel is 0, so model 0 stays hidden until the level changes
        // away from 0 and back.
        for (int a=0;a<Models.Length;a++) {
            Models[a].SetActive(false);
        }
    }
 
    void Update () {
     
        Cam = Camera.main.gameObject;
        CamDist = Vector3.Distance(Cam.transform.position , transform.position);
         
        int LVL = -1;
         
        for (int a=0;a<dist.Length;a++) {
            if (CamDist < dist[a]) {
                LVL = a;
                // Forces the loop to end at the first threshold the distance is under.
                a = dist.Length;
            }
        }
         
        if (LVL==-1) {
            // Beyond every threshold the last, farthest model is used.
            LVL = dist.Length-1;
        }
         
        if (NumModel != LVL) {
            SetLOD(LVL);
        }
    }
     
    void SetLOD(int LVL) {
        // The new model is enabled before the old is disabled so nothing blinks out for a frame.
        Models[LVL].SetActive(true);
        Models[NumModel].SetActive(false);
        NumModel = LVL;
    }
}
