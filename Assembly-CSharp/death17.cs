/*
 * When the object tagged Player enters this trigger, OnTriggerEnter zeroes the Ball's rigidbody
 * motion, clears its rotation's x, y and z, and moves it to a static spawn point. The main camera
 * goes to a static launch point, raised by SmoothFollow1.height, while
 * SmoothFollow1.blnSkipUpdateOfCamera is held true. hasdie is then set. Unlike the int zaxis used
 * elsewhere, zaxis here is a float, so the spawn depth can be fractional.
 */
using UnityEngine;

[System.Serializable]
public class death17 : MonoBehaviour
{
	public Transform Ball;
	public static float xaxis=5.332593f;
	public static float yaxis=2.137631f;
	/// <summary>
	/// Awake restores this and the other statics to these literals on each wake, since statics
	/// persist across scene loads.
	/// </summary>
	public static float zaxis=31.57119f;
	
	public static float xlaunch=5.014439f;
	public static float ylaunch=6.036749f;
	public static float zlaunch=24.63909f;

	public static bool hasdie;
	public int hea;
	/// <summary>
	/// hea defaults to 3, unless a serialized value replaces it.
	/// </summary>
	public death17(){
		hea=3;
	}
	public void Awake(){
		xaxis=5.332593f;
		yaxis=2.137631f;
		zaxis=31.57119f;
		
		xlaunch=5.014439f;
		ylaunch=6.036749f;
		zlaunch=24.63909f;
	}

	public void OnTriggerEnter(Collider b){
		// The tag match is exact, and no other object resets the ball.
		if(b.gameObject.tag=="Player"){
			Vector3 angular;
			Vector3 velocity;
			Quaternion rotation;
			Vector3 position;
			Vector3 camera;
			// Vector3 is copied out of the property, so every axis change needs the read, edit and
			// write-back pattern.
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
			// w is left as it was, and only x, y and z are set to 0.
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
			// Example: the ball ends at (5.332593, 2.137631, 31.57119).
			position=Ball.position;
			position.x = xaxis;
			Ball.position = position;
			position=Ball.position;
			position.y = yaxis;
			Ball.position = position;
			position=Ball.position;
			position.z = zaxis;
			Ball.position = position;
			
			SmoothFollow1.blnSkipUpdateOfCamera = true;				                        
			camera=GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			camera.x=xlaunch;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position=camera;
			camera=GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			// Example: with height 2, y is 6.036749 + 2 = 8.036749, and z is set to 24.63909,
			// which is 6.9321 less than the ball's z.
			camera.y=ylaunch + SmoothFollow1.height;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position=camera;
			
			camera=GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			camera.z=zlaunch;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position=camera;
			SmoothFollow1.blnSkipUpdateOfCamera = false;
			
			
			// Raised on every Player entry and never lowered here.
			hasdie=true;
			
			
		}
	}
}
