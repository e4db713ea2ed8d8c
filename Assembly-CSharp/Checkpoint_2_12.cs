/*
 * On trigger entry by an object tagged "Player", writes these six static coordinates into
 * death12's static fields; any other tag leaves those fields as they were.
 */
using UnityEngine;

[System.Serializable]
public class Checkpoint_2_12 : MonoBehaviour
	{
	public Checkpoint_2_12 () {}
	[System.NonSerialized]
	public static float x = 18.61705f;
	[System.NonSerialized]
	public static float y = 8.167965f;
	[System.NonSerialized]
	public static float z = 49.55591f;
	[System.NonSerialized]
	public static float xl = 18.61705f;
	[System.NonSerialized]
	public static float yl = 12.16797f;
	[System.NonSerialized]
	public static float zl = 45.6952f;
	public void OnTriggerEnter (Collider check)
		{
		if (check.gameObject.tag == "Player")
			{
			death12.xaxis = x;
			death12.yaxis = y;
			// Truncation is not rounding: 49.55591 is stored as 49, not 50.
			death12.zaxis = (int) z;
			death12.xlaunch = xl;
			death12.ylaunch = yl;
			death12.zlaunch = zl;
			}
		}
	}
