using UnityEngine;

[System.Serializable]
public class death16 : MonoBehaviour
{
	/// <summary>
	/// The reset acts on Ball rather than the collider that entered, so Ball must be assigned.
	/// </summary>
	public Transform Ball;
	/// <summary>
	/// Same respawn point as death15, but the camera launch point differs; the values are static
	/// and shared by all death16 instances.
	/// </summary>
	public static float xaxis=-2.256192f;
	public static float yaxis=0.8307159f;
	public static int zaxis=0;
	
	public static float xlaunch=-7.206565f;
	public static float ylaunch=2.788799f;
	public static float zlaunch=0.1647296f;

	/// <summary>
	/// Shared across every death16 and only ever set to true here.
	/// </summary>
	public static bool hasdie;
	public int hea;
	public death16(){
		// Inspector-serialized values can replace this default after construction.
		hea=3;
	}
	/// <summary>
	/// Statics survive scene reloads, so each Awake puts back the starting coordinates.
	/// </summary>
	public void Awake(){
		xaxis=-2.256192f;
		yaxis=0.8307159f;
		zaxis=0;
		
		xlaunch=-7.206565f;
		ylaunch=2.788799f;
		zlaunch=0.1647296f;
	}

	public void OnTriggerEnter(Collider b){
		if(b.gameObject.tag=="Player"){
			Vector3 angular;
			Vector3 velocity;
			Quaternion rotation;
			Vector3 position;
			Vector3 camera;
			float h=0;
			// Velocities are zeroed before the teleport so the ball does not keep moving from the
			// respawn point.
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
			// Only x, y and z of the quaternion are cleared; w is left unchanged.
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
			
			// The follow script skips its update while the camera is moved directly.
			SmoothFollow1.blnSkipUpdateOfCamera = true;				                        
			float j=xlaunch;
			camera=GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			camera.x=j;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position=camera;
			// Camera y is launch height plus follow height, e.g. 2.788799 + 2 = 4.788799 for a
			// height of 2.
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
