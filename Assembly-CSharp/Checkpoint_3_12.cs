/*
 * When an object tagged "Player" enters this trigger, copies these six static coordinates into
 * death12's static fields, so the most recently touched checkpoint wins.
 */
using UnityEngine;

[System.Serializable]
public class Checkpoint_3_12 : MonoBehaviour
	{
	public Checkpoint_3_12 () {}
	[System.NonSerialized]
	public static float x = 169.5853f;
	[System.NonSerialized]
	public static float y = 1.401436f;
	[System.NonSerialized]
	public static float z = 11.87279f;
	[System.NonSerialized]
	public static float xl = 166.7838f;
	[System.NonSerialized]
	public static float yl = 5.401476f;
	[System.NonSerialized]
	public static float zl = 6.937584f;
	public void OnTriggerEnter (Collider check)
		{
		if (check.gameObject.tag == "Player")
			{
			death12.xaxis = x;
			death12.yaxis = y;
			// Only the whole part is kept: 11.87279 is stored as 11.
			death12.zaxis = (int) z;
			death12.xlaunch = xl;
			death12.ylaunch = yl;
			death12.zlaunch = zl;
			}
		}
	}
