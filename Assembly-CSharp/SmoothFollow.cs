/*
 * Each LateUpdate places this camera distance units behind the target along its horizontal travel,
 * easing yaw and height toward height units above it, then aims at the target.
 */
using System;
using UnityEngine;

[System.Serializable]
[AddComponentMenu("Camera-Control/Smooth Follow")]
public class SmoothFollow : MonoBehaviour
{
	public Transform target;
	public Rigidbody targetRB;
	public float distance;
	public float height;
	public float heightDamping;
	public float rotationDamping;
	
	public SmoothFollow()
	{
		distance = 10f;
		height = 5f;
		heightDamping = 2f;
		rotationDamping = 3f;
	}
	
	public virtual void  LateUpdate (){
		// Both the transform and its Rigidbody are required; if either is missing, the camera
		// stays where it is.
		if(!target||!targetRB) return;
		Vector3 rbVelocity = targetRB.velocity;
		rbVelocity.y = 0;
		rbVelocity = rbVelocity.normalized;
		
		// With no horizontal travel the camera keeps its own yaw, as a zero direction has none.
		float wantedRotationAngle = (rbVelocity.x == 0 && rbVelocity.z == 0) ? transform.eulerAngles.y : Quaternion.LookRotation(rbVelocity).eulerAngles.y;
		float wantedHeight = target.position.y + height;
		
		// Yaw is measured along the camera-to-target line, not the camera's own rotation, so
		// easing starts from where the camera actually stands.
		Quaternion currentLookAt = Quaternion.LookRotation(target.position - transform.position);
		float currentRotationAngle = currentLookAt.eulerAngles.y;
		float currentHeight = transform.position.y;
		
		// With rotationDamping 3 at 60 frames per second, t is 0.05, closing 5% of the remaining
		// yaw gap each frame.
		currentRotationAngle = Mathf.LerpAngle(currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
		currentHeight = Mathf.Lerp(currentHeight, wantedHeight, heightDamping * Time.deltaTime);
		Quaternion currentRotation = Quaternion.Euler(0, currentRotationAngle, 0);
		
		transform.position = target.position;
		transform.position -= currentRotation * Vector3.forward * distance;
		transform.position = new Vector3(transform.position.x, currentHeight, transform.position.z);
		transform.LookAt(target);
	}
	
	public virtual void  Main (){}
}
