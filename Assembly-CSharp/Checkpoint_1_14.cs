/*
 * On trigger entry by an object whose tag equals "Player" exactly, copies these static coordinates
 * into death14's static fields; other tags leave them unchanged.
 */
using UnityEngine;

[System.Serializable]
public class Checkpoint_1_14 : MonoBehaviour
	{
	public Checkpoint_1_14 () {}
	[System.NonSerialized]
	public static float x = -12.00684f;
	[System.NonSerialized]
	public static float y = 0.5452573f;
	[System.NonSerialized]
	public static float z = 20.97102f;
	[System.NonSerialized]
	public static float xl = -8.054663f;
	[System.NonSerialized]
	public static float yl = 4.545239f;
	[System.NonSerialized]
	public static float zl = 20.92117f;
	public void OnTriggerEnter (Collider check)
		{
		if (check.gameObject.tag == "Player")
			{
			death14.xaxis = x;
			death14.yaxis = y;
			// Only the whole part survives the cast, so 20.97102 is stored as 20.
			death14.zaxis = (int) z;
			death14.xlaunch = xl;
			death14.ylaunch = yl;
			death14.zlaunch = zl;
			}
		}
	}
