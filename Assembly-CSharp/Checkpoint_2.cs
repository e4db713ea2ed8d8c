/*
 * When an object tagged "Player" enters this trigger, copies the six static coordinates into
 * Death's static fields, overwriting those set by any other checkpoint.
 */
using UnityEngine;

[System.Serializable]
public class Checkpoint_2 : MonoBehaviour
	{
	public Checkpoint_2 () {}
	[System.NonSerialized]
	public static float x = 9.892712f;
	[System.NonSerialized]
	public static float y = -1.845672f;
	[System.NonSerialized]
	public static float z = 67.63717f;
	[System.NonSerialized]
	public static float xl = 14.99059f;
	[System.NonSerialized]
	public static float yl = 0.3992913f;
	[System.NonSerialized]
	public static float zl = 67.80853f;
	public void OnTriggerEnter (Collider check)
		{
		if (check.gameObject.tag == "Player")
			{
			Death.xaxis = x;
			Death.yaxis = y;
			// The int cast truncates, so 67.63717 is stored as 67.
			Death.zaxis = (int) z;
			Death.xlaunch = xl;
			Death.ylaunch = yl;
			Death.zlaunch = zl;
			}
		}
	}
