using UnityEngine;

[System.Serializable]
public class Checkpoint_6_11 : MonoBehaviour
	{
	public Checkpoint_6_11 () {}
	[System.NonSerialized]
	public static float x = -223.7641f;
	[System.NonSerialized]
	public static float y = -1.522466f;
	[System.NonSerialized]
	public static float z = 116.0868f;
	[System.NonSerialized]
	public static float xl = 25f;
	[System.NonSerialized]
	public static float yl = 1.188837f;
	[System.NonSerialized]
	public static float zl = 3f;
	/// <summary>
	/// Only "Player" counts; this writes to death11, and the last checkpoint touched overwrites it.
	/// </summary>
	public void OnTriggerEnter (Collider check)
		{
		if (check.gameObject.tag == "Player")
			{
			death11.xaxis = x;
			death11.yaxis = y;
			// The cast truncates: 116.0868 becomes 116.
			death11.zaxis = (int) z;
			death11.xlaunch = xl;
			death11.ylaunch = yl;
			death11.zlaunch = zl;
			}
		}
	}
