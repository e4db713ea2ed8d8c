/*
 * On a Player-tagged trigger entry, the Ball is stopped and its rotation cleared, then it is moved
 * to this class's own static respawn point. The MainCamera is placed at this class's static launch
 * point, lifted by SmoothFollow1.height, and the static hasdie flag is set. These statics are
 * separate from those of Death and the other death classes.
 */
using UnityEngine;

[System.Serializable]
public class death10 : MonoBehaviour {
	
	public Transform Ball;
	public static bool hasdie	= false;
	public static float  xaxis			= -2.059535f;
	public static float  yaxis          = 0.8307159f;
	public static int zaxis				= 0;
	
	public static float xlaunch=-2.232132f;
	public static float ylaunch=4.820574f;
	public static float zlaunch=7.231844f;
	
	public int hea			= 3;
	
	/// <summary>
	/// Resets the statics on load, because static values carry over between scene loads.
	/// </summary>
	public virtual void  Awake (){
		xaxis			= -2.059535f;
		yaxis          = 0.8307159f;
		zaxis				= 0;
		xlaunch	 =-2.232132f;
		ylaunch=4.820574f;
		zlaunch=7.231844f;
		
	}
	
	public virtual void  OnTriggerEnter ( Collider  other  ){
		if (other.gameObject.tag == "Player") {
			
			Vector3 angularVelocity = Ball.rigidbody.angularVelocity;
			angularVelocity.x = 0;
			angularVelocity.y = 0;
			angularVelocity.z = 0;
			Ball.rigidbody.angularVelocity = angularVelocity;
			
			Vector3 velocity = Ball.rigidbody.velocity;
			velocity.x = 0;
			velocity.y = 0;	
			velocity.z = 0;
			Ball.rigidbody.velocity = velocity;
			
			Quaternion rotation = Ball.rotation;
			rotation.x = 0;
			rotation.y = 0;	
			rotation.z = 0;
			Ball.rotation = rotation;
			
			//Stop the ball from falling
			velocity = Ball.rigidbody.velocity;
			// The velocity is already zero here, so this keeps y at zero.
			velocity.y = 0;
			Ball.rigidbody.velocity = velocity;
			
			//Set the ball to respawn
			Vector3 position = Ball.transform.position;
			position.x = xaxis;
			position.y = yaxis;
			position.z = zaxis;
			Ball.transform.position = position;
			
			//Set the Camera to respawn
			SmoothFollow1.blnSkipUpdateOfCamera = true;
			Vector3 cameraPosition = GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			cameraPosition.x = xlaunch;
			// For example, when zoomed out (height 7.5), y = 4.820574 + 7.5 = 12.320574.
			cameraPosition.y = ylaunch + SmoothFollow1.height;
			cameraPosition.z = zlaunch;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position = cameraPosition;
			SmoothFollow1.blnSkipUpdateOfCamera = false;
			//Set if the bell has died to true
			hasdie = true;

		}
	}
	
	public virtual void  Main (){
	}
	
}
