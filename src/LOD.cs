/*
 * Swaps between detail models by the main camera's distance: dist holds one threshold per level,
 * and Models holds the matching objects. Only the model at NumModel is kept active.
 */
using UnityEngine;
 
public class LOD : MonoBehaviour {
     
    public GameObject[] Models;
    public int[] dist;
    public GameObject Cam;
 
    private int NumModel;
    private float CamDist;
     
    void Start() {
     
        // Only model 0 starts shown, matching NumModel 0; Update then switches to the level due.
        for (int a=0;a<Models.Length;a++) {
            Models[a].SetActive(a == NumModel);
        }
    }
 
    void Update () {
     
        Cam = Camera.main.gameObject;
        // Camera.main is looked up every frame, so the distance follows whichever camera is
        // currently tagged main.
        CamDist = Vector3.Distance(Cam.transform.position , transform.position);
         
        int LVL = -1;
         
        // The first threshold the distance falls under wins, so dist is read in ascending order.
        // For example, with dist {50, 150, 400}, a distance of 120 fails 50, passes 150 and gives
        // LVL 1.
        for (int a=0;a<dist.Length;a++) {
            if (CamDist < dist[a]) {
                LVL = a;
                // Setting a to dist.Length ends the loop after the first match.
                a = dist.Length;
            }
        }
         
        // Beyond every threshold the last level is used. With the example above, a distance of 500
        // gives LVL 2. Models therefore needs at least dist.Length entries.
        if (LVL==-1) {
            LVL = dist.Length-1;
        }
         
        if (NumModel != LVL) {
            SetLOD(LVL);
        }
    }
     
    void SetLOD(int LVL) {
        // The new level is shown before the old one is hidden, so no frame is left with neither
        // model active.
        Models[LVL].SetActive(true);
        Models[NumModel].SetActive(false);
        NumModel = LVL;
    }
}
