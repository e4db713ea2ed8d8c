/*
 * When a "Player"-tagged object enters this trigger, its six static coordinates overwrite death3's
 * axis and launch fields, replacing whatever an earlier checkpoint stored.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Checkpoint_1_3 : MonoBehaviour
{
	[NonSerialized]
	public static float x = -6.961546f;
	[NonSerialized]
	public static float y = -5.317083f;
	[NonSerialized]
	public static float z = -4.445272f;
	[NonSerialized]
	public static float xl = -6.934249f;
	[NonSerialized]
	public static float yl = -1.317083f;
	[NonSerialized]
	public static float zl = -0.2692575f;
	public virtual void  OnTriggerEnter( Collider check  ) 
	{
		if (check.gameObject.tag == "Player")
		{
			death3.xaxis = x;
			death3.yaxis = y;
			// Truncation goes toward zero, not down: z = -4.445272 becomes -4, not -5.
			death3.zaxis = (int)z;
			death3.xlaunch = xl;
			death3.ylaunch = yl;
			death3.zlaunch = zl;
		}
	}
	public virtual void  Main (){}
}
