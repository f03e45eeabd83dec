/*
 * Draws a minimap by turning world positions into 2D offsets around a selected car. Each
 * LateUpdate reads the active index from ChangeCamera, makes the matching car the center, shows
 * only that car's icon, then sets the two axis vectors, rotateValue and the player icon's angle
 * for the chosen mode. TransformPosition, TransformRotation and MoveInside read that per-frame
 * state, so their results follow the last LateUpdate. AddObject clones the sample blip, parents it
 * to a layer or to the in-bounds rect, and hands it a target, a size and a sprite found by name.
 */
using UnityEngine;
using UnityEngine.UI;

public class Minimap : MonoBehaviour
{
	public enum GameMode
	{
		RotatePlayerImage,
		RotateMapImage
	}
	
	public RCCCarChange ChangeCamera;

	/// <summary>
	/// Overwritten from ChangeCamera every LateUpdate, so a value set in the inspector does not
	/// last.
	/// </summary>
	public int carselect;
	public GameMode mode = GameMode.RotateMapImage;
	/// <summary>
	/// Map units per world unit: a target 3 units ahead of the player with zoom 10 lands 30 units
	/// from the center.
	/// </summary>
	public float zoom = 10f;
	
	//player stuff
	public Transform player;
	/// <summary>
	/// Points at whichever of playerImage1 to playerImage20 matches the selected car, reassigned
	/// each frame.
	/// </summary>
	public RectTransform playerImage;
	public RectTransform playerImage1;
	public RectTransform playerImage2;
	public RectTransform playerImage3;
	public RectTransform playerImage4;
	public RectTransform playerImage5;
	public RectTransform playerImage6;
	public RectTransform playerImage7;
	public RectTransform playerImage8;
	public RectTransform playerImage9;
	public RectTransform playerImage10;
	public RectTransform playerImage11;
	public RectTransform playerImage12;
	public RectTransform playerImage13;
	public RectTransform playerImage14;
	public RectTransform playerImage15;
	public RectTransform playerImage16;
	public RectTransform playerImage17;
	public RectTransform playerImage18;
	public RectTransform playerImage19;	
	public RectTransform playerImage20;

	/// <summary>
	/// car1 to car20 pair by number with playerImage1 to playerImage20; car20 is chosen by index 0,
	/// not 20.
	/// </summary>
	public Transform car1;
	public Transform car2;
	public Transform car3;
	public Transform car4;
	public Transform car5;

	public Transform car6;
	public Transform car7;
	public Transform car8;
	public Transform car9;
	public Transform car10;

	public Transform car11;
	public Transform car12;
	public Transform car13;
	public Transform car14;
	public Transform car15;

	public Transform car16;
	public Transform car17;
	public Transform car18;
	public Transform car19;
	public Transform car20;

	public RectTransform[] layers;
	public Sprite[] icons;
	public MinimapBlip sample;

	public RectTransform inBoundsRect;

	/// <summary>
	/// Minimap directions for world x and world z; the defaults are the unrotated axes used by
	/// RotatePlayerImage.
	/// </summary>
	private Vector2 XRot = Vector2.right;
	private Vector2 YRot = Vector2.up;
	
	private float rotateValue;
	/// <summary>
	/// Captured once in Awake, so later size changes of the RectTransform are not seen by
	/// MoveInside.
	/// </summary>
	private Rect rect;
	
	#region Singleton
	private static Minimap _instance;
	private void Awake()
	{
		rect = GetComponent<RectTransform>().rect;
		// The last Minimap to run Awake becomes Instance; before any Awake, Instance is null.
		_instance = this;
	}
	public static Minimap Instance { get { return _instance; } }
	#endregion
	
	public Vector2 TransformPosition(Vector3 position)
	{
		Vector3 relativeToPlayer = position - player.position;
		
		// Offsets on the world y axis are ignored, so height never moves a blip.
		Vector2 result = relativeToPlayer.x * XRot;
		result += relativeToPlayer.z * YRot;
		result *= zoom;
		
		return result;
	}
	
	public Vector3 TransformRotation(Vector3 rotation)
	{
		// In RotateMapImage mode with player yaw 90 and target yaw 90 this gives 0; in
		// RotatePlayerImage mode it is just the negated yaw.
		return new Vector3(0, 0, rotateValue - rotation.y);
	}

	public Vector2 MoveInside(Vector2 point)
	{
		// Clamps each axis separately, so a point outside a corner snaps to that corner.
		point = Vector2.Max(point, rect.min);
		point = Vector2.Min(point, rect.max);
		return point;
	}

	private Sprite GetIcon(string name)
	{
		// Returns the first sprite whose name matches exactly, or null if none does, which leaves
		// the blip's Image without a sprite.
		foreach(var sprite in icons)
			if(sprite.name.CompareTo(name) == 0)
				return sprite;
		return null;
	}

	public GameObject AddObject(Transform target, bool inBounds, int layer, string iconName, Color iconColor, float iconSize)
	{
		var newObject = Instantiate(sample);
		newObject.gameObject.SetActive(true);
		// When inBounds is true the layer argument is not used.
		if(inBounds)
			newObject.GetComponent<RectTransform>().SetParent(inBoundsRect);
		else
			newObject.GetComponent<RectTransform>().SetParent(layers[layer]);
		newObject.inBounds = inBounds;
		newObject.target = target;
		newObject.iconSize = iconSize;
		newObject.GetComponent<Image>().sprite = GetIcon(iconName);
		newObject.GetComponent<Image>().color = iconColor;
		return newObject.gameObject;
	}

	// moving stuff
	void LateUpdate()
	{

		// Index 1 to 19 selects the car of that number and 0 selects car20; any other value
		// matches no branch, hiding all twenty icons while player and playerImage keep their
		// previous values.
		carselect = ChangeCamera.activeObjectIdx;

		//1
		if(carselect == 1){player = car1;playerImage = playerImage1;playerImage1.gameObject.active = true;} else {playerImage1.gameObject.active = false;}

		//2
		if(carselect == 2){player = car2;playerImage = playerImage2;playerImage2.gameObject.active = true;} else {playerImage2.gameObject.active = false;}

		//3
		if(carselect == 3){player = car3;playerImage = playerImage3;playerImage3.gameObject.active = true;} else {playerImage3.gameObject.active = false;}

		//4
		if(carselect == 4){player = car4;playerImage = playerImage4;playerImage4.gameObject.active = true;} else {playerImage4.gameObject.active = false;}

		//5
		if(carselect == 5){player = car5;playerImage = playerImage5;playerImage5.gameObject.active = true;} else {playerImage5.gameObject.active = false;}

		// next

		//6
		if(carselect == 6){player = car6;playerImage = playerImage6;playerImage6.gameObject.active = true;} else {playerImage6.gameObject.active = false;}

		//7
		if(carselect == 7){player = car7;playerImage = playerImage7;playerImage7.gameObject.active = true;} else {playerImage7.gameObject.active = false;}

		//8
		if(carselect == 8){player = car8;playerImage = playerImage8;playerImage8.gameObject.active = true;} else {playerImage8.gameObject.active = false;}

		//9
		if(carselect == 9){player = car9;playerImage = playerImage9;playerImage9.gameObject.active = true;} else {playerImage9.gameObject.active = false;}

		//10
		if(carselect == 10){player = car10;playerImage = playerImage10;playerImage10.gameObject.active = true;} else {playerImage10.gameObject.active = false;}

		// next

		//11
		if(carselect == 11){player = car11;playerImage = playerImage11;playerImage11.gameObject.active = true;} else {playerImage11.gameObject.active = false;}
		//12
		if(carselect == 12){player = car12;playerImage = playerImage12;playerImage12.gameObject.active = true;} else {playerImage12.gameObject.active = false;}

		//13
		if(carselect == 13){player = car13;playerImage = playerImage13;playerImage13.gameObject.active = true;} else {playerImage13.gameObject.active = false;}

		//14
		if(carselect == 14){player = car14;playerImage = playerImage14;playerImage14.gameObject.active = true;} else {playerImage14.gameObject.active = false;}

		//15
		if(carselect == 15){player = car15;playerImage = playerImage15;playerImage15.gameObject.active = true;} else {playerImage15.gameObject.active = false;}

		// next

		//16
		if(carselect == 16){player = car16;playerImage = playerImage16;playerImage16.gameObject.active = true;} else {playerImage16.gameObject.active = false;}

		//17
		if(carselect == 17){player = car17;playerImage = playerImage17;playerImage17.gameObject.active = true;} else {playerImage17.gameObject.active = false;}

		//18
		if(carselect == 18){player = car18;playerImage = playerImage18;playerImage18.gameObject.active = true;} else {playerImage18.gameObject.active = false;}

		//19
		if(carselect == 19){player = car19;playerImage = playerImage19;playerImage19.gameObject.active = true;} else {playerImage19.gameObject.active = false;}

		//20
		if(carselect == 0){player = car20;playerImage = playerImage20;playerImage20.gameObject.active = true;} else {playerImage20.gameObject.active = false;}

		if(mode == GameMode.RotateMapImage)
		{
			// Uses the player's axes so the player's heading points up: at yaw 90, XRot is (0,1)
			// and YRot is (-1,0), so a point ahead on world x maps straight up.
			XRot = new Vector2(player.right.x, -player.right.z);
			YRot = new Vector2(-player.forward.x, player.forward.z);
			rotateValue =  player.eulerAngles.y;
			// The map turns instead of the icon, so the icon stays upright.
			playerImage.localEulerAngles = Vector3.zero;
		}
		else
		{
			XRot = Vector2.right;
			YRot = Vector2.up;
			rotateValue = 0;
			// World yaw grows clockwise seen from above while UI z rotation grows
			// counterclockwise, hence the negation.
			playerImage.localEulerAngles = new Vector3(0, 0, -player.eulerAngles.y);
		}
	}
}
