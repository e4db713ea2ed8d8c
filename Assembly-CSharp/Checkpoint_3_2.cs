/*
 * Entering with a "Player"-tagged object copies six fixed coordinates into death2's static axis
 * and launch fields, shared with Checkpoint_1_2 and Checkpoint_2_2.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Checkpoint_3_2 : MonoBehaviour
{
	[NonSerialized]
	public static float x = 30.33306f;
	[NonSerialized]
	public static float y = -8.839785f;
	[NonSerialized]
	public static float z = 31.4696f;
	[NonSerialized]
	public static float xl = 23.17331f;
	[NonSerialized]
	public static float yl = -4.839782f;
	[NonSerialized]
	public static float zl = 31.5729f;
	public virtual void  OnTriggerEnter( Collider check  ) 
	{
		if (check.gameObject.tag == "Player")
		{
			death2.xaxis = x;
			death2.yaxis = y;
			// z is truncated toward zero, storing 31.4696 as 31.
			death2.zaxis = (int)z;
			death2.xlaunch = xl;
			death2.ylaunch = yl;
			death2.zlaunch = zl;
		}
	}
	public virtual void  Main (){}
}
