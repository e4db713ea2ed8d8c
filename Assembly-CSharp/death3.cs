/*
 * Does the same as death2, but with its own static respawn and launch coordinates. When a "Player"
 * collider enters, the Ball's spin and velocity are cleared and its rotation's x, y and z are
 * zeroed. The Ball is then put at xaxis, yaxis and zaxis, and the camera is moved to xlaunch,
 * ylaunch plus SmoothFollow1.height, and zlaunch. These statics are separate from death2's, so the
 * two classes never overwrite each other's points.
 */
using UnityEngine;

[System.Serializable]
public class death3 : MonoBehaviour 
{
	public Transform Ball;
	/// <summary>
	/// A single static flag is shared by all death3 instances. It is only ever set to true, here.
	/// </summary>
	[System.NonSerialized]
	public static bool hasdie;
    public int hea = 3;  
    /// <summary>
    /// Because zaxis is an int, the Ball's z can only land on whole numbers. For example, the reset
    /// value 0 puts it at z = 0.
    /// </summary>
    [System.NonSerialized]
    public static int zaxis;
 	 [System.NonSerialized]
 	   public static float xaxis = -2.256192f;
       [System.NonSerialized]
      public static float yaxis = 0.8307159f;
      [System.NonSerialized]
      public static float xlaunch = -9.267412f;
      [System.NonSerialized]
      public static float ylaunch = 4.820574f;
       [System.NonSerialized]
      public static float zlaunch = 0.3564706f;
      
	/// <summary>
	/// The field initializers run once per class load. Assigning the same values here restores them
	/// whenever an instance wakes.
	/// </summary>
	public void Awake()
    {
		xaxis = -2.256192f;
		yaxis = 0.8307159f;
		zaxis = 0;
		xlaunch = -9.267412f;
		ylaunch = 4.820574f;
		zlaunch = 0.3564706f;
	}
   public void OnTriggerEnter(Collider b) {
    if(b.gameObject.tag == "Player")
	  {
        Vector3 angular = Ball.rigidbody.angularVelocity;
        angular.x = 0;
        Ball.rigidbody.angularVelocity = angular;
        angular = Ball.rigidbody.angularVelocity;
        angular.y = 0;
        Ball.rigidbody.angularVelocity = angular;
        angular = Ball.rigidbody.angularVelocity;
        angular.z = 0;
        Ball.rigidbody.angularVelocity = angular;
        Vector3 velocity = Ball.rigidbody.velocity;
        velocity.x = 0;
        Ball.rigidbody.velocity = velocity;
        velocity = Ball.rigidbody.velocity;
        velocity.y = 0;
        Ball.rigidbody.velocity = velocity;
        velocity = Ball.rigidbody.velocity;
        velocity.z = 0;
        Ball.rigidbody.velocity = velocity;
        // Zeroing x, y and z while leaving w alone strips the rotation's axis components.
        Quaternion rotation = Ball.rotation;
        rotation.x = 0;
        Ball.rotation = rotation;
        rotation = Ball.rotation;
        rotation.y = 0;
        Ball.rotation = rotation;
        rotation = Ball.rotation;
        rotation.z = 0;
        Ball.rotation = rotation;
        velocity = Ball.rigidbody.velocity;
        velocity.y = 0;
        Ball.rigidbody.velocity = velocity;
        Vector3 position = Ball.transform.position;
        position.x = xaxis;
        Ball.transform.position = position;
        position = Ball.transform.position;
        position.y = yaxis;
        Ball.transform.position = position;
        position = Ball.transform.position;
        position.z = zaxis;
        Ball.transform.position = position;
		// The skip flag is set only during the direct camera writes and is cleared again within
		// this same call.
		SmoothFollow1.blnSkipUpdateOfCamera = true;
        Vector3 cameraPosition = GameObject.FindGameObjectWithTag("MainCamera").transform.position;
        cameraPosition.x = xlaunch;
        GameObject.FindGameObjectWithTag("MainCamera").transform.position = cameraPosition;
        cameraPosition = GameObject.FindGameObjectWithTag("MainCamera").transform.position;
        // The camera's height is the launch y plus SmoothFollow1.height, read at the moment of the
        // trigger.
        cameraPosition.y = ylaunch + SmoothFollow1.height;
        GameObject.FindGameObjectWithTag("MainCamera").transform.position = cameraPosition;
        cameraPosition = GameObject.FindGameObjectWithTag("MainCamera").transform.position;
        cameraPosition.z = zlaunch;
        GameObject.FindGameObjectWithTag("MainCamera").transform.position = cameraPosition;
		SmoothFollow1.blnSkipUpdateOfCamera = false;
		hasdie = true;
    }
  }
}
