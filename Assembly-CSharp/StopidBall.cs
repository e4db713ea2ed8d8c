/*
 * In Start, which runs once, sets the rigidbody velocity of both player and pObject to zero;
 * Update is empty, so any motion after that is not stopped.
 */
using UnityEngine;

[System.Serializable]
public class StopidBall : MonoBehaviour
{
public Transform player;
public GameObject pObject;

public StopidBall () {}

public void Start () 
{
//Stops all the building velocity
Vector3 playerVelocity = player.rigidbody.velocity;
// Vector3 is a struct, so each axis is zeroed on a copy and then written back; after the three
// rounds, all three components are zero.
playerVelocity.x = 0;
player.rigidbody.velocity = playerVelocity;
playerVelocity = player.rigidbody.velocity;
playerVelocity.y = 0;
player.rigidbody.velocity = playerVelocity;
playerVelocity = player.rigidbody.velocity;
playerVelocity.z = 0;
player.rigidbody.velocity = playerVelocity;

Vector3 objectVelocity = pObject.rigidbody.velocity;
objectVelocity.x = 0;
pObject.rigidbody.velocity = objectVelocity;
objectVelocity = pObject.rigidbody.velocity;
objectVelocity.y = 0;
pObject.rigidbody.velocity = objectVelocity;
objectVelocity = pObject.rigidbody.velocity;
objectVelocity.z = 0;
pObject.rigidbody.velocity = objectVelocity;

}
public void Update () 
	{
	}
}
