/*
 * On a trigger entry by an object tagged "Player", sets death10's six static fields from the fixed
 * values below, so the most recent checkpoint touched wins.
 */
using UnityEngine;

[System.Serializable]
public class Checkpoint_2_10 : MonoBehaviour
	{
	public Checkpoint_2_10 () {}
	[System.NonSerialized]
	public static float x = 125.5125f;
	[System.NonSerialized]
	public static float y = -3.093611f;
	[System.NonSerialized]
	public static float z = 17.75827f;
	[System.NonSerialized]
	public static float xl = 119.8117f;
	[System.NonSerialized]
	public static float yl = 0.9063877f;
	[System.NonSerialized]
	public static float zl = 17.69441f;
	public void OnTriggerEnter (Collider check)
		{
		if (check.gameObject.tag == "Player")
			{
			death10.xaxis = x;
			death10.yaxis = y;
			// Truncation toward zero turns 17.75827 into 17 before it is stored.
			death10.zaxis = (int) z;
			death10.xlaunch = xl;
			death10.ylaunch = yl;
			death10.zlaunch = zl;
			}
		}
	}
