using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using ExitGames.Client.Photon;

/// <summary>
/// Demo manager. Instantiates vehicles at runtime.
/// </summary>
[AddComponentMenu("ValvoLor Games/Realistic Car Controller/Photon/Demo Manager")]
public class RCC_PhotonDemo : MonoBehaviour {

    /// <summary>
    /// Selectable vehicles' prefabs array.
    /// </summary>
    public RCCCarControllerV2[] selectableVehicles;

    /// <summary>
    /// Selected vehicle index.
    /// </summary>
    public int selectedCarIndex = 0;

    /// <summary>
    /// Selected behavior index.
    /// </summary>
    public int selectedBehaviorIndex = 0;

    /// <summary>
    /// Selects the vehicle.
    /// </summary>
    /// <param name="index">Index.</param>
    public void SelectVehicle(int index) {

        selectedCarIndex = index;

    }
    
    /// <summary>
    /// Spawns the vehicle.
    /// </summary>
    public void Spawn() {

        // Finds currently spawned player vehicles.
        RCCCarControllerV2[] spawnedCars = FindObjectsOfType<RCCCarControllerV2>();

        // Vector3.zero doubles as "no controlled car found", so a car sitting exactly at the
        // origin falls back to the camera pose.
        Vector3 spawnPosition = Vector3.zero;
        Quaternion spawnRotation = default(Quaternion);

        // Keep the spawned cars' position and rotation. If there's no cars, spawn from last camera position and rotation.
        if (spawnedCars != null && spawnedCars.Length >= 1) {

            foreach (RCCCarControllerV2 car in spawnedCars) {

                if (car.canControl) {

                    spawnPosition = car.transform.position;
                    spawnRotation = car.transform.rotation;
                    break;

                }

            }

        }
        
        if (spawnPosition == Vector3.zero && FindObjectOfType<RCCCarCamera>()) {

            spawnPosition = FindObjectOfType<RCCCarCamera>().transform.position;
            spawnRotation = FindObjectOfType<RCCCarCamera>().transform.rotation;

        }

        // Zeroes the x and z components, leaving only y and w, so the spawn rotation tends to stay
        // level.
        spawnRotation.x = 0;
        spawnRotation.z = 0;
        
        // Only the locally controlled car is destroyed. Other players' cars stay.
        for (int i = 0; i < spawnedCars.Length; i++) {
            
            if (spawnedCars[i].canControl)
                PhotonNetwork.Destroy(spawnedCars[i].gameObject);

        }

        // The prefab must exist under Resources/Vehicles/Photon with the same name as the array
        // entry. It spawns one unit up, above the saved point.
        GameObject newVehicle = PhotonNetwork.Instantiate("Vehicles/Photon/" + selectableVehicles[selectedCarIndex].gameObject.name, spawnPosition + Vector3.up, spawnRotation, 0);
        // Marks the new car as the local one, so the next Spawn finds and replaces it.
        newVehicle.GetComponent<RCCCarControllerV2>().canControl = true;

    }
    
    /// <summary>
    /// Selects the behavior.
    /// </summary>
    /// <param name="index">Index.</param>
    public void SelectBehavior(int index) {
        
        selectedBehaviorIndex = index;

    }
    
    public void InitBehavior() {

    }
    
    /// <summary>
    /// Restarts the scene.
    /// </summary>
    public void RestartScene() {

        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);

    }
    
    /// <summary>
    /// Quits the application.
    /// </summary>
    public void Quit() {
        
        Application.Quit();

    }

}
