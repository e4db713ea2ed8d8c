/*
 * When an object tagged "Player" enters, sets death4's static axis and launch fields to this
 * checkpoint's six fixed coordinates.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Checkpoint_2_4 : MonoBehaviour
{
	[NonSerialized]
	public static float x = 45.15033f;
	[NonSerialized]
	public static float y = 4.206634f;
	[NonSerialized]
	public static float z = 58.66515f;
	[NonSerialized]
	public static float xl = 45.0242f;
	[NonSerialized]
	public static float yl = 9.206651f;
	[NonSerialized]
	public static float zl = 52.42238f;
	public virtual void  OnTriggerEnter( Collider check  ) 
	{
		if (check.gameObject.tag == "Player")
		{
			// Only x is cast, truncating 45.15033 to 45; y and z are stored at full float
			// precision.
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
