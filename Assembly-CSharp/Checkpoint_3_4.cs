/*
 * When a "Player"-tagged object enters, stores this checkpoint's six fixed coordinates in death4's
 * static axis and launch fields.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Checkpoint_3_4 : MonoBehaviour
{
	[NonSerialized]
	public static float x = -60.85059f;
	[NonSerialized]
	public static float y = -2.967281f;
	[NonSerialized]
	public static float z = 55.5648f;
	[NonSerialized]
	public static float xl = -54.80105f;
	[NonSerialized]
	public static float yl = 2.032718f;
	[NonSerialized]
	public static float zl = 53.74355f;
	public virtual void  OnTriggerEnter( Collider check  ) 
	{
		if (check.gameObject.tag == "Player")
		{
			// x is cast here, and truncation goes toward zero, so -60.85059 becomes -60, not -61.
			death4.xaxis = (int)x;
			death4.yaxis = y;
			death4.zaxis = z;
			death4.xlaunch = xl;
			death4.ylaunch = yl;
			death4.zlaunch = zl;
		}
	}
	public virtual void  Main (){}
}
