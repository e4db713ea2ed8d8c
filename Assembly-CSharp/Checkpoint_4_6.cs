/*
 * An object tagged "Player" entering this trigger overwrites death6's static axis and launch
 * fields with the six coordinates declared here.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Checkpoint_4_6 : MonoBehaviour
{
	[NonSerialized]
	public static float x = 74.81087f;
	[NonSerialized]
	public static float y = -19.23913f;
	[NonSerialized]
	public static float z = 40.64995f;
	[NonSerialized]
	public static float xl = 75.17562f;
	[NonSerialized]
	public static float yl = -14.23913f;
	[NonSerialized]
	public static float zl = 35.76604f;
	public virtual void  OnTriggerEnter( Collider check  ) 
	{
		if (check.gameObject.tag == "Player")
		{
			death6.xaxis = x;
			death6.yaxis = y;
			// The cast truncates toward zero: z = 40.64995 becomes 40.
			death6.zaxis = (int)z;
			death6.xlaunch = xl;
			death6.ylaunch = yl;
			death6.zlaunch = zl;
		}
	}
	public virtual void  Main (){}
}
