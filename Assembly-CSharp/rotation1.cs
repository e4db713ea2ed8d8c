/*
 * Turns the object 8 degrees about Z each frame, unscaled by time.
 */
using UnityEngine;

public class rotation1 : MonoBehaviour {
	public void Update () {
		transform.Rotate(0,0 * Time.deltaTime,8);

	}
	
}
