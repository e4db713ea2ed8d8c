/*
 * A "Player"-tagged object entering this trigger copies six fixed coordinates into death3's static
 * axis and launch fields, so the last checkpoint entered wins.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Checkpoint_2_3 : MonoBehaviour
{
	[NonSerialized]
	public static float x = -6.840362f;
	[NonSerialized]
	public static float y = -5.317091f;
	[NonSerialized]
	public static float z = -51.54344f;
	[NonSerialized]
	public static float xl = -3.291588f;
	[NonSerialized]
	public static float yl = -0.317092f;
	[NonSerialized]
	public static float zl = -51.93591f;
	public virtual void  OnTriggerEnter( Collider check  ) 
	{
		if (check.gameObject.tag == "Player")
		{
			death3.xaxis = x;
			death3.yaxis = y;
			// Truncation toward zero makes z = -51.54344 into -51, not -52.
			death3.zaxis = (int)z;
			death3.xlaunch = xl;
			death3.ylaunch = yl;
			death3.zlaunch = zl;
		}
	}
	public virtual void  Main (){}
}
