/*
 * An object tagged "Player" entering this trigger sets death7's static axis and launch fields to
 * the six coordinates below.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Checkpoint_3_7 : MonoBehaviour
{
	[NonSerialized]
	public static float x = 33.28883f;
	[NonSerialized]
	public static float y = -12.90303f;
	[NonSerialized]
	public static float z = 65.59908f;
	[NonSerialized]
	public static float xl = 39.09293f;
	[NonSerialized]
	public static float yl = -7.790098f;
	[NonSerialized]
	public static float zl = 63.46272f;
	public virtual void  OnTriggerEnter( Collider check  ) 
	{
		if (check.gameObject.tag == "Player")
		{
			death7.xaxis = x;
			death7.yaxis = y;
			// z is truncated toward zero, giving 65 from 65.59908 rather than rounding to 66.
			death7.zaxis = (int)z;
			death7.xlaunch = xl;
			death7.ylaunch = yl;
			death7.zlaunch = zl;
		}
	}
	public virtual void  Main (){}
}
