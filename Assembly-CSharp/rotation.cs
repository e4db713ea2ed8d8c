/*
 * Spins the object about its Y axis at 50 degrees per second.
 */
using UnityEngine;

public class rotation : MonoBehaviour {
	public void Update () {
		transform.Rotate(0,50 * Time.deltaTime,0);

	}
	
}
