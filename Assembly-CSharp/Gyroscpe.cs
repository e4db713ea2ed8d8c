/*
 * An empty component: its constructor, Start and Update do nothing.
 */
using UnityEngine;

[System.Serializable]
public class Gyroscpe : MonoBehaviour
	{
	public Gyroscpe () {}
	public void Start () {}
	public void Update () 
		{}
	}
