// Stand-in for the Unity engine's built-in components. Nothing is simulated or drawn: each keeps
// the state the scripts set (forces recorded, sounds playing or not) so that the host can show it.
using System;

namespace UnityEngine
{
	/// <summary>An orthographic camera over the whole screen or its rect of it.</summary>
	public class Camera : Behaviour
	{
		public Rect rect = new Rect (0f, 0f, 1f, 1f);
		public float orthographicSize = 5f;

		/// <summary>The first scene camera whose object is tagged MainCamera.</summary>
		public static Camera main {
			get {
				foreach (GameObject go in Engine.objects) {
					Camera camera = go.GetComponent<Camera> ();
					if (go.tag == "MainCamera" && camera != null)
						return camera;
				}
				return null;
			}
		}

		public Vector3 WorldToScreenPoint (Vector3 position)
		{
			float w = rect.width * Screen.width;
			float h = rect.height * Screen.height;
			float pixelsPerUnit = h / (2f * orthographicSize);
			Vector3 d = position - transform.position;
			return new Vector3 (rect.x * Screen.width + w / 2f + d.x * pixelsPerUnit, rect.y * Screen.height + h / 2f + d.y * pixelsPerUnit, d.z);
		}
	}

	public class SpriteRenderer : Component
	{
		public Color color = new Color (1f, 1f, 1f, 1f);
	}

	public class Animator : Behaviour
	{
		public string state;

		public void Play (string stateName)
		{
			state = stateName;
		}
	}

	public class Rigidbody2D : Component
	{
		public float gravityScale = 1f;
		/// <summary>The sum of the forces added; nothing integrates it.</summary>
		public Vector3 force;

		public void AddForce (Vector3 force)
		{
			this.force = this.force + force;
		}
	}

	public class Collider2D : Behaviour
	{
		public bool isTrigger;
	}

	public class BoxCollider : Behaviour
	{
	}

	public class Collision2D
	{
		public GameObject gameObject;
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying;

		public void Play ()
		{
			isPlaying = true;
		}

		public void Stop ()
		{
			isPlaying = false;
		}
	}

	public static class AudioListener
	{
		public static float volume = 1f;
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		public RequireComponent (Type type)
		{
		}
	}

	public class ExecuteInEditMode : Attribute
	{
	}

	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu (string menuName)
		{
		}
	}
}
