/*
 * Sets death9's static axis and launch fields to this checkpoint's fixed coordinates whenever an
 * object tagged "Player" enters the trigger.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Checkpoint_2_9 : MonoBehaviour
{
	[NonSerialized]
	public static float x = -13.39612f;
	[NonSerialized]
	public static float y = -6.823028f;
	[NonSerialized]
	public static float z = 46.04181f;
	[NonSerialized]
	public static float xl = -20.42622f;
	[NonSerialized]
	public static float yl = -3.578407f;
	[NonSerialized]
	public static float zl = 46.03866f;
	public virtual void  OnTriggerEnter( Collider check  ) 
	{
		if (check.gameObject.tag == "Player")
		{
			death9.xaxis = x;
			death9.yaxis = y;
			// The cast truncates toward zero: z = 46.04181 becomes 46, other values stay exact.
			death9.zaxis = (int)z;
			death9.xlaunch = xl;
			death9.ylaunch = yl;
			death9.zlaunch = zl;
		}
	}
	public virtual void  Main (){}
}
