// The start: plays the engine's part with the stand-in of stubs/UnityEngine. It builds in code the
// objects of each scene that it visits (scenes are not here), runs frames, loads the scene that a
// script asks for, and walks the game as a user would, printing what the scripts drew and did.
using System;
using UnityEngine;

static class Program
{
	/// <summary>
	/// Holds the ball that Load builds for scene 3, so that Main and Fall can move it; it stays
	/// null until scene 3 is loaded, and Host.Clear does not reset it.
	/// </summary>
	static GameObject objBall;

	static void Main ()
	{
		Console.WriteLine("scene 0, splash");
		Load(0);
		Host.Frame();
		Print();
		// Load's Host.Clear set levelToLoad to null, so this runs frames until a script calls
		// Application.LoadLevel; each frame adds 0.02 s to Time.time, which the next line prints.
		while (Host.levelToLoad == null)
			Host.Frame();
		Console.WriteLine("after " + Time.time.ToString("0.00") + " s it asks for scene " + Host.levelToLoad);

		Console.WriteLine("scene 1, main menu");
		// Load compares with Equals, so only a boxed int matches a scene: a scene asked for by
		// name builds just the Menu object with no script.
		Load(Host.levelToLoad);
		Host.Frame();
		Print();
		// isPlaying turns true only through Play, so the printed value shows whether the click's
		// frame called it.
		AudioSource sound = GameObject.Find("Menu").GetComponent<AudioSource>();
		// This is the centre of the 1920 by 1080 screen, counted in GUI pixels from the top left.
		Click(960, 540);
		Console.WriteLine("sound played: " + sound.isPlaying);

		Console.WriteLine("scene 2, level picker");
		Load(Host.levelToLoad);
		Host.Frame();
		Print();
		Click(500, 250);
		// Host.Frame clears the click and the drawing list, so this frame draws the picker again
		// with no click for Print to show.
		Host.Frame();
		Print();

		Console.WriteLine("scene 3, level 1");
		Load(Host.levelToLoad);
		// The collider is fetched after Load because each load of scene 3 builds a new ball.
		Collider colBall = objBall.GetComponent<Collider>();
		// Fifty frames of 0.02 s advance Time.time by one second before the positions are printed.
		for (int intFrame = 0; intFrame < 50; intFrame++)
			Host.Frame();
		Console.WriteLine("ball " + objBall.transform.position + ", camera " + Camera.main.transform.position);
		Fall(colBall);
		Console.WriteLine("the ball passes the checkpoint");
		objBall.transform.position = GameObject.Find("Checkpoint").transform.position;
		// Collider detects nothing, so the ball is moved onto the zone and its OnTriggerEnter is
		// called by hand; Fall and the finish do the same.
		GameObject.Find("Checkpoint").GetComponent<Checkpoint_1>().OnTriggerEnter(colBall);
		Fall(colBall);
		Console.WriteLine("the ball reaches the finish");
		objBall.transform.position = GameObject.Find("Finish").transform.position;
		GameObject.Find("Finish").GetComponent<UnlockLevel>().OnTriggerEnter(colBall);
		Host.Frame();
		// Host.drawn holds only the last frame's drawing, which is the HUD as drawn after the
		// finish.
		foreach ((Rect rect, string content) drawing in Host.drawn)
			if (drawing.content.Contains(" vs "))
				Console.WriteLine("  HUD label " + drawing.content);
		// PlayerPrefs.GetString reads "" for a key that was never saved or was saved with SetInt.
		foreach (string strKey in new[] { "Level02", "L01HSApples", "L01HSSeconds" })
			Console.WriteLine("  saved " + strKey + " = \"" + PlayerPrefs.GetString(strKey) + "\"");
	}

	// The ball drops into the death zone.
	static void Fall (Collider colBall)
	{
		objBall.rigidbody.velocity = new Vector3(0, -9, 0);
		objBall.transform.position = GameObject.Find("Death").transform.position;
		GameObject.Find("Death").GetComponent<Death>().OnTriggerEnter(colBall);
		Console.WriteLine("the ball falls: put back at " + objBall.transform.position + ", camera at " + Camera.main.transform.position);
		Host.Frame();
	}

	// A click in the next frame; prints the scene that a script then asks for.
	static void Click (float x, float y)
	{
		Host.Click(x, y);
		Host.Frame();
		Console.WriteLine("click at (" + x + ", " + y + "): asks for scene " + Host.levelToLoad);
	}

	static void Print ()
	{
		foreach ((Rect rect, string content) drawing in Host.drawn)
			Console.WriteLine("  draws " + drawing.rect + " " + drawing.content);
	}

	static T Add<T> (GameObject obj) where T : Component, new()
	{
		T script = obj.AddComponent<T>();
		// Every public Texture field gets a texture named after the field, so DrawTexture records
		// that name instead of "(none)".
		Host.BlankTextures(script);
		return script;
	}

	// Unloads the scene and builds the one asked for, with the values that the scene would give.
	static void Load (object level)
	{
		Host.Clear();
		GameObject obj = new GameObject("Menu");
		if (level.Equals(0))
		{
			DalbeRaPresents1 splash = Add<DalbeRaPresents1>(obj);
			splash.intNextLevelID = 1;
			splash.intShowSplashForSeconds = 3;
		}
		else if (level.Equals(1))
		{
			Add<AudioSource>(obj);
			Add<BalanceBall3DMenuMain1>(obj).intNextLevelID = 2;
		}
		else if (level.Equals(2))
		{
			Add<AudioSource>(obj);
			BalanceBall3DMenuSub1 picker = Add<BalanceBall3DMenuSub1>(obj);
			// Each public field named intLevelID followed by a number gets 2 plus that number; for
			// example, intLevelID1 gets 3, the index that Load builds as level 1, and a suffix
			// that is not a number makes int.Parse throw.
			foreach (System.Reflection.FieldInfo field in typeof(BalanceBall3DMenuSub1).GetFields())
				if (field.Name.StartsWith("intLevelID"))
					field.SetValue(picker, 2 + int.Parse(field.Name.Substring(10)));
		}
		else if (level.Equals(3))
		{
			obj.name = "HUD";
			LevelButtons hud = Add<LevelButtons>(obj);
			hud.intLevID = 1;
			hud.intLevelIDAsPerBuildSettings = 3;
			hud.intSubMenuLevelID = 2;
			objBall = new GameObject("Ball");
			objBall.tag = "Player";
			objBall.transform.position = new Vector3(-2.256192f, 0.8307159f, 0);
			Add<Rigidbody>(objBall);
			Add<Collider>(objBall);
			GameObject objCamera = new GameObject("Main Camera");
			objCamera.tag = "MainCamera";
			Add<Camera>(objCamera);
			SmoothFollow1 follow = Add<SmoothFollow1>(objCamera);
			follow.target = objBall.transform;
			follow.targetRB = objBall.rigidbody;
			Zone("Death", new Vector3(0, -10, 0)).AddComponent<Death>().Ball = objBall.transform;
			// The zone sits on Checkpoint_1's static point, so Main can move the ball there before
			// calling the trigger.
			Zone("Checkpoint", new Vector3(Checkpoint_1.x, Checkpoint_1.y, Checkpoint_1.z)).AddComponent<Checkpoint_1>();
			Zone("Finish", new Vector3(40, 0.7f, 40)).AddComponent<UnlockLevel>().intLevelToOpen = 2;
		}
	}

	/// <summary>
	/// This builds a named object at a position with a Collider, a one-unit box for
	/// Physics.Raycast; the caller adds the script afterwards.
	/// </summary>
	static GameObject Zone (string name, Vector3 position)
	{
		GameObject obj = new GameObject(name);
		obj.transform.position = position;
		obj.AddComponent<Collider>();
		return obj;
	}
}
