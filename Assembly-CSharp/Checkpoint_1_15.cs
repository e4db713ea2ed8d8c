/*
 * Five MonoBehaviour classes each hold six static float values. When a collider tagged "Player"
 * enters the trigger on the class's GameObject, the class copies those values into matching static
 * members of death15: x, y and z go to xaxis, yaxis and zaxis, and xl, yl and zl go to xlaunch,
 * ylaunch and zlaunch. All five classes write the same six targets, so death15 holds the values of
 * whichever trigger the player entered last, and going back to an earlier checkpoint overwrites a
 * later one's values.
 */
using UnityEngine;

[System.Serializable]
public class Checkpoint_1_15 : MonoBehaviour 
{
    public Checkpoint_1_15() {
    }
    [System.NonSerialized]
    public static float x = -0.5047491f;
    [System.NonSerialized]
    public static float y = 0.6790043f;
    [System.NonSerialized]
    public static float z = 23.86473f;
    [System.NonSerialized]
    public static float xl = -0.4208609f;
    [System.NonSerialized]
    public static float yl = 4.678997f;
    [System.NonSerialized]
    public static float zl = 20.41763f;

    /// <summary>
    /// Unity calls this when another collider enters a trigger collider on this GameObject.
    /// Colliders whose GameObject has any other tag, or none, pass through without changing
    /// death15, because the tag test is an exact, case-sensitive string comparison.
    /// </summary>
    public virtual void OnTriggerEnter(Collider check) {
        if (check.gameObject.tag == "Player") {
            death15.xaxis = x;
            death15.yaxis = y;
            // The cast to int drops the fraction, so 23.86473 is stored as 23 while the launch z
            // below keeps its fraction.
            death15.zaxis = (int)z;
            // The launch values are written in the same call as the axis values, so after each
            // entry all six values come from one checkpoint class.
            death15.xlaunch = xl;
            death15.ylaunch = yl;
            death15.zlaunch = zl;
        }
    }

    public virtual void Main() {
    }
}


[System.Serializable]
public class Checkpoint_2_15 : MonoBehaviour 
{
    public Checkpoint_2_15() {
    }
    [System.NonSerialized]
    public static float x = 69.78452f;
    [System.NonSerialized]
    public static float y = 0.6790048f;
    [System.NonSerialized]
    public static float z = 26.79096f;
    [System.NonSerialized]
    public static float xl = 63.87106f;
    [System.NonSerialized]
    public static float yl = 5.679001f;
    [System.NonSerialized]
    public static float zl = 28.79716f;

    public virtual void OnTriggerEnter(Collider check) 
	{
        if (check.gameObject.tag == "Player") 
		{
            death15.xaxis = x;
            death15.yaxis = y;
            // (int)26.79096 stores 26 in zaxis.
            death15.zaxis = (int)z;
            death15.xlaunch = xl;
            death15.ylaunch = yl;
            death15.zlaunch = zl;
        }
    }

    public virtual void Main() {
    }
}


[System.Serializable]
public class Checkpoint_3_15 : MonoBehaviour 
{
    public Checkpoint_3_15() {
    }
    [System.NonSerialized]
    public static float x = 124.5521f;
    [System.NonSerialized]
    public static float y = -5.065311f;
    [System.NonSerialized]
    public static float z = 60.75716f;
    [System.NonSerialized]
    public static float xl = 124.0937f;
    [System.NonSerialized]
    public static float yl = -0.01895482f;
    [System.NonSerialized]
    public static float zl = 56.12134f;

    public virtual void OnTriggerEnter(Collider check) {
        if (check.gameObject.tag == "Player") {
            death15.xaxis = x;
            death15.yaxis = y;
            death15.zaxis = (int)z;
            death15.xlaunch = xl;
            // yl is negative here (-0.01895482) and is written as is, with no cast, unlike z.
            death15.ylaunch = yl;
            death15.zlaunch = zl;
        }
    }

    public virtual void Main() {
    }
}


[System.Serializable]
public class Checkpoint_4_15 : MonoBehaviour 
{
    public Checkpoint_4_15() {
    }
    [System.NonSerialized]
    public static float x = 13.0246f;
    [System.NonSerialized]
    public static float y = -14.45585f;
    [System.NonSerialized]
    public static float z = 49.90061f;
    [System.NonSerialized]
    public static float xl = 12.78107f;
    [System.NonSerialized]
    public static float yl = -10.45584f;
    [System.NonSerialized]
    public static float zl = 42.9767f;

    public virtual void OnTriggerEnter(Collider check) {
        if (check.gameObject.tag == "Player") {
            death15.xaxis = x;
            death15.yaxis = y;
            death15.zaxis = (int)z;
            death15.xlaunch = xl;
            death15.ylaunch = yl;
            death15.zlaunch = zl;
        }
    }

    public virtual void Main() {
    }
}


[System.Serializable]
public class Checkpoint_5_15 : MonoBehaviour 
{
    public Checkpoint_5_15() {
    }
    [System.NonSerialized]
    public static float x = -27.70152f;
    [System.NonSerialized]
    public static float y = -14.45585f;
    [System.NonSerialized]
    public static float z = 63.38651f;
    [System.NonSerialized]
    public static float xl = -25.64643f;
    [System.NonSerialized]
    public static float yl = -10.45584f;
    [System.NonSerialized]
    public static float zl = 68.5069f;

    public virtual void OnTriggerEnter(Collider check) {
        if (check.gameObject.tag == "Player") {
            death15.xaxis = x;
            death15.yaxis = y;
            // Checkpoint_4_15 and Checkpoint_5_15 share the same y and yl, so moving between them
            // changes only the x and z values written.
            death15.zaxis = (int)z;
            death15.xlaunch = xl;
            death15.ylaunch = yl;
            death15.zlaunch = zl;
        }
    }

    public virtual void Main() {
    }
}
