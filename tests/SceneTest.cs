using System;
using System.Reflection;
using UnityEngine;
using Xunit;

// The engine's state is static, as it is in the engine: one scene at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts on an empty scene and no saved keys, and builds in code the objects that a
/// scene would hold.
/// </summary>
public abstract class SceneTest
{
	protected SceneTest ()
	{
		Host.Clear();
		PlayerPrefs.DeleteAll();
	}

	protected static T Add<T> (string name, string tag = "Untagged") where T : Component, new()
	{
		GameObject obj = new GameObject(name);
		obj.tag = tag;
		T script = obj.AddComponent<T>();
		Host.BlankTextures(script);
		return script;
	}

	// A script of the given type on a new object, as the scene would hold it.
	protected static MonoBehaviour Add (Type type, string name)
	{
		return (MonoBehaviour)typeof(SceneTest).GetMethod("Add", 1, BindingFlags.NonPublic | BindingFlags.Static, null, new[] { typeof(string), typeof(string) }, null).MakeGenericMethod(type).Invoke(null, new object[] { name, "Untagged" });
	}

	// The ball, tagged Player, with its Rigidbody.
	protected static Collider Ball (string tag = "Player")
	{
		Collider ball = Add<Collider>("Ball", tag);
		ball.gameObject.AddComponent<Rigidbody>();
		return ball;
	}

	// What the engine does when other enters the script's trigger.
	protected static void Enter (MonoBehaviour script, Collider other)
	{
		script.GetType().GetMethod("OnTriggerEnter").Invoke(script, new object[] { other });
	}

	protected static void Click (float x, float y)
	{
		Host.Click(x, y);
		Host.Frame();
	}

	protected static string[] Drawn ()
	{
		return Host.drawn.ConvertAll(drawing => drawing.rect + " " + drawing.content).ToArray();
	}

	// The HUD's labels: apples vs best, seconds vs best.
	protected static string[] Labels ()
	{
		return Host.drawn.FindAll(drawing => drawing.content.Contains(" vs ")).ConvertAll(drawing => drawing.content).ToArray();
	}

	protected static void Near (Vector3 expected, Vector3 actual)
	{
		Assert.True(Vector3.Distance(expected, actual) < 0.01f, "expected " + expected + ", got " + actual);
	}
}
