/*
 * On a trigger entry by an object tagged "Player", copies these static coordinates into Death's
 * static fields; whichever checkpoint fired last sets the stored values.
 */
using UnityEngine;

[System.Serializable]
public class Checkpoint_3 : MonoBehaviour
	{
	public Checkpoint_3 () {}
	[System.NonSerialized]
	public static float x = 8.217278f;
	[System.NonSerialized]
	public static float y = 0.0937762f;
	[System.NonSerialized]
	public static float z = 33.75577f;
	[System.NonSerialized]
	public static float xl = 7.898956f;
	[System.NonSerialized]
	public static float yl = 4.093781f;
	[System.NonSerialized]
	public static float zl = 40.67712f;
	public void OnTriggerEnter (Collider check)
		{
		if (check.gameObject.tag == "Player")
			{
			Death.xaxis = x;
			Death.yaxis = y;
			// The int cast keeps only the whole part, so 33.75577 becomes 33.
			Death.zaxis = (int) z;
			Death.xlaunch = xl;
			Death.ylaunch = yl;
			Death.zlaunch = zl;
			}
		}
	}
