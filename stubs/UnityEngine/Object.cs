// Stand-in for the Unity engine (UnityEngine), which can't be had here: not the engine, only the
// members that the game's scripts call, doing plain work so that they run. See README.md.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		string strName;

		public virtual string name
		{
			get { return strName; }
			set { strName = value; }
		}

		// As in the engine, a missing object tests false.
		public static implicit operator bool (Object obj)
		{
			return !ReferenceEquals(obj, null);
		}
	}

	/// <summary>
	/// An object of the loaded scene: a new one joins the scene that the Host runs.
	/// </summary>
	public class GameObject : Object
	{
		public string tag = "Untagged";
		public bool active = true;
		public Transform transform;
		internal readonly List<Component> components = new List<Component>();

		public GameObject (string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Host.objects.Add(this);
		}

		public Rigidbody rigidbody
		{
			get { return GetComponent<Rigidbody>(); }
		}

		public void SetActive (bool value)
		{
			active = value;
		}

		public T AddComponent<T> () where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public Component GetComponent (Type type)
		{
			return components.Find(type.IsInstanceOfType);
		}

		public T GetComponent<T> () where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		public static GameObject Find (string name)
		{
			return Host.objects.Find(obj => obj.active && obj.name == name);
		}

		public static GameObject FindGameObjectWithTag (string tag)
		{
			return Host.objects.Find(obj => obj.active && obj.tag == tag);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public Rigidbody rigidbody
		{
			get { return gameObject.rigidbody; }
		}

		public AudioSource audio
		{
			get { return GetComponent<AudioSource>(); }
		}

		public ParticleEmitter particleEmitter
		{
			get { return GetComponent<ParticleEmitter>(); }
		}

		public Component GetComponent (Type type)
		{
			return gameObject.GetComponent(type);
		}

		public T GetComponent<T> () where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component
	{
		internal bool blnAwake;
		internal bool blnStarted;

		/// <summary>
		/// Calls methodName after time seconds, then every repeatRate seconds, from the Host's frames.
		/// </summary>
		public void InvokeRepeating (string methodName, float time, float repeatRate)
		{
			Host.invocations.Add(new Host.Invocation(this, methodName, Time.time + time, repeatRate));
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;

		public Vector3 eulerAngles
		{
			get { return rotation.eulerAngles; }
		}

		// Turns about the object's own axes, z first, then x, then y.
		public void Rotate (float xAngle, float yAngle, float zAngle)
		{
			rotation = rotation * Quaternion.Euler(xAngle, yAngle, zAngle);
		}

		public void LookAt (Transform target)
		{
			rotation = Quaternion.LookRotation(target.position - position);
		}
	}

	// Holders: the scripts set and read these, and the engine's own work on them is not done here.
	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public Vector3 angularVelocity;
	}

	/// <summary>
	/// A box of one unit on each side around its object, for Physics.Raycast; triggers are delivered by
	/// the host calling the script's OnTriggerEnter.
	/// </summary>
	public class Collider : Component
	{
	}

	public class AudioSource : Component
	{
		public bool isPlaying { get; private set; }

		public void Play ()
		{
			isPlaying = true;
		}
	}

	public class ParticleEmitter : Component
	{
		public bool emit = true;
		public float minEmission;
		public float maxEmission;
	}

	public class MeshFilter : Component
	{
		public Mesh mesh;
	}

	public class GUITexture : Component
	{
		public bool enabled = true;
	}

	public class Mesh : Object
	{
	}

	public class Texture : Object
	{
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu (string menuName)
		{
		}
	}
}
