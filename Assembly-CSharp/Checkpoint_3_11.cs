/*
 * On trigger entry by an object tagged "Player", sets death11's static position and launch fields
 * from the constants below, replacing any earlier checkpoint's values.
 */
using UnityEngine;

[System.Serializable]
public class Checkpoint_3_11 : MonoBehaviour
	{
	public Checkpoint_3_11 () {}
	[System.NonSerialized]
	public static float x = 115.26f;
	[System.NonSerialized]
	public static float y = -1.08619f;
	[System.NonSerialized]
	public static float z = 34.70306f;
	[System.NonSerialized]
	public static float xl = 111.5496f;
	[System.NonSerialized]
	public static float yl = 4.278008f;
	[System.NonSerialized]
	public static float zl = 39.36962f;
	public void OnTriggerEnter (Collider check)
		{
		if (check.gameObject.tag == "Player")
			{
			death11.xaxis = x;
			death11.yaxis = y;
			// The cast truncates toward zero, so 34.70306 is stored as 34.
			death11.zaxis = (int) z;
			death11.xlaunch = xl;
			death11.ylaunch = yl;
			death11.zlaunch = zl;
			}
		}
	}
