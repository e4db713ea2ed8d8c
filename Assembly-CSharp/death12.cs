/*
 * When the Player enters this trigger, the Ball's angular and linear velocity are zeroed and its
 * rotation x, y and z are cleared. It is then placed at death12's static respawn point. The
 * MainCamera is moved to death12's static launch point, raised by SmoothFollow1.height, and the
 * static hasdie flag is set. These statics belong only to death12.
 */
using UnityEngine;

[System.Serializable]
public class death12 : MonoBehaviour {
	
	public Transform Ball;
	public static bool hasdie	= false;
	public static float  xaxis			= 2.863163f;
	public static float  yaxis          = 0.8307159f;
	public static int zaxis				= 0;
	
	public static float xlaunch=9.577336f;
	public static float ylaunch=4.820574f;
	public static float zlaunch=0.06774759f;
	
	public int hea			= 3;
	
	/// <summary>
	/// Because statics keep their values across scene loads, Awake writes the starting points
	/// again.
	/// </summary>
	public virtual void  Awake (){
		xaxis			= 2.863163f;
		yaxis          = 0.8307159f;
		zaxis				= 0;
		xlaunch	 =9.577336f;
		ylaunch=4.820574f;
		zlaunch=0.06774759f;
		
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
			// For example, with the zoomed-out height of 7.5, y = 4.820574 + 7.5 = 12.320574.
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
