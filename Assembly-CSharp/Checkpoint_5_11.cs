/*
 * On a trigger entry by an object tagged "Player", sets death11's six static fields from the
 * constants below, replacing any values a previous checkpoint wrote.
 */
using UnityEngine;

[System.Serializable]
public class Checkpoint_5_11 : MonoBehaviour
	{
	public Checkpoint_5_11 () {}
	[System.NonSerialized]
	public static float x = 217.2035f;
	[System.NonSerialized]
	public static float y = -0.737813f;
	[System.NonSerialized]
	public static float z = 24.18747f;
	[System.NonSerialized]
	public static float xl = 217.398f;
	[System.NonSerialized]
	public static float yl = 2.870148f;
	[System.NonSerialized]
	public static float zl = 18.37355f;
	public void OnTriggerEnter (Collider check)
		{
		if (check.gameObject.tag == "Player")
			{
			death11.xaxis = x;
			death11.yaxis = y;
			// The int cast truncates, so 24.18747 is stored as 24.
			death11.zaxis = (int) z;
			death11.xlaunch = xl;
			death11.ylaunch = yl;
			death11.zlaunch = zl;
			}
		}
	}
