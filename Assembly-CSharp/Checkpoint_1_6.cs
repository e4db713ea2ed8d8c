/*
 * Hands this checkpoint's fixed coordinates to death6's static axis and launch fields when a
 * "Player"-tagged collider enters, so the most recent checkpoint entered sets them.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Checkpoint_1_6 : MonoBehaviour
{
	[NonSerialized]
	public static float x = 25.66719f;
	[NonSerialized]
	public static float y = -10.29004f;
	[NonSerialized]
	public static float z = 29.16664f;
	[NonSerialized]
	public static float xl = 25.46642f;
	[NonSerialized]
	public static float yl = -6.290037f;
	[NonSerialized]
	public static float zl = 22.24145f;
	public virtual void  OnTriggerEnter( Collider check  ) 
	{
		if (check.gameObject.tag == "Player")
		{
			death6.xaxis = x;
			death6.yaxis = y;
			// (int) drops the fraction toward zero: z = 29.16664 goes in as 29.
			death6.zaxis = (int)z;
			death6.xlaunch = xl;
			death6.ylaunch = yl;
			death6.zlaunch = zl;
		}
	}
	public virtual void  Main (){}
}
