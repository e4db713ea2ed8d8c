/*
 * Overwrites death2's static axis and launch fields with this checkpoint's coordinates when a
 * "Player"-tagged object enters, as Checkpoint_1_2 and Checkpoint_3_2 also do.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Checkpoint_2_2 : MonoBehaviour
{
	[NonSerialized]
	public static float x = 8.288464f;
	[NonSerialized]
	public static float y = -4.839785f;
	[NonSerialized]
	public static float z = 21.72726f;
	[NonSerialized]
	public static float xl = 15.07655f;
	[NonSerialized]
	public static float yl = -0.8397845f;
	[NonSerialized]
	public static float zl = -20.27016f;
	public virtual void  OnTriggerEnter( Collider check  ) 
	{
		if (check.gameObject.tag == "Player")
		{
			death2.xaxis = x;
			death2.yaxis = y;
			// z is truncated toward zero before storing: 21.72726 becomes 21.
			death2.zaxis = (int)z;
			death2.xlaunch = xl;
			death2.ylaunch = yl;
			death2.zlaunch = zl;
		}
	}
	public virtual void  Main (){}
}
