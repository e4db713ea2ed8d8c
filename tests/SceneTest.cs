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

	protected static string[] Drawn ()
	{
		return Host.drawn.ConvertAll(drawing => drawing.rect + " " + drawing.content).ToArray();
	}
}
