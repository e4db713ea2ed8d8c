/*
 * Copies six fixed coordinates into death2's static axis and launch fields when an object tagged
 * "Player" enters the trigger; Checkpoint_2_2 and Checkpoint_3_2 write the same fields.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Checkpoint_1_2 : MonoBehaviour
{
	[NonSerialized]
	public static float x = 6.889871f;
	[NonSerialized]
	public static float y = -4.825984f;
	[NonSerialized]
	public static float z = 9.299587f;
	[NonSerialized]
	public static float xl = -0.06905685f;
	[NonSerialized]
	public static float yl = -0.8259843f;
	[NonSerialized]
	public static float zl = 9.208736f;
	public virtual void  OnTriggerEnter( Collider check  ) 
	{
		if (check.gameObject.tag == "Player")
		{
			death2.xaxis = x;
			death2.yaxis = y;
			// The cast truncates toward zero, so z = 9.299587 is stored as 9; every other value
			// keeps its fraction.
			death2.zaxis = (int)z;
			death2.xlaunch = xl;
			death2.ylaunch = yl;
			death2.zlaunch = zl;
		}
	}
	public virtual void  Main (){}
}
