/*
 * Button handler that loads the scene named "scene1" by name.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class Load2 : MonoBehaviour {
    public void LoadScene() {
        SceneManager.LoadScene("scene1");
    }
}
