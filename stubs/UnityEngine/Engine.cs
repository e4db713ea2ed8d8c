// Stand-in for the Unity engine (UnityEngine), which can't be had here: not the engine, only the
// members that the game's scripts call, doing plain work so that they run. See README.md.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Application
	{
		// The host loads the scene asked for once the frame is over.
		public static void LoadLevel (int index)
		{
			Host.levelToLoad = index;
		}

		public static void LoadLevel (string name)
		{
			Host.levelToLoad = name;
		}

		// No browser here: the address is recorded.
		public static void OpenURL (string url)
		{
			Host.urls.Add(url);
		}
	}

	/// <summary>
	/// Saved keys, kept for as long as the process runs; a missing key, or one saved as the other
	/// type, reads "" or 0.
	/// </summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> dicKeys = new Dictionary<string, object>();

		public static void SetString (string key, string value)
		{
			dicKeys[key] = value;
		}

		public static string GetString (string key)
		{
			return dicKeys.TryGetValue(key, out object value) && value is string ? (string)value : "";
		}

		public static void SetInt (string key, int value)
		{
			dicKeys[key] = value;
		}

		public static int GetInt (string key)
		{
			return dicKeys.TryGetValue(key, out object value) && value is int ? (int)value : 0;
		}

		public static bool HasKey (string key)
		{
			return dicKeys.ContainsKey(key);
		}

		public static void DeleteAll ()
		{
			dicKeys.Clear();
		}
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class Time
	{
		// Seconds from the first frame to this one.
		public static float time
		{
			get { return Host.fltTime; }
		}

		public static float deltaTime
		{
			get { return Host.fltDeltaTime; }
		}
	}

	public struct Ray
	{
		public Vector3 origin;
		public Vector3 direction;

		public Ray (Vector3 origin, Vector3 direction)
		{
			this.origin = origin;
			this.direction = direction.normalized;
		}
	}

	public struct RaycastHit
	{
		public Collider collider;
	}

	public class Camera : Component
	{
		const float fltFieldOfView = 60;

		// The camera of the first active object tagged MainCamera.
		public static Camera main
		{
			get
			{
				GameObject obj = Host.objects.Find(candidate => candidate.active && candidate.tag == "MainCamera" && candidate.GetComponent<Camera>() != null);
				return obj ? obj.GetComponent<Camera>() : null;
			}
		}

		// From the camera through a point given in pixels from the bottom left of the screen.
		public Ray ScreenPointToRay (Vector3 position)
		{
			float fltTanHalf = MathF.Tan(fltFieldOfView / 2 * Mathf.Deg2Rad);
			float fltX = (2 * position.x / Screen.width - 1) * fltTanHalf * Screen.width / Screen.height;
			float fltY = (2 * position.y / Screen.height - 1) * fltTanHalf;
			return new Ray(transform.position, transform.rotation * new Vector3(fltX, fltY, 1));
		}
	}

	public static class Physics
	{
		// The nearest active collider that the ray meets within distance.
		public static bool Raycast (Ray ray, out RaycastHit hitInfo, float distance)
		{
			hitInfo = new RaycastHit();
			float fltNearest = distance;
			float[] arrOrigin = { ray.origin.x, ray.origin.y, ray.origin.z };
			float[] arrDirection = { ray.direction.x, ray.direction.y, ray.direction.z };
			foreach (GameObject obj in Host.objects)
			{
				Collider collider = obj.GetComponent<Collider>();
				if (!obj.active || collider == null)
					continue;
				float[] arrCentre = { obj.transform.position.x, obj.transform.position.y, obj.transform.position.z };
				float fltEnter = 0;
				float fltExit = fltNearest;
				for (int intAxis = 0; intAxis < 3; intAxis++)
				{
					float fltLow = (arrCentre[intAxis] - 0.5f - arrOrigin[intAxis]) / arrDirection[intAxis];
					float fltHigh = (arrCentre[intAxis] + 0.5f - arrOrigin[intAxis]) / arrDirection[intAxis];
					fltEnter = Math.Max(fltEnter, Math.Min(fltLow, fltHigh));
					fltExit = Math.Min(fltExit, Math.Max(fltLow, fltHigh));
				}
				if (fltEnter <= fltExit)
				{
					fltNearest = fltEnter;
					hitInfo.collider = collider;
				}
			}
			return hitInfo.collider != null;
		}
	}
}
