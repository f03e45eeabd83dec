/*
 * Menu actions that remember a chosen map under the PlayerPrefs key "levelmap" and load scenes by
 * build index. The SaveScene methods store 1, 4 or 5, and LoadMap later loads whichever index was
 * saved. Both loaders show the optional loading image and reset time scale and audio pause.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
 
 
 
public class LoadLevelOnClick : MonoBehaviour
{

    public int levelmap;

    // Использую это свойство для подгрузки карты,так как фон черный,а подгрузка невозможна,и я вставляю светлую заставку подгрузки карт
    public GameObject loadingImage;
    public bool LoadTexture;

    void Start()
    {
        levelmap = PlayerPrefs.GetInt("levelmap");

        // PlayerPrefs.GetInt returns 0 for a missing key, so 0 counts as unset and becomes map 1.
        if (levelmap == 0)
        {
            levelmap = 1;
            PlayerPrefs.SetInt("levelmap", 1);
        }
    }

    public void LoadScene(int level)
    {
      
           if (LoadTexture)
           {
               loadingImage.SetActive(true);
           }
           Time.timeScale = 1;
           Application.LoadLevel(level);
           AudioListener.pause = false;
           
    }

    public void SaveScene1()
    {
        levelmap = 1;
        PlayerPrefs.SetInt("levelmap",1);
    }

    public void SaveScene4()
    {
        levelmap = 4;
        PlayerPrefs.SetInt("levelmap",4);
    }

    public void SaveScene5()
    {
        levelmap = 5;
        PlayerPrefs.SetInt("levelmap", 5);
    }

      public void LoadMap()
       {
           if (LoadTexture)
           {
               loadingImage.SetActive(true);
           }
           
           Time.timeScale = 1;
           Application.LoadLevel(levelmap);
           AudioListener.pause = false;
       }
      
      public void ExitGame()
       {
           Application.Quit();
       }
}
