/*
 * On a trigger entry by an object tagged "Player", writes the six static coordinates into
 * death10's static fields, replacing whatever any earlier checkpoint stored there.
 */
using UnityEngine;

[System.Serializable]
public class Checkpoint_1_10 : MonoBehaviour
	{
	public Checkpoint_1_10 () {}
	[System.NonSerialized]
	public static float x = -2.00297f;
	[System.NonSerialized]
	public static float y = 0.6799948f;
	[System.NonSerialized]
	public static float z = -62.44907f;
	[System.NonSerialized]
	public static float xl = -6.834707f;
	[System.NonSerialized]
	public static float yl = 4.679992f;
	[System.NonSerialized]
	public static float zl = -62.4366f;
	public void OnTriggerEnter (Collider check)
		{
		if (check.gameObject.tag == "Player")
			{
			death10.xaxis = x;
			death10.yaxis = y;
			// The int cast drops the fraction toward zero, so -62.44907 becomes -62 rather than
			// -63.
			death10.zaxis = (int) z;
			death10.xlaunch = xl;
			death10.ylaunch = yl;
			death10.zlaunch = zl;
			}
		}
	}
