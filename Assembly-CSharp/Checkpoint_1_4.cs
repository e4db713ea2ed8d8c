/*
 * On entry by an object tagged "Player", writes this checkpoint's fixed axis and launch
 * coordinates into death4's static fields, which other checkpoints also overwrite.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Checkpoint_1_4 : MonoBehaviour
{
	[NonSerialized]
	public static float x = 37.52745f;
	[NonSerialized]
	public static float y = -0.8237131f;
	[NonSerialized]
	public static float z = 0.3357633f;
	[NonSerialized]
	public static float xl = 30.59906f;
	[NonSerialized]
	public static float yl = 3.176286f;
	[NonSerialized]
	public static float zl = 0.2905756f;
	public virtual void  OnTriggerEnter( Collider check  ) 
	{
		if (check.gameObject.tag == "Player")
		{
			// Here x rather than z is truncated toward zero: 37.52745 is stored as 37, while y and
			// z keep their fractions.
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
