/*
 * When an object tagged "Player" enters, overwrites death7's static axis and launch fields with
 * this checkpoint's six fixed coordinates.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Checkpoint_1_7 : MonoBehaviour
{
	[NonSerialized]
	public static float x = 25.75813f;
	[NonSerialized]
	public static float y = 0.1610885f;
	[NonSerialized]
	public static float z = -14.05864f;
	[NonSerialized]
	public static float xl = 18.83229f;
	[NonSerialized]
	public static float yl = 4.174468f;
	[NonSerialized]
	public static float zl = -14.05785f;
	public virtual void  OnTriggerEnter( Collider check  ) 
	{
		if (check.gameObject.tag == "Player")
		{
			death7.xaxis = x;
			death7.yaxis = y;
			// Only z is truncated toward zero, so -14.05864 becomes -14 while the launch z,
			// -14.05785, is copied whole.
			death7.zaxis = (int)z;
			death7.xlaunch = xl;
			death7.ylaunch = yl;
			death7.zlaunch = zl;
		}
	}
	public virtual void  Main (){}
}
