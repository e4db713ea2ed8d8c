using UnityEngine;

/// <summary>
/// Handles the fall-out trigger for this level by stopping the ball, returning it to the start
/// point and placing the camera at the launch point.
/// </summary>
[System.Serializable]
public class death3 : MonoBehaviour 
{
	public Transform Ball;
	[System.NonSerialized]
	public static bool hasdie;
    public int hea = 3;  
    /// <summary>
    /// Static, so every death3 in the scene shares one start and launch point. An int holds only
    /// whole numbers, so the ball's start z is always a whole number.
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
	/// Statics keep their values across scene loads, so they are set back to this level's start and
	/// launch points each time the object wakes.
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
    // Only the object tagged "Player" is reset. Any other collider entering the trigger is
    // ignored.
    if(b.gameObject.tag == "Player")
	  {
        int angularX = 0;
        // Vector3 is a struct, so each axis change is made on a copy and then written back.
        Vector3 angular = Ball.rigidbody.angularVelocity;
        angular.x = angularX;
        Ball.rigidbody.angularVelocity = angular;
        int angularY = 0;
        angular = Ball.rigidbody.angularVelocity;
        angular.y = angularY;
        Ball.rigidbody.angularVelocity = angular;
        int angularZ = 0;
        angular = Ball.rigidbody.angularVelocity;
        angular.z = angularZ;
        Ball.rigidbody.angularVelocity = angular;
        int velocityX = 0;
        Vector3 velocity = Ball.rigidbody.velocity;
        velocity.x = velocityX;
        Ball.rigidbody.velocity = velocity;
        int velocityY = 0;
        velocity = Ball.rigidbody.velocity;
        velocity.y = velocityY;
        Ball.rigidbody.velocity = velocity;
        int velocityZ = 0;
        velocity = Ball.rigidbody.velocity;
        velocity.z = velocityZ;
        Ball.rigidbody.velocity = velocity;
        int rotationX = 0;
        // Only x, y and z of the quaternion are zeroed. The w component keeps its current value.
        Quaternion rotation = Ball.rotation;
        rotation.x = rotationX;
        Ball.rotation = rotation;
        int rotationY = 0;
        rotation = Ball.rotation;
        rotation.y = rotationY;
        Ball.rotation = rotation;
        int rotationZ = 0;
        rotation = Ball.rotation;
        rotation.z = rotationZ;
        Ball.rotation = rotation;
        int fallSpeed = 0;
        velocity = Ball.rigidbody.velocity;
        velocity.y = fallSpeed;
        Ball.rigidbody.velocity = velocity;
        float startX = xaxis;
        Vector3 position = Ball.transform.position;
        position.x = startX;
        Ball.transform.position = position;
        float startY = yaxis;
        position = Ball.transform.position;
        position.y = startY;
        Ball.transform.position = position;
        int startZ = zaxis;
        position = Ball.transform.position;
        position.z = startZ;
        Ball.transform.position = position;
		SmoothFollow1.blnSkipUpdateOfCamera = true;
        float cameraX = xlaunch;
        Vector3 cameraPosition = GameObject.FindGameObjectWithTag("MainCamera").transform.position;
        cameraPosition.x = cameraX;
        GameObject.FindGameObjectWithTag("MainCamera").transform.position = cameraPosition;
        // The camera sits above the launch point by the follow height. For example, with a height
        // of 2, y is 4.820574 + 2 = 6.820574.
        float cameraY = ylaunch + SmoothFollow1.height;
        cameraPosition = GameObject.FindGameObjectWithTag("MainCamera").transform.position;
        cameraPosition.y = cameraY;
        GameObject.FindGameObjectWithTag("MainCamera").transform.position = cameraPosition;
        float cameraZ = zlaunch;
        cameraPosition = GameObject.FindGameObjectWithTag("MainCamera").transform.position;
        cameraPosition.z = cameraZ;
        GameObject.FindGameObjectWithTag("MainCamera").transform.position = cameraPosition;
		SmoothFollow1.blnSkipUpdateOfCamera = false;
		// This is static and is never cleared here, so it stays true after the first reset until
		// other code changes it.
		hasdie = true;
    }
  }
}
