/*
 * When a "Player"-tagged object enters, this checkpoint's six static coordinates overwrite
 * death8's axis and launch fields.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Checkpoint_2_8 : MonoBehaviour
{
	[NonSerialized]
	public static float x = 60.5019f;
	[NonSerialized]
	public static float y = -3.017244f;
	[NonSerialized]
	public static float z = -12.18645f;
	[NonSerialized]
	public static float xl = 54.25584f;
	[NonSerialized]
	public static float yl = 1.982756f;
	[NonSerialized]
	public static float zl = -12.25375f;
	public virtual void  OnTriggerEnter( Collider check  ) 
	{
		if (check.gameObject.tag == "Player")
		{
			death8.xaxis = x;
			death8.yaxis = y;
			// Truncation goes toward zero, so z = -12.18645 is stored as -12.
			death8.zaxis = (int)z;
			death8.xlaunch = xl;
			death8.ylaunch = yl;
			death8.zlaunch = zl;
		}
	}
	public virtual void  Main (){}
}
