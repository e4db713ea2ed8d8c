/*
 * When an object tagged "Player" enters this trigger, stores the six fixed coordinates in
 * death13's static fields, replacing values from any checkpoint touched before.
 */
using UnityEngine;

[System.Serializable]
public class Checkpoint_1_13 : MonoBehaviour
	{
	public Checkpoint_1_13 () {}
	[System.NonSerialized]
	public static float x = -28.01822f;
	[System.NonSerialized]
	public static float y = 7.220673f;
	[System.NonSerialized]
	public static float z = -0.05501378f;
	[System.NonSerialized]
	public static float xl = -21.0935f;
	[System.NonSerialized]
	public static float yl = 11.22067f;
	[System.NonSerialized]
	public static float zl = 0.01112354f;
	public void OnTriggerEnter (Collider check)
		{
		if (check.gameObject.tag == "Player")
			{
			death13.xaxis = x;
			death13.yaxis = y;
			// Truncating toward zero turns -0.05501378 into 0, so the stored z loses its sign.
			death13.zaxis = (int) z;
			death13.xlaunch = xl;
			death13.ylaunch = yl;
			death13.zlaunch = zl;
			}
		}
	}
