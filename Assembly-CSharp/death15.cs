using UnityEngine;

[System.Serializable]
public class death15 : MonoBehaviour
{
	/// <summary>
	/// The reset always acts on Ball, so it must be assigned even though the trigger checks the
	/// entering collider's tag.
	/// </summary>
	public Transform Ball;
	/// <summary>
	/// The respawn point has a negative x, so it lies on the opposite side from death13 and
	/// death14, and it is shared by every death15 instance.
	/// </summary>
	public static float xaxis=-2.256192f;
	public static float yaxis=0.8307159f;
	public static int zaxis=0;
	
	public static float xlaunch=-8.78599f;
	public static float ylaunch=4.820574f;
	public static float zlaunch=-0.03185987f;

	/// <summary>
	/// Static, so one death15 firing marks the flag for every death15; nothing here resets it to
	/// false.
	/// </summary>
	public static bool hasdie;
	public int hea;
	public death15(){
		// Inspector-serialized values can replace this default after construction.
		hea=3;
	}
	/// <summary>
	/// Statics persist across scene loads, so Awake puts the shared values back to these numbers.
	/// </summary>
	public void Awake(){
		xaxis=-2.256192f;
		yaxis=0.8307159f;
		zaxis=0;
		
		xlaunch=-8.78599f;
		ylaunch=4.820574f;
		zlaunch=-0.03185987f;
	}

	public void OnTriggerEnter(Collider b){
		if(b.gameObject.tag=="Player"){
			Vector3 angular;
			Vector3 velocity;
			Quaternion rotation;
			Vector3 position;
			Vector3 camera;
			float h=0;
			// Spin and velocity are cleared before the ball is moved so no motion carries over to
			// the respawn point.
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
			// Only x, y and z of the quaternion are set to zero; w keeps its value.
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
			
			// The follow script skips its update while the camera is placed directly.
			SmoothFollow1.blnSkipUpdateOfCamera = true;				                        
			float j=xlaunch;
			camera=GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			camera.x=j;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position=camera;
			// Camera height is launch height plus follow height, e.g. 4.820574 + 2 = 6.820574 for
			// a height of 2.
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
