/*
 * A mouse press on this object sets selectscreenb; the release passes car to carselect as
 * activeObjectIdx, sets selectb and hides textcar.
 */
using UnityEngine;
using UnityEngine.UI;

public class SelectCar : MonoBehaviour
{
    public int car;
    public RCCCarChange carselect;
    public GameObject textcar;
    void OnMouseDown() {
        carselect.selectscreenb = true;
    }
    void OnMouseUp() {
        carselect.activeObjectIdx = car;
        carselect.selectb = true;
        textcar.gameObject.active = false;
    }
}
