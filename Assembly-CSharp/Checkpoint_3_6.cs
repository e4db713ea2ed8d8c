/*
 * Copies fixed axis and launch coordinates into death6's static fields each time an object tagged
 * "Player" enters, replacing any earlier checkpoint's values.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Checkpoint_3_6 : MonoBehaviour
{
	[NonSerialized]
	public static float x = 40.98165f;
	[NonSerialized]
	public static float y = -14.31514f;
	[NonSerialized]
	public static float z = 33.40339f;
	[NonSerialized]
	public static float xl = 40.93162f;
	[NonSerialized]
	public static float yl = -9.315131f;
	[NonSerialized]
	public static float zl = 39.65061f;
	public virtual void  OnTriggerEnter( Collider check  ) 
	{
		if (check.gameObject.tag == "Player")
		{
			death6.xaxis = x;
			death6.yaxis = y;
			// The cast truncates toward zero: z = 33.40339 is stored as 33.
			death6.zaxis = (int)z;
			death6.xlaunch = xl;
			death6.ylaunch = yl;
			death6.zlaunch = zl;
		}
	}
	public virtual void  Main (){}
}
