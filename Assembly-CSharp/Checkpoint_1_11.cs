/*
 * When an object tagged "Player" enters this trigger, copies the fixed x, y, z and launch values
 * into death11's static fields, overwriting earlier checkpoint values.
 */
using UnityEngine;

[System.Serializable]
public class Checkpoint_1_11 : MonoBehaviour
	{
	public Checkpoint_1_11 () {}
	[System.NonSerialized]
	public static float x = -11.00846f;
	[System.NonSerialized]
	public static float y = 0.6300002f;
	[System.NonSerialized]
	public static float z = 20.02741f;
	[System.NonSerialized]
	public static float xl = 31.19979f;
	[System.NonSerialized]
	public static float yl = -4.388566f;
	[System.NonSerialized]
	public static float zl = -10.43078f;
	public void OnTriggerEnter (Collider check)
		{
		if (check.gameObject.tag == "Player")
			{
			death11.xaxis = x;
			death11.yaxis = y;
			// Truncation keeps only the whole part, so 20.02741 is stored as 20.
			death11.zaxis = (int) z;
			death11.xlaunch = xl;
			death11.ylaunch = yl;
			death11.zlaunch = zl;
			}
		}
	}
