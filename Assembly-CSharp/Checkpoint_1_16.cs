/*
 * Three MonoBehaviour classes copy six static floats into static members of death16 when a
 * collider tagged "Player" enters their trigger: x, y and z go to xaxis, yaxis and zaxis, and xl,
 * yl and zl go to xlaunch, ylaunch and zlaunch. The three classes all write the same targets, so
 * the trigger entered most recently decides what death16 holds.
 */
using UnityEngine;

[System.Serializable]
public class Checkpoint_1_16 : MonoBehaviour 
{
    public Checkpoint_1_16() {
    }
    [System.NonSerialized]
    public static float x = 26.62277f;
    [System.NonSerialized]
    public static float y = 8.878652f;
    [System.NonSerialized]
    public static float z = 0.956165f;
    [System.NonSerialized]
    public static float xl = 26.08163f;
    [System.NonSerialized]
    public static float yl = 12.82348f;
    [System.NonSerialized]
    public static float zl = -5.300848f;

    public virtual void OnTriggerEnter(Collider check) 
	{
        // Only an exact, case-sensitive "Player" tag passes, and entering again repeats the same
        // writes, leaving death16 unchanged unless another checkpoint wrote in between.
        if (check.gameObject.tag == "Player") 
		{
            death16.xaxis = x;
            death16.yaxis = y;
            // z is 0.956165 here, so the int cast stores 0, as it would for any z between -1 and
            // 1.
            death16.zaxis = (int)z;
            death16.xlaunch = xl;
            death16.ylaunch = yl;
            death16.zlaunch = zl;
        }
    }

    public virtual void Main() 
	{
    }
}


[System.Serializable]
public class Checkpoint_2_16 : MonoBehaviour 
{
    public Checkpoint_2_16() 
	{
    }
    [System.NonSerialized]
    public static float x = 32.41721f;
    [System.NonSerialized]
    public static float y = 16.60269f;
    [System.NonSerialized]
    public static float z = 15.21976f;
    [System.NonSerialized]
    public static float xl = 31.52184f;
    [System.NonSerialized]
    public static float yl = 21.63004f;
    [System.NonSerialized]
    public static float zl = 19.12859f;

    public virtual void OnTriggerEnter(Collider check) 
	{
        if (check.gameObject.tag == "Player") 
		{
            death16.xaxis = x;
            death16.yaxis = y;
            // (int)15.21976 stores 15, while zlaunch keeps 19.12859 with its fraction.
            death16.zaxis = (int)z;
            death16.xlaunch = xl;
            death16.ylaunch = yl;
            death16.zlaunch = zl;
        }
    }

    public virtual void Main() 
	{	
    }
}


[System.Serializable]
public class Checkpoint_3_16 : MonoBehaviour 
{
    public Checkpoint_3_16() {
    }
    [System.NonSerialized]
    public static float x = 53.22237f;
    [System.NonSerialized]
    public static float y = 22.46739f;
    [System.NonSerialized]
    public static float z = 8.047687f;
    [System.NonSerialized]
    public static float xl = 48.27294f;
    [System.NonSerialized]
    public static float yl = 27.5095f;
    [System.NonSerialized]
    public static float zl = 4.64467f;

    public virtual void OnTriggerEnter(Collider check) 
	{
        if (check.gameObject.tag == "Player") 
		{
            death16.xaxis = x;
            death16.yaxis = y;
            // (int)8.047687 stores 8.
            death16.zaxis = (int)z;
            death16.xlaunch = xl;
            death16.ylaunch = yl;
            death16.zlaunch = zl;
        }
    }

    public virtual void Main() 
	{
	
    }
}
