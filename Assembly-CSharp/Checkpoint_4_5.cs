/*
 * Copies six fixed coordinates into death5's static axis and launch fields when an object tagged
 * "Player" enters, with none truncated.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Checkpoint_4_5 : MonoBehaviour
{
	[NonSerialized]
	public static float x = -39.34143f;
	[NonSerialized]
	public static float y = -33.03122f;
	[NonSerialized]
	public static float z = 43.63515f;
	[NonSerialized]
	public static float xl = -43.20824f;
	[NonSerialized]
	public static float yl = -29.05639f;
	[NonSerialized]
	public static float zl = 40.85609f;
	public virtual void  OnTriggerEnter( Collider check  ) 
	{
		// The comparison is an exact string match, so only objects tagged "Player" change death5's
		// fields; repeated entries rewrite the same values.
		if (check.gameObject.tag == "Player")
		{
			death5.xaxis = x;
			death5.yaxis = y;
			death5.zaxis = z;
			death5.xlaunch = xl;
			death5.ylaunch = yl;
			death5.zlaunch = zl;
		}
	}
	public virtual void  Main (){}
}
