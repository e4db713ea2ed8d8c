/*
 * Overwrites death3's static axis and launch fields with fixed coordinates when an object tagged
 * "Player" enters this trigger collider.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Checkpoint_3_3 : MonoBehaviour
{
	[NonSerialized]
	public static float x = 58.48742f;
	[NonSerialized]
	public static float y = 39.09687f;
	[NonSerialized]
	public static float z = 30.36589f;
	[NonSerialized]
	public static float xl = 58.46646f;
	[NonSerialized]
	public static float yl = 43.19405f;
	[NonSerialized]
	public static float zl = 36.12891f;
	public virtual void  OnTriggerEnter( Collider check  ) 
	{
		if (check.gameObject.tag == "Player")
		{
			death3.xaxis = x;
			death3.yaxis = y;
			// Truncation toward zero turns z = 30.36589 into 30; y = 39.09687 keeps its fraction.
			death3.zaxis = (int)z;
			death3.xlaunch = xl;
			death3.ylaunch = yl;
			death3.zlaunch = zl;
		}
	}
	public virtual void  Main (){}
}
