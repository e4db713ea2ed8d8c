/*
 * When a "Player"-tagged object enters, copies six fixed coordinates into death9's static axis and
 * launch fields, replacing earlier values.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Checkpoint_4_9 : MonoBehaviour
{
	[NonSerialized]
	public static float x = 117.0728f;
	[NonSerialized]
	public static float y = 5.721864f;
	[NonSerialized]
	public static float z = 186.3494f;
	[NonSerialized]
	public static float xl = 115.5928f;
	[NonSerialized]
	public static float yl = 9.064063f;
	[NonSerialized]
	public static float zl = 177.7742f;
	public virtual void  OnTriggerEnter( Collider check  ) 
	{
		if (check.gameObject.tag == "Player")
		{
			death9.xaxis = x;
			death9.yaxis = y;
			// The cast truncates toward zero: z = 186.3494 is stored as 186.
			death9.zaxis = (int)z;
			death9.xlaunch = xl;
			death9.ylaunch = yl;
			death9.zlaunch = zl;
		}
	}
	public virtual void  Main (){}
}
