/*
 * Orbits the camera around target on touch devices. One finger rotates the view, and two fingers
 * pinch to change the orbit distance. That distance is clamped to 5..800 and starts at 200.
 * Rotation is kept as two angles taken from the starting orientation. LookAtTarget rebuilds
 * position and rotation from them, so the camera stays where it was placed until the first
 * one-finger drag.
 */
using UnityEngine;


public class MainCamera : MonoBehaviour {

    
	[SerializeField]
	private Transform target;


    public Camera cam_holder;
    private float x_axis;
    private float y_axis;
    private float z_axis;

    private float _rotY;
    private float _rotX;

    public float mouse_sens = 1;
    public float zoomSpeed = 0.5f;

    private float distance = 200;


    void Start()
    {
        // _rotY holds the pitch (the Euler x angle) and _rotX holds the yaw (the Euler y angle).
        _rotY = transform.eulerAngles.x;
        _rotX = transform.eulerAngles.y;
    }

    void LookAtTarget()
    {
        // Pitch is applied first and yaw about the world up axis second, so the orbit never rolls.
        Quaternion rotation = Quaternion.Euler(_rotY, 0, 0);
        rotation = Quaternion.Euler(0, _rotX, 0) * rotation;

        
        transform.rotation = rotation;

        // move it back the set distance within that rotation
        Vector3 position = rotation * new Vector3(0.0f, 0.0f, -distance) + target.position;

       
        transform.position = position;
    }


	
	void LateUpdate()
	{

		
		if(Input.touchSupported) 
    	{
		    if ( Input.touchCount == 2 )
		    {
		        // get current touch positions
		        Touch tZero = Input.GetTouch(0);
		        Touch tOne = Input.GetTouch(1);
		        // get touch position from the previous frame
		        Vector2 tZeroPrevious = tZero.position - tZero.deltaPosition;
		        Vector2 tOnePrevious = tOne.position - tOne.deltaPosition;
		        
		        float oldTouchDistance = Vector2.Distance( tZeroPrevious, tOnePrevious );
		        float currentTouchDistance = Vector2.Distance( tZero.position, tOne.position );
		        
		        // get offset value
		        float deltaDistance = oldTouchDistance - currentTouchDistance;
		        // deltaDistance is positive when the fingers move closer, which pushes the camera
		        // away. For example, fingers going from 300 px apart to 250 px with zoomSpeed 0.5
		        // add 25 to distance.
		        distance = Mathf.Clamp(distance + (deltaDistance * zoomSpeed), 5, 800);
		        
		        // The current rotation is kept and only the distance along the view axis changes.
		        Vector3 position = transform.rotation * new Vector3(0.0f, 0.0f, -distance) + target.position;
					       
				transform.position = position;
		    }
			// This is a separate check, not an else, and a frame with two touches only zooms.
			if(Input.touchCount == 1)
			{
				Touch touchZero = Input.GetTouch(0);
				// The raw pixel delta is used as degrees, so one pixel of drag turns one degree.
				// Dragging right lowers the yaw.
				_rotX -= touchZero.deltaPosition.x; 
				_rotY -= touchZero.deltaPosition.y;
				LookAtTarget();
	
			}
		}

	}
}
