/*
 * Runs an in-scene car picker. On wake it gathers every RCCCarControllerV2 in the scene, turns all
 * of them off, and restores the last chosen index from PlayerPrefs. UI buttons only raise flags
 * through Next, Back, Select and SelectScreen, and OnGUI consumes those flags: it steps the index
 * with wrap-around, hands the chosen car and the camera over to driving, or returns to the picker.
 * Update saves the index every frame, shows the matching name, and while picking eases the camera
 * toward the chosen car. The Camera, RCCCamManager, RCCCarCamera and RCCCameraOrbit lookups
 * through GetComponent all expect those components on this same object.
 */
using UnityEngine.UI;
using UnityEngine;

public class RCCCarChange : MonoBehaviour{

	public bool nextb = false;
	public bool backb = false;

	public bool selectb = false;
	public bool selectscreenb = false;

	public Text NameCars;

	public string Name1;
	public string Name2;
	public string Name3;
	public string Name4;
	public string Name5;
	public string Name6;
	public string Name7;
	public string Name8;
	public string Name9;
	public string Name10;
	public string Name11;
	public string Name12;
	public string Name13;
	public string Name14;
	public string Name15;
	public string Name16;
	public string Name17;
	public string Name18;
	public string Name19;
	public string Name20;

	/// <summary>
	/// True while browsing cars and false while driving; it starts true, so the scene opens in the
	/// picker.
	/// </summary>
	bool selectScreen = true;

	GameObject[] objects;

	GameObject activeObject;
	public int activeObjectIdx;
	Camera mainCamera;

	public int position;
	public Vector3 cameraOffset = new Vector3(10f, -70f, 0f);

	void Awake(){

		// GetInt returns 0 when the key was never stored, so a first run starts on car 0. A stored
		// index larger than the current car count is not clamped here.
		activeObjectIdx = PlayerPrefs.GetInt("activeObjectIdx");

		RCCCarControllerV2[] all = FindObjectsOfType<RCCCarControllerV2>();
		objects = new GameObject[all.Length];
		for (int i = 0; i < all.Length; i++)
			objects[i] = all[i].gameObject;
		
		foreach (GameObject obj in objects) {
			obj.GetComponent<RCCCarControllerV2> ().canControl = false;
			obj.GetComponent<RCCCarControllerV2> ().runEngineAtAwake = false;
			obj.GetComponent<RCCCarControllerV2> ().engineRunning = false;

		}

		// The camera moved in Update is found anywhere in the scene through RCCCarCamera, while
		// the field of view is set on this object's own Camera.
		mainCamera = FindObjectOfType<RCCCarCamera> ().GetComponent<Camera> ();

	}

	public void Next(){
		nextb = true;
	}

	public void Back(){
		backb = true;
	}

	public void Select(){
		selectb = true;
	}

	public void SelectScreen(){
		selectscreenb = true;
	}


	void Update(){
		PlayerPrefs.SetInt ("activeObjectIdx", activeObjectIdx);

		// Indices 1 to 19 show Name1 to Name19, and index 0 shows Name20. With 3 cars, index 0
		// shows Name20 and index 2 shows Name2. An index with no branch leaves the text unchanged.
		if (activeObjectIdx == 1)
		{
			NameCars.text = Name1;
		}

		if (activeObjectIdx == 2)
		{
			NameCars.text = Name2;
		}

		if (activeObjectIdx == 3)
		{
			NameCars.text = Name3;
		}

		if (activeObjectIdx == 4)
		{
			NameCars.text = Name4;
		}

		if (activeObjectIdx == 5)
		{
			NameCars.text = Name5;
		}

		if (activeObjectIdx == 6)
		{
			NameCars.text = Name6;
		}

		if (activeObjectIdx == 7)
		{
			NameCars.text = Name7;
		}

		if (activeObjectIdx == 8)
		{
			NameCars.text = Name8;
		}

		if (activeObjectIdx == 9)
		{
			NameCars.text = Name9;
		}

		if (activeObjectIdx == 10)
		{
			NameCars.text = Name10;
		}

		if (activeObjectIdx == 11)
		{
			NameCars.text = Name11;
		}

		if (activeObjectIdx == 12)
		{
			NameCars.text = Name12;
		}

		if (activeObjectIdx == 13)
		{
			NameCars.text = Name13;
		}

		if (activeObjectIdx == 14)
		{
			NameCars.text = Name14;
		}

		if (activeObjectIdx == 15)
		{
			NameCars.text = Name15;
		}

		if (activeObjectIdx == 16)
		{
			NameCars.text = Name16;
		}

		if (activeObjectIdx == 17)
		{
			NameCars.text = Name17;
		}

		if (activeObjectIdx == 18)
		{
			NameCars.text = Name18;
		}

		if (activeObjectIdx == 19)
		{
			NameCars.text = Name19;
		}

		if (activeObjectIdx == 0)
		{
			NameCars.text = Name20;
		}

		if (selectScreen) {
			// Each frame the camera covers Time.deltaTime * 5 of the remaining distance, about 8%
			// per frame at 60 fps. It moves toward a point that is position units back along its
			// forward axis and 0.5 above the car.
			mainCamera.transform.position = Vector3.Lerp (mainCamera.transform.position, objects [activeObjectIdx].transform.position + -mainCamera.transform.forward * position + new Vector3 (0f, .5f, 0f), Time.deltaTime * 5f);
			mainCamera.transform.rotation = Quaternion.Euler (cameraOffset);
			GetComponent<Camera> ().fieldOfView = 50f;

		}

	}

	void OnGUI(){

		if (selectScreen) {
			// A garage press made while browsing is dropped, so it does not act once a car is chosen.
			selectscreenb = false;
			GUIStyle style = GUI.skin.GetStyle ("Button");
			style.alignment = TextAnchor.MiddleCenter;

			if (nextb) {

				// With 4 cars, Next from index 3 wraps to 0 and Back from index 0 wraps to 3.
				activeObjectIdx += 1;
				if (activeObjectIdx >= objects.Length)
					activeObjectIdx = 0;

				nextb = false;

			}

			if (backb) {

				activeObjectIdx -= 1;
				if (activeObjectIdx < 0)
					activeObjectIdx = objects.Length - 1;

				backb = false;

			}

			if (selectb)
			{

				selectScreen = false;

				// Only the chosen car gets control. ChangeCamera runs with a change count of 5
				// after the car is set as the camera's player car.
				objects[activeObjectIdx].GetComponent<RCCCarControllerV2>().canControl = true;
				objects[activeObjectIdx].GetComponent<RCCCarControllerV2>().KillOrStartEngine();

				GetComponent<RCCCamManager>().enabled = true;

				GetComponent<RCCCarCamera>().playerCar = objects[activeObjectIdx].transform;

				GetComponent<RCCCamManager>().cameraChangeCount = 5;
				GetComponent<RCCCamManager>().ChangeCamera();

				// The guard skips the search loop when no dashboard button exists.
				if (FindObjectOfType<RCCUIDashboardButton>()) {
					foreach (RCCUIDashboardButton button in FindObjectsOfType<RCCUIDashboardButton>())
						button.Check();
				}

				selectb = false;
			}
		} else {
			// Next and back pressed while driving are dropped, so they do not act in the garage later.
			nextb = false;
			backb = false;

			if (selectscreenb) {
				selectScreen = true;
				// Leaving driving stops the car, runs ChangeCamera with a count of 10, then
				// disables the camera manager, follow and orbit components, so only Update's lerp
				// moves the camera.
				objects [activeObjectIdx].GetComponent<RCCCarControllerV2> ().canControl = false;
				objects [activeObjectIdx].GetComponent<RCCCarControllerV2> ().engineRunning = false;
				GetComponent<RCCCamManager> ().cameraChangeCount = 10;
				GetComponent<RCCCamManager> ().ChangeCamera ();
				GetComponent<RCCCamManager> ().enabled = false;
				GetComponent<RCCCarCamera> ().enabled = false;
				GetComponent<RCCCameraOrbit> ().enabled = false;

				mainCamera.transform.rotation = Quaternion.Euler (cameraOffset);
				GetComponent<Camera> ().fieldOfView = 50f;

				selectscreenb = false;
			}

		}

	}

}
