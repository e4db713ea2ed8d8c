/*
 * When an object tagged "Player" enters this trigger, copies the six fixed coordinates into
 * death13's static fields, so the last checkpoint touched decides them.
 */
using UnityEngine;

[System.Serializable]
public class Checkpoint_4_13 : MonoBehaviour
	{
	public Checkpoint_4_13 () {}
	[System.NonSerialized]
	public static float x = 120.5195f;
	[System.NonSerialized]
	public static float y = -26.03261f;
	[System.NonSerialized]
	public static float z = 57.7345f;
	[System.NonSerialized]
	public static float xl = 127.4369f;
	[System.NonSerialized]
	public static float yl = -22.0326f;
	[System.NonSerialized]
	public static float zl = 57.83123f;
	public void OnTriggerEnter (Collider check)
		{
		if (check.gameObject.tag == "Player")
			{
			death13.xaxis = x;
			death13.yaxis = y;
			// Truncation keeps only the whole part, so 57.7345 becomes 57.
			death13.zaxis = (int) z;
			death13.xlaunch = xl;
			death13.ylaunch = yl;
			death13.zlaunch = zl;
			}
		}
	}
