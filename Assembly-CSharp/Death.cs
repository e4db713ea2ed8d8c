/*
 * When a collider tagged Player enters this trigger, the Ball is sent back to a fixed respawn
 * point. Its spin and velocity are zeroed, its rotation is cleared, and it is moved to the static
 * xaxis/yaxis/zaxis point. The MainCamera is then placed at the static launch point, raised by
 * SmoothFollow1.height. Finally the static hasdie is set true.
 */
using UnityEngine;

[System.Serializable]
public class Death : MonoBehaviour {
	
	public Transform Ball;
	/// <summary>
	/// Static, so it is shared by every Death instance; it is set true on each respawn and never
	/// reset in this class.
	/// </summary>
	public static bool hasdie	= false;
	public static float  xaxis			= -2.256192f;
	public static float  yaxis          = 0.8307159f;
	public static int zaxis				= 0;
	
	public static float xlaunch=-9.811805f;
	public static float ylaunch=4.820574f;
	public static float zlaunch=0.1933084f;
	
	public int hea			= 3;
	
	/// <summary>
	/// Statics outlive a single scene load, so Awake puts the respawn and camera points back to
	/// their starting values.
	/// </summary>
	public virtual void  Awake (){
		xaxis			= -2.256192f;
		yaxis          = 0.8307159f;
		zaxis				= 0;
		xlaunch	 =-9.811805f;
		ylaunch=4.820574f;
		zlaunch=0.1933084f;
		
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
			
			//Set the ball to respawn
			Vector3 position = Ball.transform.position;
			position.x = xaxis;
			position.y = yaxis;
			position.z = zaxis;
			Ball.transform.position = position;
			
			//Stop the ball from falling
			velocity = Ball.rigidbody.velocity;
			velocity.y = 0;
			Ball.rigidbody.velocity = velocity;
			
			//Set the Camera to respawn
			SmoothFollow1.blnSkipUpdateOfCamera = true;
			Vector3 cameraPosition = GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			cameraPosition.x = xlaunch;
			// For example, with SmoothFollow1.height at 4 the camera lands at y = 4.820574 + 4 =
			// 8.820574.
			cameraPosition.y = ylaunch + SmoothFollow1.height;
			cameraPosition.z = zlaunch;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position = cameraPosition;
			// The skip flag is cleared before this method returns, so SmoothFollow1.Update still
			// runs on the next frame.
			SmoothFollow1.blnSkipUpdateOfCamera = false;
			//Set if the bell has died to true
			hasdie = true;

		}
	}
	
	public virtual void  Main (){
	}
	
}
