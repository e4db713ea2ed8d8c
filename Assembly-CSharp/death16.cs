/*
 * On a trigger entry by the Player-tagged object, the Ball's rigidbody velocity and angular
 * velocity are zeroed, its rotation's x, y and z are cleared, and it is placed at the static spawn
 * coordinates. The main camera is then placed at the static launch coordinates, with
 * SmoothFollow1.height added to y. hasdie is raised last. Awake resets the statics that all
 * death16 instances share.
 */
using UnityEngine;

[System.Serializable]
public class death16 : MonoBehaviour
{
	public Transform Ball;
	/// <summary>
	/// The spawn literals equal those in death15, but these static fields belong only to death16.
	/// </summary>
	public static float xaxis=-2.256192f;
	public static float yaxis=0.8307159f;
	public static int zaxis=0;
	
	public static float xlaunch=-7.206565f;
	public static float ylaunch=2.788799f;
	public static float zlaunch=0.1647296f;

	public static bool hasdie;
	public int hea;
	/// <summary>
	/// The starting value of 3 is replaced if a serialized value exists for hea.
	/// </summary>
	public death16(){
		hea=3;
	}
	public void Awake(){
		xaxis=-2.256192f;
		yaxis=0.8307159f;
		zaxis=0;
		
		xlaunch=-7.206565f;
		ylaunch=2.788799f;
		zlaunch=0.1647296f;
	}

	public void OnTriggerEnter(Collider b){
		// Non-Player colliders are ignored entirely.
		if(b.gameObject.tag=="Player"){
			Vector3 angular;
			Vector3 velocity;
			Quaternion rotation;
			Vector3 position;
			Vector3 camera;
			// Because rigidbody properties return Vector3 copies, each axis is zeroed through a
			// local and written back.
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
			// Quaternion w is not touched by these three writes.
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
			// Example: the ball lands at (-2.256192, 0.8307159, 0) from the int zaxis.
			position=Ball.position;
			position.x = xaxis;
			Ball.position = position;
			position=Ball.position;
			position.y = yaxis;
			Ball.position = position;
			position=Ball.position;
			position.z = zaxis;
			Ball.position = position;
			
			// The flag stays true only while the camera's three coordinates are written.
			SmoothFollow1.blnSkipUpdateOfCamera = true;				                        
			camera=GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			camera.x=xlaunch;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position=camera;
			camera=GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			// Example: with height 2, y is 2.788799 + 2 = 4.788799; z becomes 0.1647296 below.
			camera.y=ylaunch + SmoothFollow1.height;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position=camera;
			
			camera=GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			camera.z=zlaunch;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position=camera;
			SmoothFollow1.blnSkipUpdateOfCamera = false;
			
			
			// Stays true until code outside this class resets it.
			hasdie=true;
			
			
		}
	}
}
