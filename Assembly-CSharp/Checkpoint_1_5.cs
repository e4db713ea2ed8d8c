/*
 * Stores six fixed coordinates in death5's static axis and launch fields each time an object
 * tagged "Player" enters this trigger, with no value truncated.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Checkpoint_1_5 : MonoBehaviour
{
	/// <summary>
	/// These fields are static, so every instance of this component shares one set, and a change at
	/// runtime affects all of them.
	/// </summary>
	[NonSerialized]
	public static float x = 34.78482f;
	[NonSerialized]
	public static float y = -8.338634f;
	[NonSerialized]
	public static float z = -5.142283f;
	[NonSerialized]
	public static float xl = 31.85118f;
	[NonSerialized]
	public static float yl = -4.37215f;
	[NonSerialized]
	public static float zl = -8.96973f;
	public virtual void  OnTriggerEnter( Collider check  ) 
	{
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
