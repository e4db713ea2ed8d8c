using UnityEngine;

/// <summary>
/// Follow camera that trails the target and draws a button to toggle between a near and a far view.
/// </summary>
[System.Serializable]
[AddComponentMenu("Camera-Control/Smooth Follow")]
public class SmoothFollow1 : MonoBehaviour  {
	
	public Transform target;
	public  Rigidbody targetRB;
	public  float distance 	= 10.0f;
	/// <summary>
	/// Static so the respawn zones can add it to their camera height.
	/// </summary>
	public static float height = 5.0f;
	public  float heightDamping 	= 2.0f;
	public  float rotationDamping 	= 3.0f;
	public Texture btn;
	public  int SmoothLookAt		= 0;
	public  bool smooth		= true;
	public  float damping 	= 6.0f;
	public  bool blnZoomedIn = false;
	public System.Type btntexu = typeof(Texture);
	public Texture texZoomInButton;
	public Texture texZoomOutButton;

	/// <summary>
	/// Set by the respawn zones around their camera move; while true Update leaves the camera
	/// alone.
	/// </summary>
	public static bool blnSkipUpdateOfCamera = false;
	public GUISkin sknLevelButtons;

	public SmoothFollow1() {
		this.distance = 10.0f;
		this.heightDamping = 2.0f;
		this.rotationDamping = 3.0f;
		this.smooth = true;
		this.damping = 6.0f;
		this.btntexu = typeof(Texture);

	}

	public void  Update (){
		
		// Early out if we don't have a target
		if(!blnSkipUpdateOfCamera){
			if (!target || !targetRB) return;
			Vector3 ballVelocity = targetRB.velocity;
			// Forcing y to 3 before normalizing keeps the direction from being zero when the ball
			// stands still.
			ballVelocity.y = 3;
			ballVelocity = ballVelocity.normalized;
			Quaternion ballZeroHeight = Quaternion.LookRotation(ballVelocity);
			
			
			float wantedRotationAngle = target.eulerAngles.y;
			float wantedHeight = target.position.y + height;
			
			// Taken before the camera moves this frame, so the offset below uses last frame's view
			// direction.
			Quaternion currentLookAt = Quaternion.LookRotation(target.position - transform.position);			
			float currentRotationAngle = transform.eulerAngles.y;
			float currentHeight = transform.position.y;
			
			// Damp the rotation around the y-axis
			currentRotationAngle = Mathf.LerpAngle (currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
			
			// Damp the height
			currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping * Time.deltaTime);
			
			Quaternion newLookAt = Quaternion.LookRotation(target.position - transform.position);
			transform.rotation = Quaternion.Slerp(transform.rotation, newLookAt, Time.deltaTime * damping);
			
			// Set the position of the camera on the x-z plane to:
			// distance meters behind the target
			Vector3 cameraPosition = transform.position;
			cameraPosition.y = (target.position.y+90);
			cameraPosition.x = target.position.x;
			cameraPosition.z = target.position.z;
			transform.position = cameraPosition;
			// Overwrites the position just set, so only the target position and the offset below
			// take effect.
			transform.position = target.position;
			// Places the camera distance units back along the view line from the target, e.g. 8
			// units when zoomed in.
			transform.position -= currentLookAt * Vector3.forward * distance;
			
			// Set the height of the camera
			cameraPosition = transform.position;
			// The damped height replaces y, so vertical moves ease in at heightDamping per second.
			cameraPosition.y = currentHeight;
			transform.position = cameraPosition;
			
			// Always look at the target
			transform.LookAt (target);
		}
	}//update


	/// <summary>
	/// Starts zoomed in, matching the near values the zoom-in button sets.
	/// </summary>
	public void  Start (){
		blnSkipUpdateOfCamera=false;
		blnZoomedIn = true;
		
		distance = 8.0f;
		// Writes the shared static, so the respawn zones see this height from the start.
		height = 4.0f;
		
	}//start

	/// <summary>
	/// Button size and position scale with screen height, e.g. a 1080 pixel screen gives a 108
	/// pixel square at the bottom left.
	/// </summary>
	public void  OnGUI (){
		GUI.skin = sknLevelButtons;
		// Zoomed in shows the zoom-out button; each click flips the state for the next frame.
		if(blnZoomedIn){
			//display ZoomInOut texture
			GUI.DrawTexture(new Rect(5f,Screen.height - (Screen.height/10),Screen.height/10,Screen.height/10), texZoomOutButton);
			//clickable button
			if (GUI.Button(new Rect(5f,Screen.height - (Screen.height/10),Screen.height/10,Screen.height/10), string.Empty)){
				// ZOOM OUT GOES HERE!!
				distance = 8.0f;
				// Only height changes between views; distance stays 8 in both.
				height = 7.5f;
				blnZoomedIn=false;
				
				
			}//if
		}//ifblnZoomedIn
			
			else{
			//	OR DISPLAY Zoom in stuff
				GUI.DrawTexture(new Rect(5f,Screen.height - (Screen.height/10),Screen.height/10,Screen.height/10),texZoomInButton);
				//clickable button
				if (GUI.Button(new Rect(5f,Screen.height - (Screen.height/10),Screen.height/10,Screen.height/10), string.Empty)){
					// ZOOM IN GOES HERE!!
					distance = 8.0f;
					height = 4.0f;
					blnZoomedIn=true;
					
				}//if
			
		}//else
		
	}

	public static void  ZoomIn (){

	}

	public static void  ZoomOut (){

	}

	public virtual void  Main (){
	}
	
}
