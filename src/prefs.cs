/*
 * On Awake, if "savetrue" exists in PlayerPrefs, shows Play1 and hides buy1.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
public class prefs : MonoBehaviour
{
    public GameObject Play1;
    public GameObject buy1;
    private void Awake() {
        if (PlayerPrefs.HasKey("savetrue")) {
            Play1.SetActive(true);
            buy1.SetActive(false);
        }
    }
}
