// Stand-in for the Unity engine (UnityEngine), which can't be had here. Host is no engine type: it
// holds the stand-in's controls, for the program that plays the engine's part (example/, tests/).
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		public static int screenWidth = 1920;
		public static int screenHeight = 1080;

		/// <summary>
		/// The loaded scene: every GameObject made since the last Clear.
		/// </summary>
		public static readonly List<GameObject> objects = new List<GameObject>();

		/// <summary>
		/// What OnGUI drew in the last frame, in order: the rectangle, and the texture's name or the
		/// label's text.
		/// </summary>
		public static readonly List<(Rect rect, string content)> drawn = new List<(Rect rect, string content)>();

		/// <summary>
		/// Addresses that Application.OpenURL was given since the last Clear.
		/// </summary>
		public static readonly List<string> urls = new List<string>();

		/// <summary>
		/// The scene that Application.LoadLevel last asked for (its index, or its name), or null.
		/// </summary>
		public static object levelToLoad;

		internal static (float x, float y)? click;
		internal static bool blnClickTaken;
		internal static float fltTime;
		internal static float fltDeltaTime;
		internal static readonly List<Invocation> invocations = new List<Invocation>();

		internal class Invocation
		{
			internal readonly MonoBehaviour script;
			internal readonly string strMethod;
			internal float fltNext;
			internal readonly float fltRepeat;

			internal Invocation (MonoBehaviour script, string strMethod, float fltNext, float fltRepeat)
			{
				this.script = script;
				this.strMethod = strMethod;
				this.fltNext = fltNext;
				this.fltRepeat = fltRepeat;
			}
		}

		/// <summary>
		/// Unloads the scene, before the host builds the next one.
		/// </summary>
		public static void Clear ()
		{
			objects.Clear();
			drawn.Clear();
			urls.Clear();
			invocations.Clear();
			levelToLoad = null;
			click = null;
		}

		/// <summary>
		/// Gives each Texture field of the script a blank texture named after the field, as the
		/// scene's art would; scenes and art are not here.
		/// </summary>
		public static void BlankTextures (Component script)
		{
			foreach (FieldInfo field in script.GetType().GetFields().Where(field => field.FieldType == typeof(Texture)))
				field.SetValue(script, new Texture { name = field.Name });
		}

		/// <summary>
		/// A left click in the next frame, at x, y pixels from the top left of the screen.
		/// </summary>
		public static void Click (float x, float y)
		{
			click = (x, y);
		}

		/// <summary>
		/// One frame of deltaTime seconds. Scripts of active objects not yet loaded first get Awake
		/// and Main, then Start; then every script gets FixedUpdate, Update and LateUpdate, the due
		/// InvokeRepeating calls are made, and OnGUI draws.
		/// </summary>
		public static void Frame (float deltaTime = 0.02f)
		{
			fltDeltaTime = deltaTime;
			fltTime += deltaTime;
			drawn.Clear();
			foreach (MonoBehaviour script in Scripts().Where(script => !script.blnAwake))
			{
				script.blnAwake = true;
				Send(script, "Awake");
				Send(script, "Main");
			}
			foreach (MonoBehaviour script in Scripts().Where(script => !script.blnStarted))
			{
				script.blnStarted = true;
				Send(script, "Start");
			}
			foreach (string strMessage in new[] { "FixedUpdate", "Update", "LateUpdate" })
				foreach (MonoBehaviour script in Scripts())
					Send(script, strMessage);
			foreach (Invocation invocation in invocations.ToList())
				if (invocation.fltNext <= fltTime)
				{
					invocation.fltNext += invocation.fltRepeat;
					Send(invocation.script, invocation.strMethod);
				}
			foreach (MonoBehaviour script in Scripts())
				Send(script, "OnGUI");
			click = null;
			blnClickTaken = false;
		}

		static List<MonoBehaviour> Scripts ()
		{
			return objects.Where(obj => obj.active).SelectMany(obj => obj.components.OfType<MonoBehaviour>()).ToList();
		}

		// Messages are found by name, as the engine finds them, and reach active objects only.
		static void Send (MonoBehaviour script, string strMessage)
		{
			MethodInfo method = script.GetType().GetMethod(strMessage, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null);
			if (method != null && script.gameObject.active)
				method.Invoke(script, BindingFlags.DoNotWrapExceptions, null, null, null);
		}
	}
}
