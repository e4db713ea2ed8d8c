/*
 * Writes fixed axis and launch coordinates into death7's static fields whenever a "Player"-tagged
 * object enters this trigger collider.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Checkpoint_4_7 : MonoBehaviour
{
	[NonSerialized]
	public static float x = 101.8972f;
	[NonSerialized]
	public static float y = 0.8517293f;
	[NonSerialized]
	public static float z = -7.874065f;
	[NonSerialized]
	public static float xl = 108.136f;
	[NonSerialized]
	public static float yl = 5.851726f;
	[NonSerialized]
	public static float zl = -8.167205f;
	public virtual void  OnTriggerEnter( Collider check  ) 
	{
		if (check.gameObject.tag == "Player")
		{
			death7.xaxis = x;
			death7.yaxis = y;
			// Truncation toward zero makes z = -7.874065 into -7, not -8.
			death7.zaxis = (int)z;
			death7.xlaunch = xl;
			death7.ylaunch = yl;
			death7.zlaunch = zl;
		}
	}
	public virtual void  Main (){}
}
