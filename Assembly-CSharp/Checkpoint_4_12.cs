/*
 * On trigger entry by an object tagged "Player", writes these constants into death12's static
 * position and launch fields, overwriting whatever an earlier checkpoint stored.
 */
using UnityEngine;

[System.Serializable]
public class Checkpoint_4_12 : MonoBehaviour
	{
	public Checkpoint_4_12 () {}
	[System.NonSerialized]
	public static float x = 201.9862f;
	[System.NonSerialized]
	public static float y = 1.401893f;
	[System.NonSerialized]
	public static float z = 16.6362f;
	[System.NonSerialized]
	public static float xl = 196.6447f;
	[System.NonSerialized]
	public static float yl = 6.4019f;
	[System.NonSerialized]
	public static float zl = 19.36888f;
	public void OnTriggerEnter (Collider check)
		{
		if (check.gameObject.tag == "Player")
			{
			death12.xaxis = x;
			death12.yaxis = y;
			// The cast drops the fraction, so 16.6362 is stored as 16.
			death12.zaxis = (int) z;
			death12.xlaunch = xl;
			death12.ylaunch = yl;
			death12.zlaunch = zl;
			}
		}
	}
