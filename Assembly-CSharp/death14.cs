/*
 * When an object tagged Player enters this trigger, the Ball's rigidbody is stopped, its
 * rotation's x, y and z are cleared, and it is moved to the static spawn point (xaxis, yaxis,
 * zaxis). The main camera is then repositioned from the static launch values, with
 * SmoothFollow1.height added to y. hasdie is raised so other code can read that a death happened.
 * Awake restores the statics, which all death14 instances share.
 */
using UnityEngine;

[System.Serializable]
public class death14 : MonoBehaviour
{
	public Transform Ball;
	/// <summary>
	/// These statics keep their values across scene loads; Awake rewrites them to these literals
	/// each time an instance wakes.
	/// </summary>
	public static float xaxis=2.180449f;
	public static float yaxis=0.5413702f;
	public static int zaxis=0;
	
	public static float xlaunch=8.416291f;
	public static float ylaunch=3.049932f;
	public static float zlaunch=-0.25106f;

	public static bool hasdie;
	public int hea;
	/// <summary>
	/// The constructor default of 3 holds only until Unity deserializes a saved value for hea.
	/// </summary>
	public death14(){
		hea=3;
	}
	public void Awake(){
		xaxis=2.180449f;
		yaxis=0.5413702f;
		zaxis=0;
		
		xlaunch=8.416291f;
		ylaunch=3.049932f;
		zlaunch=-0.25106f;
	}

	public void OnTriggerEnter(Collider b){
		// Entries by objects with other tags do nothing.
		if(b.gameObject.tag=="Player"){
			Vector3 angular;
			Vector3 velocity;
			Quaternion rotation;
			Vector3 position;
			Vector3 camera;
			// Properties return Vector3 copies, so a component can't be set in place; each change
			// goes through a local and is written back.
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
			// Clearing x, y and z leaves the quaternion's w unchanged.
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
			// The integer zaxis converts implicitly to float here, giving the position (2.180449,
			// 0.5413702, 0).
			position=Ball.position;
			position.x = xaxis;
			Ball.position = position;
			position=Ball.position;
			position.y = yaxis;
			Ball.position = position;
			position=Ball.position;
			position.z = zaxis;
			Ball.position = position;
			
			// The flag is set around the camera moves and reset before the method returns.
			SmoothFollow1.blnSkipUpdateOfCamera = true;				                        
			// FindGameObjectWithTag is called afresh for each read and write; it returns null when
			// no object has the MainCamera tag, and .transform then throws.
			camera=GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			camera.x=xlaunch;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position=camera;
			camera=GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			// Example: with height 2, y becomes 3.049932 + 2 = 5.049932.
			camera.y=ylaunch + SmoothFollow1.height;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position=camera;
			
			camera=GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			camera.z=zlaunch;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position=camera;
			SmoothFollow1.blnSkipUpdateOfCamera = false;
			
			
			// Remains true after this call; nothing here resets it.
			hasdie=true;
			
			
		}
	}
}
