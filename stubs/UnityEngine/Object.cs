// Stand-in for the Unity engine's object model (UnityEngine.Object, GameObject, Component, Behaviour,
// MonoBehaviour, Transform): only what the game's scripts call, plus what the host needs to build
// scenes and prefabs. Engine.cs runs the frame loop that drives it.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		public static void Destroy (Object obj)
		{
			Destroy (obj, 0f);
		}

		/// <summary>Takes effect at the end of the frame in which the delay runs out; null is ignored.</summary>
		public static void Destroy (Object obj, float t)
		{
			GameObject go = obj as GameObject;
			if (go != null)
				Engine.ScheduleDestroy (go, t);
		}

		/// <summary>Copies a prefab, its children and its components' public fields into the scene.</summary>
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation)
		{
			GameObject clone = Engine.Copy ((GameObject)original, null);
			clone.name = original.name + "(Clone)";
			clone.transform.position = position;
			Engine.Awaken ();
			return clone;
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public readonly Transform transform;
		public readonly bool isPrefab;
		internal readonly List<Component> components = new List<Component> ();
		internal bool removed;

		/// <summary>A new object in the loaded scene.</summary>
		public GameObject (string name) : this (name, false)
		{
		}

		/// <summary>A prefab stays out of the scene; only its copies play.</summary>
		public GameObject (string name, bool prefab)
		{
			this.name = name;
			isPrefab = prefab;
			transform = new Transform ();
			Attach (transform);
			if (!prefab)
				Engine.objects.Add (this);
		}

		/// <summary>The first scene object of that name, in creation order; prefabs are never found.</summary>
		public static GameObject Find (string name)
		{
			foreach (GameObject go in Engine.objects)
				if (go.name == name)
					return go;
			return null;
		}

		public T GetComponent<T> ()
		{
			foreach (Component c in components)
				if (c is T)
					return (T)(object)c;
			return default (T);
		}

		public T AddComponent<T> () where T : Component
		{
			return (T)AddComponent (typeof (T));
		}

		public Component AddComponent (Type componentType)
		{
			Component c = (Component)Activator.CreateInstance (componentType);
			Attach (c);
			if (!Engine.building)
				Engine.Awaken ();
			return c;
		}

		internal void Attach (Component c)
		{
			c.gameObject = this;
			components.Add (c);
			MonoBehaviour b = c as MonoBehaviour;
			if (b != null && !isPrefab)
				Engine.Register (b);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform {
			get { return gameObject.transform; }
		}

		public T GetComponent<T> ()
		{
			return gameObject.GetComponent<T> ();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		/// <summary>Runs the named method at once up to its first yield.</summary>
		public void StartCoroutine (string methodName)
		{
			Engine.StartRoutine (this, methodName);
		}
	}

	/// <summary>Position is kept relative to the parent; rotation and scale do not move children.</summary>
	public class Transform : Component
	{
		Transform mParent;
		internal readonly List<Transform> children = new List<Transform> ();
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3 (1f, 1f, 1f);
		public Vector3 localEulerAngles;

		public Vector3 position {
			get { return mParent == null ? localPosition : mParent.position + localPosition; }
			set { localPosition = mParent == null ? value : value - mParent.position; }
		}

		/// <summary>Setting it keeps the world position, as in Unity.</summary>
		public Transform parent {
			get { return mParent; }
			set {
				Vector3 p = position;
				if (mParent != null)
					mParent.children.Remove (this);
				mParent = value;
				if (value != null)
					value.children.Add (this);
				position = p;
			}
		}
	}
}
