using UnityEngine;

[System.Serializable]
public class death17 : MonoBehaviour
{
	/// <summary>
	/// Ball must be assigned; it is what gets moved, whatever object carries the Player tag.
	/// </summary>
	public Transform Ball;
	public static float xaxis=5.332593f;
	public static float yaxis=2.137631f;
	/// <summary>
	/// Unlike the other zones, this z value is a float with a nonzero value, so the respawn point
	/// is away from the z = 0 plane.
	/// </summary>
	public static float zaxis=31.57119f;
	
	public static float xlaunch=5.014439f;
	public static float ylaunch=6.036749f;
	public static float zlaunch=24.63909f;

	/// <summary>
	/// Static across all death17 instances and only ever set to true here.
	/// </summary>
	public static bool hasdie;
	public int hea;
	public death17(){
		// Inspector-serialized values can replace this default after construction.
		hea=3;
	}
	/// <summary>
	/// Statics persist across scene loads, so Awake puts the shared coordinates back to these
	/// values.
	/// </summary>
	public void Awake(){
		xaxis=5.332593f;
		yaxis=2.137631f;
		zaxis=31.57119f;
		
		xlaunch=5.014439f;
		ylaunch=6.036749f;
		zlaunch=24.63909f;
	}

	public void OnTriggerEnter(Collider b){
		if(b.gameObject.tag=="Player"){
			Vector3 angular;
			Vector3 velocity;
			Quaternion rotation;
			Vector3 position;
			Vector3 camera;
			float h=0;
			// Spin and velocity are cleared first so the ball does not keep rolling after the
			// teleport.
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
			
			// The follow script skips its update while the camera is moved directly.
			SmoothFollow1.blnSkipUpdateOfCamera = true;				                        
			float j=xlaunch;
			camera=GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			camera.x=j;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position=camera;
			// Camera y is launch height plus follow height, e.g. 6.036749 + 2 = 8.036749 for a
			// height of 2.
			float k=(ylaunch+ SmoothFollow1.height);
			camera=GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			camera.y=k;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position=camera;
			
			// The camera z is 24.63909, behind the ball's respawn z of 31.57119.
			float o=zlaunch;
			camera=GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			camera.z=o;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position=camera;
			SmoothFollow1.blnSkipUpdateOfCamera = false;
			
			
			hasdie=true;
			
			
		}
	}
}
