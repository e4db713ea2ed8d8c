/*
 * On a trigger entry by an object tagged "Player", stores the fixed coordinates in death13's
 * static fields, replacing values set by any checkpoint touched before.
 */
using UnityEngine;

[System.Serializable]
public class Checkpoint_3_13 : MonoBehaviour
	{
	public Checkpoint_3_13 () {}
	[System.NonSerialized]
	public static float x = -71.18741f;
	[System.NonSerialized]
	public static float y = 15.8936f;
	[System.NonSerialized]
	public static float z = 25.76842f;
	[System.NonSerialized]
	public static float xl = -65.18423f;
	[System.NonSerialized]
	public static float yl = 20.89361f;
	[System.NonSerialized]
	public static float zl = 25.97206f;
	public void OnTriggerEnter (Collider check)
		{
		if (check.gameObject.tag == "Player")
			{
			death13.xaxis = x;
			death13.yaxis = y;
			// The int cast truncates, so 25.76842 is stored as 25, not rounded up.
			death13.zaxis = (int) z;
			death13.xlaunch = xl;
			death13.ylaunch = yl;
			death13.zlaunch = zl;
			}
		}
	}
