/*
 * Overwrites death16's static axis and launch fields with fixed coordinates when an object tagged
 * "Player" enters, as Checkpoint_4_16 does.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Checkpoint_5_16 : MonoBehaviour
{
	[NonSerialized]
	public static float x = -152.8714f;
	[NonSerialized]
	public static float y = -43.22685f;
	[NonSerialized]
	public static float z = 53.76836f;
	[NonSerialized]
	public static float xl = -146.652f;
	[NonSerialized]
	public static float yl = -38.18228f;
	[NonSerialized]
	public static float zl = 53.84753f;
	public virtual void  OnTriggerEnter( Collider check  ) 
	{
		if (check.gameObject.tag == "Player")
		{
			death16.xaxis = x;
			death16.yaxis = y;
			// Truncation toward zero turns z = 53.76836 into 53.
			death16.zaxis = (int)z;
			death16.xlaunch = xl;
			death16.ylaunch = yl;
			death16.zlaunch = zl;
		}
	}
	public virtual void  Main (){}
}
