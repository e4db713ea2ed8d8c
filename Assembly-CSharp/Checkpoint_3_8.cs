/*
 * Writes this checkpoint's six fixed coordinates into death8's static axis and launch fields when
 * a "Player"-tagged object enters the trigger.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Checkpoint_3_8 : MonoBehaviour
{
	[NonSerialized]
	public static float x = 54.98678f;
	[NonSerialized]
	public static float y = 1.673009f;
	[NonSerialized]
	public static float z = 14.85209f;
	[NonSerialized]
	public static float xl = 54.92201f;
	[NonSerialized]
	public static float yl = 6.673011f;
	[NonSerialized]
	public static float zl = 10.05834f;
	public virtual void  OnTriggerEnter( Collider check  ) 
	{
		if (check.gameObject.tag == "Player")
		{
			death8.xaxis = x;
			death8.yaxis = y;
			// Truncation toward zero stores z = 14.85209 as 14, not 15.
			death8.zaxis = (int)z;
			death8.xlaunch = xl;
			death8.ylaunch = yl;
			death8.zlaunch = zl;
		}
	}
	public virtual void  Main (){}
}
