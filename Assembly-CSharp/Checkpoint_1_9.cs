/*
 * Writes fixed axis and launch coordinates to death9's static fields whenever an object tagged
 * "Player" enters this trigger collider.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Checkpoint_1_9 : MonoBehaviour
{
	[NonSerialized]
	public static float x = -17.42725f;
	[NonSerialized]
	public static float y = -1.657004f;
	[NonSerialized]
	public static float z = 21.44052f;
	[NonSerialized]
	public static float xl = -17.39918f;
	[NonSerialized]
	public static float yl = 2.369948f;
	[NonSerialized]
	public static float zl = 16.305f;
	public virtual void  OnTriggerEnter( Collider check  ) 
	{
		if (check.gameObject.tag == "Player")
		{
			death9.xaxis = x;
			death9.yaxis = y;
			// Truncation toward zero stores z = 21.44052 as 21, unlike the launch z, which keeps
			// 16.305.
			death9.zaxis = (int)z;
			death9.xlaunch = xl;
			death9.ylaunch = yl;
			death9.zlaunch = zl;
		}
	}
	public virtual void  Main (){}
}
