/*
 * Button handler that loads the scene named "scene2" by name.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class Load1 : MonoBehaviour {
    public void LoadScene() {
        SceneManager.LoadScene("scene2");
    }
}
