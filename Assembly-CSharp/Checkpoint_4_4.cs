/*
 * Sets death4's static axis and launch fields to this checkpoint's fixed coordinates whenever an
 * object tagged "Player" enters this trigger.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Checkpoint_4_4 : MonoBehaviour
{
	[NonSerialized]
	public static float x = 77.66155f;
	[NonSerialized]
	public static float y = -32.79161f;
	[NonSerialized]
	public static float z = -109.0825f;
	[NonSerialized]
	public static float xl = 71.06825f;
	[NonSerialized]
	public static float yl = -29.09375f;
	[NonSerialized]
	public static float zl = -108.6076f;
	public virtual void  OnTriggerEnter( Collider check  ) 
	{
		if (check.gameObject.tag == "Player")
		{
			// Only x is cast, truncating 77.66155 to 77; the negative y and z are stored whole.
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
