/*
 * When an object tagged "Player" enters this trigger, copies the static coordinates and launch
 * values into death11's static fields, replacing whatever was stored earlier.
 */
using UnityEngine;

[System.Serializable]
public class Checkpoint_2_11 : MonoBehaviour
	{
	public Checkpoint_2_11 () {}
	[System.NonSerialized]
	public static float x = -22.95669f;
	[System.NonSerialized]
	public static float y = 0.6300002f;
	[System.NonSerialized]
	public static float z = 44.82845f;
	[System.NonSerialized]
	public static float xl = -16.80053f;
	[System.NonSerialized]
	public static float yl = 5.629999f;
	[System.NonSerialized]
	public static float zl = 44.72598f;
	public void OnTriggerEnter (Collider check)
		{
		if (check.gameObject.tag == "Player")
			{
			death11.xaxis = x;
			death11.yaxis = y;
			// The cast drops the fraction, so 44.82845 is stored as 44.
			death11.zaxis = (int) z;
			death11.xlaunch = xl;
			death11.ylaunch = yl;
			death11.zlaunch = zl;
			}
		}
	}
