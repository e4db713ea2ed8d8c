/*
 * Copies this checkpoint's coordinates into death5's static axis and launch fields on entry by an
 * object tagged "Player"; no value is truncated.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Checkpoint_2_5 : MonoBehaviour
{
	[NonSerialized]
	public static float x = 10.50844f;
	[NonSerialized]
	public static float y = -15.43896f;
	[NonSerialized]
	public static float z = 16.58698f;
	[NonSerialized]
	public static float xl = 16.12708f;
	[NonSerialized]
	public static float yl = -10.41535f;
	[NonSerialized]
	public static float zl = 13.87918f;
	public virtual void  OnTriggerEnter( Collider check  ) 
	{
		// The tag must equal "Player" exactly; any other collider entering leaves death5's fields
		// as they were.
		if (check.gameObject.tag == "Player")
		{
			death5.xaxis = x;
			death5.yaxis = y;
			death5.zaxis = z;
			death5.xlaunch = xl;
			death5.ylaunch = yl;
			death5.zlaunch = zl;
		}
	}
	public virtual void  Main (){}
}
