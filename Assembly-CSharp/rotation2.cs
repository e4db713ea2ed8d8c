/*
 * Turns the object 8 degrees about X each frame, unscaled by time.
 */
using UnityEngine;

public class rotation2 : MonoBehaviour {
	public void Update () {
		transform.Rotate(8,0 * Time.deltaTime,0);

	}
	
}
