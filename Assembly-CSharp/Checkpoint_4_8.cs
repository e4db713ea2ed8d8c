/*
 * On entry by an object tagged "Player", stores this checkpoint's six fixed coordinates in
 * death8's static axis and launch fields.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Checkpoint_4_8 : MonoBehaviour
{
	[NonSerialized]
	public static float x = -2.862547f;
	[NonSerialized]
	public static float y = -9.34024f;
	[NonSerialized]
	public static float z = 174.0664f;
	[NonSerialized]
	public static float xl = -3.149105f;
	[NonSerialized]
	public static float yl = -4.340246f;
	[NonSerialized]
	public static float zl = 165.6678f;
	public virtual void  OnTriggerEnter( Collider check  ) 
	{
		if (check.gameObject.tag == "Player")
		{
			death8.xaxis = x;
			death8.yaxis = y;
			// z is truncated toward zero, storing 174.0664 as 174.
			death8.zaxis = (int)z;
			death8.xlaunch = xl;
			death8.ylaunch = yl;
			death8.zlaunch = zl;
		}
	}
	public virtual void  Main (){}
}
