/*
 * Three MonoBehaviour classes respond when a collider tagged "Player" enters their trigger by
 * copying x, y and z into death14's xaxis, yaxis and zaxis, and xl, yl and zl into xlaunch,
 * ylaunch and zlaunch. Each class keeps its values in public static fields shared by all of its
 * instances. Every class writes the same six members, so death14 ends up holding the values of
 * whichever trigger fired last.
 */
using UnityEngine;

[System.Serializable]
public class Checkpoint_2_14 : MonoBehaviour 
{	
    public Checkpoint_2_14() {
    }

    [System.NonSerialized]
    public static float x = -30.34447f;
    [System.NonSerialized]
    public static float y = 7.903766f;
    [System.NonSerialized]
    public static float z = 42.01162f;
    [System.NonSerialized]
    public static float xl = -26.28198f;
    [System.NonSerialized]
    public static float yl = 12.90376f;
    /// <summary>
    /// zl equals z here (42.01162), but only the launch copy keeps the fraction; zaxis receives the
    /// cast value.
    /// </summary>
    [System.NonSerialized]
    public static float zl = 42.01162f;

    public virtual void OnTriggerEnter(Collider check) 
	{
        // The tag on the entering collider's GameObject is the only gate, so re-entering repeats
        // the same six writes with unchanged values.
        if (check.gameObject.tag == "Player") 
		{
            death14.xaxis = x;
            death14.yaxis = y;
            // zaxis takes an int, so the fraction is truncated toward zero: 42.01162 stores 42, and
            // a negative value such as -5.3 would store -5, not -6.
            death14.zaxis = (int)z;
            death14.xlaunch = xl;
            death14.ylaunch = yl;
            death14.zlaunch = zl;
        }
    }

    public virtual void Main() 
	{
		
    }
}


[System.Serializable]
public class Checkpoint_3_14 : MonoBehaviour 
{
    public Checkpoint_3_14() {
    }
    [System.NonSerialized]
    public static float x = 101.0758f;
    [System.NonSerialized]
    public static float y = -17.52644f;
    [System.NonSerialized]
    public static float z = 63.23086f;
    [System.NonSerialized]
    public static float xl = 95.30026f;
    [System.NonSerialized]
    public static float yl = -12.52643f;
    [System.NonSerialized]
    public static float zl = 62.16693f;

    public virtual void OnTriggerEnter(Collider check) {
        if (check.gameObject.tag == "Player") {
            death14.xaxis = x;
            death14.yaxis = y;
            death14.zaxis = (int)z;
            death14.xlaunch = xl;
            death14.ylaunch = yl;
            death14.zlaunch = zl;
        }
    }

    public virtual void Main() {
    }
}


[System.Serializable]
public class Checkpoint_4_14 : MonoBehaviour 
{
    public Checkpoint_4_14() {
    }
    [System.NonSerialized]
    public static float x = 168.7934f;
    [System.NonSerialized]
    public static float y = -17.52644f;
    [System.NonSerialized]
    public static float z = 19.24263f;
    [System.NonSerialized]
    public static float xl = 163.4935f;
    [System.NonSerialized]
    public static float yl = -12.52643f;
    [System.NonSerialized]
    public static float zl = 20.55236f;

    public virtual void OnTriggerEnter(Collider check) 
	{
        if (check.gameObject.tag == "Player") 
		{
            death14.xaxis = x;
            // Checkpoint_3_14 and Checkpoint_4_14 share the same y and yl, so going between them
            // changes only the x and z values written.
            death14.yaxis = y;
            death14.zaxis = (int)z;
            death14.xlaunch = xl;
            death14.ylaunch = yl;
            death14.zlaunch = zl;
		}
    }

    public virtual void Main()
	{
	
    }
}
