/*
 * When an object tagged "Player" enters this trigger, stores the six fixed coordinates in
 * death13's static fields, replacing values from any earlier checkpoint.
 */
using UnityEngine;

[System.Serializable]
public class Checkpoint_2_13 : MonoBehaviour
	{
	public Checkpoint_2_13 () {}
	[System.NonSerialized]
	public static float x = -59.40435f;
	[System.NonSerialized]
	public static float y = 15.89036f;
	[System.NonSerialized]
	public static float z = 0.04511727f;
	[System.NonSerialized]
	public static float xl = -53.16045f;
	[System.NonSerialized]
	public static float yl = 20.89036f;
	[System.NonSerialized]
	public static float zl = -0.09094302f;
	public void OnTriggerEnter (Collider check)
		{
		if (check.gameObject.tag == "Player")
			{
			death13.xaxis = x;
			death13.yaxis = y;
			// The cast truncates toward zero, so 0.04511727 is stored as 0.
			death13.zaxis = (int) z;
			death13.xlaunch = xl;
			death13.ylaunch = yl;
			death13.zlaunch = zl;
			}
		}
	}
