using UnityEngine;

[System.Serializable]
public class death14 : MonoBehaviour
{
	/// <summary>
	/// The reset always moves Ball, not the collider that entered, so Ball must point at the
	/// player's ball.
	/// </summary>
	public Transform Ball;
	/// <summary>
	/// These statics are shared by every death14 instance, so all of them use the same respawn
	/// point.
	/// </summary>
	public static float xaxis=2.180449f;
	public static float yaxis=0.5413702f;
	public static int zaxis=0;
	
	public static float xlaunch=8.416291f;
	public static float ylaunch=3.049932f;
	public static float zlaunch=-0.25106f;

	/// <summary>
	/// Shared by all death14 instances and only ever set to true here; clearing it is left to other
	/// scripts.
	/// </summary>
	public static bool hasdie;
	public int hea;
	/// <summary>
	/// Inspector-serialized values can replace this default after construction.
	/// </summary>
	public death14(){
		hea=3;
	}
	/// <summary>
	/// Statics survive scene reloads, so each Awake puts the shared respawn and launch values back
	/// to these numbers.
	/// </summary>
	public void Awake(){
		xaxis=2.180449f;
		yaxis=0.5413702f;
		zaxis=0;
		
		xlaunch=8.416291f;
		ylaunch=3.049932f;
		zlaunch=-0.25106f;
	}

	public void OnTriggerEnter(Collider b){
		if(b.gameObject.tag=="Player"){
			Vector3 angular;
			Vector3 velocity;
			Quaternion rotation;
			Vector3 position;
			Vector3 camera;
			float h=0;
			// Angular and linear velocity go to zero first so the teleported ball does not keep
			// rolling.
			angular=Ball.rigidbody.angularVelocity;
			angular.x = h;
			Ball.rigidbody.angularVelocity = angular;
			float v=0;
			angular=Ball.rigidbody.angularVelocity;
			angular.y = v;
			Ball.rigidbody.angularVelocity = angular;
			float p=0;
			angular=Ball.rigidbody.angularVelocity;
			angular.z = p;
			Ball.rigidbody.angularVelocity = angular;
			float i=0;
			velocity=Ball.rigidbody.velocity;
			velocity.x = i;
			Ball.rigidbody.velocity = velocity;
			float l=0;
			velocity=Ball.rigidbody.velocity;
			velocity.y = l;
			Ball.rigidbody.velocity = velocity;
			float m=0;
			velocity=Ball.rigidbody.velocity;
			velocity.z = m;
			Ball.rigidbody.velocity = velocity;
			float n=0;
			// Zeroing x, y and z of the quaternion leaves its w part unchanged.
			rotation=Ball.rotation;
			rotation.x = n;
			Ball.rotation = rotation;
			float u=0;
			rotation=Ball.rotation;
			rotation.y = u;
			Ball.rotation = rotation;
			float a=0;
			rotation=Ball.rotation;
			rotation.z = a;
			Ball.rotation = rotation;
			float d=0;
			velocity=Ball.rigidbody.velocity;
			velocity.y = d;
			Ball.rigidbody.velocity = velocity;
			float e=xaxis;
			position=Ball.position;
			position.x = e;
			Ball.position = position;
			float f=yaxis;
			position=Ball.position;
			position.y = f;
			Ball.position = position;
			float g=zaxis;
			position=Ball.position;
			position.z = g;
			Ball.position = position;
			
			// The follow script is told to skip its update while the camera position is written
			// directly.
			SmoothFollow1.blnSkipUpdateOfCamera = true;				                        
			float j=xlaunch;
			camera=GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			camera.x=j;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position=camera;
			// Camera height is the launch height plus the follow height, e.g. 3.049932 + 2 =
			// 5.049932 for a height of 2.
			float k=(ylaunch+ SmoothFollow1.height);
			camera=GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			camera.y=k;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position=camera;
			
			float o=zlaunch;
			camera=GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			camera.z=o;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position=camera;
			SmoothFollow1.blnSkipUpdateOfCamera = false;
			
			
			hasdie=true;
			
			
		}
	}
}
