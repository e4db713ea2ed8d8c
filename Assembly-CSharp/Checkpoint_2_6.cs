/*
 * On entry by a "Player"-tagged object, stores six fixed coordinates in death6's static axis and
 * launch fields, replacing earlier checkpoints' values.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Checkpoint_2_6 : MonoBehaviour
{
	[NonSerialized]
	public static float x = 66.86828f;
	[NonSerialized]
	public static float y = -8.934794f;
	[NonSerialized]
	public static float z = 43.72306f;
	[NonSerialized]
	public static float xl = 38.1114f;
	[NonSerialized]
	public static float yl = -3.934795f;
	[NonSerialized]
	public static float zl = 64.12769f;
	public virtual void  OnTriggerEnter( Collider check  ) 
	{
		if (check.gameObject.tag == "Player")
		{
			death6.xaxis = x;
			death6.yaxis = y;
			// The cast drops the fraction toward zero: z = 43.72306 becomes 43.
			death6.zaxis = (int)z;
			death6.xlaunch = xl;
			death6.ylaunch = yl;
			death6.zlaunch = zl;
		}
	}
	public virtual void  Main (){}
}
