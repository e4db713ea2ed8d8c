/*
 * Every frame, the camera is pinned to the integer static coordinates camx, camy and camz, which
 * start at 0.
 */
using UnityEngine;

[System.Serializable]
public class camera : MonoBehaviour {
	public static int camx;
	public static int camy;
	public static int camz;
	
	public virtual void  Start (){
		
	}
	
	public virtual void  Update (){
		Vector3 position = transform.position;
		position.x = camx;
		position.y = camy;
		position.z = camz;
		transform.position = position;
		
	}
	
	public virtual void  Main (){
	}
	
}
