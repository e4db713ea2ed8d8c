/*
 * On a "Player"-tagged trigger entry, hands these six static coordinates to death12's static
 * fields; the fields are static, so every instance of this class shares them.
 */
using UnityEngine;

[System.Serializable]
public class Checkpoint_1_12 : MonoBehaviour
	{
	public Checkpoint_1_12 () {}
	[System.NonSerialized]
	public static float x = 1.659403f;
	[System.NonSerialized]
	public static float y = 0.6300002f;
	[System.NonSerialized]
	public static float z = 22.77372f;
	[System.NonSerialized]
	public static float xl = 6.807683f;
	[System.NonSerialized]
	public static float yl = 4.629999f;
	[System.NonSerialized]
	public static float zl = 22.36584f;
	public void OnTriggerEnter (Collider check)
		{
		if (check.gameObject.tag == "Player")
			{
			death12.xaxis = x;
			death12.yaxis = y;
			// The cast truncates and does not round, so 22.77372 becomes 22, not 23.
			death12.zaxis = (int) z;
			death12.xlaunch = xl;
			death12.ylaunch = yl;
			death12.zlaunch = zl;
			}
		}
	}
