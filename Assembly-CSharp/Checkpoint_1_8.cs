/*
 * Entering this trigger with a "Player"-tagged object copies the six static coordinates into
 * death8's axis and launch fields, replacing earlier values.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Checkpoint_1_8 : MonoBehaviour
{
	[NonSerialized]
	public static float x = 35.03162f;
	[NonSerialized]
	public static float y = -9.357735f;
	[NonSerialized]
	public static float z = 15.06815f;
	[NonSerialized]
	public static float xl = 31.14833f;
	[NonSerialized]
	public static float yl = -5.357736f;
	[NonSerialized]
	public static float zl = 15.01249f;
	public virtual void  OnTriggerEnter( Collider check  ) 
	{
		if (check.gameObject.tag == "Player")
		{
			death8.xaxis = x;
			death8.yaxis = y;
			// The cast truncates toward zero, turning z = 15.06815 into 15; x and y pass through
			// unchanged.
			death8.zaxis = (int)z;
			death8.xlaunch = xl;
			death8.ylaunch = yl;
			death8.zlaunch = zl;
		}
	}
	public virtual void  Main (){}
}
