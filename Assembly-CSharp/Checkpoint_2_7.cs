/*
 * Writes fixed axis and launch coordinates into death7's static fields each time an object tagged
 * "Player" enters this trigger.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Checkpoint_2_7 : MonoBehaviour
{
	[NonSerialized]
	public static float x = 63.29929f;
	[NonSerialized]
	public static float y = -6.852685f;
	[NonSerialized]
	public static float z = 26.67623f;
	[NonSerialized]
	public static float xl = 62.44344f;
	[NonSerialized]
	public static float yl = -1.839523f;
	[NonSerialized]
	public static float zl = 20.49049f;
	public virtual void  OnTriggerEnter( Collider check  ) 
	{
		if (check.gameObject.tag == "Player")
		{
			death7.xaxis = x;
			death7.yaxis = y;
			// z is truncated toward zero, so 26.67623 is stored as 26 while zl keeps 20.49049.
			death7.zaxis = (int)z;
			death7.xlaunch = xl;
			death7.ylaunch = yl;
			death7.zlaunch = zl;
		}
	}
	public virtual void  Main (){}
}
