/*
 * On entry by an object tagged "Player", overwrites death9's static axis and launch fields with
 * this checkpoint's fixed coordinates.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Checkpoint_3_9 : MonoBehaviour
{
	[NonSerialized]
	public static float x = 29.0409f;
	[NonSerialized]
	public static float y = 4.24706f;
	[NonSerialized]
	public static float z = 225.4029f;
	[NonSerialized]
	public static float xl = 27.93573f;
	[NonSerialized]
	public static float yl = 9.41282f;
	[NonSerialized]
	public static float zl = 236.0301f;
	public virtual void  OnTriggerEnter( Collider check  ) 
	{
		if (check.gameObject.tag == "Player")
		{
			death9.xaxis = x;
			death9.yaxis = y;
			// The cast drops the fraction: z = 225.4029 becomes 225, while zl keeps 236.0301.
			death9.zaxis = (int)z;
			death9.xlaunch = xl;
			death9.ylaunch = yl;
			death9.zlaunch = zl;
		}
	}
	public virtual void  Main (){}
}
