/*
 * When an object tagged "Player" enters this trigger, writes the six fixed coordinates into
 * death10's static fields, overwriting values from a previous checkpoint.
 */
using UnityEngine;

[System.Serializable]
public class Checkpoint_3_10 : MonoBehaviour
	{
	public Checkpoint_3_10 () {}
	[System.NonSerialized]
	public static float x = 125.6081f;
	[System.NonSerialized]
	public static float y = -3.093603f;
	[System.NonSerialized]
	public static float z = 53.61373f;
	[System.NonSerialized]
	public static float xl = 125.5045f;
	[System.NonSerialized]
	public static float yl = 1.906397f;
	[System.NonSerialized]
	public static float zl = 48.26201f;
	public void OnTriggerEnter (Collider check)
		{
		if (check.gameObject.tag == "Player")
			{
			death10.xaxis = x;
			death10.yaxis = y;
			// Truncation drops the fraction, so 53.61373 is stored as 53, never 54.
			death10.zaxis = (int) z;
			death10.xlaunch = xl;
			death10.ylaunch = yl;
			death10.zlaunch = zl;
			}
		}
	}
