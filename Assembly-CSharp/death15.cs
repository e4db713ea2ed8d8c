/*
 * A Player-tagged collider entering this trigger halts the Ball's linear and angular motion,
 * zeroes its rotation's x, y and z, and teleports it to the static spawn point. The main camera is
 * then put at the static launch point, lifted by SmoothFollow1.height, with
 * SmoothFollow1.blnSkipUpdateOfCamera raised during the moves. hasdie is then set. death16 uses
 * the same spawn literals, but each class has its own static fields.
 */
using UnityEngine;

[System.Serializable]
public class death15 : MonoBehaviour
{
	public Transform Ball;
	/// <summary>
	/// Awake assigns these values again, so they return to the literals whenever an instance of
	/// death15 wakes, even after other code changes them.
	/// </summary>
	public static float xaxis=-2.256192f;
	public static float yaxis=0.8307159f;
	public static int zaxis=0;
	
	public static float xlaunch=-8.78599f;
	public static float ylaunch=4.820574f;
	public static float zlaunch=-0.03185987f;

	public static bool hasdie;
	public int hea;
	/// <summary>
	/// hea is given 3 here; as a public serialized field it takes any inspector value instead.
	/// </summary>
	public death15(){
		hea=3;
	}
	public void Awake(){
		xaxis=-2.256192f;
		yaxis=0.8307159f;
		zaxis=0;
		
		xlaunch=-8.78599f;
		ylaunch=4.820574f;
		zlaunch=-0.03185987f;
	}

	public void OnTriggerEnter(Collider b){
		// Only the tag Player, matched exactly, triggers the reset.
		if(b.gameObject.tag=="Player"){
			Vector3 angular;
			Vector3 velocity;
			Quaternion rotation;
			Vector3 position;
			Vector3 camera;
			// Each component is edited on a local copy and assigned back, because Vector3 is a
			// value type.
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
			// The quaternion's w is kept, while x, y and z become 0.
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
			// Example: the ball goes to (-2.256192, 0.8307159, 0).
			position=Ball.position;
			position.x = xaxis;
			Ball.position = position;
			position=Ball.position;
			position.y = yaxis;
			Ball.position = position;
			position=Ball.position;
			position.z = zaxis;
			Ball.position = position;
			
			// The flag is raised only for the span of the three camera writes below.
			SmoothFollow1.blnSkipUpdateOfCamera = true;				                        
			camera=GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			camera.x=xlaunch;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position=camera;
			camera=GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			// Example: with height 2, the camera's y is 4.820574 + 2 = 6.820574, and its x is
			// -8.78599.
			camera.y=ylaunch + SmoothFollow1.height;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position=camera;
			
			camera=GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			camera.z=zlaunch;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position=camera;
			SmoothFollow1.blnSkipUpdateOfCamera = false;
			
			
			// Set on every Player entry; this class never clears it.
			hasdie=true;
			
			
		}
	}
}
