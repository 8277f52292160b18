// Stand-in for the Unity engine's player loop, the part Unity itself runs: scene loading through
// builders that the host registers, Awake/Start/Update/LateUpdate in Unity's order, coroutines,
// deferred destroys, messages to scripts, and errors printed and counted while play goes on.
// Not Unity API: only the host and the other stand-ins call it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public double due;
			public int frame;
		}

		/// <summary>Where every printed line goes: scene changes, URLs, ads, Debug.Log, errors.</summary>
		public static Action<string> Output = Console.WriteLine;
		public static int errors;
		public static bool quit;
		public static string scene;
		public static readonly List<string> urls = new List<string> ();
		/// <summary>The loaded scene's objects in creation order.</summary>
		public static readonly List<GameObject> objects = new List<GameObject> ();
		internal static bool building;
		internal static int frame;
		internal static HashSet<KeyCode> down = new HashSet<KeyCode> ();
		static HashSet<KeyCode> pressed = new HashSet<KeyCode> ();
		static string pendingScene;
		static readonly Dictionary<string, Action> builders = new Dictionary<string, Action> ();
		static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour> ();
		static readonly List<MonoBehaviour> unawake = new List<MonoBehaviour> ();
		static readonly List<Routine> routines = new List<Routine> ();
		static readonly Dictionary<GameObject, double> dying = new Dictionary<GameObject, double> ();
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo> ();

		/// <summary>
		/// The clock is the frame count at a fixed 60 frames a second, so frame 90 reads 1.5 s
		/// however long frames really take; Unity's clock follows the real length of each frame.
		/// </summary>
		static double time {
			get { return frame / 60.0; }
		}

		public static void AddScene (string name, Action build)
		{
			builders [name] = build;
		}

		public static void Print (string line)
		{
			Output (line);
		}

		/// <summary>Replaces the loaded scene at once: every object goes, then the scene's builder runs.</summary>
		public static void Load (string name)
		{
			if (!builders.ContainsKey (name)) {
				Fail ("Scene '" + name + "' couldn't be loaded");
				return;
			}
			Print ("scene " + name);
			foreach (GameObject go in objects.ToArray ())
				Remove (go);
			routines.Clear ();
			dying.Clear ();
			scene = name;
			building = true;
			try {
				builders [name] ();
			} finally {
				building = false;
			}
			Awaken ();
		}

		internal static void LoadAtEndOfFrame (string name)
		{
			pendingScene = name;
		}

		/// <summary>The key counts as down during the next frame only.</summary>
		public static void Press (KeyCode key)
		{
			pressed.Add (key);
		}

		public static void Run (float seconds)
		{
			int frames = (int)Math.Round (seconds * 60f);
			for (int i = 0; i < frames && !quit; i++)
				Frame ();
		}

		public static void Frame ()
		{
			frame++;
			down = pressed;
			pressed = new HashSet<KeyCode> ();
			MonoBehaviour[] now = behaviours.ToArray ();
			foreach (MonoBehaviour b in now)
				if (!b.started && Alive (b)) {
					b.started = true;
					Call (b, "Start");
				}
			foreach (MonoBehaviour b in now)
				if (b.started && Alive (b))
					Call (b, "Update");
			foreach (Routine r in routines.ToArray ())
				if (r.frame < frame && time >= r.due - 1e-9 && routines.Contains (r) && !Step (r))
					routines.Remove (r);
			foreach (MonoBehaviour b in now)
				if (b.started && Alive (b))
					Call (b, "LateUpdate");
			foreach (KeyValuePair<GameObject, double> d in new List<KeyValuePair<GameObject, double>> (dying))
				if (time >= d.Value - 1e-9)
					Remove (d.Key);
			down.Clear ();
			if (pendingScene != null) {
				string next = pendingScene;
				pendingScene = null;
				Load (next);
			}
		}

		/// <summary>Sends a message to every component of the object that declares it, public or not.</summary>
		public static void Send (GameObject target, string message, object arg)
		{
			// Every component is asked, whatever its type, and a target with no such method passes
			// silently. Unity's SendMessage calls only MonoBehaviours and by default logs an error
			// when none has the method.
			foreach (Component c in target.components.ToArray ()) {
				MethodInfo m = Method (c.GetType (), message);
				if (m != null)
					Invoke (c, m, m.GetParameters ().Length == 0 ? null : new object[] { arg });
			}
		}

		static bool Alive (MonoBehaviour b)
		{
			return b.enabled && !b.gameObject.removed;
		}

		internal static void Register (MonoBehaviour b)
		{
			behaviours.Add (b);
			unawake.Add (b);
		}

		/// <summary>Calls Awake on every script that joined the scene since the last call.</summary>
		internal static void Awaken ()
		{
			while (unawake.Count > 0) {
				MonoBehaviour[] batch = unawake.ToArray ();
				unawake.Clear ();
				foreach (MonoBehaviour b in batch)
					if (!b.gameObject.removed)
						Call (b, "Awake");
			}
		}

		/// <summary>
		/// Only public instance fields are copied, and a reference to another object inside the
		/// copied hierarchy still points at the original. Unity's Instantiate also copies
		/// serialized private fields and redirects such references to the new copies.
		/// </summary>
		internal static GameObject Copy (GameObject source, Transform parent)
		{
			GameObject go = new GameObject (source.name);
			go.tag = source.tag;
			go.transform.parent = parent;
			go.transform.localPosition = source.transform.localPosition;
			go.transform.localScale = source.transform.localScale;
			go.transform.localEulerAngles = source.transform.localEulerAngles;
			foreach (Component c in source.components) {
				if (c is Transform)
					continue;
				Component copy = (Component)Activator.CreateInstance (c.GetType ());
				foreach (FieldInfo f in c.GetType ().GetFields (BindingFlags.Public | BindingFlags.Instance))
					f.SetValue (copy, f.GetValue (c));
				go.Attach (copy);
			}
			foreach (Transform child in source.transform.children)
				Copy (child.gameObject, go.transform);
			return go;
		}

		internal static void ScheduleDestroy (GameObject go, float delay)
		{
			if (go.isPrefab || go.removed)
				return;
			double due = time + delay;
			double before;
			if (!dying.TryGetValue (go, out before) || due < before)
				dying [go] = due;
		}

		static void Remove (GameObject go)
		{
			if (go.removed)
				return;
			go.removed = true;
			objects.Remove (go);
			dying.Remove (go);
			foreach (Component c in go.components)
				if (c is MonoBehaviour)
					behaviours.Remove ((MonoBehaviour)c);
			routines.RemoveAll (r => r.owner.gameObject == go);
			foreach (Transform child in go.transform.children.ToArray ())
				Remove (child.gameObject);
			if (go.transform.parent != null)
				go.transform.parent.children.Remove (go.transform);
		}

		internal static void StartRoutine (MonoBehaviour owner, string name)
		{
			MethodInfo m = Method (owner.GetType (), name);
			if (m == null) {
				Fail ("Coroutine '" + name + "' couldn't be started on " + owner.GetType ().Name);
				return;
			}
			IEnumerator body = Invoke (owner, m, null) as IEnumerator;
			if (body == null)
				return;
			Routine r = new Routine { owner = owner, body = body, frame = frame };
			if (Step (r))
				routines.Add (r);
		}

		/// <summary>Runs the coroutine to its next yield; false once it has ended.</summary>
		static bool Step (Routine r)
		{
			try {
				if (!r.body.MoveNext ())
					return false;
			} catch (Exception e) {
				Fail (e, r.owner.GetType ().Name);
				return false;
			}
			WaitForSeconds wait = r.body.Current as WaitForSeconds;
			r.due = time + (wait == null ? 0f : wait.seconds);
			r.frame = frame;
			return true;
		}

		static void Call (MonoBehaviour b, string name)
		{
			MethodInfo m = Method (b.GetType (), name);
			if (m != null)
				Invoke (b, m, null);
		}

		static object Invoke (object target, MethodInfo m, object[] args)
		{
			try {
				return m.Invoke (target, args);
			} catch (TargetInvocationException e) {
				Fail (e.InnerException, target.GetType ().Name + "." + m.Name);
				return null;
			}
		}

		static MethodInfo Method (Type type, string name)
		{
			string key = type.FullName + "." + name;
			MethodInfo m;
			if (!methods.TryGetValue (key, out m)) {
				m = type.GetMethod (name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
				methods [key] = m;
			}
			return m;
		}

		static void Fail (Exception e, string where)
		{
			Fail (e.GetType ().Name + " in " + where + ": " + e.Message);
		}

		static void Fail (string message)
		{
			errors++;
			Print ("error: " + message);
		}
	}
}
