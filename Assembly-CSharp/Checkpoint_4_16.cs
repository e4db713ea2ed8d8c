/*
 * When a "Player"-tagged object enters, copies six fixed coordinates into death16's static axis
 * and launch fields, which Checkpoint_5_16 also writes.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Checkpoint_4_16 : MonoBehaviour
{
	[NonSerialized]
	public static float x = 38.28174f;
	[NonSerialized]
	public static float y = 27.19389f;
	[NonSerialized]
	public static float z = 42.2307f;
	[NonSerialized]
	public static float xl = 35.26646f;
	[NonSerialized]
	public static float yl = 32.21104f;
	[NonSerialized]
	public static float zl = 39.20424f;
	public virtual void  OnTriggerEnter( Collider check  ) 
	{
		if (check.gameObject.tag == "Player")
		{
			death16.xaxis = x;
			death16.yaxis = y;
			// z is truncated toward zero, so 42.2307 is stored as 42.
			death16.zaxis = (int)z;
			death16.xlaunch = xl;
			death16.ylaunch = yl;
			death16.zlaunch = zl;
		}
	}
	public virtual void  Main (){}
}
