/*
 * When an object tagged "Player" enters this trigger, copies the six static coordinates into
 * death11's static fields; other tags leave those fields untouched.
 */
using UnityEngine;

[System.Serializable]
public class Checkpoint_4_11 : MonoBehaviour
	{
	public Checkpoint_4_11 () {}
	[System.NonSerialized]
	public static float x = 123.0548f;
	[System.NonSerialized]
	public static float y = -1.646479f;
	[System.NonSerialized]
	public static float z = 9.655066f;
	[System.NonSerialized]
	public static float xl = 120.147f;
	[System.NonSerialized]
	public static float yl = 3.35352f;
	[System.NonSerialized]
	public static float zl = 14.24346f;
	public void OnTriggerEnter (Collider check)
		{
		if (check.gameObject.tag == "Player")
			{
			death11.xaxis = x;
			death11.yaxis = y;
			// Truncation toward zero turns 9.655066 into 9.
			death11.zaxis = (int) z;
			death11.xlaunch = xl;
			death11.ylaunch = yl;
			death11.zlaunch = zl;
			}
		}
	}
