/*
 * When an object tagged Player enters this trigger, OnTriggerEnter stops the Ball's rigidbody and
 * clears its rotation. It then moves the ball to the spawn point in xaxis, yaxis and zaxis, and
 * places the main camera at xlaunch, ylaunch plus SmoothFollow1.height, and zlaunch. Finally it
 * sets hasdie. All six coordinates are static, so every death13 instance shares them, and Awake
 * writes them back to their starting values.
 */
using UnityEngine;

[System.Serializable]
public class death13 : MonoBehaviour
{
	public Transform Ball;
	/// <summary>
	/// Static fields outlive scene loads, so Awake reassigns these same literals; any value
	/// assigned to them in between is overwritten whenever an instance wakes.
	/// </summary>
	public static float xaxis=2.577322f;
	public static float yaxis=0.8307159f;
	public static int zaxis=0;

	public static float xlaunch=9.213776f;
	public static float ylaunch=4.20859f;
	public static float zlaunch=-0.04359579f;

	/// <summary>
	/// Set to true on each Player entry and never cleared in this class.
	/// </summary>
	public static bool hasdie;
	public int hea;
	/// <summary>
	/// hea starts at 3, but a serialized inspector value for this public field replaces it after
	/// construction.
	/// </summary>
	public death13(){
		hea=3;
	}
	public void Awake(){
		xaxis=2.577322f;
		yaxis=0.8307159f;
		zaxis=0;

		xlaunch=9.213776f;
		ylaunch=4.20859f;
		zlaunch=-0.04359579f;
	}

	public void OnTriggerEnter(Collider b){
		// This is an exact, case-sensitive string comparison; any other tag leaves the ball and
		// camera untouched.
		if(b.gameObject.tag=="Player"){
			Vector3 angular;
			Vector3 velocity;
			Quaternion rotation;
			Vector3 position;
			Vector3 camera;
			// Vector3 is a struct returned by copy, so each component is changed on a local and
			// the whole vector is assigned back; after three such writes the angular velocity is
			// zero.
			angular=Ball.rigidbody.angularVelocity;
			angular.x = 0;
			Ball.rigidbody.angularVelocity = angular;
			angular=Ball.rigidbody.angularVelocity;
			angular.y = 0;
			Ball.rigidbody.angularVelocity = angular;
			angular=Ball.rigidbody.angularVelocity;
			angular.z = 0;
			Ball.rigidbody.angularVelocity = angular;
			velocity=Ball.rigidbody.velocity;
			velocity.x = 0;
			Ball.rigidbody.velocity = velocity;
			velocity=Ball.rigidbody.velocity;
			velocity.y = 0;
			Ball.rigidbody.velocity = velocity;
			velocity=Ball.rigidbody.velocity;
			velocity.z = 0;
			Ball.rigidbody.velocity = velocity;
			// Only x, y and z of the quaternion are cleared; w keeps its current value.
			rotation=Ball.rotation;
			rotation.x = 0;
			Ball.rotation = rotation;
			rotation=Ball.rotation;
			rotation.y = 0;
			Ball.rotation = rotation;
			rotation=Ball.rotation;
			rotation.z = 0;
			Ball.rotation = rotation;
			velocity=Ball.rigidbody.velocity;
			velocity.y = 0;
			Ball.rigidbody.velocity = velocity;
			// Example: the ball ends at (2.577322, 0.8307159, 0).
			position=Ball.position;
			position.x = xaxis;
			Ball.position = position;
			position=Ball.position;
			position.y = yaxis;
			Ball.position = position;
			position=Ball.position;
			position.z = zaxis;
			Ball.position = position;
			
			// The flag is raised before the three camera writes and lowered after them, all within
			// this one call.
			SmoothFollow1.blnSkipUpdateOfCamera = true;				                        
			camera=GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			camera.x=xlaunch;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position=camera;
			camera=GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			// If SmoothFollow1.height were 2, the camera's y would be 4.20859 + 2 = 6.20859.
			camera.y=ylaunch + SmoothFollow1.height;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position=camera;
			
			camera=GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			camera.z=zlaunch;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position=camera;
			SmoothFollow1.blnSkipUpdateOfCamera = false;
			
			
			hasdie=true;
			
			
		}
	}
}
