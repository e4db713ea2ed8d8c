using System;
using UnityEngine;

/// <summary>
/// Trigger that records this checkpoint when the player enters; the respawn and launch points go to
/// death5's static fields at full float precision.
/// </summary>
[System.Serializable]
public class Checkpoint_3_5 : MonoBehaviour
{
	[NonSerialized]
	public static float x = -14.83875f;
	[NonSerialized]
	public static float y = -26.78842f;
	[NonSerialized]
	public static float z = 17.53653f;
	[NonSerialized]
	public static float xl = -9.650214f;
	[NonSerialized]
	public static float yl = -22.84931f;
	[NonSerialized]
	public static float zl = 18.81838f;
	public virtual void  OnTriggerEnter( Collider check  ) 
	{
		// Only objects tagged "Player" move the checkpoint; any other collider entering is
		// ignored.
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
