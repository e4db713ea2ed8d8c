/*
 * When an object tagged "Player" enters this trigger, copies the six static coordinates below into
 * Death's static fields, so whichever checkpoint fired last decides the stored values.
 */
using UnityEngine;

[System.Serializable]
public class Checkpoint_1 : MonoBehaviour
	{
	public Checkpoint_1 () {}
	[System.NonSerialized]
	public static float x = 17.54538f;
	[System.NonSerialized]
	public static float y = 0.6800064f;
	[System.NonSerialized]
	public static float z = 35.02611f;
	[System.NonSerialized]
	public static float xl = 20.63717f;
	[System.NonSerialized]
	public static float yl = 1.713512f;
	[System.NonSerialized]
	public static float zl = 35.09027f;
	public void OnTriggerEnter (Collider check)
		{
		if (check.gameObject.tag == "Player")
			{
			Death.xaxis = x;
			Death.yaxis = y;
			// The cast truncates toward zero, so 35.02611 is stored as 35.
			Death.zaxis = (int) z;
			Death.xlaunch = xl;
			Death.ylaunch = yl;
			Death.zlaunch = zl;
			}
		}
	}
